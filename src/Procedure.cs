using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every constructed instance is added to the shared static list and is never removed by this
/// class, so the list only grows.
/// </summary>
public class Procedure
{
    public static List<Procedure> liste = new List<Procedure>();

    public string nom = "";

    public bool etat;

    public Procedure (string NAME)
    {
        // Two known keys get a localized window title as display name; any other name is shown as
        // given.
        if (NAME == "monte-charges")
        {
            nom = MSG.GetWindowTitleName ("elevatorlock");
        }
        else if (NAME == "digitalSeaSensors")
        {
            nom = MSG.GetWindowTitleName ("digitalSeaSensors");
        }
        else
        {
            nom = NAME;
        }
        etat = false;
        liste.Add (this);
    }

    public void Msg_pas_init()
    {
        MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("noinit"), MSGcolor.grey);
    }
    public void Msg_deja_init()
    {
        MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("deja") + " " + MSG.GetWord ("init"), MSGcolor.blue);
    }

    /// <summary>
    /// Cancelling an idle procedure does nothing and posts no message, so repeated calls are
    /// harmless.
    /// </summary>
    public void Stopper (bool withMSG = true)
    {
        if (etat == true)
        {
            etat = false;
            if (withMSG == true)
            {
                MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("annuler"), MSGcolor.blue);
            }
        }
    }

    /// <summary>
    /// Starting an already running procedure is silently ignored; Msg_deja_init is the separate
    /// call for that notice.
    /// </summary>
    public void Initialiser ()
    {
        if (etat == false)
        {
            etat = true;
            MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("init"), MSGcolor.blue);

        }
    }
    public string StringEnCours ()
    {
        return nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("enCours");
    }

    /// <summary>
    /// Same state change as Stopper; only the posted word differs, finished instead of cancelled.
    /// </summary>
    public void Terminer (bool withMSG = true)
    {
        if (etat == true)
        {
            etat = false;
            if (withMSG == true)
            {
                MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("terminer"), MSGcolor.blue);
            }
        }
    }
    public bool IsActivated ()
    {
        return etat;
    }
}
