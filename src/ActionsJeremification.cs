/*
 * Drives one command window for the supercomputer: each setup handler prepares the window through
 * a base-class routine and caches its FJeremificationPrefab component in graph, and each execute
 * handler runs the base command before acting on a randomly chosen target. The setup handlers
 * differ only in which base routine they use: Initialisation, OnCmd_CreateAndConfigureConstraint
 * or OnCmd_Setup_Jeremia. The execute handlers call either Jeremifier or UpdateNucleusLyoko on the
 * object that LyokoGuerrierUtilities.GetRandomLW_ToJeremify returns, then write a fixed message to
 * the Unity console. graph is the only state the class holds, and only the setup handlers write
 * it.
 */
using UnityEngine;

public class ActionsJeremification : ActionsF
{

    /// <summary>
    /// Set by every setup handler from the window object; Unity's GetComponent returns null when
    /// the component is absent, so graph is null until a setup runs and stays null if the prefab
    /// lacks the component.
    /// </summary>
    public FJeremificationPrefab graph;

    public override void OnCmd_Exe()
    {
        base.OnCmd_Exe();
        // A fresh random target is drawn on each call, so two executions need not affect the same
        // object.
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("en bonus, test de clonage pour la future fenêtre clonageLG_TERRE");
    }

    public override void OnCmd_Setup_Jeremia(FContentPrefab fenetreGameObject)
    {
        // Calls the base Initialisation directly rather than this class's override, then assigns
        // graph itself, which has the same effect as the override.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    /// <summary>
    /// The base constructor always receives OSTarget.supercomputer; the _osTarget argument is not
    /// passed on.
    /// </summary>
    public ActionsJeremification(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {

    }

    public override void OnCmd_Setup_CorpGardien_Kadic(FContentPrefab fenetreGameObject)
    {
        // Unlike the Jeremia and Sissi setups, this one builds the window through the constraint
        // routine instead of Initialisation.
        base.OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Exe_CorpGardien_Franz_Hopper()

    {
        // The base execute step comes first in every handler, before the target is touched.
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("erreurCoord");
    }
    public override void OnCmd_Setup(FContentPrefab fenetreGameObject)
    {
        base.OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Exe_CorpGardien_Jim()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("symbole_clone");
    }

    public override void OnCmd_Exe_CorpGardien_Maitre()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("jaune");
    }

    public override void OnCmd_Exe_CorpGardien_Sissi()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("navskidR");
    }

    public override void OnCmd_Exe_CorpGardien_Ulrich()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("credits_thanksAnonymous");
    }

    public override void OnCmd_Exe_SSPP_Indispo()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("indispo");
    }

    public override void OnCmd_Setup_SSPP_Indispo(FContentPrefab fenetreGameObject)
    {

        // Without the base qualifier this resolves through normal dispatch; this class does not
        // override OnCmd_CreateAndConfigureConstraint, so it reaches the inherited version.
        OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Exe_SSPP_Mountain_Replika()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("mountain_replika");
    }

    public override void OnCmd_Setup_CorpGardien_Franz_Hopper(FContentPrefab fenetreGameObject)
    {
        base.OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Setup_CorpGardien_Jim(FContentPrefab fenetreGameObject)
    {

        // Same dispatch as the SSPP_Indispo setup: the inherited constraint routine runs, then
        // graph is cached.
        OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Setup_CorpGardien_Maitre(FContentPrefab fenetreGameObject)
    {
        base.OnCmd_CreateAndConfigureConstraint(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Setup_CorpGardien_Ulrich(FContentPrefab fenetreGameObject)
    {
        // The base OnCmd_Setup_Jeremia runs, not this class's override, so graph must be assigned
        // again on the next line.
        base.OnCmd_Setup_Jeremia(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Exe_CorpGardien_Kadic()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log(": ");

    }
    public override void OnCmd_Setup_Indispo(FContentPrefab fenetreGameObject)
    {
        // Shares the base Jeremia setup path with the Ulrich, Mountain_Replika and Log_Shadows
        // setups.
        base.OnCmd_Setup_Jeremia(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Exe_Indispo()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("telephone");

    }

    public override void OnCmd_Exe_GlobalFOG()
    {
        base.OnCmd_Exe();
        // The fog, blend, scale, shadow and ending handlers call UpdateNucleusLyoko instead of
        // Jeremifier on the random target.
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_OffsetX");

    }

    public override void OnCmd_Exe_Height_Fog()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_Offset");

    }

    public override void OnCmd_Exe_SrcBlend()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_SrcBlend");
    }

    public override void OnCmd_Exe_Tex_Scale()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_Scale");
    }
    public override void OnCmd_Exe__DstBlend()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_DstBlend");
    }

    /// <summary>
    /// Identical in effect to the single-underscore variant above; both log the same text.
    /// </summary>
    public override void OnCmd_Exe__DstBlend_2()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_DstBlend");
    }
    public override void OnCmd_Exe__SrcBlend()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("_SrcBlend");
    }
    public override void OnCmd_Setup_CorpGardien_Sissi(FContentPrefab fenetreGameObject)
    {
        // The Sissi, ending and noreponse setups follow the same Initialisation path as the
        // Jeremia setup.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }

    public override void OnCmd_Exe_noreponse()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().Jeremifier();
        Debug.Log("noreponse");

    }

    public override void OnCmd_Setup_ending(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs first, and only then is the component looked up and cached.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Exe_Log_Shadows()
    {
        base.OnCmd_Exe();
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log("\"SunshaftCaster\" component was added to the <b>");
    }
    public override void OnCmd_Setup_SSPP_Mountain_Replika(FContentPrefab fenetreGameObject)
    {
        base.OnCmd_Setup_Jeremia(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Setup_Log_Shadows(FContentPrefab fenetreGameObject)
    {
        base.OnCmd_Setup_Jeremia(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Setup_noreponse(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FJeremificationPrefab>();
    }
    public override void OnCmd_Exe_ending()
    {
        base.OnCmd_Exe();
        // Like the other UpdateNucleusLyoko handlers, it draws a new random target on each call
        // and only logs a fixed message afterwards.
        LyokoGuerrierUtilities.GetRandomLW_ToJeremify().UpdateNucleusLyoko();
        Debug.Log(".********************************************ending*************************************************.config OK. Ending GestionnaireProcedures.Opening New Window.____Done");
    }
}
