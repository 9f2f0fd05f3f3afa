/*
 * Holds inspector-assigned preview, dot, line, text, animator and looping audio references for a
 * content prefab; Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class FTransporteurPrefab : FContentPrefab
{
    public GameObject preview;

    public GameObject dot;

    public Image line;

    public Text lwNamesField;

    public Text transferStepsField;

    public Animator ideogrammesAnimator;

    public AudioSource loopAudioSource;

    private void Start()
    {
    }
}
