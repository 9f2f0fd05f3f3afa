/*
 * Groups the Unity UI Text components of a credits screen so they can be assigned in the Inspector
 * and reached from other code.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour
{
    public Text createdBy, productionTime, testers, leadTester, artCodeAnimBy, thanksTranslators, thanksAnonymous, thanksSpecial, thanksSpecialContent, voiceBy, madeWith, additionalResources, pressKeyToSkip, storyModeScriptConsultant, englishDialogsConsultant;
}
