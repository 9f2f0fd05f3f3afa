/*
 * Draws four lines of control instructions with Unity's immediate-mode GUI, redrawn on every OnGUI
 * call and stacked down from the screen's top-left.
 */
using System;
using UnityEngine;

public class HelpText : MonoBehaviour
{
	private void OnGUI()
	{
		// An empty options array leaves each label at its default automatic size.
		GUILayout.Label("Move mouse to move look-at point", Array.Empty<GUILayoutOption>());
		GUILayout.Label("Use up and down arrows to change height", Array.Empty<GUILayoutOption>());
		GUILayout.Label("Left-drag to orbit camera", Array.Empty<GUILayoutOption>());
		GUILayout.Label("Right-drag to zoom camera", Array.Empty<GUILayoutOption>());
	}
}
