/*
 * Holds the terminal screen's UI references and relays touch-button presses to the shared
 * ActionsF.terminal instance, which performs the enter, DNA and energy actions.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FTerminalPrefab : FContentPrefab
{
    public Text aff;

    public Text explication;

    public InputField commandes;

    public GameObject inputMobile;

    public GameObject energie;

    public GameObject adn;

    public Image barre1;

    public Image barre2;

    public Text dernierecmd;

    public GameObject fleche;

    public GameObject unfocusPanel;

    /// <summary>
    /// Each handler has no logic of its own and only forwards the press.
    /// </summary>
    public void touchInputEnter()
    {
        ActionsF.terminal.CallEnter();
    }

    public void touchInputAdn()
    {
        ActionsF.terminal.OpenAdn();
    }

    public void touchInputEnergie()
    {
        ActionsF.terminal.OpenEnergie();
    }
}
