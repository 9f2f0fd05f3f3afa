using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FDigitalSeaSensorsPrefab : FContentPrefab
{
    public Animator animator; // Animator which manages the pretty CG (BlendShapes)
    public Text codeTXT; // Text which manages the code

    public ZoomGrid zoomGrid; // ZoomGrid for the content

    public void Start()
    {
        // Code text starts blank until a code entry begins.
        ClearTXT();
    }

    public void ClearTXT() // Clears the TXT components
    {
        codeTXT.text = ""; // Set the text to blank
    }

    public void StartEnterCryptoCode(Supercalculateur _sc) // Coroutine starter for the EnterCryptoCode method
    {
        StartCoroutine(EnterCryptoCode(_sc));
    }

    /// <summary>
    /// Types the first five characters of codename at 0.2 s intervals, then notifies the
    /// supercomputer 0.2 s after the last one, about 1 s in total. A codename shorter than five
    /// characters makes Substring throw and the notify call is never reached.
    /// </summary>
    public IEnumerator EnterCryptoCode(Supercalculateur _sc) // Scripted codeenters, specific to this character's content :^)
    {
        codeTXT.text = _sc.codename.Substring(0, 1);

        yield return new WaitForSeconds(0.2f);

        codeTXT.text += _sc.codename.Substring(1,1);

        yield return new WaitForSeconds(0.2f);

        codeTXT.text += _sc.codename.Substring(2,1);

        yield return new WaitForSeconds(0.2f);

        codeTXT.text += _sc.codename.Substring(3,1);

        yield return new WaitForSeconds(0.2f);

        codeTXT.text += _sc.codename.Substring(4,1);

        yield return new WaitForSeconds(0.2f);

        _sc.OnSkidbladnir_EndsCryptoSmash();
    }

    public void ResetAnims() // Resets the animations for the VB of sea sensor's computer
    {
        animator.SetBool("cryptoCompleted", false);
        animator.SetBool("cryptoStarted", false);
        // Restarts the appear state from normalized time 0 so it replays even if it is already
        // playing.
        animator.Play("SeaSensorsAppear", animator.GetLayerIndex("Base Layer"), 0f);
    }
}
