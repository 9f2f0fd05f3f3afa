/*
 * Declares a class with three public static fields and no methods.
 */
using UnityEngine;

public class MissionsVerifs
{
    public static int cA;
    public static int eA;
    public static bool conditionMultipleParties;
}
