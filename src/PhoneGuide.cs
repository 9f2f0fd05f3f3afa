/*
 * Drives the city-map markers that follow each LyokoGuerrier. The static UpdateAllTimers walks the
 * shared phoneGuideListe and calls UpdateTimer on each marker. UpdateTimer scales the marker by
 * its distance to the RTS camera and shows its card and line while it is the selected city object.
 * UpdateTimerPart2 then recolors the marker through checkColor and tweens it toward the warrior's
 * target or detour. On arrival it writes objectifLastReached back on the warrior, so the marker's
 * movement is what advances the warrior's route. CreateNew builds and registers markers, and
 * SetVisibility's first showing runs CompleteInit instead of showing the card.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Display states chosen by checkColor; each one sets a hue shift, a saturation and a portrait
/// color.
/// </summary>
public enum PhoneColors { lyoko, normal, dead, blocked }

public class PhoneGuide : RealObjectif
{
	public LyokoGuerrier lg;
	public bool resizing = false;
	public bool init = false;
	public Animator animator;
	public GameObject card;
	public Image cardImage;
	public Text cardText;
	public LineRenderer lineR;
	public Transform lineTarget;
	public _2dxFX_ColorChange changeHue;
	public SpriteRenderer bgSprite;

	/// <summary>
	/// Last applied state; checkColor compares against it so recoloring and the appear animation
	/// run only when the state changes.
	/// </summary>
	public PhoneColors currentColor = PhoneColors.normal;
	//permet la recherche dans la liste
	public static List<PhoneGuide> phoneGuideListe = new List<PhoneGuide>();

	/// <summary>
	/// Does nothing until CreateNew has set lg and init, or while the object is inactive.
	/// </summary>
	void UpdateTimer()
	{
		if (lg != null && init && this.gameObject.activeSelf)
		{
			// Skipped while resizing so the ResizeDownAll and ResizeUpAll tweens are not
			// overwritten. At distance 200 from the camera the scale is 6 - 2 = 4 on each axis; at
			// 500 it is 1.
			if(!resizing)
				this.transform.localScale = new Vector3(6f, 6f, 6f) - Vector3.one* (Vector3.Distance(this.gameObject.transform.position, CityMapObjects.Instance.rtsCamera.transform.position)/100f);
			//select result
			if (CityMapObjects.selectedCityObject != null && CityMapObjects.selectedCityObject == this) {
				// The line's active state serves as the flag, so the card and line are toggled
				// only when selection changes. Sorting order 51 lifts a selected marker's
				// background above the others at 50.
				if (!lineR.gameObject.activeSelf) {
					card.SetActive(true);
					bgSprite.sortingOrder = 51;
					lineR.gameObject.SetActive(true);

					if (lineR.gameObject.activeSelf) {
						lineR.SetPosition (0, Vector3.zero);
						lineR.SetPosition (1, lineTarget.transform.localPosition);
					}
				}
			} 
			else
			{
				if (lineR.gameObject.activeSelf) {
					bgSprite.sortingOrder = 50;
					card.SetActive(false);
					lineR.gameObject.SetActive(false);
				}
			}
			// Runs under the same guard, so lg is non-null inside UpdateTimerPart2.
			UpdateTimerPart2();
		}
	}

	bool completeInit = false;
	/// <summary>
	/// Resets to the normal blue state and hides the card and line. It runs from OnEnable and from
	/// the first SetVisibility(true).
	/// </summary>
	public void CompleteInit()
	{
		completeInit = true;
		changeHue._HueShift = 330;
		cardImage.color = ColorParameterList.instance.portraitPhoneBlue;
		lineR.material.color = ColorParameterList.instance.portraitPhoneBlue;
		currentColor = PhoneColors.normal;
		bgSprite.sortingOrder = 50;
		card.SetActive(false);
		lineR.gameObject.SetActive(false);
	}

	public void SelectFromCommand()
	{
		OnMouseDownRaycast(false,false,true);
	}

	/// <summary>
	/// Branch order is the priority: a blocker wins, then lost or no world, then the Lyoko-side
	/// worlds, else the city. A warrior that is both blocked and lost shows orange.
	/// </summary>
	public void checkColor()
	{
		if(lg != null && this.gameObject.activeInHierarchy)
		{
			if(lg.GetBloqueur() != null) //Je rentre dans bloqué
			{
				if(currentColor != PhoneColors.blocked)
				{
					changeHue._HueShift = 135;
					changeHue._Saturation = 1;
					animator.Play("citymapPhoneAppear");
					cardImage.color = ColorParameterList.instance.portraitPhoneOrange;
					// Blocked and dead play the alert card animation, and lyoko and normal play
					// idle, but only while the card is visible.
					if(card.activeInHierarchy)
						card.GetComponent<Animator>().Play("phoneGuideCardAlert");
					lineR.material.color = ColorParameterList.instance.portraitPhoneOrange;
					currentColor = PhoneColors.blocked;

				}
			}
			else if (lg.IsPerdu() || lg.worldType == WorldType.nothing) //Je rentre dans le cas particulier 2 de hors map ville
			{
				if(currentColor != PhoneColors.dead)
				{
					changeHue._HueShift = 0;
					changeHue._Saturation = 0;
					animator.Play("citymapPhoneAppear");
					cardImage.color = ColorParameterList.instance.portraitPhoneGrey;
					if(card.activeInHierarchy)
						card.GetComponent<Animator>().Play("phoneGuideCardAlert");
					lineR.material.color = ColorParameterList.instance.portraitPhoneGrey;
					currentColor = PhoneColors.dead;
				}
			}
			else if (lg.worldType == WorldType.lyoko || lg.worldType == WorldType.frontiere || lg.worldType == WorldType.replika || lg.worldType == WorldType.merNumerique) //tous les cas ou je suis dans lyoko
			{
				if(currentColor != PhoneColors.lyoko)
				{
					changeHue._HueShift = 0;
					changeHue._Saturation = 1;
					animator.Play("citymapPhoneAppear");
					cardImage.color = ColorParameterList.instance.portraitPhoneGreen;
					lineR.material.color = ColorParameterList.instance.portraitPhoneGreen;
					if(card.activeInHierarchy)
						card.GetComponent<Animator>().Play("phoneGuideCardIdle");
					currentColor = PhoneColors.lyoko;
				}
			}
			else // la derniere possibilité je suis dans la ville normal 
			{
				if(currentColor != PhoneColors.normal)
				{
					changeHue._HueShift = 330;
					changeHue._Saturation = 1;
					animator.Play("citymapPhoneAppear");
					cardImage.color = ColorParameterList.instance.portraitPhoneBlue;
					lineR.material.color = ColorParameterList.instance.portraitPhoneBlue;
					if(card.activeInHierarchy)
						card.GetComponent<Animator>().Play("phoneGuideCardIdle");
					currentColor = PhoneColors.normal;
				}
			}
		}
	}

	/// <summary>
	/// Permet de mettre à jour l'ensemble des timers pour chaque portable
	/// </summary>
	public static void UpdateAllTimers()
	{
		// UpdateTimer measures distance to rtsCamera, so nothing updates without it.
		if (CityMapObjects.Instance.rtsCamera == null)
			return;
		foreach (PhoneGuide p in phoneGuideListe) 
           {
			p.UpdateTimer();
		}
	}

	public static void SetFacingCam(Camera cam)
	{
		foreach (PhoneGuide p in phoneGuideListe)
		{
			// Each registered marker must carry a FaceCam component.
			p.GetComponent<FaceCam>().CamLink = cam;
		}
	}

	void UpdateTimerPart2()
	{
		checkColor();
		// A city warrior with a target is moved; any other case pins the marker to the factory.
		if (lg.worldType == WorldType.city  && lg.objectif != null) 
		{
			var lgObjective = lg.objectif;

			if (lgObjective == null)
				Debug.LogError("lgObjective is null but shouldn't");
			if(lg.objectifLastReached == null)
				Debug.LogError("objectifLastReached is null but shouldn't");
			

			// While travelling, the card shows the generic city label; once the target is reached
			// it shows the target's translated name.
			if (lgObjective != lg.objectifLastReached) 
			{
				cardText.text = "<" + MSG.GetName ("obj_city") + ">";
			}
			else
			{
				cardText.text = "<" + lg.objectifLastReached.nomTraduit + ">";
			}

			//travel with bridge
			if (lgObjective.worldType == WorldType.factory) 
			{
				// A factory target routes through the bridge. Example: last reached school, target
				// factory, so the detour is the bridge. On arrival the last reached becomes the
				// bridge, and the next pass sets the factory as the detour.
				if (lg.objectifLastReached.nom != "obj_bridge" && lg.objectifLastReached.nom != "obj_factory") {
					if (lg.objectifAlternatif == null || lg.objectifAlternatif != RealObjectif.getByName ("obj_bridge")){
						lg.SetObjectif(RealObjectif.getByName("obj_bridge"),true);
					}
				}
				if (lg.objectifLastReached.nom == "obj_bridge" && (lg.objectifAlternatif == null || lg.objectifAlternatif.nom != "obj_factory")) {
					lg.SetObjectif(RealObjectif.getByName("obj_factory"),true);
				}
			} 
			else if (lgObjective.nom != "obj_bridge" && lgObjective.nom != "obj_factory")
			{
				// Leaving the factory for any other target also detours through the bridge first.
				if (lg.objectifLastReached.nom == "obj_factory") 
				{
                    if ( lg.objectifAlternatif == null || lg.objectifAlternatif != RealObjectif.getByName ("obj_bridge")){
						lg.SetObjectif(RealObjectif.getByName("obj_bridge"),true);
					}
				}
			}

			if(lg.objectifAlternatif != null)
			{
				if(lg.objectifLastReached != lgObjective)
				{
					// Killing and restarting a speed-based tween at 2 units per second on every
					// call keeps the marker heading to the current point even if it changed.
					// Arrival counts within 0.005 units.
					transform.DOKill(false);	
					transform.DOMove(lg.objectifAlternatif.transform.position, 2f).SetSpeedBased();
					if(Vector3.Distance(lg.objectifAlternatif.transform.position, this.transform.position) <= 0.005f)
					{
						Debug.Log(lg.nom+" objectifAlternatifAtteint: "+lg.objectifAlternatif.nom);
						lg.objectifLastReached = lg.objectifAlternatif;
						// The main target is saved so SetObjectif can restore it after the detour
						// is cleared.
						var tempTargetWorld = lgObjective;
						Debug.Log("objectifAlternatif To NULL");
						
						// Reaching the factory, whether as detour or target, enters the factory
						// map.
						if(lg.objectifAlternatif.nom == "obj_factory")
							lg.GetInFactoryMap();
						
						lg.objectifAlternatif = null;
						lg.SetObjectif(tempTargetWorld,false);
					}
				}
			}
			else
			{
				if(lg.objectifLastReached != lgObjective)
				{
					transform.DOKill(false);	
					transform.DOMove(lgObjective.transform.position, 2f).SetSpeedBased();
                    if (Vector3.Distance(lgObjective.transform.position, this.transform.position) <= 0.005f)
					{
						Debug.Log(lg.nom+" objectifAtteint");
						lg.objectifLastReached = lgObjective;
						if(lgObjective.nom == "obj_factory")
							lg.GetInFactoryMap();
					}
                }
               
			}
		}
        else
        {
            // the teleportation should occured as soon as one guerrier is in the factory.
            cardText.text = "<" + MSG.GetName("obj_factory") + ">";
			// Unless VarG.isFl is set, the marker snaps to the factory destination's local
			// position.
			if(!IFSCL.VarG.isFl)
            	this.transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
            
        }
	}

	public static void RazALL_phones()
	{
		// Empties only the registry; the marker GameObjects stay in the scene.
		phoneGuideListe.Clear();
	}

	public static void ResizeDownAll()
	{
		Debug.Log ("PhoneGuides_ResizeDownAll");
		foreach (PhoneGuide g in phoneGuideListe)
		{
			var pg = g;
			// resizing blocks the distance scaling in UpdateTimer. After shrinking for 2 seconds
			// the marker is hidden, and resizing stays true until ResizeUpAll clears it 0.5
			// seconds after growing. The local pg gives each callback its own marker.
			pg.resizing = true;
			pg.gameObject.transform.DOKill (false);
			pg.gameObject.transform.DOScale (Vector3.zero, 2f).OnComplete (() => pg.SetVisibility (false));
		}
	}
	public static void ResizeUpAll()
	{
		Debug.Log ("PhoneGuides_ResizeUpAll");
		foreach (PhoneGuide g in phoneGuideListe) 
		{
			var pg = g;
			pg.resizing = true;
			pg.SetVisibility (true);
			pg.gameObject.transform.DOKill (false);
			pg.gameObject.transform.DOScale (Vector3.one, 0.5f).OnComplete(() => pg.resizing = false);
		}
	}



	/// <summary>
	/// Marks the target as reached and snaps there with no tween. A null target is logged and
	/// ignored.
	/// </summary>
	public void Teleport(RealObjectif robjectif)
	{
		if (robjectif == null) {
			Debug.LogError ("objectif not found");
			return;
		}

		lg.objectifLastReached = robjectif;
		transform.localPosition = robjectif.transform.localPosition;
		Debug.Log ("endTeleport to " + robjectif.nom); 
	}

	public override void UpdateNom ()
	{
	}




	/// <summary>
	/// Creates the new Phone guide.
	/// </summary>
	/// <returns>The new.</returns>
	/// <param name="NOM">Nom.</param>
	public static PhoneGuide CreateNew(string NOM, LyokoGuerrier lguerrier)
	{
		// Loads the prefab from Resources, registers it without duplicates, presets the last
		// reached target and starts it hidden.
		GameObject go =  Instantiate(Resources.Load("Autres/PhoneGuidePrefab")) as GameObject;
		PhoneGuide g = go.GetComponent<PhoneGuide>();

		g.nom = NOM;
		g.name = "phoneGuide " +g.nom;
		g.transform.SetParent (RealWorldStage.instance.gameObject.transform);

		g.lg = lguerrier;

		if(!phoneGuideListe.Contains(g))
			phoneGuideListe.Add(g);
		
		g.GetComponent<FaceCam>().CamLink = CityMapObjects.Instance.rtsCamera.GetComponent<Camera>();
		g.GetComponent<FollowOnClick>().SetRtsCamera (CityMapObjects.Instance.rtsCamera);
		g.lg.objectifLastReached = RealObjectif.getByName("obj_Factory");
		g.transform.SetParent (CityMapObjects.Instance.gameObject.transform);
		
		g.card.SetActive(false);
		g.lineR.gameObject.SetActive(false);
		g.cardImage.color = ColorParameterList.instance.portraitPhoneBlue;
		g.lineR.sharedMaterial.color = ColorParameterList.instance.portraitPhoneBlue;
		// completeInit stays false here, so the first SetVisibility(true) runs CompleteInit.
		g.SetVisibility(false);

		g.worldType = WorldType.city;
		// init is set last so UpdateTimer ignores the marker until it is fully configured.
		g.init = true;
		return g;
	}


	/// <summary>
	/// Gets the specified phone guide by its name
	/// </summary>
	/// <returns>The phone guide</returns>
	/// <param name="nomRecherche">PhoneGuide identifier name.</param>
	public static PhoneGuide Get(string nomRecherche)
	{
		foreach (PhoneGuide p in phoneGuideListe) 
		{
			// Linear search returning the first marker whose nom matches, or null when none does.
			if (p.nom.Equals (nomRecherche)) {
				return p;
			}
		}
		return null;
	}

	public void SetVisibility(bool onOff)
	{
		// The first showing only runs CompleteInit, which leaves the card and line hidden. Later
		// calls toggle them directly.
		if (onOff && !completeInit) 
		{
			CompleteInit ();
			return;
		}
		card.SetActive (onOff);
		lineR.gameObject.SetActive(onOff);
	}

	public static bool DoExists(string nomRecherche)
	{
		foreach (PhoneGuide p in phoneGuideListe) 
		{
			// An empty search name never matches.
			if (p.nom.Equals(nomRecherche) && !nomRecherche.Equals("")) {
				return true;
			}
		}
		return false;
	}


	private void OnEnable()
	{
        // Skipped while VarG has no instance.
        if(IFSCL.VarG.instance != null)
            CompleteInit();
	}

    /// <summary>
    /// Invokes the OnMouseDownRaycast 
    /// </summary>
    /// <param name="isDoubleClick">Is double click ?</param>
    /// <param name="isRight">If set to <c>true</c> is right.</param>
    /// <param name="isLeft">If set to <c>true</c> is left.</param>
    public void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
	{
		// Only the left button acts: it selects the marker on the city map, starts FollowOnClick
		// and deselects all others.
		if (isLeft) {
			ActionsF.carteVille.OnObjectSelected (this.gameObject);
			this.GetComponent<FollowOnClick> ().OnMouseDown ();
			CityObject.DeselectAllOthers (null);
		}
	}
		
	/// <summary>
	/// Called when the object is deselected.
	/// </summary>
	public void OnDeselect()
	{
		// Tells the city map that a phone-type object lost selection.
		ActionsF.carteVille.OnObjectDeselected(CityObjectType.phone);
	}
}
