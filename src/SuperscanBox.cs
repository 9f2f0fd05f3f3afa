/*
 * Holds the animator and images of one superscan box and picks an unused box from the graph's
 * shared pool.
 */
using UnityEngine;
using UnityEngine.UI;

public class SuperscanBox : MonoBehaviour {
	public Animator animator;
	public Image portrait, lgBody;

	public void SetPortrait(string _nomLG)
	{
		// For "X" the sprite looked up is "sps_dnaPortrait_X_3D".
		portrait.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + _nomLG + "_3D", true);
	}

	public static SuperscanBox GetFreeBox() {
		foreach (var sb in ActionsF.superscan.graph.boxes) {
			// Inactive boxes count as free; null means every box is in use.
			if (!sb.gameObject.activeSelf) return sb;
		}
		return null;
	}
}
