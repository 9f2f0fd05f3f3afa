/*
 * Window content with two image fields, a button that starts a locate on the map, and a close that
 * an animation can call.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
public class FFranzStatePrefab : FContentPrefab
{
	public Image hpBar;

	public Image hpEnergy;

	public void BTN_locateHopper()
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
		// Execution runs only while the map reports closed, before LocStart is called.
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}
		ActionsF.carteVirtuelle.LocStart(CRDManager.C("franz", true));
	}

	public void CloseFromAnim()
	{
		logicAction.Fermer(false);
	}
}
