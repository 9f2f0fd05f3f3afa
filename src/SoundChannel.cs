/*
 * Declares an empty plain class with no members, data or behaviour.
 */
using UnityEngine;

public class SoundChannel
{
}
