/*
 * Holds a garage skid virtual build and the values submitted for it. Initialisation names it,
 * draws random coordinates, sets its energy and publishes the build code and coordinates as
 * two-line strings. SaveSubmits copies the submitted fields into private save_ fields,
 * ResetSubmits puts back the -1 values the fields start with, and RestoreSubmits sends the saved
 * copies back through the virtual builder, so a save has to come before a restore.
 */
using UnityEngine;

public class GarageSkidState : VirtualBuild
{
	[Header("virtualBuild parameters")]
	public Vector2Int bipolarCoordinates = new Vector2Int(-1, -1);
	public int energyAllocation = -1;

	public EnergieNeeder energyProfile;


	[Header("submitted values")]
	public string submittedBuildCode = "-1";
	private string save_submittedBuildCode;

	public int submittedEnergy = -1;
	private int save_submittedEnergy;

	public Vector2Int submittedBipolarCoordinates = new Vector2Int(-1, -1);
	private Vector2Int save_submittedBipolarCoordinates;



	public void Initialisation(string _nom, Vector2Int _bipolarCrd)
    {
        SetNom(_nom);
		// Unity's int Random.Range leaves out its upper bound, so x falls in 601..798 and y in
		// 800..998.
		bipolarCoordinates = new Vector2Int(Random.Range(601, 799), Random.Range(800, 999));
		energyAllocation = DepensesEnergy.garageSkid.maintien;
		GenerateBuildInfo(_nom, VirtualBuildWindow.structureAssembler, 1, 30, true);
		Debug.Log("this.buildCode: " + buildCode);
		// Splits the code into two three-character lines, so buildCode needs at least six
		// characters; "23g71s" shows as "23g" and "71s".
		StringValue.GetAndSet("garageSkid_buildCode", this.buildCode.Substring(0, 3) + "\n" + this.buildCode.Substring(3, 3));
		StringValue.GetAndSet("garageSkid_bpcCoordinates", this.bipolarCoordinates.x.ToString() + ".\n" + this.bipolarCoordinates.y.ToString());
	}

	





    #region virtualBuild
    public override string GenerateBuildCode(string baseLetter1 = "g", string baseLetter2 = "S")
	{
		int rand1 = Random.Range(10, 55);
		int rand2 = Random.Range(56, 99);
		baseLetter1 = "G";
		baseLetter2 = "S";

		// Both numbers have two digits, and the letters become "g" and "s" whatever is passed, so
		// the result always has six characters; 23 and 71 give "23g71s".
		return rand1 + baseLetter1.ToLower() + rand2 + baseLetter2.ToLower();
	}



    #region AssemblerGarageSkid
    public override void RestoreSubmits()
    {
		// Stops when savedSubmitOnce is false, so a restore before any save submits nothing.
		if(!savedSubmitOnce)
        {
            return;
        }

		base.RestoreSubmits();
        // The build code and energy pass an empty second value, while the coordinates pass x and y
        // as two strings.
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.buildCode, save_submittedBuildCode, "");
		ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.bipolarCrd, save_submittedBipolarCoordinates[0].ToString(), save_submittedBipolarCoordinates[1].ToString());
		ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.energy, save_submittedEnergy.ToString(), "");
    }
	#endregion AssemblerGarageSkid


	#region SubmitValue
	public override void ResetSubmits()
    {
		base.ResetSubmits();
		submittedBuildCode = "-1";
		submittedBipolarCoordinates = new Vector2Int(-1, -1);
		submittedEnergy = -1;
	}

    public override void SaveSubmits()
    {
        base.SaveSubmits();
        save_submittedBuildCode = submittedBuildCode;
		save_submittedBipolarCoordinates = submittedBipolarCoordinates;
		save_submittedEnergy = submittedEnergy;
    }
	#endregion SubmitValue





	public void OnCarthageStartDestruction()
	{
		// The garage skid is disabled only for a build that exists or is being created.
		if(GetStatus() == VirtualBuildStatus.created || GetStatus() == VirtualBuildStatus.inCreation)
		{
			IFSCL.VarG.carthageParam.EnableGarageSkid(false, false);
		}
	}
	#endregion virtualBuild







	public void Start()
	{
		Debug.Log("GS ADDED");
	}
	public string getRealOrPreviewData() { return GetTranslatedName(); }
}
