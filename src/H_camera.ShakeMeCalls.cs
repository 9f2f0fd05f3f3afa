/*
 * Static helpers that raise the shake value CamShk on the shared CurCamera object, either by
 * lifting it to a floor or by adding to it.
 */
using UnityEngine;

public partial class H_camera : MonoBehaviour
{
    #region Variables là

    #region Other variables
    #endregion

    #region Smoothing variables
    #endregion

    #region PAN contr0l
    #region PAN (move) Variables
    #endregion

    #region PAN (mouse, gamepad, keyboard) control variables
    #endregion

    #region Limit PAN section
    #endregion
    #endregion

    #region ROT contr0l
    #region ROT (rotate) variables
    #endregion

    #region ROT limiting variables
    #endregion

    #region ROT (mouse, gamepad, keyboard) control variables
    #endregion
    #endregion

    #region ZOOM contr0l
    #region ZOOM (move trough camera local Z axis), in fact it is zoom control
    #endregion
    #endregion
    #region Camera shaking system
    #endregion
    #region Private internal usage variables
    #region Local local usage variables
    #endregion
    #endregion
    #endregion
    #region Functions
    #region Do after all functions

    public static void CameraShakeMe(float powerDefault20)
    {
        // Keeps the larger value instead of summing, so repeated calls don't stack: with CamShk at
        // 35, passing 20 leaves 35 and passing 50 sets 50.
        if (CurCamera.CamShk < powerDefault20) CurCamera.CamShk = powerDefault20;

    }
    public static void CameraShakeMe30(float powerDefault30)
    {
        // Adds with no cap, so calls stack: two calls of 30 from 0 give 60.
        CurCamera.CamShk += powerDefault30;
    }
    /// <summary>
    /// Same additive rule as CameraShakeMe30; the three additive methods differ only in name.
    /// </summary>
    public static void CameraShakeMe_TraceWeapon(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    public static void CameraShakeMe_Portal(float powerDefault30)
    {
        CurCamera.CamShk += powerDefault30;
    }
    #endregion
    #endregion
}
