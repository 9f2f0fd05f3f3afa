 /*
  * Turns a portal texture-size setting into pixel dimensions: a positive value is a fixed square
  * size, otherwise a percentage of the camera's pixel size.
  */
 using UnityEngine;

namespace ZenFulcrum.Portal
{
    public static class TextureSizeFuncs
    {
        /// <summary>Converts a TextureSize into an actual nubmer.</summary>
        public static void GetTextureSize(this Portal.TextureSize size, Camera camera, out int w, out int h)
        {
            int v = (int)size;

            if (v > 0)
            {
                w = v;
                h = v;
            }
            else
            {
                // A non-positive value is a negated percentage, so -50 on a 1920x1080 camera gives
                // 960x540, and zero gives 0x0.
                w = -camera.pixelWidth * v / 100;
                h = -camera.pixelHeight * v / 100;
            }
        }
    }
}
