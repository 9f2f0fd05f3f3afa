/*
 * Logs a tick every 1.5 seconds from a coroutine while a public flag stays true, with a static
 * handle for starting more loops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class SimpleCoroutine : MonoBehaviour
{

    public bool aaa = false;

    public static SimpleCoroutine Instance;
    
    void Start()
    {
        aaa = true;
        // RESTART_Coroutine relies on Instance, which is only assigned here, so Start must run
        // first.
        Instance = this;
        StartCoroutine(Ticking());
    }
    
    public static void RESTART_Coroutine()
    {
        // Each call starts another loop alongside any already running.
        Instance.StartCoroutine(Instance.Ticking());
    }

    public IEnumerator Ticking() {
        Debug.Log("=> startX");
        // Clearing aaa stops the loop at its next check, up to 1.5 seconds later.
        while (aaa) {
            Debug.Log("=> tickX");
            yield return new WaitForSeconds(1.5f);
        }

    }

}
