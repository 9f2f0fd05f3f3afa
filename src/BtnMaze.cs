/*
 * Toggles a maze button's highlight to show whether its move action is selected.
 */
using UnityEngine;

public class BtnMaze : MonoBehaviour {

	public UnityEngine.GameObject btn;
	public UnityEngine.UI.Image highlightSelected;
	public MazeMoveAction mazeAction;

	// Use this for initialization
	void Start () {
		// Stays hidden until UpdateHighlight receives this button's action.
		highlightSelected.enabled = false;
	}

    public void UpdateHighlight(MazeMoveAction ma) {
        highlightSelected.enabled = mazeAction == ma;
    }
}
