using UnityEngine;

/// <summary>
/// CameraMode is used to set all Camera Modes
/// </summary>
public enum CameraMode
{
    /// <summary>
    /// Default Camera Mode, use the Auto mode of the camera
    /// </summary>
    normalAuto,
    /// <summary>
    /// Manual counterpart to normalAuto.
    /// </summary>
    normalManual,
    target,
    manualBouleOeil,
    manualShifted,
    manualRotations,
    /// <summary>
    /// Active while the player is aiming.
    /// </summary>
    isAiming,
}
