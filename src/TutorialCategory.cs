using System;
using System.Collections.Generic;

/// <summary>
/// One readme category per ReadmeCat value. nom is the value's name, the key of the category's
/// title, text and picto; highlighted marks a category with a tutorial to read, and savedYScroll
/// keeps where the reader left its text.
/// </summary>
public class TutorialCategory
{
    public ReadmeCat readmeCat;
    public string nom;
    public bool visible = true;
    public bool highlighted;
    public float savedYScroll = 1f;

    private static readonly List<TutorialCategory> liste = new List<TutorialCategory>();

    static TutorialCategory()
    {
        foreach (ReadmeCat cat in Enum.GetValues(typeof(ReadmeCat)))
        {
            liste.Add(new TutorialCategory(cat));
        }
    }

    private TutorialCategory(ReadmeCat cat)
    {
        readmeCat = cat;
        nom = cat.ToString();
    }

    public static TutorialCategory GetByReadmeCat(ReadmeCat cat)
    {
        foreach (TutorialCategory c in liste)
        {
            if (c.readmeCat == cat)
            {
                return c;
            }
        }
        return null;
    }

    public static TutorialCategory __BB_OBFUSCATOR_9(ReadmeCat cat)
    {
        return GetByReadmeCat(cat);
    }

    public static TutorialCategory __BB_OBFUSCATOR_24(ReadmeCat cat)
    {
        return GetByReadmeCat(cat);
    }

    public static void DoHighlight(ReadmeCat cat)
    {
        GetByReadmeCat(cat).highlighted = true;
    }

    public static void DoUnHighlight(ReadmeCat cat)
    {
        GetByReadmeCat(cat).highlighted = false;
    }

    public bool IsHighlighted()
    {
        return highlighted;
    }

    public bool __BB_OBFUSCATOR_3()
    {
        return IsHighlighted();
    }

    public bool __BB_OBFUSCATOR_7()
    {
        return IsHighlighted();
    }

    public bool __BB_OBFUSCATOR_13()
    {
        return IsHighlighted();
    }

    public bool __BB_OBFUSCATOR_34()
    {
        return IsHighlighted();
    }

    public string GetTranslatedName()
    {
        return MSG.GetReadme_Struct(nom);
    }
}
