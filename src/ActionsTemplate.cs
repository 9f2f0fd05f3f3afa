/*
 * An ActionsF subclass passing fixed constructor arguments to its base, adding nothing else.
 */
using UnityEngine;
using DG.Tweening;
using System.Runtime.CompilerServices;
#pragma warning disable CS0162
public class ActionsTemplate : ActionsF
{
    public ActionsTemplate() : base(0, 0, "unnamed", false, false, OSTarget.supercomputer)
	{
	}
}
