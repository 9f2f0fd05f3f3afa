/*
 * Keeps the action from setAction, which must run before callEndAnim closes it with false.
 */
using UnityEngine;
using UnityEngine.UI;

namespace IFSCL
{
	public class FXanaCodePrefab : FContentPrefab
	{
		private ActionsXanaCode axc;

		public Animator anm;

		public void setAction(ActionsXanaCode aa)
		{
			axc = aa;
		}

		public void callEndAnim()
		{
			axc.Fermer(false);
		}
	}
}
