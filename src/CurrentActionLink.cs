using UnityEngine;

/// <summary>Put on a window's animator object: the window action that animator plays for, set by the window's Init.</summary>
public class CurrentActionLink : MonoBehaviour
{
	public ActionsF action;
}
