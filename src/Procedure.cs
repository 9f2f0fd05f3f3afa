/*
 * Keeps named on/off procedures: every instance adds itself to a shared static list when built,
 * and its state starts off. Initialiser switches a procedure on, while Stopper and Terminer switch
 * it off. Each switch acts only when the state actually changes and then shows a blue message
 * built from the name and message words. The message differs only in the closing word. The short
 * methods at the end forward to one of these members, so the same rules apply to them.
 */
using UnityEngine;
using System.Collections.Generic;

public class Procedure
{
    /// <summary>
    /// Shared by every instance and appended to on each construction; nothing here removes entries,
    /// so equal names can appear more than once.
    /// </summary>
    public static List<Procedure> liste = new List<Procedure>();

    public string nom = "";

    /// <summary>
    /// True while the procedure runs; read through IsActivated.
    /// </summary>
    public bool etat;

    /// <summary>
    /// Two input names are swapped for localized window titles, for example "monte-charges" takes
    /// the title of the "elevatorlock" key; any other name is kept verbatim.
    /// </summary>
    public Procedure (string NAME)
    {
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
        // Registration happens inside the constructor, so the list holds a reference to every
        // Procedure ever created.
        liste.Add (this);
    }

    /// <summary>
    /// Only displays a grey message and does not read or change etat; the caller decides when it
    /// applies.
    /// </summary>
    public void Msg_pas_init()
    {
        MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("noinit"), MSGcolor.grey);
    }
    public void Msg_deja_init()
    {
        MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("deja") + " " + MSG.GetWord ("init"), MSGcolor.blue);
    }

    /// <summary>
    /// Does nothing when already off, so repeated calls show no repeated message; withMSG false
    /// turns it off silently.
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
    /// A no-op while already on; unlike the stop methods it has no flag, so switching on always
    /// shows its message.
    /// </summary>
    public void Initialiser ()
    {
        if (etat == false)
        {
            etat = true;
            MSG.AffMultiple (nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("init"), MSGcolor.blue);

        }
    }
    /// <summary>
    /// Builds the running text without displaying it and without checking etat.
    /// </summary>
    public string StringEnCours ()
    {
        return nom + " : " + MSG.GetWord ("procedure") + " " + MSG.GetWord ("enCours");
    }

    /// <summary>
    /// Same transition as Stopper, but the message ends with the "terminer" word instead of
    /// "annuler".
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

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void AnimFullSpiral(bool withMSG = true) { Stopper(withMSG); }
    /// <summary>
    /// Aliases taking withMSG reach Stopper or Terminer; parameterless ones reach Initialiser or
    /// one of the two message methods.
    /// </summary>
    public void AnimFullSpiralTomberDerriere(bool withMSG = true) { Stopper(withMSG); }
    public void AnimFullSpiralZoom(bool withMSG = true) { Terminer(withMSG); }
    public void AnimHalfSpiral(bool withMSG = true) { Terminer(withMSG); }
    public void AnimHalfSpiralTomberDerriere(bool withMSG = true) { Stopper(withMSG); }
    public void AvUnAutreScroll() { Initialiser(); }
    public void DeboguerAffichageAssistant(bool withMSG = true) { Stopper(withMSG); }
    public void Desactiver(bool withMSG = true) { Terminer(withMSG); }
    public void Interrompre(bool withMSG = true) { Terminer(withMSG); }
    public void Pause() { Initialiser(); }
    public void Reinit() { Initialiser(); }
    public void SeRecharge() { Initialiser(); }
    public void SeRechargeBack() { Initialiser(); }
    public void SeRechargeFast(bool withMSG = true) { Stopper(withMSG); }
    public void SeSupprime() { Initialiser(); }
    public void SeTransfo() { Initialiser(); }
    public void SeTransfoInverse() { Initialiser(); }
    public void ValiderAssistant() { Initialiser(); }
    public void __BB_OBFUSCATOR_10() { Initialiser(); }
    public void __BB_OBFUSCATOR_15() { Msg_pas_init(); }
    public void __BB_OBFUSCATOR_16() { Msg_deja_init(); }
    public void __BB_OBFUSCATOR_17() { Initialiser(); }
    public void __BB_OBFUSCATOR_18() { Msg_deja_init(); }
    public void __BB_OBFUSCATOR_19() { Msg_pas_init(); }
    public void __BB_OBFUSCATOR_2(bool withMSG = true) { Terminer(withMSG); }
    public void __BB_OBFUSCATOR_24() { Initialiser(); }
    public void __BB_OBFUSCATOR_25(bool withMSG = true) { Stopper(withMSG); }
    public void __BB_OBFUSCATOR_26() { Initialiser(); }
    public void __BB_OBFUSCATOR_32() { Initialiser(); }
    public void __BB_OBFUSCATOR_33() { Initialiser(); }
    public void __BB_OBFUSCATOR_35(bool withMSG = true) { Terminer(withMSG); }
    public void __BB_OBFUSCATOR_36(bool withMSG = true) { Terminer(withMSG); }
    public void __BB_OBFUSCATOR_38(bool withMSG = true) { Stopper(withMSG); }
    public void __BB_OBFUSCATOR_39(bool withMSG = true) { Terminer(withMSG); }
    public void __BB_OBFUSCATOR_40() { Initialiser(); }
    public void __BB_OBFUSCATOR_41(bool withMSG = true) { Stopper(withMSG); }
    public void __BB_OBFUSCATOR_43() { Initialiser(); }
    public void __BB_OBFUSCATOR_44() { Initialiser(); }
    public void __BB_OBFUSCATOR_47(bool withMSG = true) { Stopper(withMSG); }
    public void __BB_OBFUSCATOR_48() { Msg_deja_init(); }
    public void __BB_OBFUSCATOR_49() { Msg_pas_init(); }
    public void __BB_OBFUSCATOR_50() { Initialiser(); }
    public void __BB_OBFUSCATOR_7(bool withMSG = true) { Terminer(withMSG); }
}
