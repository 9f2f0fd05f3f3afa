using UnityEngine;

public class Annexe : MonoBehaviour
{
    //Fenêtre annexe atteinte
    //Avec objet en train de se déplacer ensuite
    public GameObject objectMove;
    public Animator anim;
    public ActionsF af;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void setOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;
        originalGameParent = GameParent;
    }

    public void callSoundFromAnim()
    {
        // Without this check, a window whose origins were never set makes no sound instead of
        // throwing.
        if (af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);
        }
    }

    #region Animations

    public Transform originalGameParent;

    public void pushOverBorders()
    {
        // Last sibling is drawn on top, so the window is shown over the borders.
        gameObject.transform.SetAsLastSibling();
    }

    public void backBehindBorders()
    {
        if (originalGameParent != null)
        {
            // worldPositionStays is true, so the window keeps its on-screen position while it is
            // moved back under its original parent.
            this.gameObject.transform.SetParent(originalGameParent, true);
        }
        this.gameObject.transform.SetAsFirstSibling();
    }

    public void desactivateGameObject()
    {
        // Hides only when the stored parent is the phone screen's graph transform. If the parent
        // was never set (null), or is any other transform, the object stays active.
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            this.gameObject.SetActive(false);
        }
    }

    #endregion animation

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_23(ActionsF AF, UnityEngine.Transform GameParent) { setOrigins(AF, GameParent); }
    public void __BB_OBFUSCATOR_45(ActionsF AF, UnityEngine.Transform GameParent) { setOrigins(AF, GameParent); }
    public void __BB_OBFUSCATOR_56(ActionsF AF, UnityEngine.Transform GameParent) { setOrigins(AF, GameParent); }
    public void __BB_OBFUSCATOR_63(ActionsF AF, UnityEngine.Transform GameParent) { setOrigins(AF, GameParent); }
    public void __BB_OBFUSCATOR_9(ActionsF AF, UnityEngine.Transform GameParent) { setOrigins(AF, GameParent); }
}
