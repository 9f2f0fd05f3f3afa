using UnityEngine;
using UnityEngine.EventSystems;

// Gère la détection de la souris sur certaines zones interactives du curseur / détecte les clicks de la souris

public class OverCheck : MonoBehaviour {

	public bool isOver = false;
	public bool isDown = false;
	public bool isCarteV_collider = false;
	public bool isCarteV_borders = false;
	public static bool cursorCarte;
	public static bool dragBordersOfCarteV;
	public bool isUHDVisual_collider = false;
	public bool isUHDVisual_borders = false;
	public static bool dragBordersOfUHDVisual;
	public bool isCarteC_collider = false;
	public bool isCarteC_borders = false;
	public static bool dragBordersOfCarteC;
	public bool isReplikaMap_collider = false;
	public bool isReplikaMap_borders = false;
	public static bool dragBordersOfReplikaMap;

	public void OnPointerEnter()
	// Mouse over a clickable component of a screen / Souris au dessus d'un composant interactif d'un écran
	{

		isOver = true;

		if (isCarteV_collider)
		{
			// While a border drag or locate mode is active the mesh collider is turned off so the
			// map does not take the pointer.
			if (!dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode)
			{
				ActionsF.carteVirtuelle.LockCamControl(false);
				CursorManager.Set_Map();
				cursorCarte = true;
				ActionsF.carteVirtuelle.graph.meshCollider.enabled = true;
			}
			else
			{
				ActionsF.carteVirtuelle.graph.meshCollider.enabled = false;
			}
		}
		if(isCarteC_collider)
		{
			if(!dragBordersOfCarteC && !ActionsF.carteVille.locateMode)
			{
				ActionsF.carteVille.LockCamControl(false);
				CursorManager.Set_Map();
				cursorCarte = true;
				ActionsF.carteVille.graph.meshCollider.enabled = true;
			}
			else
			{
                ActionsF.carteVille.graph.meshCollider.enabled = false;
			}
		}
		if(isReplikaMap_collider)
		{
			// The replica map has no camera lock, so only the cursor and collider change here.
			if(!dragBordersOfReplikaMap)
			{
				CursorManager.Set_Map();
				cursorCarte = true;
                ActionsF.replikaMap.graph.meshCollider.enabled = true;
			}
			else
			{
                ActionsF.replikaMap.graph.meshCollider.enabled = false;
			}
		}
		if (isUHDVisual_collider && !dragBordersOfUHDVisual)
		{
            ActionsF.visuelUHD.LockCamControl(false);
			CursorManager.Set_Map();
			cursorCarte=true;
		}
	}

	public void OnPointerExit()
	// Mouse leave a clickable component of a screen / Souris sort d'un composant interactif d'un écran
	{

		isOver = false;

		// Leaving any map collider restores the default cursor and locks that panel's camera
		// again.
		if(isCarteV_collider)
		{
			ActionsF.carteVirtuelle.LockCamControl(true);
			CursorManager.Set_Default();
			cursorCarte = false;
		}
		if(isCarteC_collider)
		{
			ActionsF.carteVille.LockCamControl(true);
			CursorManager.Set_Default();
            cursorCarte = false;
		}
		if(isReplikaMap_collider)
		{
			CursorManager.Set_Default();
            cursorCarte = false;
		}
		if (isUHDVisual_collider)
		{
			ActionsF.visuelUHD.LockCamControl(true);
			CursorManager.Set_Default();
			cursorCarte = false;
		}
	}

	public void OnBeginDrag()
	// Start dragging a screen or its borders / Début du déplacement d'un écran ou de ses bordures
	{
		// Dragging the collider itself also counts as a border drag, so camera control stays
		// locked and later enter events skip enabling the collider.
		if (isCarteV_borders || isCarteV_collider)
		{
			dragBordersOfCarteV = true;
			ActionsF.carteVirtuelle.LockCamControl(true);
		}
		if (isCarteC_borders || isCarteC_collider)
		{
			dragBordersOfCarteC = true;
			ActionsF.carteVille.LockCamControl(true);
		}
		if (isUHDVisual_borders || isUHDVisual_collider)
		{
			dragBordersOfUHDVisual = true;
			ActionsF.visuelUHD.LockCamControl(true);
		}
	}

	public void OnEndDrag()
	// End of the drag / Fin du déplacement
	{
		// Every drag flag is cleared on any drag end, whichever panel started it, so each camera
		// lock is set again from the panel's own state.
		Cursor.lockState = CursorLockMode.None;
		dragBordersOfCarteV = false;
		// Camera control comes back only if the locator is shown; otherwise the camera stays
		// locked.
		if (ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled)
		{
			ActionsF.carteVirtuelle.LockCamControl(false);
		}
		else
		{
			ActionsF.carteVirtuelle.LockCamControl(true);
		}
		dragBordersOfCarteC = false;
		if (ActionsF.carteVille.graph.rawLocator.activeSelf)
		{
			ActionsF.carteVille.LockCamControl(false);
		}
		else
		{
			ActionsF.carteVille.LockCamControl(true);
		}
		dragBordersOfUHDVisual = false;
		// The detail view is unlocked when it is not actif and locked when it is.
		if (!ActionsF.visuelUHD.actif)
		{
			ActionsF.visuelUHD.LockCamControl(false);
		}
		else
		{
			ActionsF.visuelUHD.LockCamControl(true);
		}
		if (GetComponent<Fenetre>() != null)
		{
			GetComponent<Fenetre>().HighlightBorder(false);
		}
	}

	public void OnDrag()
	// Mouse drag displayed screen / Mouvement de la souris avec un bouton cliqué + mouvement de la souris sur un écran
	{
		isDown = true;
	}

	public void OnPointerDown()
	// Mouse button pressed / Souris cliquée
	{
		isDown = true;
	}

	public void OnPointerUp()
	// Mouse button released / Souris relâchée d'un click
	{
		isDown = false;
	}

	public void OnPointerClick()
	// Mouse click on a screen / Appliquer une double click sur un écran aurait trop complexifier le script compte tenu
	// du nombre d'écran différents... Je met en place une condition temporelle toute simple à la place qui applique
	// le code suivant si le click sur un écran est censé être un double click.
	{
		// A click counts as the second of a pair when it lands less than doubleClickTime seconds
		// after the recorded one; with 1f, clicks at 3.0 and 3.5 pair, 3.0 and 4.5 do not.
		if (Time.time - lastClickTime < doubleClickTime)
		// If 2 clicks faster that x second = double click
		// DoubleClick simulation for the use of "OnDoubleClick" when the object is in a objet of "Fenetre" script
		{
			GetComponent<Fenetre>().OnDoubleClick();
			// Resetting to 0 makes the next click start a new pair instead of pairing with this
			// one, as long as Time.time is at least doubleClickTime.
			lastClickTime = 0; // Avoid triple click
		}
		else
		{
			lastClickTime = Time.time;
		}
	}

	public void UpdateAfterLocMode()
	{
	}

	private float doubleClickTime = 1f;
	/// <summary>
	/// Starting at -10 keeps the very first click from pairing, since Time.time - (-10) is never
	/// below doubleClickTime.
	/// </summary>
	private float lastClickTime = -10f;
}
