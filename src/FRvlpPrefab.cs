/*
 * Holds the inspector-assigned references for the RVLP window. These are countdown texts for
 * seconds and milliseconds, date and points texts, earth and background images, a main animator, a
 * radial colour-shift effect and a looping audio source. Eight colour sets each supply four
 * colours, and this class never chooses between them.
 */
using UnityEngine;
using UnityEngine.UI;
using SpriteColorFX;

/// <summary>
/// Fenêtre RVLP.
/// </summary>
public class FRvlpPrefab : FContentPrefab {
    [Header("RVLP")]
    public Text  decomptesec;
    public Text  decomptemsec;
    public Text  date;
    public Text  pointsTXT;
    public Image terre;
    public Image fond;
    /// <summary>
    /// These numeric values sit beside the decomptesec and decomptemsec texts, and nothing in this
    /// class links the two.
    /// </summary>
    public float secondes;
    public float milisecondes;
    public Animator MainAnm;

    [Header("Color vert")]
    public Color32 vertFond;
    public Color32 vertText;
    public Color32 vertTextOutline;
    public Color32 vertAnim;
    [Header("Color orange")]
    public Color32 orangeFond;
    public Color32 orangeText;
    public Color32 orangeTextOutline;
    public Color32 orangeAnim;
    [Header("Color blue")]
    public Color32 blueFond;
    public Color32 blueText;
    public Color32 blueTextOutline;
    public Color32 blueAnim;
    [Header("Color jaune")]
    public Color32 jauneFond;
    public Color32 jauneText;
    public Color32 jauneTextOutline;
    public Color32 jauneAnim;
    [Header("Color rouge")]
    public Color32 rougeFond;
    public Color32 rougeText;
    public Color32 rougeTextOutline;
    public Color32 rougeAnim;
    [Header("Color violet")]
    public Color32 violetFond;
    public Color32 violetText;
    public Color32 violetTextOutline;
    public Color32 violetAnim;
    [Header("Color gris")]
    public Color32 grisFond;
    public Color32 grisText;
    public Color32 grisTextOutline;
    public Color32 grisAnim;
    [Header("Color noir")]
    public Color32 noirFond;
    public Color32 noirText;
    public Color32 noirTextOutline;
    public Color32 noirAnim;
    [Header("Color effect")]
    public SpriteColorShiftRadial_rvlp rd;
    public AudioSource rvlpBoucle;
    /// <summary>
    /// This flag is hidden from the inspector and starts false, and no code in this class reads or
    /// sets it.
    /// </summary>
    [HideInInspector] public bool stopByDebug = false;
}
