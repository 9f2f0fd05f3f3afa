/*
 * Plays a chain of inhibitor animations, links first and then objects, one step per call. start
 * resets both counters, stores the animation suffix and the shared unlocked flag, then plays the
 * first link. Each later callNextLink plays the next link, and once the links run out it hands off
 * to callNextObj. No step does anything while logicAction.IsOpen(false) is false, and callEndObj
 * reports the end of an unlock only after every object step has run.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

/*class for running the inhibiteur prefab */

public class FInhibiteursPrefab : FContentPrefab
{
    public List<Animator> groupesObj; //anim serie
    public List<Animator> groupesLink; //link
    public GameObject ensemble; //enssemble object
    public int indexCurrentObj = 0;
    public int indexCurrentLink = 0;
    public string animType = "Init"; // Init, Unlock, etc
    /// <summary>
    /// Static, so one value is shared by every instance, and the latest start call overwrites it
    /// for all of them.
    /// </summary>
    public static bool alreadyUnlocked = false; //if object is already unlocked 


    public void callNextLink() //call the next animator in the series
    {

        if (logicAction.IsOpen(false))
        {
            // Example with two links: the first call plays link 0 and sets the index to 1, the
            // second plays link 1 and sets it to 2, and the third finds 2 not below 2, so it
            // starts the object steps instead.
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null)
                {
                    groupesLink[indexCurrentLink].Play("inhibitorLink" + animType);
                }
                // The index advances even past a null slot, so an empty entry is skipped without
                // stalling the chain.
                indexCurrentLink += 1;

            }
            else
            {
                callNextObj();
            }

        }
    }





    public void callNextObj() //call the next animator in the series
    {
        // Unlike links, nothing follows the last object, so calls past the end do nothing.
        if (this.logicAction.IsOpen(false) && indexCurrentObj < groupesObj.Count)
        {
            if (this.groupesObj[this.indexCurrentObj] != null)
            {
                this.groupesObj[this.indexCurrentObj].Play("inhibitorObj" + this.animType);
            }
            this.indexCurrentObj++;
        }
    }






    //OBJ AND LINK ANIM START

    


    public void start(string a, bool SETalreadyUnlocked = false)
    {
        // Both counters reset here even when the gate is closed, so a restart always begins from
        // the first link.
        indexCurrentObj = 0;
        indexCurrentLink = 0;
        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;
        callNextLink();
    }



    /* ----------------- method to close the inhibiteurs, once every obj anim has been called ------------------ */

    public void callEndObj()
    {
        // All three conditions must hold, so any suffix other than "Unlock" never reaches
        // unlockEnd.
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count && animType == "Unlock")
        {
            ActionsF.inhibiteurs.unlockEnd();
        }
    }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_108(string a, bool last = false) { start(a, last); }
	/// <summary>
	/// Each of these passes its second argument straight through as the alreadyUnlocked flag,
	/// whatever the parameter is named.
	/// </summary>
	public void __BB_OBFUSCATOR_124(string a, bool SETalreadyUnlocked = false) { start(a, SETalreadyUnlocked); }
	public void __BB_OBFUSCATOR_125(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_129(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_138(string a, bool SETalreadyUnlocked = false) { start(a, SETalreadyUnlocked); }
	public void __BB_OBFUSCATOR_23(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_31(string a, bool SETalreadyUnlocked = false) { start(a, SETalreadyUnlocked); }
	public void __BB_OBFUSCATOR_41(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_45(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_5(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_50(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_60(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_64(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_66(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_8(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_81(string a, bool SETalreadyUnlocked = false) { start(a, SETalreadyUnlocked); }
	public void __BB_OBFUSCATOR_86(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_88(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_90(string a, bool last = false) { start(a, last); }
	/// <summary>
	/// Single-step entry points that advance one link or one object per call.
	/// </summary>
	public void callLinkStep() { callNextLink(); }
	public void callObjStep() { callNextObj(); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_51(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_93(string a, bool last = false) { start(a, last); }
	public void __BB_OBFUSCATOR_94(string a, bool last = false) { start(a, last); }
}
