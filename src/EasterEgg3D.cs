using UnityEngine;

/// <summary>
/// Hidden tower that plays its vanishing animation on the first click while the enigma is still
/// locked.
/// </summary>
public class EasterEgg3D : MonoBehaviour
{
    public Animator anm;
    public MeshRenderer towerMesh;

    // Use this for initialization
    public void Start()
    {
        anm.Play("3DimmuTowerDisappear", 0, -1f);
        // Speed 0 freezes the disappear state so the tower stays visible until it is clicked.
        anm.speed = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDownRaycast(bool isDoubleClick = false, bool isRight = false, bool isLeft = false)
    {
        // After the enigma is unlocked, further clicks do nothing.
        if (!ActionsF.liaison.enigma_unlocked)
        {
            anm.Play("3DimmuTowerDisappear", 0, -1f);
            anm.speed = 1;
            ActionsF.liaison.UnlockEnigma();
        }

    }

    public void afterDisappear()
    {
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void OnMouseDownRaycastSecondary(bool isDoubleClick = false, bool isRight = false, bool isLeft = false) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
    public void __BB_OBFUSCATOR_10(bool isDoubleClick = false, bool isRight = false, bool isLeft = false) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
    public void __BB_OBFUSCATOR_21(bool isDoubleClick = false, bool isRight = false, bool isLeft = false) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
    public void __BB_OBFUSCATOR_30(bool isDoubleClick = false, bool isRight = false, bool isLeft = false) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
}
