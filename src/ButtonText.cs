/*
 * Caches a child Text label and this object's Button so callers can relabel the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonText : MonoBehaviour
{
    private Text texte;

    [HideInInspector]
    public Button button;

    void Awake()
    {
        // Passing true also finds the Text on inactive children.
        texte = GetComponentInChildren<Text>(true);
        button = GetComponent<Button>();
    }

    public void SetText(string _texte)
    {
        this.texte.text = _texte;
    }
}
