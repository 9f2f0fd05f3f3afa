/*
 * Builds the content of a window by refilling seven colour-named string lists with fixed texts and
 * a few helper-made entries. It then passes every entry to the FLegendPrefab component, paired
 * with the first entry of its list. The lists are public fields, so their contents after a build
 * stay readable by other code.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class ActionsLegend : ActionsF
{
    public int pageActuelle =1;

    public List<LegendBloc> discoveredMC = new List<LegendBloc>();

    /// <summary>
    /// Holds the seven colour lists themselves, so the pairing loop reads whatever they contain
    /// once they are filled.
    /// </summary>
    public List<List<string>> listeEnsemble = new List<List<string>>();
    public List<string> mcGreen = new List<string>();
    public List<string> mcBlue = new List<string>();
    public List<string> mcRed = new List<string>();
    public List<string> mcYellow = new List<string>();
    public List<string> mcPurple = new List<string>();
    public List<string> mcWhite = new List<string>();
    public List<string> mcOrange = new List<string>();

    public ActionsLegend(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }



    /// <summary>
    /// Empty virtual hook; a subclass can override it.
    /// </summary>
    public virtual void OnAcquisitionTruePass( )
    {

    }

    public override void OnContentABUILD( FContentPrefab fenetreGameObject )
    {
        base.Initialisation(fenetreGameObject);

        // The calls to ConstructNoList and the scrollbar below depend on the given prefab carrying
        // an FLegendPrefab component.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();

        // Clearing every list first keeps a repeated build from appending second copies and
        // sending duplicate pairs to graph.
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany( "rampant" , getSpriteByName( "activ",this._notes ) );
        // getDiskSpriteById(13, ...) yields "13", so the green group pairs "13" with "HollowKna".
        mcGreen.AddMany( getDiskSpriteById( 13 , this._osTarget ) , "HollowKna" );
        // getPathSprite(-1, 10) yields "-1"; the count argument is ignored.
        mcYellow.AddMany( "Dumb" , "none frame" , getPathSprite( -1 , 10 ) );
        mcRed.AddMany( "__OPEN" , "connected" , "perfectScaleFixed" , "updateDataTxt" , "time" , "LayoutBlock" , "createFields" , "Starting: "
            , "tower_VirtualTopLeft" , "_WingColorPower" , "power Reverse" , "virtualColor" , getDiskSpriteById( -1 , this._osTarget ) , "perfectScaleFixed"
            , "updateDataTxt" , "aelitaAppearSmokeFake" , "little" , "Mask" , ":Sprites/Icons/" , "FLAG TO CYCLE FALSE" , "EnterCryptoWOR" , "showMask" , "_Distort"
            , "sendPathSucess" , "Timout" , "SafeDestroy" , "iaCanUseThatPower" , "path" , "aelita s egare dans un stage de virtualisation" , "Wing Color Power"
            , "OXYGENE CONSOMMéE *********" , "need new Item" , "If Model is null 모델이 조정에 null" , "Erreur erreur " , "Program started" 
            , "hasFocus" , "= " , "vide" , "elevatorOutsideScaleMin" , "_FakePos" , "prefab" , "Krabbing on" , "aelita remplace par aelita virtuelle" 
            , "TARGET SANS CONTACT" , "CeaselessGaze" , "IguNormalDash" , "request" , "newEndScene02" , "_thrust" , "not respawned visitor" 
            , "UnSelectLayer" , "0:" );
        mcOrange.AddMany( "Hello" , "Text" , "__HIDDEN_STATE" , "nozzle" , "SlidingArea" , "lightsCol" , "_BlendOp" , "_SrcBlend" , getMultitextSpriteByName( "_units" ) );
        mcPurple.AddMany( "sbCharge_devirt" , "{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}" , "manualIA" , "proj is proj:" , "" );
        mcWhite.AddMany( getSpriteByName("Default", -1) , "__drawNothing" , "2DxFX/Standard/Default" );

        // Groups reach graph in this order: red, orange, purple, blue, white, yellow, green.
        listeEnsemble.AddMany( mcRed, mcOrange, mcPurple, mcBlue, mcWhite, mcYellow, mcGreen );
        foreach (var item in listeEnsemble)
        {
            foreach (var item2 in item)
            {
                // The first entry is the group's key and is not paired with itself. Because string
                // != compares values, any later entry equal to the first is skipped too, while
                // other repeats, such as perfectScaleFixed in red, are sent once per occurrence.
                // An empty list makes no calls. Blue gives one call: ConstructNoList("rampant",
                // "activ").
                if (item2!=item[0])
                {
                    graph.ConstructNoList(item[0] , item2);
                }
            }
        }
        graph.scrollbar.value = 1714;
    }

    // The view above lists these among its entry texts: a sprite's entry is its name, or its number.
    public int _notes;
    /// <summary>
    /// The helper calls above read this property, not the constructor parameter of the same name.
    /// </summary>
    public OSTarget _osTarget { get { return osTarget; } }
    string getSpriteByName(string name, int notes) { return name; }
    string getDiskSpriteById(int id, OSTarget target) { return id.ToString(); }
    string getPathSprite(int id, int count) { return id.ToString(); }
    string getMultitextSpriteByName(string name) { return name; }

    public virtual void OnAcquisitionFalsePass( )
    {
    }


    /// <summary>
    /// Empty overrides with no call to the base version, so layout and resize do nothing for this
    /// type.
    /// </summary>
    public override void OnLayoutBloc()
    {
        
    }


    public override void OnResize()
    {
    }
}
