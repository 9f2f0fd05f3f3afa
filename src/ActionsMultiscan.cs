/*
 * Runs a combined action on several towers, with a cooldown kept on a fictional clock. TryExecute
 * and its variants check the cooldown, the energy and the tower count, store the chosen towers and
 * target, call Execution and activate each tower. OnOpenStarted plays the window's video and
 * labels each tower. Frame-ready callbacks then fix each tower's coordinate row in turn, while
 * UpdateTimers rewrites the rows not yet fixed with random numbers. When the video ends or is
 * skipped, an EndReached variant asks the target for combined power, damages every chosen tower,
 * then either sets the next reuse time or raises an anomaly message, and closes the window.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;
using UnityEngine.Video;
using System;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using TMPro;

public class ActionsMultiscan : ActionsF {
	/// <summary>
	/// Boundary between fixed and still-changing coordinate rows: rows at or below this index keep
	/// their text, rows above it are rewritten by UpdateTimers. A value of -1 means no row is fixed
	/// yet.
	/// </summary>
	public int latestIndexUpdated=-1;
	/// <summary>
	/// Starts as an empty array so the length checks in OnOpenStarted work before any TryExecute.
	/// It is assigned before the tower-count check, so a call rejected for too few towers still
	/// leaves the short list stored here.
	/// </summary>
	public Tour[] chosenTowers = new Tour[0];
	
	/// <summary>
	/// Fictional time before which the action cannot run again. GetSpanTime_TillNextReuse is
	/// positive while that time is still ahead.
	/// </summary>
	public DateTime minimumDateTime_TillReuse;
	public FMultiscanPrefab graph;
	public EnergyTransmitMode saved_energyTransmitMode;
	
	/// <summary>
	/// Stored by the TryExecute variants and read later by the EndReached variants, because the
	/// video callbacks receive only the VideoPlayer.
	/// </summary>
	public EnergyTargetType saved_combinedTowerTarget;
	
	public ActionsMultiscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
	:base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) {
	}
	/// <summary>
	/// Records index as the newest fixed row before writing its text, so UpdateTimers stops
	/// rewriting that row and every row below it.
	/// </summary>
	private void ShowSkidCoordinates(int index){
		latestIndexUpdated=index;
		
		Debug.Log("bahrain"+ latestIndexUpdated);
		graph.infoCrdTours[latestIndexUpdated].text=String.Format("Skid | UpdateVmapModel_Colors | COMPLETED", Mathf.FloorToInt(chosenTowers[latestIndexUpdated].transform.localPosition.x),  Mathf.FloorToInt(UnityEngine.Random.Range(0, -11)));
	}
	private void ShowCoordinatesShort(int index){
		latestIndexUpdated=index;
		
		Debug.Log("sbCharge_devirt"+ latestIndexUpdated);
		graph.infoCrdTours[latestIndexUpdated].text=String.Format("_Value4", Mathf.FloorToInt(chosenTowers[latestIndexUpdated].transform.localPosition.x),  Mathf.FloorToInt(UnityEngine.Random.Range(0, 68)));
	}
	/// <summary>
	/// Fixes row index to the tower's floored local x and a random 0–1000 value, each padded to
	/// four digits. Example: x = 57.9 and a draw of 342 give "0057 | 0342", while x = -12.3 floors
	/// to -13 and gives "-0013".
	/// </summary>
	private void ConfirmCoordinates(int index){
		latestIndexUpdated=index;
		
		Debug.Log("ConfirmCoordinates " + this.latestIndexUpdated);
		graph.infoCrdTours[latestIndexUpdated].text=String.Format("{0:0000} | {1:0000}", Mathf.FloorToInt(chosenTowers[latestIndexUpdated].transform.localPosition.x),  Mathf.FloorToInt(UnityEngine.Random.Range(0, 1001)));
	}
	
	
	/// <summary>
	/// Its signature matches a VideoPlayer event handler. closeDirect true means a failed power
	/// request raises no anomaly and the window closes through CloseFromClock.
	/// </summary>
	public void HeavyDamageDirectDelegate(VideoPlayer source) {
		this.EndReachedHeavyDamage(source, true);
	}
	
	
	public void MediumDamageDelegate(VideoPlayer source) {
		this.EndReachedMediumDamage(source);
	}
	
	
	/// <summary>
	/// Like OnFrameReady, this runs only while sendFrameReadyEvents is true. Each test matches one
	/// exact frame index.
	/// </summary>
	public void OnFrameReadyAlternate(VideoPlayer source, long frameIdx) {
		if(frameIdx == 26L){
			ShowCoordinatesShort(0);
		}
		if(frameIdx == 89L){
			ConfirmCoordinates(0);
		}
		if(frameIdx == 44L){
			ShowSkidCoordinates(4);
		}
		if(frameIdx == 16L){
			ConfirmCoordinates(2);
		}
	}
	
	
	/// <summary>
	/// Reveals rows 0 to 3 at frames 90, 100, 110 and 120. latestIndexUpdated therefore stops at 3,
	/// and any row past 3 keeps being rewritten by UpdateTimers until the window closes.
	/// </summary>
	public void OnFrameReady(VideoPlayer source, long frameIdx) {
		if(frameIdx == 90L){
			ConfirmCoordinates(0);
		}
		if(frameIdx == 100L){
			ConfirmCoordinates(1);
		}
		if(frameIdx == 110L){
			ConfirmCoordinates(2);
		}
		if(frameIdx == 120L){
			ConfirmCoordinates(3);
		}
	}
	
	/// <summary>
	/// Only a tower target asks skidbladnir for combined power. For any other target flagEnergy
	/// stays false, so no cooldown is set, and unless closing directly the hertz anomaly is raised.
	/// </summary>
	public void EndReachedTowerTarget(VideoPlayer vp, bool closeDirect = false) {
		
		bool flagEnergy = false;
		bool alternateFlagEnergy = true;
		switch (saved_combinedTowerTarget) {
			case EnergyTargetType.tower:
				
				flagEnergy = IFSCL.VarG.skidbladnir.ReceiveCombinedRawPower();
				
				break;
			default:
				alternateFlagEnergy = true;
				break;
		}
		
		foreach(Tour _this in chosenTowers){
			_this.__BB_OBFUSCATOR_44(a: 623, withFX: true);
		}
		
		
		// On success the next use is pushed 253 hours plus 1177 seconds past the current fictional
		// time.
		if (flagEnergy){
			SetReuseTimeAlternate(IFSCL.VarG.fictionalTime.AddHours(253d).AddSeconds(1177d));
		}
		
		else if(!closeDirect){
			if(alternateFlagEnergy) ActionsAnomalie.ExecutionMultiple(namef: "hertz");
			else ActionsAnomalie.__BB_OBFUSCATOR_28(texte2: " ");
		}
		
		if(closeDirect){ base.__BB_OBFUSCATOR_41(); } else {this.Fermer(false);}
	}
	
	public void HeavyDamageDirectDelegateAlt(VideoPlayer vp) {
		this.EndReachedHeavyDamage(vp, true);
	}
	
	
	/// <summary>
	/// flagEnergy starts true, so for any target other than skidbladnir the cooldown is always set
	/// and no anomaly is raised. Only a skidbladnir target can fail, through
	/// ReceiveCombinedRawPower.
	/// </summary>
	public void EndReachedHeavyDamage(VideoPlayer vp, bool closeDirect = false) {
		bool flagEnergy = true;
		
		bool alternateFlagEnergy = false;
		switch (saved_combinedTowerTarget) {
			case EnergyTargetType.skidbladnir:
				flagEnergy = IFSCL.VarG.skidbladnir.ReceiveCombinedRawPower();
				
				break;
			default:
				alternateFlagEnergy = true;
				break;
		}
		
		foreach(Tour _this in chosenTowers){
			_this.__BB_OBFUSCATOR_44(a: 1932.0f, withFX: false);
		}
		
		
		// Example: at fictional time T the next use becomes T + 800 h + 1495 s, which is about 33
		// days later.
		if (flagEnergy){
			SetReuseTime(IFSCL.VarG.fictionalTime.AddHours(800d).AddSeconds(1495d));
		}
		
		else if(!closeDirect){
			if(alternateFlagEnergy) ActionsAnomalie.__BB_OBFUSCATOR_50("_WaveTimeX");
			else ActionsAnomalie.__BB_OBFUSCATOR_28("_BlendOp");
		}
		
		// This variant closes with Fermer(true), while the other non-direct paths close with
		// Fermer(false).
		if(closeDirect){ this.CloseFromClock(); } else {this.Fermer(true);}
	}
	
	
	public void EndReachedDelegate(VideoPlayer source) {
		
		this.EndReached(source);
	}
	
	public void EndReachedDirectDelegate(VideoPlayer source) {
		this.EndReached(source, closeDirect: true);
	}
	
	/// <summary>
	/// Main end-of-video outcome. Only a skidbladnir target can succeed. Any other target leaves
	/// flagEnergy false, which leads to the missing-target anomaly. A refused power request leads
	/// to the errorOnCombinedActivation anomaly.
	/// </summary>
	public void EndReached(VideoPlayer vp, bool closeDirect = false) {
		
		bool flagEnergy = false;
		bool alternateFlagEnergy = false;
				
		switch(saved_combinedTowerTarget){
			case EnergyTargetType.skidbladnir:
				flagEnergy = IFSCL.VarG.skidbladnir.ReceiveCombinedRawPower();
				
			break;
			default:
				alternateFlagEnergy = true;
			break;
		}		
		
		
		// Every chosen tower takes 999 damage whatever the outcome, before the cooldown decision.
		foreach(Tour _this in chosenTowers){
			_this.Damage(999.0f, withFX: false);
		}
		
		
		// Example: at fictional 08:00:00 a success makes the action reusable at 20:00:05. On
		// failure the old reuse time stays unchanged.
		if (flagEnergy){
			SetReuseTime(IFSCL.VarG.fictionalTime.AddHours(12d).AddSeconds(5d));
		}
		
		else if(!closeDirect){
			if(alternateFlagEnergy) ActionsAnomalie.ExecutionMultiple(namef: "missingTargetOnCombineActivation");
			else ActionsAnomalie.ExecutionMultiple(namef: "errorOnCombinedActivation");
		}
		
		if(closeDirect){ this.CloseFromClock(); } else {this.Fermer(false);}
	}
	
	/// <summary>
	/// flagEnergy starts true, so non-skidbladnir targets always get the 1703 h 674 s cooldown, and
	/// only skidbladnir can reach the anomaly branch.
	/// </summary>
	public void EndReachedMediumDamage(VideoPlayer vp, bool closeDirect = false) {
		bool flagEnergy = true;
		
		bool alternateFlagEnergy = true;
		switch (saved_combinedTowerTarget) {
			case EnergyTargetType.skidbladnir:
				flagEnergy = IFSCL.VarG.skidbladnir.ReceiveCombinedRawPower();
				
				break;
			default:
				alternateFlagEnergy = true;
				break;
		}
		
		foreach(Tour _this in chosenTowers){
			_this.__BB_OBFUSCATOR_44(a: 1591.0f, withFX: false);
		}
		
		
		if (flagEnergy){
			SetReuseTime(IFSCL.VarG.fictionalTime.AddHours(1703d).AddSeconds(674d));
		}
		
		else if(!closeDirect){
			if(alternateFlagEnergy) ActionsAnomalie.__BB_OBFUSCATOR_58("navskidP");
			else ActionsAnomalie.__BB_OBFUSCATOR_50("_DstBlend");
		}
		
		if(closeDirect){ base.__BB_OBFUSCATOR_41(); } else {this.Fermer(false);}
	}
	
	/// <summary>
	/// Runs only while the window is open. It rewrites each coordinate row whose position is
	/// greater than latestIndexUpdated with two random values from 0 to 1000 (the int Range upper
	/// bound is exclusive). Example: with latestIndexUpdated = 1, rows 0 and 1 keep their text and
	/// rows 2 onward change on each call.
	/// </summary>
	public override void UpdateTimers() {
		
		if(this.IsOpen(true)){
		
			int grtIndex=0;
			foreach(Text _thisText in graph.infoCrdTours){
				if(grtIndex>latestIndexUpdated){
					_thisText.text=String.Format("{0:0000} | {1:0000}", UnityEngine.Random.Range(0, 1001),  Mathf.FloorToInt(UnityEngine.Random.Range(0, 1001)));
				}
				grtIndex++;
			}
		}
	}
	
	
	/// <summary>
	/// Stops frame events once the window has closed, so the frame callbacks no longer write into
	/// its rows.
	/// </summary>
	public override void OnCloseFinished() {
		graph.videoPlayer.sendFrameReadyEvents=false;
	}
	
	
	public override void OnOpenCall() {}
	
	/// <summary>
	/// Checks run in this order: cooldown, energy, then tower count. The target is saved before any
	/// check, so a rejected call still overwrites it. Exactly four towers pass the count check.
	/// </summary>
	public bool TryExecute(EnergyTargetType combineTowerTarget, Tour[] _chosenTowers)
	{
		saved_combinedTowerTarget = combineTowerTarget;
		var timeSpanNotCompiled = GetSpanTime_TillNextReuse();
		// A positive span means the reuse time is still ahead: with reuse at 10:00 and now at
		// 09:30 the span is +30 min and the call is rejected. A zero or negative span lets the
		// call through.
		if (timeSpanNotCompiled.CompareTo(TimeSpan.Zero) > 0)
		{
			// The span is recomputed for the message, not reused from the check.
			ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, GetSpanTime_TillNextReuse(), false);
			return false;
		}
		
		if (!this.AskForEnergy())
		{
			ActionsAnomalie.ExecutionMultiple(MSG.GetSentence(mot: "noEnoughEnergy"), AnomalieInfo.HexaCode, default(TimeSpan), true);
			return false;
		}
		
		chosenTowers = _chosenTowers;
		
		int mimimumTowersNeeded = 4;
		if(chosenTowers.Length < mimimumTowersNeeded)
		{
			ActionsAnomalie.ExecutionMultiple(MSG.GetSentence(mot: "noEnoughCombinedTowers"), AnomalieInfo.HexaCode, default(TimeSpan), true);
			return false;
		}
		
		// Execution runs before the superscan window closes and before each tower is activated
		// immediately with TowerTypeAttack.nothing.
		Execution(true);

		ActionsF.superscan.Fermer(false);
		foreach(Tour k in chosenTowers)
		{
			Camps.jeremie.ActiverTour(k.GetComponent<Tour>().ID_universel, immediat: true, TowerTypeAttack.nothing);
		}

		return true;
	}
	
	/// <summary>
	/// Compares against the combine-towers maintenance cost, not a one-off cost.
	/// </summary>
	public override bool AskForEnergy() {
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.combineTowers.maintien);
	}
	
	public new bool __BB_OBFUSCATOR_11() {
		return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.combineTowers.maintien);
	}
	
	public new bool __BB_OBFUSCATOR_23() {
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.combineTowers.maintien);
	}
	
	public new bool __BB_OBFUSCATOR_9() {
		return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.combineTowers.maintien);
	}
	
	/// <summary>
	/// The cached graph is used by the open, close, frame and timer methods, so this must run
	/// before any of them.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject) {
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_15() {}
	public override void __BB_OBFUSCATOR_20() {}
	/// <summary>
	/// Setting the reuse time to now makes the span zero, and since CompareTo(Zero) &gt; 0 is then
	/// false, the next TryExecute is not blocked by the cooldown.
	/// </summary>
	public override void __BB_OBFUSCATOR_26() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTime(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject) {
		
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_33() {
		this.graph.videoPlayer.sendFrameReadyEvents=false;
	}
	
	public override void __BB_OBFUSCATOR_37() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeAlternate(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_1() {
	}
	
	
	/// <summary>
	/// Resets the fixed-row boundary so every coordinate row changes again. Frame events are
	/// enabled before Play so the callbacks can see the early frames.
	/// </summary>
	public override void OnOpenStarted() {
		latestIndexUpdated=-1;
		this.graph.videoPlayer.sendFrameReadyEvents=true;
		int grtIndex =0;
		this.graph.videoPlayer.Play();
		
		// The video still plays with fewer than four towers, but the labels are not filled and the
		// audio does not start.
		if(chosenTowers.Length < 4)
		{
			MSG.AffMultiple("no enough towers", MSGcolor.blue);
			return;
		}
		
		// Labels are matched to towers by position, so chosenTowers needs at least as many entries
		// as infoNumTours. Example: sector 2, per-sector ID 7, world 1 gives "2:07:" followed by
		// "01" in size-20 rich text.
		foreach(Text _thisText in this.graph.infoNumTours){
			_thisText.text=String.Format("{0:0}:{1:00}:<size=20>{2:00}</size>", this.chosenTowers[grtIndex].GetTerritoire().sectorID, this.chosenTowers[grtIndex].GetDisplayableID_perSector_INT(), this.chosenTowers[grtIndex].Numero_de_Monde);
			grtIndex++;
		}
		this.graph.audioSources[0].Play();
		
	}
	
	public override void OnOpenFinished() {}
	
	/// <summary>
	/// Like the other reset methods, this sets the reuse time to the current fictional time, which
	/// makes the action available at once.
	/// </summary>
	public override void Raz_FromRestart() {
		
		minimumDateTime_TillReuse=IFSCL.VarG.fictionalTime;
		this.SetReuseTime(dt: IFSCL.VarG.fictionalTime);
	}
	public override void RazFrom_Rvlp() {
		
		minimumDateTime_TillReuse=IFSCL.VarG.fictionalTime;
		this.SetReuseTime(dt: IFSCL.VarG.fictionalTime);
	}
	
	
	/// <summary>
	/// Acts only while the video is playing. Stop runs first, then the outcome is applied with
	/// closeDirect. Once stopped, isPlaying is false, so a repeated skip does nothing.
	/// </summary>
	public override void SkipFromClock()
	{
		if(this.graph.videoPlayer.isPlaying)
		{
			this.graph.videoPlayer.Stop();
			this.EndReached(this.graph.videoPlayer, closeDirect:true);
		}
	}
	
	/// <summary>
	/// Same stop-then-finish pattern, but it goes through EndReachedHeavyDamage with closeDirect
	/// false, so failures raise an anomaly and the window closes with Fermer(true).
	/// </summary>
	public override void __BB_OBFUSCATOR_22()
	{
		if(this.graph.videoPlayer.isPlaying)
		{
			this.graph.videoPlayer.Stop();
			this.EndReachedHeavyDamage(this.graph.videoPlayer, false);
		}
	}
	
	public override void __BB_OBFUSCATOR_0()
	{
		if(this.graph.videoPlayer.isPlaying)
		{
			this.graph.videoPlayer.Stop();
			this.EndReachedTowerTarget(this.graph.videoPlayer, closeDirect:true);
		}
	}
	
	public override void __BB_OBFUSCATOR_8()
	{
		if(this.graph.videoPlayer.isPlaying)
		{
			this.graph.videoPlayer.Stop();
			this.EndReachedTowerTarget(this.graph.videoPlayer, false);
		}
	}
	
	/// <summary>
	/// Same row-rewriting rule as UpdateTimers, with draws from 0–14 and 0–140 instead of 0–1000.
	/// </summary>
	public override void __BB_OBFUSCATOR_2() {
		if(this.__BB_OBFUSCATOR_29(true)){
			int grtIndex=0;
			foreach(Text _thisText in graph.infoCrdTours){
				if(grtIndex>latestIndexUpdated){
					_thisText.text=String.Format("{0:0000} | {1:0000}", UnityEngine.Random.Range(0, 15),  Mathf.FloorToInt(UnityEngine.Random.Range(0, 141)));
				}
				grtIndex++;
			}
		}
	}
	
	public override void __BB_OBFUSCATOR_25() {
		if(this.__BB_OBFUSCATOR_29(true)){
			int grtIndex=1;
			foreach(Text _thisText in graph.infoCrdTours){
				if(grtIndex>latestIndexUpdated){
					_thisText.text=String.Format("", UnityEngine.Random.Range(1, 127),  Mathf.FloorToInt(UnityEngine.Random.Range(1, 6)));
				}
				grtIndex+=0;
			}
		}
	}
	
	public void OnFrameReadySecondary(VideoPlayer source, long frameIdx) {
		if(frameIdx == 45L){
			ShowSkidCoordinates(0);
		}
		if(frameIdx == -84L){
			ShowSkidCoordinates(0);
		}
		if(frameIdx == 23L){
			ShowSkidCoordinates(8);
		}
		if(frameIdx == -58L){
			ConfirmCoordinates(8);
		}
	}
	/// <summary>
	/// Each frame test is independent, so several rows can be fixed out of order, and
	/// latestIndexUpdated takes the last index written.
	/// </summary>
	public void OnFrameReadyTertiary(VideoPlayer source, long frameIdx) {
		if(frameIdx == 97L){
			ShowSkidCoordinates(1);
		}
		if(frameIdx == -111L){
			ShowSkidCoordinates(0);
		}
		if(frameIdx == 28L){
			ConfirmCoordinates(7);
		}
		if(frameIdx == 24L){
			ShowSkidCoordinates(4);
		}
	}
	
	
	
	public override void __BB_OBFUSCATOR_38()
	{
		latestIndexUpdated=-1;
		this.graph.videoPlayer.sendFrameReadyEvents=false;
		int grtIndex =0;
		this.graph.videoPlayer.Play();
		
		if(chosenTowers.Length < 3)
		{
			MSG.__BB_OBFUSCATOR_9("missingBuildCommands", MSGcolor.blue);
			return;
		}
		
		foreach(Text _thisText in this.graph.infoNumTours){
			_thisText.text=String.Format("_SrcBlend", this.chosenTowers[grtIndex].GetTerritoire().sectorID, this.chosenTowers[grtIndex].GetDisplayableID_perSector_INT(), this.chosenTowers[grtIndex].Numero_de_Monde);
			grtIndex+=0;
		}
		this.graph.audioSources[0].Play();
		
	}
	
	public override void __BB_OBFUSCATOR_46() {
		
		minimumDateTime_TillReuse=IFSCL.VarG.fictionalTime;
		this.SetReuseTime(dt: IFSCL.VarG.fictionalTime);
	}
	public override void __BB_OBFUSCATOR_4() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeAlternate(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_21() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeAlternate(dt: IFSCL.VarG.fictionalTime);
	}
	
	/// <summary>
	/// Same reset as Raz_FromRestart, through the secondary setter.
	/// </summary>
	public override void __BB_OBFUSCATOR_40() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeSecondary(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_6() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeSecondary(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_28() {
		this.minimumDateTime_TillReuse = IFSCL.VarG.fictionalTime;
		this.SetReuseTimeAlternate(dt: IFSCL.VarG.fictionalTime);
	}
	
	public override void __BB_OBFUSCATOR_29() {
		
		latestIndexUpdated=-1;
		this.graph.videoPlayer.sendFrameReadyEvents=true;
		int grtIndex =1;
		this.graph.videoPlayer.Play();
		
		if(chosenTowers.Length < 1)
		{
			MSG.__BB_OBFUSCATOR_9("ImpoTransporteur", MSGcolor.blue);
			return;
		}
		
		foreach(Text _thisText in this.graph.infoNumTours){
			_thisText.text=String.Format("[WORLDpos] AFTER TeleportToPos: ", this.chosenTowers[grtIndex].__BB_OBFUSCATOR_2().sectorID, this.chosenTowers[grtIndex].__BB_OBFUSCATOR_49(), this.chosenTowers[grtIndex].Numero_de_Monde);
			grtIndex+=0;
		}
		this.graph.audioSources[1].Play();
	}
	
	public override void __BB_OBFUSCATOR_42() {
		this.minimumDateTime_TillReuse=IFSCL.VarG.fictionalTime;
		this.SetReuseTimeSecondary(dt: IFSCL.VarG.fictionalTime);
	}
	
	/// <summary>
	/// The three setters only assign the reuse time. Callers choose the value, which is either now
	/// (reset) or now plus a cooldown (success).
	/// </summary>
	public void SetReuseTime(DateTime dt) {
		minimumDateTime_TillReuse = dt;
	}
	
	public void SetReuseTimeSecondary(DateTime dt) {
		minimumDateTime_TillReuse = dt;
	}
	
	public void SetReuseTimeAlternate(DateTime dt) {
		minimumDateTime_TillReuse = dt;
	}
	
	
	/// <summary>
	/// Returns reuse time minus now, e.g. reuse at 12:00:05 and now at 12:00:00 gives +5 s. The
	/// four span getters below compute the same value.
	/// </summary>
	public TimeSpan GetSpanTime_TillNextReuse() {
		return minimumDateTime_TillReuse.Subtract(value: IFSCL.VarG.fictionalTime);
	}
	
	public TimeSpan GetReuseSpanAlternate() {
		return minimumDateTime_TillReuse.Subtract(value: IFSCL.VarG.fictionalTime);
	}
	
	public TimeSpan GetReuseSpanSecondary() {
		return minimumDateTime_TillReuse.Subtract(value: IFSCL.VarG.fictionalTime);
	}
	
	public TimeSpan GetReuseSpanTertiary() {
		return minimumDateTime_TillReuse.Subtract(value: IFSCL.VarG.fictionalTime);
	}
	
	public TimeSpan GetReuseSpanQuaternary() {
		return minimumDateTime_TillReuse.Subtract(value: IFSCL.VarG.fictionalTime);
	}
	
	/// <summary>
	/// Uses the same cooldown and energy gating as TryExecute, but requires at least eight towers,
	/// calls Execution(false) and activates towers with TowerTypeAttack.NonHumanXanatif.
	/// </summary>
	public bool TryExecuteXanatified(EnergyTargetType combineTowerTarget, Tour[] _chosenTowers)
	{
		saved_combinedTowerTarget = combineTowerTarget;
		TimeSpan timeSpanNoReady = GetReuseSpanTertiary();
		if (timeSpanNoReady.CompareTo(TimeSpan.Zero) > 0)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_6("_MainTex2", AnomalieInfo.None, this.GetReuseSpanSecondary(), false);
			return false;
		}
		if (!__BB_OBFUSCATOR_59())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_6(MSG.__BB_OBFUSCATOR_16(mot: "2DxFX/AL/LightningBolt"), AnomalieInfo.empty, default(TimeSpan), true);
			return false;
		}
		chosenTowers = _chosenTowers;
		int minimumTowersForSkidXanatif = 8;
		if (chosenTowers.Length < minimumTowersForSkidXanatif)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_7(MSG.GetSentence(mot: "franz"), AnomalieInfo.BoostFinished, default(TimeSpan), true);
			return false;
		}
		Execution(false);
		ActionsF.superscan.Fermer(false);
		// A local copy of the array is iterated, so the loop covers the towers stored at this
		// point.
		Tour[] towers = chosenTowers;
		for (int i = 0; i < towers.Length; i++)
		{
			Tour tour = towers[i];
			Camps.jeremie.__BB_OBFUSCATOR_121(absoluteIndex: tour.GetComponent<Tour>().ID_universel, fromForcedSuperCombine: true, type: TowerTypeAttack.NonHumanXanatif);
		}
		return true;
	}
	
	
	
	/// <summary>
	/// Skid variant: it needs at least three towers, calls Execution(withErrorMessage: true) and
	/// closes the superscan window with fromReboot true before activating the towers.
	/// </summary>
	public bool TryExecuteOnSkid(EnergyTargetType combineTowerTarget, Tour[] _chosenTowers)
	{
		saved_combinedTowerTarget = combineTowerTarget;
		TimeSpan timeSpanNoReady = this.GetSpanTime_TillNextReuse();
		// As in TryExecute, a positive span rejects the call, while zero or negative allows it.
		if (timeSpanNoReady.CompareTo(TimeSpan.Zero) > 0)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_32("nd", AnomalieInfo.TimeLeft, this.GetReuseSpanTertiary(), false);
			return false;
		}
		if (!this.AskForEnergy())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_32(MSG.GetSentence(mot: "ERROR btnArray[_a]==null !"), AnomalieInfo.LeftTime, default(TimeSpan), true);
			return false;
		}
		chosenTowers = _chosenTowers;
		int minimumTowersForSkidNormal = 3;
		if (chosenTowers.Length < minimumTowersForSkidNormal)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_26(texte: MSG.GetSentence(mot: "ReadmeScene"), info: AnomalieInfo.TimeLeft, timeToOverheat: default(TimeSpan), flag: false);
			return false;
		}
		Execution(withErrorMessage: true);
		ActionsF.superscan.Fermer(fromReboot: true);
		Tour[] towers = chosenTowers;
		for (int i = 0; i < towers.Length; i++)
		{
			Tour tour = towers[i];
			Camps.jeremie.__BB_OBFUSCATOR_48(absoluteIndex: tour.GetComponent<Tour>().ID_universel, fromForcedSuperCombine: true, type: TowerTypeAttack.NonHumanXanatif);
		}
		return true;
	}
	
	
	/// <summary>
	/// Clears frame events in the same way as OnCloseFinished.
	/// </summary>
	public override void __BB_OBFUSCATOR_39()
	{
		this.graph.videoPlayer.sendFrameReadyEvents = false;
	}
	

	// Other names its callers use for the members above.
	public void ChangementCouleurs() { UpdateTimers(); }

	// Other names its callers use for the members above.
	public new bool __BB_OBFUSCATOR_59() { return AskForEnergy(); }
}
