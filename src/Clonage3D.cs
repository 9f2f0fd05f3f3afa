/*
 * Shows a 3D model of a Lyoko warrior through its own camera; it stays hidden from Awake until a
 * warrior is set through the static Instance.
 */
using UnityEngine;


public class Clonage3D : MonoBehaviour
{
    public static Clonage3D Instance;

    public Camera cam;
    
    public GameObject container;

    public LG_3dSwap model3d;

    public RuntimeAnimatorController runtimeController;
    
    public Animator model3dAnimator;
    
   private void Awake()
   {
       Instance = this;
       Activer(false);

   }

   public void Activer(bool onOff)
   {
       cam.enabled = onOff;
       container.gameObject.SetActive(onOff);
   }

    public void SetCloneLw(LyokoGuerrier _lw) {
        Activer(true);
        // Takes the first Animator under the returned model; turning off root motion keeps the
        // idle clip from moving the model away from the camera.
        model3dAnimator = model3d.SetLyokoModel(_lw.nom, IFSCL.VarG.lyokoCostumesID, LyokoWarriorNeoCostume.casual, false, runtimeController, false).GetComponentInChildren<Animator>();
        model3dAnimator.Play("HumanoidIdle");
        model3dAnimator.applyRootMotion = false;
    }
}
