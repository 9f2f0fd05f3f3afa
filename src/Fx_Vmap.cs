/*
 * Pools visual effects by type. create maps an FxType to a Resources prefab path and shifts the
 * position for a few types. It then reuses a disabled pooled instance of the same type, or
 * instantiates a new one and adds it to the static list. Launch reactivates the instance, parents
 * and positions it, restarts its animation, and plays its sound only when its territory is on
 * screen. Update fades that sound with distance from the strategy camera, and EndAnim disables the
 * object and marks it reusable, which returns it to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using IFSCL;
using UnityEngine.Rendering;

public class Fx_Vmap : MonoBehaviour{

	/// <summary>
	/// Compared in create to find a pooled instance of the same type; Launch overwrites it on each
	/// reuse.
	/// </summary>
	public FxType fxType;
	/// <summary>
	/// Animator state replayed from its start on each launch; an empty value skips the Animator
	/// entirely.
	/// </summary>
	public string animName;
	public AudioSource ad;
	private Territoire territoire;
	/// <summary>
	/// True only while the instance sits disabled in the pool; Launch clears it and EndAnim sets
	/// it.
	/// </summary>
	public bool recyclable = true;
	/// <summary>
	/// Shared by every instance; entries are added but never removed, so destroyed objects stay in
	/// it and are skipped by the null checks in create and RazALL.
	/// </summary>
	static List<Fx_Vmap> liste = new List<Fx_Vmap>();
		

	void Start()
	{
		recyclable = false;
	}

	
	/// <summary>
	/// Returns a launched effect; _localCRD is a local position relative to whichever parent Launch
	/// finally picks.
	/// </summary>
	public static Fx_Vmap create(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null)
	{
		string nom = "";
		
		 switch (_fxType)
         {
         case FxType.transporter:
         	nom = "FX/Fx_Transporter_Prefab"; 
             break;
         
         case FxType.mantaBirth:            
             nom = "FX/Fx_MantaBirth_Prefab";            
             break;
         
         case FxType.chuteColumn:            
             nom = "FX/Fx_ChuteColumn_Prefab";            
             break;
         
         case FxType.chuteNoColumn:            
             nom = "FX/Fx_ChuteNoColumn_Prefab";            
             break;
         
         case FxType.cloneAnalysis:            
             nom = "FX/Fx_CloneAnalysis_Prefab";            
             break;
         
         case FxType.blipTower:           
         	 nom = "FX/Fx_BlipTower_Prefab";            
             break;
         
         case FxType.supersmoked:            
             nom = "FX/Fx_Supersmoke_Prefab";            
             break;
         
         case FxType.controled:            
             nom = "FX/Fx_Controled_Prefab";            
             break;
         
         case FxType.attack:
         	// Offsets are applied before the pool lookup, so reused and new instances get the same
         	// shift; for example (3,0,5) becomes (3,1,5) here and (3,21,5) for the two tower
         	// types.
         	_localCRD += new Vector3(0,1,0);            
             nom = "FX/Fx_Attack_Prefab";            
             break;
         
         case FxType.towerAttacked:
         	_localCRD += new Vector3(0,21,0);         	
             nom = "FX/Fx_TowerAttacked_Prefab";            
             break;
         
         case FxType.towerRegen:
         	_localCRD += new Vector3(0,21,0);
         	nom = "FX/Fx_TowerRgen_Prefab";            
             break;
         
         case FxType.teleport:
         	_localCRD += new Vector3(0,1,0);
             nom = "FX/Fx_Teleport_Prefab";            
             break;
         
         case FxType.destructionCarthage:            
             nom = "FX/Fx_DestructionCarthage_Prefab";            
             break;
         
         case FxType.towerExpulsion:            
             nom = "FX/Fx_TowerExpulsion_Prefab";            
             break;
         
         case FxType.navskidAppear:            
             nom = "FX/Fx_NavskidAppear_Prefab";            
             break;
         
         case FxType.ascenseurAppear:
             nom = "FX/Fx_AscenseurAppear_Prefab";
             break;

         case FxType.exitHub:
             nom = "FX/Fx_ExitHub_Prefab";
             break;
         }
				
		
		
		// First match wins; only instances disabled by EndAnim and of the same type qualify, so
		// different types never share an object.
		foreach (Fx_Vmap eff in liste)
		{			
			if (eff != null && eff.recyclable && eff.fxType == _fxType)
			{ 
				eff.Launch(_fxType, _localCRD, _territoire, _layerID, otherParent);				
				return eff;
			}
		}	
			
		
		// The prefab is expected to carry an Fx_Vmap component, which is fetched, launched and
		// then registered in the pool.
		GameObject GO = Instantiate(Resources.Load(nom)) as GameObject;
		
		GO.GetComponent<Fx_Vmap>().Launch(_fxType, _localCRD, _territoire, _layerID, otherParent);
		liste.Add(GO.GetComponent<Fx_Vmap>());
		return GO.GetComponent<Fx_Vmap>();		
		
	}

	private void Launch(FxType _fxType, Vector3 CRD_V3, Territoire _territoire, int layerID, GameObject otherParent = null)
	{
		// Removes the tag EndAnim adds, so the object's name shows whether it is currently pooled.
		name = name.Replace("_RECYCLABLE","");
		
		recyclable = false;
		
		fxType = _fxType;
		
		territoire = _territoire;        

		gameObject.SetActive(true);       
		if (territoire)
		{
			// Default parent; the two cases below replace it.
			transform.parent = territoire.graph.transform;
		}
		

		switch (_fxType)
        {            
            // Only these two types schedule their own EndAnim, three seconds later; other types
            // return to the pool only when EndAnim or Release is called.
            case FxType.navskidAppear:            
            	Invoke("EndAnim", 3f);				
            	// otherParent must be non-null here, or this line throws.
            	transform.parent = otherParent.transform;				
                break;
            
            case FxType.ascenseurAppear:
                Invoke("EndAnim", 3f);                
                // Parents to the grandparent of otherParent, so both of those ancestors must
                // exist.
                transform.parent = otherParent.transform.parent.transform.parent.transform;
                ParticleSystem.ShapeModule emission = GetComponent<ParticleSystem>().shape;
                break;
        }
		
        // Set after reparenting so the coordinate is local to the final parent.
        transform.localPosition = CRD_V3;				
		gameObject.layer = layerID;
		
		if (animName != "")
		{
			// Layer -1 and time 0 restart the state from its first frame, which a reused instance
			// needs to replay.
			GetComponent<Animator>().Play(animName, -1, 0f);
		}
		
			
		if (territoire != null)
		{
			// With a territory, sound plays only if the virtual map is visible and showing that
			// same territory; with no territory this check is skipped.
			if (!ActionsF.carteVirtuelle.IsVisible() || ActionsF.carteVirtuelle.secteurAff != territoire)
				return;
		}
		

		// Also stays silent before scene initialisation ends, while paused, or without an
		// AudioSource.
		if (GameScene.initEnd && !VarG.modePause && ad)		
		{				
			ad.Play();		
		}
		
		
	}

	public void SetRotation(Quaternion _rotation)
	{
		transform.rotation = _rotation;
	}

	public void SetColor(Color32 _color)
	{
		gameObject.GetComponent<MeshRenderer>().material.SetColor("_TintColor", _color);
	}



//===========================================================================================================================
	

	void Update(){
		if (ad && !RAZ.restarting)
		{

			// Holds the distance from the strategy camera, not a volume.
			float volume = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
			if (volume < 500)
			{
				// Linear falloff capped at 0.9: at 0 units the volume is 0.9, at 250 it is 0.4,
				// and at 450 it reaches 0.
				ad.volume = (1f-((volume)/(500)))-0.1f;
			}
			else
			{
				ad.volume = 0;
			}
		}
	}

	public void EndAnim()
	{
		// During a restart the effect stays active and is not returned to the pool, which also
		// makes RazALL do nothing then.
		if (RAZ.restarting) return;
		
		name += "_RECYCLABLE";
		gameObject.SetActive(false);
		recyclable = true;
	}

	/// <summary>
	/// Returns every live pooled effect to the pool at once.
	/// </summary>
	public static void RazALL()
    {
        foreach (Fx_Vmap eff in liste)
        {            
            if (eff != null)
                eff.EndAnim();
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static Fx_Vmap FxVzoneLg(FxType _fxType, UnityEngine.Vector3 _localCRD, Territoire _territoire, int _layerID, UnityEngine.GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    public static Fx_Vmap __BB_OBFUSCATOR_33(FxType _fxType, UnityEngine.Vector3 _localCRD, Territoire _territoire, int _layerID, UnityEngine.GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    public static Fx_Vmap __BB_OBFUSCATOR_35(FxType _fxType, UnityEngine.Vector3 _localCRD, Territoire _territoire, int _layerID, UnityEngine.GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    public static Fx_Vmap __BB_OBFUSCATOR_58(FxType _fxType, UnityEngine.Vector3 _localCRD, Territoire _territoire, int _layerID, UnityEngine.GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    public static Fx_Vmap __BB_OBFUSCATOR_60(FxType _fxType, UnityEngine.Vector3 _localCRD, Territoire _territoire, int _layerID, UnityEngine.GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    public static Fx_Vmap MassiveEvaporation(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent, float startScale, float endScale, DyingStep step) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
    /// <summary>
    /// Forwards like the others but takes a Transform, so parent must be non-null, and returns the
    /// GameObject instead of the component.
    /// </summary>
    public static GameObject InstantiateFx(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, Transform parent) { return create(_fxType, _localCRD, _territoire, _layerID, parent.gameObject).gameObject; }
	public static Fx_Vmap AnalysisEffect(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	public static Fx_Vmap Create(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	public static Fx_Vmap CreateFXWithTerritoryOffset(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	public static Fx_Vmap CreateFx(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	public static Fx_Vmap LeanDestroyFX(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	public static Fx_Vmap ReVirt(FxType _fxType, Vector3 _localCRD, Territoire _territoire, int _layerID, GameObject otherParent = null) { return create(_fxType, _localCRD, _territoire, _layerID, otherParent); }
	/// <summary>
	/// Returns this instance to the pool through EndAnim.
	/// </summary>
	public void Release() { EndAnim(); }
}
