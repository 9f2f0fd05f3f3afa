/*
 * Switches a RawImage between a plain look and a virtualized look for a character, and swaps which
 * of two render-texture cameras is active to match. CallInit finds the scene objects by name, then
 * applies the plain mode; later setMode calls need CallInit to have set transLG first.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScannChoiceLG : MonoBehaviour
{
  public Color32 virtCompleteColor;
    public Color32 frontiereColor;
    public Material virtCompleteMaterial;

    [HideInInspector] public GameObject RTCam_LG_virtComplete;
    [HideInInspector] public GameObject RTCam_LG_virt;

    [HideInInspector] public TransLG transLG;
    [HideInInspector] public MeshFilter meshFilter;
    [HideInInspector] public MeshRenderer meshRenderer;
    [HideInInspector] public Animator transLG_anim;

    /// <summary>
    /// Both cameras are looked up by name; a missing one is only logged later by setMode.
    /// </summary>
    public void CallInit()
    {
        transLG = GameObject.Find("transLG").GetComponent<TransLG>();
        transLG_anim = transLG.gameObject.GetComponent<Animator>();
        meshFilter = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshFilter>();
        meshRenderer = transLG.gameObject.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>();

        RTCam_LG_virtComplete = GameObject.Find("RTCam_LG_virtComplete");
        RTCam_LG_virt = GameObject.Find("RTCam_LG_virt");
        setMode();
    }

    /// <summary>
    /// A null character falls through to the plain branch: no material, a white tint, and the
    /// non-complete camera on.
    /// </summary>
    public void setMode(LyokoGuerrier lg = null)
    {
        bool CharacterIsVirt = false;
        if (lg != null && lg.IsVirt())
        {
            GetComponent<RawImage>().material = virtCompleteMaterial;
            GetComponent<RawImage>().color = virtCompleteColor;

            CharacterIsVirt = true;
        }
        else if (lg != null && lg.IsFront())
        {
            GetComponent<RawImage>().material = virtCompleteMaterial;
            // Frontier characters share the virtualized material; only an active effacement
            // changes the tint.
            if (lg.frontiereProfil.effacementActif)
            {
                GetComponent<RawImage>().color = frontiereColor;
            }
            else
            {
                GetComponent<RawImage>().color = virtCompleteColor;
            }

            CharacterIsVirt = true;
        }
        else
        {
            GetComponent<RawImage>().material = null;
            GetComponent<RawImage>().color = Color.white;
        }

        if (!RTCam_LG_virt)
        {
            Debug.LogWarning("RT cam LG virt non trouvée!");
        }
        else
        {
            // When both cameras exist they are always set opposite each other, so one renders.
            RTCam_LG_virt.SetActive(!CharacterIsVirt);

        }


        if (!RTCam_LG_virtComplete)
        {
            Debug.LogWarning("RT cam LG virt Complete non trouvée!");
        }
        else
            RTCam_LG_virtComplete.SetActive(CharacterIsVirt);




        // pl is off while the virtualized view shows and on otherwise; a missing pl is skipped.
        if (transLG.pl) { transLG.pl.enabled = !CharacterIsVirt; }
    }
}
