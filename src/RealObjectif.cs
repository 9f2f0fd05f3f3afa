/*
 * Keeps a static registry of objective components and finds them by name. Each component adds
 * itself to listeObj in Awake or in one of several other registering methods. It then sets nom to
 * its lowercased GameObject name, sets a display string nomTraduit through one of the UpdateNom
 * variants, and attaches a TargetMarker if none is present. The getByName family walks listeObj
 * and returns the first entry whose nom matches without regard to case, or null. Per-world
 * accessors append the lowercased sousGroupe to a fixed prefix and either return that string or
 * look it up, so they only find objects whose registration already set a matching nom.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public class RealObjectif : MonoBehaviour
{
	 
	
	/// <summary>
	/// When true, every string-returning accessor returns this object's own nom before it tests
	/// worldType; the accessors that return a RealObjectif never read it.
	/// </summary>
	public bool isAscenseur;

	/// <summary>
	/// Each accessor compares this field against one world; on a mismatch it logs a warning and
	/// returns its fallback string or null. The field also decides which UpdateNom variants leave
	/// nomTraduit untouched.
	/// </summary>
	public WorldType worldType;
	/// <summary>
	/// Every accessor appends the lowercased enum member name of this field to its prefix; a value
	/// with no defined member prints as its digits.
	/// </summary>
	public RoSousGroupes sousGroupe;
	
	public RealObjectif subObjGroup;
	
	/// <summary>
	/// The getByName family compares against this key. It holds this default until an UpdateNom
	/// variant overwrites it with the lowercased GameObject name, so an unregistered component
	/// matches only "on_start".
	/// </summary>
	public string nom = "on_start";
	
	/// <summary>
	/// Set by the UpdateNom variants; it keeps its previous value, which starts as this default,
	/// whenever a variant's world test skips the update.
	/// </summary>
	public string nomTraduit = "on_startTraduit";
	
	/// <summary>
	/// Static, so one list serves every instance and outlives any scene. Add does not check for an
	/// existing entry, so a component registered twice is listed twice and lookups return whichever
	/// match comes first. Nothing here removes a single entry; only the RazALL methods empty it.
	/// </summary>
	public static List<RealObjectif> listeObj = new List<RealObjectif>();
	
	/// <summary>
	/// The world that the *_undefined methods compare against: Carthage. They return their
	/// fallback unless worldType is carthage.
	/// </summary>
	private const WorldType undefinedWorld = WorldType.carthage;
	
	
	
	/// <summary>
	/// The string accessors share this shape: an elevator returns its nom; a replika object gets
	/// prefix plus lowercased sousGroupe; any other world logs a warning and gets a fixed fallback
	/// string instead.
	/// </summary>
	public string _Intensity_replika()
	{
		
		if(isAscenseur)return nom;
	

		if(worldType ==WorldType.replika)
		{
			return "_Intensity"+sousGroupe.ToString().ToLower();
		}
		
		
		Debug.LogWarning("EValue");
		return "_TimeX";
		
	}

	/// <summary>
	/// Same three-way choice as _Intensity_replika, keyed on frontiere.
	/// </summary>
	public string _Value2_frontiere()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.frontiere)
		{
			return "_2dxFX_WaterTXT"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("digitalSeaSensors");
		return "_Value2";
		
	}

	/// <summary>
	/// Linear scan that lowercases both sides with the current culture and returns the first match,
	/// so "OBJ_A" finds an entry whose nom is "obj_a". A null unNom throws at ToLower. Every
	/// getByName variant below has this same body.
	/// </summary>
	public static RealObjectif getByName_city (string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if (o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Tests undefinedWorld, so only carthage objects get the prefixed name.
	/// </summary>
	public string _Quitter_undefined()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==undefinedWorld)
		{
			return "quitter"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("indispo");
		return "CAESAR2";
		
	}
	
	/// <summary>
	/// Returns null both when worldType differs and when no registered object has the built name;
	/// only the first case logs a warning, so callers cannot tell them apart from the result.
	/// </summary>
	public RealObjectif _Injection_undefined()
	{

		// Only objectives whose worldType is carthage build a name and search for it.
		// All others log and return null.
		if(worldType == undefinedWorld)
		{
			return getByName_frontiere9("[ACTk] Injection Detector: already running!"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("");
		return null;
	}
	
	/// <summary>
	/// Looks up only for merNumerique and never checks isAscenseur, so an elevator goes through the
	/// same world test.
	/// </summary>
	public RealObjectif _StudentCard_merNumerique()
	{

		if(worldType == WorldType.merNumerique)
		{
			return getByName_frontiere30("sps_AelitaPapers_studentCard"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("VICTORY SHOW");
		return null;
	}
	            
	/// <summary>
	/// Same three-way choice as _Intensity_replika, keyed on kadic.
	/// </summary>
	public string _TimeX_kadic()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.kadic)
		{
			return "undefinedHubDestination"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("DatabaseCE");
		return "refLyokolife for ";
		
	}

	/// <summary>
	/// Despite its suffix, this tests undefinedWorld, so only carthage objects get the prefixed
	/// name; elevators still return nom first.
	/// </summary>
	public string _Value1_city()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==undefinedWorld)
		{
			return "_SrcBlend"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("4441");
		return "_Value1";
		
	}
	
	
	/// <summary>
	/// Tests undefinedWorld and searches with getByName_frontiere3; every variant walks the same
	/// list by the same rule, so the choice of variant does not change the result.
	/// </summary>
	public RealObjectif _TimeX_city()
	{

		if(worldType == undefinedWorld)
		{
			return getByName_frontiere3("_DissolveInverseOne"+sousGroupe.ToString().ToLower());
		}


		
		Debug.LogWarning("decryptCase_Unlocked");
		return null;
	}
	
	/// <summary>
	/// Refreshes nom, then, unless the world is replika, takes nomTraduit from the first substring
	/// test that matches, falling back to MSG.GetName of the whole nom. A name containing two
	/// tested fragments gets the earlier branch's value.
	/// </summary>
	public virtual void UpdateNom_replika()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.replika) {
			if (nom.Contains("DESCR"))
			{
				nomTraduit = MSG.GetNameAlt("franz");
			return;
			}
			if (nom.Contains("gardien non détruit par le rvlp car il utilise son pouvoir"))
			{
				nomTraduit = "citymapPhoneAppear";
			return;
			}
			if (nom.Contains("_Speed"))
			{
				nomTraduit = MSG.GetNameAlt("hyperscan");
			return;
			}
			if (nom.Contains("xanaCanAttack"))
			{
				nomTraduit = MSG.GetNameAlt("_SrcBlend");
			return;
			}
			if (nom.Contains("Appear"))
			{
				nomTraduit = MSG.GetName("cooldownBonus");
			return;
			}
			if ((nom.Contains("symbole_navskid")) || (nom.Contains("_DstBlend")))
			{
				nomTraduit = "elecLoopLines";
			return;
			}
			nomTraduit = MSG.GetName(nom);
		}
	}

	/// <summary>
	/// Entries come back only when a registering method runs again for them. Unity calls Awake once
	/// per instance, so after clearing, live objects stay unfindable until something registers them
	/// again.
	/// </summary>
	public static void RazALL_objectives ()
	{
		listeObj.Clear ();
	}
	
	
	/// <summary>
	/// Awake calls this. Example: a GameObject named "Obj_City_North" gives nom "obj_city_north",
	/// which contains "city", so nomTraduit becomes MSG.GetName("obj_city") and the later tests are
	/// never reached; a name like "forest_factory" stops at "forest". Factory-world objects still
	/// have nom refreshed but keep their old nomTraduit.
	/// </summary>
	public virtual void UpdateNom()
	{
		nom = this.gameObject.name.ToLower();

		if (worldType != WorldType.factory)
		{
			if (nom.Contains("city"))
			{
				nomTraduit = MSG.GetName("obj_city");
				return;
			}
			if (nom.Contains("unload"))
			{
				nomTraduit = "unload";
				return;
			}
			if (nom.Contains("kadic"))
			{
				nomTraduit = MSG.GetName("obj_kadic");
				return;
			}

			if (nom.Contains("forest"))
			{
				nomTraduit = MSG.GetName("obj_forest");
				return;
			}
			if (nom.Contains("factory"))
			{
				nomTraduit = MSG.GetName("obj_factory");
				return;
			}

			// Unlike the branches above, this one stores a fixed literal rather than an MSG
			// lookup.
			if ((nom.Contains("obj_scannerinside_x")) || (nom.Contains("obj_scannersortie_x")))
			{
				nomTraduit = "unknown";
				return;
			}
			// Reached only when no fragment matched; the whole lowercased name is passed to
			// MSG.GetName.
			nomTraduit = MSG.GetName(nom);
		}
	}	
	
	 /// <summary>
	 /// GetAscenseurRO, _SrcBlend_replika and every alias at the end use this lookup. Because
	 /// UpdateNom already lowercases nom, lowering it again only matters for values written to the
	 /// field directly.
	 /// </summary>
	 public static RealObjectif getByName ( string unNom )
	{
		
		foreach (RealObjectif i in listeObj)
		{
			if(i.nom.ToLower() == unNom.ToLower())
			{
				return i;
			}
		}
		
		return null;
		
	}
            
	
	/// <summary>
	/// Same shape as UpdateNom_replika but skipped for factory, and its fallback calls
	/// MSG.GetNameAlt instead of MSG.GetName.
	/// </summary>
	public virtual void UpdateNom_city()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.factory) {
			if (nom.Contains(""))
			{
				nomTraduit = MSG.GetNameAlt("BattleGuide recyclable");
				return;
			}

			if (nom.Contains("Streets"))
			{
				nomTraduit = "F8command";
				return;
			}
			if (nom.Contains("_OffsetX"))
			{
				nomTraduit = MSG.GetNameAlt("UI Extensions/UIAdditive");
				return;
			}
			if (nom.Contains("<color=red>instance=null</color>"))
			{
				nomTraduit = MSG.GetName("\n");
				return;
			}
			if (nom.Contains("animBlobBoucle"))
			{
				nomTraduit = MSG.GetName("_DstBlend");
				return;
			}
			if ((nom.Contains("save submits ")) || (nom.Contains("combat")))
			{
				nomTraduit = " ";
				return;
			}
			nomTraduit = MSG.GetNameAlt(nom);
		}
	}
	
	
	
	
	 /// <summary>
	 /// Body identical to getByName.
	 /// </summary>
	 public static RealObjectif getByName_factory ( string unNom )
	{
		
		foreach (RealObjectif i in listeObj)
		{
			if(i.nom.ToLower() == unNom.ToLower())
			{
				return i;
			}
		}
		
		return null;
		
	}
            

	
	/// <summary>
	/// Tests undefinedWorld, not kadic; otherwise the same three-way choice as the other string
	/// accessors.
	/// </summary>
	public string _Value1_kadic()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==undefinedWorld)
		{
			return "_DstBlend"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("btnSkidLwAppear");
		return "TOTAL of them: ";
		
	}
	



	/// <summary>
	/// Tests frontiere, not factory, and searches with getByName_city; never checks isAscenseur.
	/// </summary>
	public RealObjectif _Value8_factory()
	{

			
		if(worldType == WorldType.frontiere)
		{
			return getByName_city("\n"+sousGroupe.ToString().ToLower());
		}

		Debug.LogWarning("activ");
		return null;
	}


	/// <summary>
	/// Skipped for kadic; its fallback calls MSG.GetNameAlt.
	/// </summary>
	public virtual void UpdateNom_kadic()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.kadic) {
			if (nom.Contains("lgPerdu"))
			{
				nomTraduit = MSG.GetName("transfCaseAnm");
			return;
			}
			if (nom.Contains("_Size"))
			{
				nomTraduit = "battleTxtDisappear";
			return;
			}
			if (nom.Contains("satweb"))
			{
				nomTraduit = MSG.GetName("_Z");
			return;
			}
			if (nom.Contains("_SrcBlend"))
			{
				nomTraduit = MSG.GetNameAlt("_Value1");
			return;
			}
			
			if(nom.Contains("Base Layer"))
			{
				nomTraduit = MSG.GetName("_planeNorm2");
				return;
			}
			if ((nom.Contains("alreadyAdded")) || (nom.Contains("_Z")))
			{
				nomTraduit = "memoryCameraIdle";
			return;
			}
			nomTraduit = MSG.GetNameAlt(nom);
		}
	}
		

	 
	/// <summary>
	/// Registers this object, names it through UpdateNom_lyoko, and adds a TargetMarker only if one
	/// is absent, so repeated registration never stacks a second marker. Unity does not call this
	/// name by itself, so it runs only when something invokes it.
	/// </summary>
	void OnDisableBis()
	{
		listeObj.Add(this);
		UpdateNom_lyoko();

		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
		
	}





	/// <summary>
	/// Body identical to getByName.
	/// </summary>
	public static RealObjectif getByName_kadic (string unNom)
	{
		foreach (RealObjectif j3 in listeObj)
		{
			if (j3.nom.ToLower() == unNom.ToLower())
			{
				return j3;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Skipped for kadic like UpdateNom_kadic, but its fallback calls MSG.GetName.
	/// </summary>
	public virtual void UpdateNom_lyoko()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.kadic) {
			if (nom.Contains("overwing"))
			{
				nomTraduit = MSG.GetName("TurnFront_AfterEnd");
			return;
			}
			if (nom.Contains("lgToCarthage.count "))
			{
				nomTraduit = "s'est fait ordonné d'harceler";
			return;
			}
			if (nom.Contains("_BlendOp"))
			{
				nomTraduit = MSG.GetNameAlt("_DstBlend");
			return;
			}
			if (nom.Contains("jeremie"))
			{
				nomTraduit = MSG.GetNameAlt("_2dxFX_PixelDieTXT");
			return;
			}
			if (nom.Contains(","))
			{
				nomTraduit = MSG.GetName("obj_ascenseur_limite_cat");
			return;
			}
			if ((nom.Contains("[ACTk] <b>[ ObscuredFloat test ]</b>")) || (nom.Contains("overv.")))
			{
				nomTraduit = "erreurCoord";
			return;
			}
			nomTraduit = MSG.GetName(nom);
		}
	}
	
	
	/// <summary>
	/// _Value5_frontiere, _Value3_nothing and _BlendOp_city search through this variant.
	/// </summary>
	public static RealObjectif getByName_frontiere ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}



	/// <summary>
	/// Same registration steps as OnDisableBis, naming through UpdateNom_frontiere.
	/// </summary>
	void OnEnableNoPlayMaker()
	{
		listeObj.Add(this);
		UpdateNom_frontiere();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	
	
	/// <summary>
	/// Same registration steps, naming through UpdateNom_replika; it matches OnEnableNeedSave.
	/// </summary>
	void OnEnabledFrefrefr()
	{
		listeObj.Add(this);
		UpdateNom_replika();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	
	
	/// <summary>
	/// Unity calls Awake once per component instance, so this is the registration every component
	/// gets without other calls. The TargetMarker check keeps it from adding a second marker if one
	/// is already present.
	/// </summary>
	void Awake()
	{
		listeObj.Add(this);
		UpdateNom();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	/// <summary>
	/// _StudentCard_merNumerique searches through this variant.
	/// </summary>
	public static RealObjectif getByName_frontiere30 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	
	/// <summary>
	/// Looks up only for frontiere and never checks isAscenseur.
	/// </summary>
	public RealObjectif _Value5_frontiere()
	{

		if(worldType == WorldType.frontiere)
		{
			return getByName_frontiere("_SrcBlend"+sousGroupe.ToString().ToLower());
		}
	
	
		
		Debug.LogWarning(" / groundDistance ");
		return null;
	}






	/// <summary>
	/// For replika the result is a single space followed by the lowercased sousGroupe; elevators
	/// still return nom first.
	/// </summary>
	public string TargetItself_replika()
	{
		if (isAscenseur)
			return nom;
		if (worldType == WorldType.replika) {
			return " " + sousGroupe.ToString ().ToLower ();
		}
		
		Debug.LogWarning(">>>>>>>TargetItself");
		return "Mb";

	}



	
	
	
	/// <summary>
	/// Registers and names through UpdateNom_city; same steps as OnDisableCoCoooco.
	/// </summary>
	void OnDisableGrrr()
	{
		listeObj.Add(this);
		UpdateNom_city();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	
	
	/// <summary>
	/// Same three-way choice, keyed on kadic.
	/// </summary>
	public string _SrcBlend_kadic()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.kadic)
		{
			return "_DstBlend"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("Inventory // AddItemDuplicate : ");
		return "territoireVmap";
		
	}
	
	
	
	
	/// <summary>
	/// Same three-way choice, keyed on replika.
	/// </summary>
	public string Pause_replika()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.replika)
		{
			return "decroche | graph.phoneDestinationSystem.gameObject.activeSelf "+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("/");
		return "franz_";
		
	}
	
	
	/// <summary>
	/// Looks up through getByName only for replika; elevators are not special-cased.
	/// </summary>
	public RealObjectif _SrcBlend_replika()
	{

		if(worldType == WorldType.replika)
		{
			return getByName(" cannot be completed. Not in currentGame"+sousGroupe.ToString().ToLower());
		}
	
		
		Debug.LogWarning("//////////////////////////abase");
		return null;
	}
	
	
	/// <summary>
	/// Same three-way choice, keyed on city.
	/// </summary>
	public string _SrcBlend_city()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.city)
		{
			return "_BlendOp"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("_SrcBlend");
		return "Sprites/Default";
		
	}
	
	/// <summary>
	/// Looks up only when worldType is nothing.
	/// </summary>
	public RealObjectif _Value3_nothing()
	{
		
		if(worldType == WorldType.nothing)
		{
			return getByName_frontiere("polymorphe"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("_Z");
		return null;
		
	}
	
	/// <summary>
	/// Registers and names through UpdateNom_frontiere, like OnEnableNoPlayMaker.
	/// </summary>
	void OnDisableSaveLe()
	{
		listeObj.Add(this);
		UpdateNom_frontiere();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	
	 /// <summary>
	 /// Every RazALL variant clears the same static list, so calling any one of them empties the
	 /// registry for all callers.
	 /// </summary>
	 public static void RazALL_objectives30 ()
	{
		listeObj.Clear ();
	}
	
	/// <summary>
	/// Same three-way choice, keyed on city.
	/// </summary>
	public string _Value4_city()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.city)
		{
			return "_Value4"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("11");
		return "_Z";
		
	}
	
	
	/// <summary>
	/// Skipped only for nothing; its fallback calls MSG.GetNameAlt.
	/// </summary>
	public virtual void UpdateNom_frontiere()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.nothing) {
			if (nom.Contains("ShowShutter"))
			{
				nomTraduit = MSG.GetName("");
			return;
			}
			if (nom.Contains("</color>"))
			{
				nomTraduit = "_DstBlend";
			return;
			}
			if (nom.Contains("quitConfirm"))
			{
				nomTraduit = MSG.GetName("_BlendOp");
			return;
			}
			if (nom.Contains("dronningMaudLand"))
			{
				nomTraduit = MSG.GetNameAlt("_Distortion");
			return;
			}
			if (nom.Contains("carteGraph_distributeEnd"))
			{
				nomTraduit = MSG.GetNameAlt("onClick ");
			return;
			}
			if ((nom.Contains("I'm obscured string")) || (nom.Contains("rekin")))
			{
				nomTraduit = ": ";
			return;
			}
			nomTraduit = MSG.GetNameAlt(nom);
		}
	}
	


	/// <summary>
	/// Registers and names through UpdateNom_replika.
	/// </summary>
	void OnEnableNeedSave()
	{
		listeObj.Add(this);
		UpdateNom_replika();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
	}
	
	
	/// <summary>
	/// _Light_frontiere searches through this variant.
	/// </summary>
	public static RealObjectif getByName_frontiere2 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	/// <summary>
	/// _TimeX_city, _Alpha_distribute and _BlendOp_factory search through this variant.
	/// </summary>
	public static RealObjectif getByName_frontiere3 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	
	
	
	
	 public static void RazALL_objectives31 ()
	{
		listeObj.Clear ();
	}
	
	
	/// <summary>
	/// Same three-way choice, keyed on factory.
	/// </summary>
	public string _DstBlend_factory()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.factory)
		{
			return ": "+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning(" ");
		return "_Alpha";
		
	}
	
	/// <summary>
	/// Looks up through getByName_frontiere9 only for factory.
	/// </summary>
	public RealObjectif _TurnBack_factory()
	{

		if(worldType == WorldType.factory)
		{
			return getByName_frontiere9("Base Layer.TurnBack_End"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("_DstBlend");
		return null;
	}
	
	public static void RazALL_objectives3 ()
	{
		listeObj.Clear ();
	}
	
	/// <summary>
	/// Looks up only for frontiere, through getByName_frontiere2.
	/// </summary>
	public RealObjectif _Light_frontiere()
	{

		if(worldType == WorldType.frontiere)
		{
			return getByName_frontiere2("Light"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("Preset 5");
		return null;
	}

	/// <summary>
	/// Same three-way choice, keyed on frontiere.
	/// </summary>
	public string _Distortion_frontiere()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.frontiere)
		{
			return "\n***********************************"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning(" set to ");
		return "_Distortion";
		
	}
	
	/// <summary>
	/// Builds an elevator name for a factory object: a sousGroupe printed as "B" gives
	/// "obj_Ascenseur_b". An elevator returns its own nom, and any other world logs a warning and
	/// returns the fallback literal.
	/// </summary>
	public string GetAscenseur()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.factory)
		{
			return "obj_Ascenseur_"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("cette fonction n'aurait pas du être appellée");
		return "";
		
	}
	
	/// <summary>
	/// Searches for the name GetAscenseur would build. Both sides are lowercased, so the mixed-case
	/// prefix still finds an elevator whose GameObject is named "Obj_Ascenseur_B". It skips the
	/// isAscenseur test, so a factory elevator looks up the name built from its own sousGroupe.
	/// Returns null outside factory or when no such elevator is registered.
	/// </summary>
	public RealObjectif GetAscenseurRO()
	{
		
		if(worldType == WorldType.factory)
		{
			return getByName("obj_Ascenseur_"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("cette fonction n'aurait pas du être appellée");
		return null;
		
	}
	
	/// <summary>
	/// Body identical to getByName.
	/// </summary>
	public static RealObjectif getByName_frontiere4 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	
	/// <summary>
	/// Registers and names through UpdateNom_city.
	/// </summary>
	void OnDisableCoCoooco()
	{
		listeObj.Add(this);
		UpdateNom_city();
		
		
		if (this.gameObject.GetComponent<TargetMarker>()==null)
		{	
			this.gameObject.AddComponent<TargetMarker>();
		}
		
	}




	/// <summary>
	/// Skipped for factory; its fallback calls MSG.GetNameAlt.
	/// </summary>
	public virtual void UpdateNom_factory()
	{
		nom = this.gameObject.name.ToLower();
		if (worldType != WorldType.factory) {
			if (nom.Contains("2DxFX/Standard/Slim"))
			{
				nomTraduit = MSG.GetName(" : ");
			return;
			}
			if (nom.Contains("calculRouteImpo"))
			{
				nomTraduit = "xana_";
			return;
			}
			if (nom.Contains("marabounta"))
			{
				nomTraduit = MSG.GetName("2DxFX/AL/Slim");
			return;
			}
			if (nom.Contains("_BlendOp"))
			{
				nomTraduit = MSG.GetName("carthage");
			return;
			}
			if (nom.Contains("coroutineTimer"))
			{
				nomTraduit = MSG.GetNameAlt("SPOT");
			return;
			}
			if ((nom.Contains("meduse")) || (nom.Contains("sbCharge_virt")))
			{
				nomTraduit = "seaV ne devrait pas utiliser SetInTunnel";
			return;
			}
			nomTraduit = MSG.GetNameAlt(nom);
		}
	}

	/// <summary>
	/// Same three-way choice, keyed on kadic.
	/// </summary>
	public string _DstBlend_kadic()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.kadic)
		{
			return "indonesia"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning(" TransitionCarthageRoom_End");
		return "_BlendOp";
		
	}
	
	
	
	/// <summary>
	/// Tests undefinedWorld and searches through getByName_frontiere.
	/// </summary>
	public RealObjectif _BlendOp_city()
	{

		if(worldType == undefinedWorld)
		{
			return getByName_frontiere("Pause"+sousGroupe.ToString().ToLower());
		}
	
		
		Debug.LogWarning("UHDdisappear");
		return null;
	}
	
	
	public static RealObjectif getByName_frontiere5 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}

	
	
	/// <summary>
	/// Looks up only when worldType is lyoko.
	/// </summary>
	public RealObjectif _Alpha_distribute()
	{

		if(worldType == WorldType.lyoko)
		{
			return getByName_frontiere3("_Alpha"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("erreurCoord");
		return null;
	}
	
	/// <summary>
	/// Same three-way choice, keyed on frontiere.
	/// </summary>
	public string _Value3_frontiere()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.frontiere)
		{
			return "[ACTk] ObscuredDouble value from inspector: "+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("_SrcBlend");
		return "_TimeX";
		
	}
	
	public static RealObjectif getByName_frontiere6 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	
	
	
	 public static void RazALL_objectives32 ()
	{
		listeObj.Clear ();
	}

	
	
	/// <summary>
	/// Looks up only for factory, through getByName_frontiere3.
	/// </summary>
	public RealObjectif _BlendOp_factory()
	{

		if(worldType == WorldType.factory)
		{
			return getByName_frontiere3("_BlendOp"+sousGroupe.ToString().ToLower());
		}
		
		Debug.LogWarning("_DstBlend");
		return null;
	}

	public static RealObjectif getByName_frontiere7 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}




	 public static void RazALL_objectives9 ()
	{
		listeObj.Clear ();
	}
	



	

	/// <summary>
	/// Same three-way choice, keyed on nothing.
	/// </summary>
	public string _Direction_nothing()
	{
		if(isAscenseur)return nom;
	
		
		if(worldType ==WorldType.nothing)
		{
			return "2DxFX/Standard/Hologram3"+sousGroupe.ToString().ToLower();
		}
		
		Debug.LogWarning("<");
		return "Day_";
		
	}
	
	
	
	/// <summary>
	/// Looks up only for frontiere, through getByName_frontiere6.
	/// </summary>
	public RealObjectif _BlendOp_frontiere()
	{


		if(worldType == WorldType.frontiere)
		{
			return getByName_frontiere6("_BlendOp"+sousGroupe.ToString().ToLower());
		}
		
		
		Debug.LogWarning("1");
		return null;
	}

	
	
	/// <summary>
	/// _Injection_undefined and _TurnBack_factory search through this variant.
	/// </summary>
	public static RealObjectif getByName_frontiere9 ( string unNom)
	{
		foreach (RealObjectif o in listeObj)
		{
			if(o.nom.ToLower() == unNom.ToLower())
			{
				return o;
			}
		}
		return null;
	}
	
	
	/// <summary>
	/// Same clear as the other RazALL variants.
	/// </summary>
	public static void RazALL_objectives99 ()
	{
		listeObj.Clear ();
	}
	
	public static void RazALL_objectives4 ()
	{
		listeObj.Clear ();
	}
	
	public static void RazALL_objectives5 ()
	{
		listeObj.Clear ();
	}
	
	public static void RazALL_objectives6 ()
	{
		listeObj.Clear ();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static RealObjectif findByCode(string unNom) { return getByName(unNom); }
    /// <summary>
    /// Because each alias calls getByName, they all follow its first-match, case-insensitive rule
    /// and return null when nothing matches.
    /// </summary>
    public static RealObjectif findByKey(string unNom) { return getByName(unNom); }
    public static RealObjectif findByLabel(string unNom) { return getByName(unNom); }
    public static RealObjectif findByName(string unNom) { return getByName(unNom); }
    public static RealObjectif findByTag(string unNom) { return getByName(unNom); }
    public static RealObjectif getByCode(string unNom) { return getByName(unNom); }
    public static RealObjectif getByKey(string unNom) { return getByName(unNom); }
    public static RealObjectif getByLabel(string unNom) { return getByName(unNom); }
    public static RealObjectif getByTag(string unNom) { return getByName(unNom); }
    public static RealObjectif lookupByKey(string unNom) { return getByName(unNom); }
    public static RealObjectif lookupByName(string unNom) { return getByName(unNom); }
}
