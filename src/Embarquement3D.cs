using IFSCL;
using UnityEngine;

public class Embarquement3D : MonoBehaviour
{
    public Camera embarquementCam;
    public Camera garageSkidCam;

    private Animator embarquementCamAnimator;
    private Animator garageSkidCamAnimator;

    public static Embarquement3D Instance;

    public GameObject garageSkidModel;

    private void Awake()
    {
        Instance = this;
        // The animators sit on each camera's parent, so a camera without a parent breaks Awake.
        embarquementCamAnimator = embarquementCam.transform.parent.GetComponent<Animator>();
        garageSkidCamAnimator = garageSkidCam.transform.parent.GetComponent<Animator>();

        // Instance is set before hiding, since Hide goes through Instance.
        Hide();
    }

    public static void Display()
    {
        Instance.gameObject.SetActive(true);

        Instance.embarquementCamAnimator.SetBool("IsOrangeCam", false);
        Instance.garageSkidCamAnimator.SetBool("IsOrangeCam", true);

        // The parked model is shown only when the vessel is not online and its guide places it in
        // the garage; any other status or position hides it.
        if (VarG.skidbladnir.GetStatus() != VirtualBuildStatus.OnLine && VarG.skidbladnir.GetGuide().carthagePos == CarthagePos.inGarageSkid)
            Instance.garageSkidModel.SetActive(true);
        else
            Instance.garageSkidModel.SetActive(false);
    }

    public static void Hide()
    {
        Instance.gameObject.SetActive(false);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_6() { Display(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_26() { Display(); }
    public static void __BB_OBFUSCATOR_38() { Display(); }
}
