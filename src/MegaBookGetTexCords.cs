/*
 * Serializable UnityEvent types carrying a MegaBookBuilder, plus a float for page-turn events.
 */
using UnityEngine;

[System.Serializable]
public class MegaBookBuiltEvent : UnityEngine.Events.UnityEvent<MegaBookBuilder>
{
}

[System.Serializable]
public class MegaBookPageTurnEvent : UnityEngine.Events.UnityEvent<MegaBookBuilder, float>
{
}
