/*
 * Sends every camera except finalRenderCam into one 1024x512 render texture, draws finalRenderCam
 * after them, and gives that texture to mat each frame; disabling clears every camera's target.
 */
using UnityEngine;

public class RenderBufferControl : BaseObject
{
    public Material mat;

    public Camera finalRenderCam;

    private RenderTexture _rTex;

    private Camera _cam;

    private void OnDisable()
    {
        foreach (var cam in FindObjectsOfType(typeof(Camera)) as Camera[])
        {
            cam.targetTexture = null;
        }
    }

    private void OnEnable()
    {
        // Read before any camera is retargeted, because a camera drawing to a texture takes that
        // texture's aspect.
        var ntAspect = Camera.main.aspect;
        _cam = GetComponent<Camera>();
        _rTex = new RenderTexture(1024, 512, 24);
        _rTex.isPowerOfTwo = false;
        _cam.targetTexture = _rTex;
        var allCams = FindObjectsOfType(typeof(Camera)) as Camera[];

        // Starting at -1 means other cameras at depths -1 and 0 give finalRenderCam depth 1, so it
        // renders last.
        var highestDepth = -1.0f;
        for (var i = 0; i < allCams.Length; i++)
        {
            if (allCams[i] == finalRenderCam) continue;

            if (allCams[i].depth > highestDepth)
            {
                highestDepth = allCams[i].depth;
            }

            allCams[i].targetTexture = _rTex;
        }

        finalRenderCam.depth = highestDepth + 1;
        finalRenderCam.aspect = ntAspect;
    }

    private void OnRenderImage(RenderTexture source, RenderTexture dest)
    {
        // Copies the frame to dest and hands the persistent target texture to the material.
        Graphics.Blit(source, dest);
        mat.mainTexture = _rTex;
    }
}
