/*
 * Holds one static flag, ActiveShadow, shared by all instances and initially true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class _2DxFX : MonoBehaviour {                 
    public static bool ActiveShadow = true;               
}
