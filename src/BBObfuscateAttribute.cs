using System;

/// <summary>
/// Marks a member for the obfuscation pass of the build; it changes nothing when the game runs.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class BBObfuscateAttribute : Attribute
{
}
