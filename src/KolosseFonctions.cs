using UnityEngine;

public class KolosseFonctions : CreatureUnique
{
    public void RAZsecteur(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_32();
        }

        razMinimum();
    }

    public void IGsecteur(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_30();
        }

        __BB_OBFUSCATOR_28();
    }

    /// <summary>
    /// RAZ(true) runs RazClassique and then razMinimum, while RAZ() runs razMinimum alone.
    /// </summary>
    public void RAZ(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        razMinimum();
    }

    public void IGpodium(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGforet(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGmontagne(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_2();
    }

    public void LetoutdebutIG(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGbanquise(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_3();
    }

    public void IGdesert(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_28();
    }

    public void IGcarthage(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_28();
    }

    public void IGend(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_3();
    }

    public void IGusine(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_28();
    }

    public void IGpanel(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_30();
        }

        __BB_OBFUSCATOR_4();
    }

    public void RAZusine(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_32();
        }

        razMinimum();
    }

    public void LetoutdebutRAZ(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_2();
    }

    public void RAZpatio(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_32();
        }

        __BB_OBFUSCATOR_4();
    }

    public void IGlabo(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGscanner(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGhub(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_30();
        }

        __BB_OBFUSCATOR_28();
    }

    public void IGarche(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_1();
        }

        __BB_OBFUSCATOR_2();
    }

    public void IGmer(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_30();
        }

        __BB_OBFUSCATOR_3();
    }

    public void IGsalle(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }

        __BB_OBFUSCATOR_4();
    }

    public void IGfinal(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            __BB_OBFUSCATOR_30();
        }

        __BB_OBFUSCATOR_3();
    }

    /// <summary>
    /// nom is set here, so it already holds "kolosse" before any of the instance entry points above
    /// can run.
    /// </summary>
    public KolosseFonctions()
    {
        nom = "kolosse";
    }
}
