/*
 * Gives other code a public way to run this component's Update step on demand.
 */
using UnityEngine;

public partial class _2dxFX_AL_WoodFX : MonoBehaviour
{
    public void CallUpdate()
    {
        Update();
    }
}
