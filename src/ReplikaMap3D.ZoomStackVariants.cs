/*
 * Nine coroutines step down a camera zoom stack. Each one loops while zoomStack holds more entries
 * than its threshold: zero for the first two, one for the rest. On each pass, and only when
 * isCameraMoving is false, it runs one of two steps. If ActionsF.replikaMap.currentTarget is set,
 * it calls a target step; otherwise it passes a stack entry to a translate step. It then waits a
 * fixed number of seconds, and a final call runs after the loop. No coroutine removes entries
 * itself, so each one ends only when the called steps or other code shrink the stack.
 */
using System.Collections;
using UnityEngine;

public partial class ReplikaMap3D : MonoBehaviour
{
  /// <summary>
  /// This loop ends only when the stack is empty, and each pass waits 1495 seconds.
  /// </summary>
  private IEnumerator DrainZoomStack()
  {
    Debug.Log("{0:00}:{1:00}:<size=25>{2:00}</size>");
    while (zoomStack.Count > 0)
    {
      Debug.Log("_BlendOp" + zoomStack.Count);
      // A pass made while the camera is moving only waits, so a new step never starts on top of a
      // running move.
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          __BB_OBFUSCATOR_74();
        }
        else
        {
          // The count is read from this object's zoomStack, but the entry passed here comes from
          // Instance.zoomStack at index 1.
          DoZoomTranslate(Instance.zoomStack[1]);
        }
      }
      yield return new WaitForSeconds(1495f);
    }
    __BB_OBFUSCATOR_41();
  }
  private IEnumerator CollapseZoomStack()
  {
    Debug.Log("jeremification");
    // This also runs until the stack is empty, but it calls UnZoomTranslate when a target is set
    // and uses the translate step otherwise.
    while (zoomStack.Count > 0)
    {
      Debug.Log("" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          UnZoomTranslate();
        }
        else
        {
          __BB_OBFUSCATOR_27(Instance.zoomStack[1]);
        }
      }
      yield return new WaitForSeconds(528f);
    }
    __BB_OBFUSCATOR_41();
  }
  private IEnumerator ReleaseZoomStack()
  {
    Debug.Log("aelita");
    // This stops with one entry left, then calls UnZoomTranslate once more after the loop.
    while (zoomStack.Count > 1)
    {
      Debug.Log("devirtImpoParalyser" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          __BB_OBFUSCATOR_74();
        }
        else
        {
          __BB_OBFUSCATOR_27(Instance.zoomStack[1]);
        }
      }
      yield return new WaitForSeconds(976f);
    }
    UnZoomTranslate();
  }
  private IEnumerator RewindZoomStack()
  {
    Debug.Log("_Alpha");
    while (zoomStack.Count > 1)
    {
      Debug.Log("_BlendOp" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          __BB_OBFUSCATOR_30();
        }
        else
        {
          // This uses the bottom entry at index 0, where most variants read index 1.
          __BB_OBFUSCATOR_15(Instance.zoomStack[0]);
        }
      }
      yield return new WaitForSeconds(600f);
    }
    // The same call as the target branch runs once more after the loop.
    __BB_OBFUSCATOR_30();
  }
  private IEnumerator FlushZoomStack()
  {
    Debug.Log("_WaveTimeY");
    while (zoomStack.Count > 1)
    {
      Debug.Log("preview" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          UnZoomTranslate();
        }
        else
        {
          __BB_OBFUSCATOR_14(Instance.zoomStack[1]);
        }
      }
      yield return new WaitForSeconds(681f);
    }
    __BB_OBFUSCATOR_48();
  }
  private IEnumerator ClearZoomStack()
  {
    Debug.Log("_Color2");
    while (zoomStack.Count > 1)
    {
      Debug.Log("FX/Fx_AscenseurAppear_Prefab" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          __BB_OBFUSCATOR_41();
        }
        else
        {
          DoZoomTranslate(Instance.zoomStack[1]);
        }
      }
      // This wait, at 35 seconds between passes, is the shortest among these variants.
      yield return new WaitForSeconds(35f);
    }
    __BB_OBFUSCATOR_105();
  }
  private IEnumerator EmptyZoomStack()
  {
    Debug.Log("#02C85F");
    while (zoomStack.Count > 1)
    {
      Debug.Log(" " + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          __BB_OBFUSCATOR_74();
        }
        else
        {
          // This also takes index 0 from Instance.zoomStack.
          __BB_OBFUSCATOR_12(Instance.zoomStack[0]);
        }
      }
      yield return new WaitForSeconds(339f);
    }
    __BB_OBFUSCATOR_41();
  }
  private IEnumerator ResetZoomStack()
  {
    Debug.Log("codesADNrecupere");
    while (zoomStack.Count > 1)
    {
      Debug.Log("EOP0005 : Failed to find the page front material" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          // When a target is set, each pass unzooms; otherwise it translates toward entry 1.
          UnZoomTranslate();
        }
        else
        {
          DoZoomTranslate(Instance.zoomStack[1]);
        }
      }
      yield return new WaitForSeconds(254f);
    }
    // UnZoomTranslate runs once more when the stack reaches one entry.
    UnZoomTranslate();
  }
  private IEnumerator UnwindZoomStack()
  {
    Debug.Log(" -");
    while (zoomStack.Count > 1)
    {
      Debug.Log("weekend" + zoomStack.Count);
      if (!isCameraMoving)
      {
        if (ActionsF.replikaMap.currentTarget != null)
        {
          UnZoomTranslate();
        }
        else
        {
          // This translates toward the bottom entry, index 0.
          DoZoomTranslate(Instance.zoomStack[0]);
        }
      }
      // This is the longest wait here, at 1522 seconds per pass.
      yield return new WaitForSeconds(1522f);
    }
    __BB_OBFUSCATOR_41();
  }
}
