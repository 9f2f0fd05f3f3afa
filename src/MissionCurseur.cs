/*
 * Declares a Unity component class with no members, so attaching it adds no behaviour.
 */
using UnityEngine;
using DG.Tweening;

public class MissionCurseur : MonoBehaviour
{
    
}
