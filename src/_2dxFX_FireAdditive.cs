using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_FireAdditive : MonoBehaviour
{
	   /// <summary>
	   /// Runs the same refresh as Unity's per-frame Update, but on demand.
	   /// </summary>
	   public void CallUpdate () {
	       Update();
	   }  // function CallUpdate ()
}
