/*
 * Types queued console text into a UI Text piece by piece, one piece every 0.01 seconds, inside a
 * coroutine. StartCR replaces any running typing and StopCR halts it, and both share the running
 * flag and the coroutine handle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class FMacroConsolePrefab : FContentPrefab
{
    public Animator mainAnm;
    public Text coding;

    bool coroutineStarted = false;
    Coroutine typingRoutine;

    IEnumerator TypeText()
    {
        // When paused or restarting, it exits before setting the flag, so nothing is typed.
        if(IFSCL.VarG.modePause || RAZ.restarting) yield break;
        coroutineStarted = true;
        // Split removes the dots, so they never appear on screen.
        string[] parts = ActionsF.macroConsole.textToAdd.Split('.');
        foreach (string part in parts)
        {
            coding.text += part;
            // Past 2200 characters the first 60 are dropped, so 2210 characters become 2150.
            if (coding.text.Length > 2200) {
                coding.text = coding.text.Substring(60, coding.text.Length - 60);
            }
            yield return new WaitForSeconds(0.01f);
        }
        ActionsF.macroConsole.textToAdd = "";
        StopCoroutine(TypeText());
        coroutineStarted = false;
    }

    public void StartCR()
    {
        if (coroutineStarted && typingRoutine != null) {
            StopCoroutine(typingRoutine);
        }
        typingRoutine = StartCoroutine(TypeText());
    }

    public void StopCR()
    {
        if (typingRoutine != null) {
            StopCoroutine(typingRoutine);
        }
        coroutineStarted = false;
    }

    public void StartingCodeIntro()
    {
        ActionsF.macroConsole.StartingCodeIntro();
    }

    public void EffacerTexteIntro()
    {
        coding.text = "";
    }
}
