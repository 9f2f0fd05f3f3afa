/*
 * The kalamar: CreatureUnique unchanged, its name set by the constructor.
 */
using UnityEngine;

public class KalamarFonctions : CreatureUnique
{
    public KalamarFonctions()
    {
        nom = "kalamar";
    }
}
