/*
 * Finds sprites in an array by exact name, scanning linearly and stopping at the first match; one
 * method reports presence, the other returns the sprite or null.
 */
using UnityEngine;
public static class SpriteSheet
{

    public static bool doExists(Sprite[] spritesheet, string spriteName)
    {
        bool legrand = false;

        foreach (Sprite sp in spritesheet)
        {
            if (sp.name == spriteName)
            {
                legrand = true;
                break;
            }
        }

        return legrand;
    }

    public static Sprite GetByName(Sprite[] spritesheet, string spriteName, bool withError = true)
    {
        Sprite legrand = null;

        // Stays true until a match clears it, so true at the check below means no sprite matched.
        bool HasBeenFound = true;

        foreach (Sprite sp in spritesheet)
        {
            if (sp.name == spriteName)
            {
                HasBeenFound = false;
                legrand = sp;
                break;
            }
        }

        if (HasBeenFound && withError)
        {
            Debug.LogError("Sprite " + spriteName + " not found in Spritesheet");
        }

        return legrand;
    }
}
