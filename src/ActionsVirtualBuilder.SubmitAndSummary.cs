/*
 * Handles the virtual builder window: resetting it on open, taking submitted builds and
 * parameters, ticking its countdowns, and redrawing its summary panel. TrySubmitValue either adds
 * a build to VirtualBuild.buildsCalled or writes a submitted parameter onto a build already in
 * that list, then records it in latestBuildModified. UpdateResume reads that list, that field and
 * the countdown and wait flags to choose what the summary shows. Any accepted submission clears
 * the ready-to-compile state, and OnCompleteScannerIndiv is what sets it again, only when the
 * build list has no errors.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class ActionsVirtualBuilder : ActionsF
{
	public override void OnOpenCall()
 	{
		graph.audioSourceBuildingLoop.Stop();

		// Clearing both wait flags and stopping T_countdown below returns the window to the
		// configuration state, so a new submission is not refused as a build in progress.
		waitForReset = false;
        waitForFinalConfirm = false;
        waitStoppedBeforeFinalConfirm_Once = false;

        // ETAT INITIAL:
        latestBuildModified = null;
        SetReadyToCompile(false);
        // Emptying the shared list removes every build added earlier, so parameter submissions are
        // refused until a build is added again.
        VirtualBuild.buildsCalled.Clear();

        T_countdown.Stop();
	}

    public override void OnCompleteScannerIndiv()
    {
        graph.animator.Play("virtualBuilder_Idle");
        // The argument true is passed to DoBuildListHaveErrors, and compiling is enabled only when
        // it reports no errors.
        SetReadyToCompile(!DoBuildListHaveErrors(true));
    }

    public void Done() { Fermer(false); }
    
    public bool TrySubmitValue(string _buildName, VirtualBuildValue vbv = VirtualBuildValue.structure, string _value = "", string _value2 = "")
    {
        // This popup stops the submission; the value is refused.
        if (OverVehicle.IsOverV(_buildName)) { RealWorldCanvas.instance.CallIndispoPopup(); return false; }

        // Any submission that gets past the unavailability check disables compiling, even one
        // refused later for a bad value. The list must pass the scanner again before it can be
        // compiled.
        SetReadyToCompile(false);

        if (_value2 != "") { Debug.Log("submitValue: " + _buildName + " - parameters: " + _value + " || " + _value2 + "   vbv: " + vbv); }
        else if (_value != "") { Debug.Log("submitValue: " + _buildName + " - parameter: " + _value + "   vbv: " + vbv); }
        else { Debug.Log("submitValue: " + _buildName + "   vbv: " + vbv); }

        // While a build is counting down or waiting for confirmation or reset, submissions are
        // refused with an anomaly instead of changing the list.
        if (T_countdown.IsRunning() || waitForFinalConfirm || waitForReset)
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("buildInProgress"), AnomalieInfo.VirtualBuild);
            return false;
        }
        VirtualBuild vb = VirtualBuild.GetBuildableByName(_buildName);
        if (vb == null) { MSG.Aff("unknownVirtualBuild", MSGcolor.grey); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF); return false; }
        int resulti = 0;
        // Only the numeric kinds are checked here. The int.Parse calls further down depend on
        // this, so a new numeric kind needs a case here too. For bipolarCrd both values must
        // parse, so "12" with "x" is refused.
        switch (vbv)
        {
            case VirtualBuildValue.bipolarCrd:
                if (!int.TryParse(_value, out resulti)) { MSG.Aff("incorrectValue", MSGcolor.grey); return false; }
                if (!int.TryParse(_value2, out resulti)) { MSG.Aff("incorrectValue", MSGcolor.grey); return false; }
                break;
            case VirtualBuildValue.energy:
                if (!int.TryParse(_value, out resulti)) { MSG.Aff("incorrectValue", MSGcolor.grey); return false; }
                break;
            case VirtualBuildValue.seaLevel:
                if (!int.TryParse(_value, out resulti)) { MSG.Aff("incorrectValue", MSGcolor.grey); return false; }
                break;
        }

        // Structures, sea vehicles and the Carthage maze are added as builds. Every other kind
        // sets a parameter on a build that must already be in buildsCalled.
        if (vbv == VirtualBuildValue.structure || vbv == VirtualBuildValue.seaVehicle || vb == IFSCL.VarG.carthage.GetMaze())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.virtualBuilder_BuildAdded);
            Debug.Log("AddVirtualBuild " + vb);
            // This branch does not set latestBuildModified or call UpdateResume, so the summary
            // keeps showing the previous build.
            AddVirtualBuild(vb);
        }
        else
        {
            if (VirtualBuild.buildsCalled.Count == 0 || VirtualBuild.buildsCalled.Contains(vb) == false)
            {
                ActionsAnomalie.ExecutionMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("notAddedToList"), AnomalieInfo.VirtualBuild);
                return false;
            }

            if (vb == IFSCL.VarG.garageSkid)
            {
                switch (vbv)
                {
                    case VirtualBuildValue.buildCode: IFSCL.VarG.garageSkid.submittedBuildCode = _value; break;
                    case VirtualBuildValue.bipolarCrd: IFSCL.VarG.garageSkid.submittedBipolarCoordinates = new Vector2Int(int.Parse(_value), int.Parse(_value2)); break;
                    case VirtualBuildValue.energy: IFSCL.VarG.garageSkid.submittedEnergy = int.Parse(_value); break;
                }
            }

            if (vb == IFSCL.VarG.skidbladnir)
            {
                Skidbladnir sk = vb as Skidbladnir;
                switch (vbv)
                {
                    case VirtualBuildValue.buildCode: sk.submittedBuildCode = _value; break;
                    case VirtualBuildValue.bipolarCrd: sk.submittedBipolarCoordinates = new Vector2Int(int.Parse(_value), int.Parse(_value2)); break;
                    case VirtualBuildValue.energy: sk.submittedEnergy = int.Parse(_value); break;
                    case VirtualBuildValue.skidbladnirCommand:
                        // Results 0 and 1 raise an anomaly for a bad value or a bad order. Result
                        // 2 confirms the added subsystem. Any other result shows nothing, but the
                        // submission still counts as accepted.
                        switch (sk.TestAddNewCommand(_value))
                        {
                            case 0: ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("addingBuildCommand") + " - skid - " + MSG.GetWord("incorrectValue"), AnomalieInfo.VirtualBuild); break;
                            case 1: ActionsAnomalie.ExecutionMultiple(MSG.GetSentence("addingBuildCommand") + " - skid - " + MSG.GetWord("incorrectOrder"), AnomalieInfo.VirtualBuild); break;
                            case 2: MSG.AffSentence("skidSubSystemAdded", MSGcolor.blue); break;
                        }
                        break;
                }
            }
            if (vb == IFSCL.VarG.navskidP || vb == IFSCL.VarG.navskidR || vb == IFSCL.VarG.navskidS || vb == IFSCL.VarG.navskidY)
            {
                // A navskid takes only a build code. Its coordinates are copied from its own
                // bipolarCoordinates and its energy from DepensesEnergy.navskid.maintien, so the
                // summary always shows complete values.
                Navskid ns = Navskid.GetNavskidByName(vb.nom);
                if (vbv == VirtualBuildValue.buildCode)
                {
                    ns.submittedBuildCode = _value;
                    ns.submittedBipolarCoordinates = ns.bipolarCoordinates;
                    ns.submittedEnergy = DepensesEnergy.navskid.maintien;
                }
            }

            // The cast is null for builds that are not Territoire, so this switch runs only for
            // territories.
            Territoire terr = vb as Territoire;
            if (terr != null)
            {
                switch (vbv)
                {
                    case VirtualBuildValue.buildCode: terr.submittedBuildCode = _value; break;
                    case VirtualBuildValue.bipolarCrd: terr.submittedBipolarCoordinates = new Vector2Int(int.Parse(_value), int.Parse(_value2)); break;
                    // The stored sea level is never positive. "30" gives -30; "-30" gives 30,
                    // which is then flipped back to -30.
                    case VirtualBuildValue.seaLevel: terr.submittedSeaLevel = int.Parse(_value) * -1; if (terr.submittedSeaLevel > 0) { Debug.Log("NEGATE SEA LEVEL VALUES"); terr.submittedSeaLevel *= -1; } break;
                    case VirtualBuildValue.energy: terr.submittedEnergy = int.Parse(_value); break;
                    case VirtualBuildValue.wayTowerRoad: terr.submittedWayTowerRoad = _value; break;
                    // The access value is stored in lower case, so "North" and "north" are saved
                    // the same way.
                    case VirtualBuildValue.wayTowerAccess: terr.submittedWayTowerAccess = _value.ToLower(); break;
                }
            }

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.virtualBuilder_ParameterAdded);

            // The summary shows details for whichever build was changed last, so this must be set
            // before UpdateResume runs.
            latestBuildModified = vb;
            UpdateResume();
        }
        return true;
    }


    public override void UpdateTimersFast()
    {
        if (!IsOpen(true)) { return; }
        if (T_countdown.IsRunning())
        {
            // The main countdown is set to the rounded total seconds left until every called build
            // is finished.
            graph.countdown.AfterManualDecrement(Mathf.RoundToInt((float)VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds));
            int index = 0;
            foreach (Countdown cdnRemaining in graph.countdownSeparated)
            {
                // timeReady minus timeNeeded is when a build starts, so its own countdown moves
                // only once fictional time has passed that start. Countdowns with no matching
                // build are skipped.
                if (index < VirtualBuild.buildsCalled.Count &&
                    VirtualBuild.buildsCalled[index].timeReady - VirtualBuild.buildsCalled[index].timeNeeded < IFSCL.VarG.fictionalTime)
                {
                    // A build whose remaining time has reached zero or less keeps the last value
                    // it was given.
                    if ((float)VirtualBuild.buildsCalled[index].GetSpanTime_TillBuilt().TotalSeconds > 0)
                    { cdnRemaining.AfterManualDecrement(Mathf.RoundToInt((float)VirtualBuild.buildsCalled[index].GetSpanTime_TillBuilt().TotalSeconds)); }
                }
                index++;
            }
        }
    }

    public void SubmitValueNavskidDbg() { SetReadyToCompile(false); }

    public void UpdateResume()
    {
        // StopCR runs before the summary text is rebuilt and StartCR runs after it, so the lines
        // added below are made in between.
        graph.StopCR();
        // The name slots are filled in list order, and slots beyond the number of called builds
        // show "-".
        for (int i = 0; i < graph.nameBuild.Length; i++)
        {
            if (VirtualBuild.buildsCalled.Count > i)
            {
                graph.nameBuild[i].text = VirtualBuild.buildsCalled[i].GetTranslatedName();
            }
            else graph.nameBuild[i].text = "-";
        }

        if (latestBuildModified == null) { graph.currentBuildTxt.text = "..."; graph.AddLine("- waiting for build -"); }
        else
        {
            VirtualBuild vb = latestBuildModified;
            // The running countdown takes priority over both wait flags, then confirmation over
            // reset, and only when none apply are the parameters listed.
            if (T_countdown.IsRunning())
            {
                graph.currentBuildTxt.text = "build. " + vb.GetTranslatedName();
                graph.AddLine("- building -");
                graph.AddLine("\n------------");
                graph.AddLine("\nasset materialization...OK");
                graph.AddLine("\nvirtual laws passed...OK");
                graph.AddLine("\nbuilding blocks confirmed...OK");
                graph.AddLine("\ndistorsion enabled...OK");
            }
            else if (waitForFinalConfirm)
            {
                graph.currentBuildTxt.text = "...";
                graph.AddLine("- wait for confirm -");
            }
            else if (waitForReset)
            {
                graph.currentBuildTxt.text = "...";
                graph.AddLine("- wait for reset -");
            }
            else
            {
                graph.currentBuildTxt.text = "config. " + vb.GetTranslatedName();
                graph.AddLine("- parametric build -");

                // These are exact type checks, so subclasses of Territoire other than
                // TerritoireCarthage do not show parameters. GetComponent fetches the Territoire
                // component from the same object.
                if (vb.GetType() == typeof(Territoire) || vb.GetType() == typeof(TerritoireCarthage))
                {
                    graph.AddLine("\nbuildCode: " + vb.GetComponent<Territoire>().submittedBuildCode);
                    Debug.Log("DISPLAY digital sea lvl: " + vb.GetComponent<Territoire>().submittedSeaLevel);
                    graph.AddLine("\ndigital sea lvl: " + vb.GetComponent<Territoire>().submittedSeaLevel);
                    // Carthage territories skip the way-tower lines.
                    if (vb.GetComponent<Territoire>().tType != TerritoireType.carthage)
                    {
                        graph.AddLine("\nwt. road: " + vb.GetComponent<Territoire>().submittedWayTowerRoad);
                        graph.AddLine("\nwt. access:" + vb.GetComponent<Territoire>().submittedWayTowerAccess);
                    }
                    graph.AddLine("\nbipolar coord: " + vb.GetComponent<Territoire>().submittedBipolarCoordinates[0] + "_" + vb.GetComponent<Territoire>().submittedBipolarCoordinates[1]);
                    graph.AddLine("\nenergy alloc.: " + vb.GetComponent<Territoire>().submittedEnergy);
                }
                // The garage, Skidbladnir and navskid values are read from their global instances,
                // not from vb. The values shown are the ones TrySubmitValue wrote to those same
                // instances.
                if (vb.GetType() == typeof(GarageSkidState))
                {
                    graph.AddLine("\nbuildCode: " + IFSCL.VarG.garageSkid.submittedBuildCode);
                    graph.AddLine("\nbipolar coord: " + IFSCL.VarG.garageSkid.submittedBipolarCoordinates[0] + "_" + IFSCL.VarG.garageSkid.submittedBipolarCoordinates[1]);
                    graph.AddLine("\nenergy alloc.: " + IFSCL.VarG.garageSkid.submittedEnergy);
                }
                if (vb.GetType() == typeof(Navskid))
                {
                    graph.AddLine("\nbuildCode: " + Navskid.GetNavskidByName(vb.nom).submittedBuildCode);
                }
                if (vb.GetType() == typeof(Skidbladnir))
                {
                    graph.AddLine("\nbuildCode: " + IFSCL.VarG.skidbladnir.submittedBuildCode);
                    graph.AddLine("\nbipolar coord: " + IFSCL.VarG.skidbladnir.submittedBipolarCoordinates[0] + "_" + IFSCL.VarG.skidbladnir.submittedBipolarCoordinates[1]);
                    graph.AddLine("\nenergy alloc.: " + IFSCL.VarG.skidbladnir.submittedEnergy);
                    graph.AddLine("\ncmd: " + IFSCL.VarG.skidbladnir.GetTotalCommandsOrdered());
                }
            }
        }
        graph.StartCR();
    }
}
