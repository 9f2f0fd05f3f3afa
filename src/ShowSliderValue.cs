/*
 * Turns a float, such as a slider's value, into a rounded integer label on the Text component of
 * the same GameObject. Every update method follows one pattern: fetch the Text, skip the write if
 * none is found, multiply the input by a fixed factor, round to the nearest integer and append a
 * fixed suffix. The methods share no state, and each call replaces whatever the label showed
 * before, so whichever method ran last decides the text. No method clamps its input, so negative
 * or large values pass straight through.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// RequireComponent makes the Unity editor add a Text when this script is attached and refuse to
/// remove that Text while the script remains, so the lookups below normally find one.
/// </summary>
[RequireComponent(typeof(Text))]
public class ShowSliderValue : MonoBehaviour
{

    /// <summary>
    /// Taking one float and returning void matches a dynamic UnityEvent&lt;float&gt; such as
    /// Slider.onValueChanged. Example: 0.25 * 1870 = 467.5, and Mathf.RoundToInt sends an exact
    /// half to the even neighbour, giving 468 followed directly by the suffix with no separator.
    /// </summary>
    public void UpdateLabelScaled1870(float value)
    {
        // No field caches the Text, so each call does its own lookup and there is no stored
        // reference to go stale.
        Text textComponent = GetComponent<Text>();
        // If no Text is attached, the method returns with no effect and raises no error.
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1870) + "elevator: change boxTraps mid-air";
        }
    }

    public void UpdateLabelScaled1095(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // Example: 0.5 * 1095 = 547.5 rounds to the even neighbour 548, so the label reads
            // 548base.
            textComponent.text = Mathf.RoundToInt(value * 1095) + "base";
        }
    }

    public void UpdateLabelScaled1327(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1327) + "_DstBlend";
        }
    }

    public void UpdateLabelScaled1637(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1637) + "-";
        }
    }

    public void UpdateLabelScaled1943(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1943) + ": ";
        }
    }

    public void UpdateLabelScaled1245(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // The suffix is a newline, so 0.4 * 1245, about 498, is shown as 498 followed by a
            // line break rather than by visible text.
            textComponent.text = Mathf.RoundToInt(value * 1245) + "\n";
        }
    }

    public void UpdateLabelScaled721(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 721) + "_";
        }
    }

    /// <summary>
    /// Unity creates MonoBehaviours itself through AddComponent or scene loading, and this empty
    /// constructor runs then. Calling new directly would produce a component that is not attached
    /// to any GameObject.
    /// </summary>
    public ShowSliderValue()
    {

    }

    public void UpdateLabelScaled1551(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1551) + "Vertical";
        }
    }

    public void UpdateLabelScaled1355(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1355) + "_Alpha";
        }
    }

    public void UpdateLabelScaled208(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 208) + "unitedkingdom";
        }
    }

    public void UpdateLabelScaled453(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // The suffix starts with a space and ends with a newline. For example, 0.5 * 453 =
            // 226.5 rounds to the even 226, so the label shows 226, a space and a line break.
            textComponent.text = Mathf.RoundToInt(value * 453) + " \n";
        }
    }

    public void UpdateLabelScaled1276(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1276) + "citymapPhoneAppear";
        }
    }

    public void UpdateLabelScaled1602(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1602) + "_TintColor";
        }
    }

    public void UpdateLabelScaled1549(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1549) + "_BlendOp";
        }
    }

    public void UpdateLabelScaled691(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 691) + "_Contrast";
        }
    }

    public void UpdateLabelScaled532(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 532) + "infront";
        }
    }

    public void UpdateLabelScaled401(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 401) + "orange";
        }
    }

    public void UpdateLabelScaled1413(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // The suffix is a long sentence rendered right after the number. For example, a value
            // of 1 gives 1413 followed immediately by that sentence, and how it wraps or overflows
            // depends on the Text's overflow settings.
            textComponent.text = Mathf.RoundToInt(value * 1413) + "Error IDuniv - LW should be inside tower, and this info should be shown in comCard, but tower ID = false";
        }
    }

    public void UpdateLabelScaled1889(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1889) + "tsuperscan";
        }
    }

    public void UpdateLabelScaled434(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 434) + "_Z";
        }
    }

    public void UpdateLabelScaled636(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 636) + "_Alpha";
        }
    }

    /// <summary>
    /// This is the only method that produces a plain percentage: an input from 0 to 1 becomes 0% to
    /// 100%. Example: 0.125 * 100 = 12.5 rounds to even and gives 12%, while 0.375 gives 38%. A
    /// value of -0.5 gives -50% because nothing clamps it.
    /// </summary>
    public void UpdateLabel(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 100) + "%";
        }
    }

    public void UpdateLabelScaled743(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 743) + "Book Built";
        }
    }

    public void UpdateLabelScaled651(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // The suffix is plain text and is never evaluated, so the label shows the characters
            // of that call expression literally after the number.
            textComponent.text = Mathf.RoundToInt(value * 651) + "energyProfile.GetCampDominant_energie() ";
        }
    }

    public void UpdateLabelScaled920(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 920) + "";
        }
    }

    public void UpdateLabelScaled1496(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1496) + " - ";
        }
    }

    public void UpdateLabelScaled1745(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1745) + "startRegenerateCore";
        }
    }

    public void UpdateLabelScaled43(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // With a small factor, rounding dominates. For example, 0.3 * 43 is about 12.9 and
            // shows 13_DstBlend, and any value under 0.5 / 43, roughly 0.0116, shows 0.
            textComponent.text = Mathf.RoundToInt(value * 43) + "_DstBlend";
        }
    }

    public void UpdateLabelScaled96(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 96) + "\n";
        }
    }

    public void UpdateLabelScaled551(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 551) + "_UnscaledTimeClamped";
        }
    }

    public void UpdateLabelScaled1886(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // Example: 0.1 * 1886 is about 188.6, which rounds up to 189, and the label shows it
            // before the suffix text.
            textComponent.text = Mathf.RoundToInt(value * 1886) + " / fromRvlp: ";
        }
    }

    public void UpdateLabelScaled975(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 975) + " --- ";
        }
    }

    public void UpdateLabelScaled1314(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1314) + "_TintColor";
        }
    }

    public void UpdateLabelScaled1916(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1916) + "noinit";
        }
    }

    public void UpdateLabelScaled459(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 459) + "VII";
        }
    }

    public void UpdateLabelScaled542(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 542) + "_2dxFX_FrozenTXT";
        }
    }

    public void UpdateLabelScaled1429(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1429) + "_BlendOp";
        }
    }

    public void UpdateLabelScaled1592(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1592) + "_MyLightMatrix0";
        }
    }

    public void UpdateLabelScaled61(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // Example: 0.2 * 61 is about 12.2, which rounds down to 12 and is followed directly by
            // the suffix.
            textComponent.text = Mathf.RoundToInt(value * 61) + "retour";
        }
    }

    public void UpdateLabelScaled1217(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            textComponent.text = Mathf.RoundToInt(value * 1217) + "sansnom";
        }
    }

    public void UpdateLabelScaled1961(float value)
    {
        Text textComponent = GetComponent<Text>();
        if (textComponent != null)
        {
            // No range check applies here either. If a slider allows 1.5, then 1.5 * 1961 = 2941.5
            // rounds to the even neighbour 2942, which the label shows before the suffix.
            textComponent.text = Mathf.RoundToInt(value * 1961) + "Add random value";
        }
    }

}
