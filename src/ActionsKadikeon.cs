/*
 * Drives one window whose content object carries an FKadikeonPrefab. The methods that take an
 * FContentPrefab run a base setup step and then cache that component in graph. The parameterless
 * overrides each write a fixed value into graph.anim.speed. The BTN methods play the window's
 * button sound, then send a uint choice either to carteVille.Execution or to
 * MSG.AffIndispoVersion. graph is the only state this class writes and every speed setter reads
 * it, so a setup method has to run before OnOpenFinished, OnCloseStarted or any speed override.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;


/// <summary>
/// audioSourceFenetre, carteVille and the base setup methods are not declared here, so they come
/// from ActionsF or above; this class only adds the cached component and the handlers around it.
/// </summary>
public class ActionsKadikeon : ActionsF {
	 /// <summary>
	 /// Assigned by every setup method below through GetComponent, which yields null when the
	 /// content object has no FKadikeonPrefab; a null graph makes the next speed write throw.
	 /// </summary>
	 public FKadikeonPrefab graph;
	 public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject) {
		 base.Initialisation(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 /// <summary>
	 /// Each parameterless override writes one fixed speed and nothing else, so the last one called
	 /// decides the value until OnOpenFinished or OnCloseStarted overwrites it.
	 /// </summary>
	 public override void __BB_OBFUSCATOR_38() {
		 graph.anim.speed = 865f;
	}
	 public override void __BB_OBFUSCATOR_44() {
		 graph.anim.speed = 1840f;
	}
	 public override void __BB_OBFUSCATOR_27() {
		 graph.anim.speed = 639f;
	}
	 /// <summary>
	 /// num 0 calls carteVille.Execution(false); any other value, which is 1 or higher since num is
	 /// unsigned, shows MSG.AffIndispoVersion instead. The sound plays first in both cases.
	 /// </summary>
	 public void BTNVariante1 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(false); }
		else { MSG.AffIndispoVersion(); }
	}
	 public override void __BB_OBFUSCATOR_39() {
		 graph.anim.speed = 568f;
	}
	 public override void __BB_OBFUSCATOR_20() {
		 graph.anim.speed = 1650f;
	}
	 public void BTNVariante2 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		// case 1 has no body and falls into default, so 1 and every larger value end at
		// MSG.AffIndispoVersion. For example, BTNVariante2(2) plays the sound and then shows that
		// message.
		switch(num) { 
			case 0: carteVille.Execution(false);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	 public override void __BB_OBFUSCATOR_60() {
		 graph.anim.speed = 1028f;
	}
	 /// <summary>
	 /// This override also calls the base version of the same method before caching graph, and
	 /// several sibling setup methods reach that same base step.
	 /// </summary>
	 public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_46() {
		 graph.anim.speed = 279f;
	}
	 public void BTNVariante3 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(false);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	 public override void __BB_OBFUSCATOR_30() {
		 graph.anim.speed = 1041f;
	}
	 public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject) {
		 base.Initialisation(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_48() {
		 graph.anim.speed = 350f;
	}
	 public void BTNVariante4 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(false);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	 public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject) {
		 base.Initialisation(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_56() {
		 graph.anim.speed = 1805f;
	}
	 public void BTNVariante5 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(false); }
		else { MSG.AffIndispoVersion(); }
	}
	 public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public override void __BB_OBFUSCATOR_13() {
		 graph.anim.speed = 548f;
	}
	 public override void __BB_OBFUSCATOR_2() {
		 graph.anim.speed = 1892f;
	}
	 public override void __BB_OBFUSCATOR_65() {
		 graph.anim.speed = 384f;
	}
	 public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	 public void BTNVariante6 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		// Unlike BTNVariante1, this passes true to carteVille.Execution. BTNVariante9, 11, 12, 13,
		// 14 and BTN do the same; the other numbered variants pass false.
		if(num == 0) { carteVille.Execution(true); }
		else { MSG.AffIndispoVersion(); }
	}
	 public void BTNVariante7 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(false);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	/// <summary>
	/// Méthodes communes ========
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject) {
		// Base setup comes before the lookup. Every other setup method that names
		// base.Initialisation repeats exactly these two lines, so they leave the object in the
		// same state.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public void BTNVariante8 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(false);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	public bool modele3Dplay = true;
	public void BTNVariante9 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(true); }
		else { MSG.AffIndispoVersion(); }
	}
	public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public void BTNVariante10 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(false); }
		else { MSG.AffIndispoVersion(); }
	}
	public void BTNVariante11 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(true);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	/// <summary>
	/// The base always receives OSTarget.supercomputer as its target. The other five arguments pass
	/// through in order, with defaults of 0, 0, "unnamed", false and false.
	/// </summary>
	public ActionsKadikeon(float crdX = 0, float crdY = 0, String Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX , crdY , Nfenetre , LYOKOCONNECTneed , _canDoKeyboardFocus , OSTarget.supercomputer) {
	}
	public override void OnOpenFinished() {
		// Writes 0.5, replacing whatever a numbered speed override set earlier; graph must already
		// be assigned.
		graph.anim.speed = 0.5f;
	}
	public override void OnCloseStarted() {
		// Writes 0, the lowest value any method here sets. graph must still be assigned when this
		// runs.
		graph.anim.speed = 0f;
	}
	public override void __BB_OBFUSCATOR_58() {
		 graph.anim.speed = 864f;
	}
	public override void __BB_OBFUSCATOR_31() {
		 graph.anim.speed = 1263f;
	}
	public void BTNVariante12 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(true);
			break; 
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	public override void __BB_OBFUSCATOR_11() {
		 graph.anim.speed = 556f;
	}
	public override void __BB_OBFUSCATOR_63() {
		 graph.anim.speed = 1032f;
	}
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_6() {
		 graph.anim.speed = 1348f;
	}
	public override void __BB_OBFUSCATOR_40() {
		 graph.anim.speed = 185f;
	}
	public override void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_22() {
		 graph.anim.speed = 143f;
	}
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_0() {
		 graph.anim.speed = 1548f;
	}
	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_61() {
		 graph.anim.speed = 830f;
	}
	public override void __BB_OBFUSCATOR_54() {
		 graph.anim.speed = 892f;
	}
	public override void __BB_OBFUSCATOR_47() {
		 graph.anim.speed = 1235f;
	}
	/// <summary>
	/// Uses base.Initialisation, so after it runs the object is in the same state as after
	/// Initialisation itself.
	/// </summary>
	public override void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject) {
		 base.Initialisation(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_35() {
		 graph.anim.speed = 570f;
	}
	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_17(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	/// <summary>
	/// Behaves like BTNVariante6 and BTNVariante9 in if/else form: 0 calls Execution(true), and
	/// anything else shows the unavailable-version message.
	/// </summary>
	public void BTNVariante13 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(true); }
		else { MSG.AffIndispoVersion(); }
	}
	public override void __BB_OBFUSCATOR_42() {
		 graph.anim.speed = 749f;
	}
	public override void __BB_OBFUSCATOR_8() {
		 graph.anim.speed = 821f;
	}
	public void BTNVariante14 (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		if(num == 0) { carteVille.Execution(true); }
		else { MSG.AffIndispoVersion(); }
	}
	public override void __BB_OBFUSCATOR_34() {
		 graph.anim.speed = 1491f;
	}
	public override void __BB_OBFUSCATOR_9() {
		 graph.anim.speed = 128f;
	}
	public override void __BB_OBFUSCATOR_32() {
		 graph.anim.speed = 799f;
	}
	public override void __BB_OBFUSCATOR_16() {
		 graph.anim.speed = 1339f;
	}
	public override void __BB_OBFUSCATOR_15() {
		 graph.anim.speed = 1915f;
	}
	public override void __BB_OBFUSCATOR_66() {
		 graph.anim.speed = 263f;
	}
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject) {
		 base.Initialisation(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	/// <summary>
	/// Routes like BTNVariante12. BTN(0) calls carteVille.Execution(true), while BTN(1) or BTN(7)
	/// show MSG.AffIndispoVersion. Every alias below ends here.
	/// </summary>
	public void BTN (uint num){ 
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
		switch(num) { 
			case 0: carteVille.Execution(true);
			break; 
			// Empty case label falling into default, so num 1 takes the same path as every value
			// above 1.
			case 1: 
			default: MSG.AffIndispoVersion();
			break; 
		}
	}
	public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}
	public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject) {
		 base.__BB_OBFUSCATOR_0(fenetreGameObject);
		 graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
	}

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_3(uint num) { BTN(num); }
	/// <summary>
	/// Each alias adds no logic of its own, so a change to BTN changes all fourteen at once.
	/// </summary>
	public void __BB_OBFUSCATOR_4(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_10(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_12(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_14(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_19(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_21(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_24(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_28(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_43(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_52(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_55(uint num) { BTN(num); }
	public void __BB_OBFUSCATOR_57(uint num) { BTN(num); }
	/// <summary>
	/// Last alias. Like the rest, it passes num through unchanged, so 0 still triggers
	/// Execution(true) after the sound.
	/// </summary>
	public void __BB_OBFUSCATOR_67(uint num) { BTN(num); }
}
