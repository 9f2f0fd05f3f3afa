/*
 * A Unity component deriving from FContentPrefab that only carries nine inspector-assigned object
 * references. Every method in it, Start included, has an empty body, so calling any of them in any
 * order changes no state.
 */
using UnityEngine;

public class FCamUsinePrefab : FContentPrefab
{
    /// <summary>
    /// Public void methods with no parameters can be chosen as UnityEvent or animation-event
    /// targets; this one and each other EmptyHook method return at once without effect.
    /// </summary>
    public void EmptyHook12()
    {
    }
    public void EmptyHook29()
    {
    }
    public void EmptyHook20()
    {
    }
    public void EmptyHook31()
    {
    }
    public void EmptyHook2()
    {
    }
    public void EmptyHook37()
    {
    }
    public void EmptyHook25()
    {
    }
    public void EmptyHook0()
    {
    }
    public void EmptyHook28()
    {
    }
    public void EmptyHook35()
    {
    }
    public void EmptyHook33()
    {
    }
    public void EmptyHook36()
    {
    }
    public void EmptyHook14()
    {
    }
    /// <summary>
    /// Unity calls Start once before the first frame; being empty, it does no setup, so the fields
    /// below keep whatever the inspector assigned.
    /// </summary>
    public void Start()
    {
    }
    public void EmptyHook6()
    {
    }
    public void EmptyHook7()
    {
    }
    public void EmptyHook23()
    {

    }
    public void EmptyHook18()
    {
    }
    public void EmptyHook19()
    {
    }
    public void EmptyHook9()
    {
    }

    /// <summary>
    /// The btn and case fields come in four numbered pairs, 0 to 3, plus numerCam; no code in this
    /// class reads or writes any of them.
    /// </summary>
    public GameObject btn0;
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject case0;
    public GameObject case1;
    public GameObject case2;
    public GameObject case3;
    public GameObject numerCam;
    public void EmptyHook26()
    {
    }
    public void EmptyHook4()
    {
    }
    public void EmptyHook39()
    {
    }
    public void EmptyHook5()
    {
    }
    public void EmptyHook17()
    {
    }
    public void EmptyHook21()
    {
    }

    public void EmptyHook16()
    {
    }

    public void EmptyHook3()
    {
    }
    public void EmptyHook8()
    {
    }
    public void EmptyHook24()
    {
    }
    public void EmptyHook34()
    {
    }
    public void EmptyHook10()
    {
    }
    public void EmptyHook30()
    {
    }
    public void EmptyHook22()
    {
    }
    public void EmptyHook32()
    {
    }
    public void EmptyHook1()
    {
    }
    public void EmptyHook15()
    {
    }
    public void EmptyHook40()
    {
    }
    public void EmptyHook38()
    {
    }
    public void EmptyHook13()
    {
    }
    public void EmptyHook27()
    {
    }

    public void EmptyHook11()
    {
    }
}
