/*
 * Registers each instance in a shared static list on Start and, once startTimer runs, closes the
 * ActionsResolve panel after two seconds unless razTimer stops the coroutine first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Edelweiss.Coroutine;
using UnityEngine.UI;

public class FResolvePrefab : FContentPrefab
{
    public SafeCoroutine myTimer;
    public AudioSource anomalieBoucle;
    public Image bg;
    public Sprite resolveBgColor_normal;
    public Sprite resolveBgColor_exchange;
    public Sprite resolveBgColor_earthCode;

    public GameObject iconNormal;
    public GameObject iconExchange;
    public GameObject iconEarthCode;

    public ActionsResolve ac;

    /// <summary>
    /// Shared by all instances; entries stay until RazALL empties it.
    /// </summary>
    public static List<FResolvePrefab> liste = new List<FResolvePrefab>();


    public void Start()
    {
        liste.Add(this);
    }

    public static void RazALL()
    {
        liste.Clear();
    }

    public void startTimer()
    {
        myTimer = this.StartSafeCoroutine(AutoClose());
    }

    public void razTimer()
    {
        if (myTimer.IsRunning) { myTimer.Stop(); }
    }

    public IEnumerator AutoClose()
    {
        yield return new WaitForSeconds(2);
        // Closes only if the panel is still open after the wait.
        if (ac.IsOpen(false)) { ac.Fermer(false); }
        if (myTimer.IsRunning) { myTimer.Stop(); }
    }
}
