using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class H_TexTranslating : MonoBehaviour
{
    public Vector2 Speed;

    // Applying the offset over time used Update
    Vector2 Offsetter;
    Material MyMtrl;

	// Use this for initialization
	void Awake ()
    {

        // Starting at zero keeps the texture in its authored position before the first frame.
        Offsetter = new Vector2(0, 0);
        // Reading material gives this renderer its own material instance, so scrolling here leaves
        // other objects that share the material unchanged.
        MyMtrl = this.GetComponent<Renderer>().material;
        MyMtrl.SetTextureOffset("_MainTex", Offsetter);
    }
	
	// Update is called once per frame
	void Update ()
    {
        // We increase the offset of our Vector2 by this amount over time
        Offsetter = Offsetter + Time.deltaTime * Speed;

        // If we went over a factor of 1 we subtract 1
        // Else if we went below -1 we add 1

        if (Offsetter.y > 1)
        {
            Offsetter.y = Offsetter.y - 1;
        }
        else if (Offsetter.y < -1)
        {
            Offsetter.y = Offsetter.y + 1;
        }

        // A shift of one whole unit is a full texture tile, so 0.98 + 0.05 = 1.03 becomes 0.03 and
        // the offset stays small without a visible jump.
        if (Offsetter.x > 1)
        {
            Offsetter.x = Offsetter.x - 1;
        }
        else if (Offsetter.x < -1)
        {
            Offsetter.x = Offsetter.x + 1;
        }

        // Reapply the offset to our renderer material
        MyMtrl.SetTextureOffset("_MainTex", Offsetter);
    }
}
