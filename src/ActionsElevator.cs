/*
 * Keeps the 2D elevator window in step with the 3D elevator and passes player commands on to it.
 * The 3D side calls the static callbacks (the _From3DElevator and _From3DElement names and their
 * aliases). These have no instance, so they reach the window through the static `elevator`. They
 * do nothing until allActionsLoaded is set, and most also return while graph3D is not active and
 * enabled. The instance commands check Elevator3D state in a fixed order, show a message for the
 * first check that fails, and otherwise forward the request; Initialisation must run first because
 * it assigns graph and graph3D.
 */
using UnityEngine;
using System;

using System.Linq;

using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class ActionsElevator : ActionsF
{
    /// <summary>
    /// The window's own UI component, taken from the window object in Initialisation; it holds the
    /// floor number text and the movement arrow.
    /// </summary>
    public FElevatorPrefab graph;
    /// <summary>
    /// The ElevatorLockMap2D on the scene's elevator2D object; it provides the door animators
    /// (doors2D), the mini box animator and the camera focus calls.
    /// </summary>
    public ElevatorLockMap2D graph3D;

    /// <summary>
    /// Local Y of the 3D elevator's outer box, refreshed on each call to MoveUpdate_From3DElevator.
    /// </summary>
    public float currentY_Value;

    public ActionsElevator(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    // ANIMATION FUNCTIONS FOR ARROW
    void ArrowAnimStart() {
        graph.arrow.GetComponent<Animator>().enabled = true;
    }

    void ArrowAnimStop() {
        graph.arrow.GetComponent<Animator>().enabled = false;
    }

    public override void OnOpenStarted()
    {
        // Paired with Terminer(true) in OnCloseFinished, so opening and closing the window bracket
        // the procedure.
        GestionnaireProcedures.montecharge.Initialiser();
        // Floor indexes (0 to 3) are shown negated, as the levels are typed, so floor 3 displays as -3.
        graph.levelNum.text = ((Elevator3D.Instance.positionIndex) * -1).ToString();
        // Enabled when opening starts and disabled again in OnCloseFinished.
        ElevatorLockMap2D.instance.EnableCam(true);
    }

    public static void OnLevelNumUpdate_From3DElevator(int _levelNum){
        if (!allActionsLoaded || !elevator.graph3D.isActiveAndEnabled){
            return;
        }

        // Comparing the shown string first means the level change sound plays only when the number
        // really changes: two calls with 2 write "-2" once and play once.
        if (elevator.graph.levelNum.text != (_levelNum * -1).ToString()) {

            elevator.graph.levelNum.text = (_levelNum * -1).ToString();
            
            // Play sound
            if (elevator.IsOpen(false)) {
                elevator.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_levelChange);
            }
        }
    }


    /// <summary>
    /// The direct flag goes straight to graph3D; the focus sound plays only for calls that are not
    /// direct and only while the window is open.
    /// </summary>
    public void FocusCam(bool direct=false)
    {
        graph3D.FocusCam(direct);

        // Play sound
        if (!direct && IsOpen(false)) {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_focus);
        }
    }
    public void UnFocusCam(bool direct=false)
    {
        graph3D.UnfocusCam(direct);

        // Play sound
        if (!direct && IsOpen(false)) {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unfocus);
        }
    }

    /// <summary>
    /// Runs when the 3D elevator starts moving. If the arrow is hidden, it is shown and faded in
    /// over 0.5s with its Animator off, then the Animator is turned back on when the fade ends.
    /// DOKill stops a fade-out left running by OnEndMove, so that tween's callback never hides the
    /// arrow again.
    /// </summary>
    public void StartMove_From3DElevator(){
        FocusCam(false);

        if (!graph.arrow.activeSelf) {
            graph.arrow.SetActive(true);
            graph.arrow.GetComponent<Image>().DOKill();
            graph.arrow.GetComponent<Animator>().enabled = false;

            graph.arrow.GetComponent<Image>()
                .DOFade(1f, .5f)
                .OnComplete(() => graph.arrow.GetComponent<Animator>().enabled = true);
        }

        // Orient arrow with the movement direction
        if (Elevator3D.Instance.IsGoingDown()) {
            graph.arrow.transform.DORotate(new Vector3(0f, 0f, 0f), 0f);
            return;
        }
        graph.arrow.transform.DORotate(new Vector3(0f, 0f, 180f), 0f);
    }

    /// <summary>
    /// Reverses StartMove_From3DElevator. It unfocuses the camera with a transition, then fades the
    /// arrow out over 0.5s and deactivates it when the fade completes. Unlike the door callbacks,
    /// it does not check whether graph3D is enabled.
    /// </summary>
    public static void OnEndMove_From3DElevator(){

        if (!allActionsLoaded){
            return;
        }

        elevator.MoveCam_ToMiniBox_AndFocus();

        if ((elevator as ActionsElevator).graph.arrow.activeInHierarchy) {
            (elevator as ActionsElevator).graph.arrow.GetComponent<Image>().DOKill();
            (elevator as ActionsElevator).graph.arrow.GetComponent<Animator>().enabled = false;

            (elevator as ActionsElevator).graph.arrow.GetComponent<Image>()
                .DOFade(0f, .5f)
                .OnComplete(() => (elevator as ActionsElevator).graph.arrow.SetActive(false));
        }
    }

    public void StackNewMoveCall(int level)
    {
        // The checks run in order and only the first failing reason is shown; a locked elevator
        // already at the requested floor reports "elevatorLocked".
        if (Elevator3D.Instance.isMoving) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }

        if (Elevator3D.locked) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }

        if (Elevator3D.Instance.positionIndex == level) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorAlreadyAtLevel"), MSGcolor.grey);
            return;
        }

        // Do stack a new move
        Elevator3D.Instance.StackNewMoveCall(level, false);
    }

    public void MoveUpdate_From3DElevator(){
        currentY_Value = Elevator3D.Instance.elevatorExtBox.transform.localPosition.y;
    }

    public void CallOpenFromCommand() {
        if (Elevator3D.Instance.isMoving) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }

        if (Elevator3D.locked) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }

        // Opening requires the status to be exactly Closed; any other status is reported as the
        // door already being in use.
        if (Elevator3D.Instance.dc.currentStatus != OpenCloseStatus.Closed) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        // Open call from command
        Elevator3D.Instance.dc.TryOpenDoor(false);
    }

    public void CallCloseFromCommand(){
        if (Elevator3D.Instance.isMoving) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.grey);
            return;
        }

        if (Elevator3D.locked) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorLocked"), MSGcolor.grey);
            return;
        }
        
        // Closing requires the status to be exactly Open.
        if (Elevator3D.Instance.dc.currentStatus != OpenCloseStatus.Open) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorDoor_AlreadyInUse"), MSGcolor.grey);
            return;
        }

        // Close call from command
        Elevator3D.Instance.TryCloseDoor(false);
    }

    public void LockFromCommand(){
        // Lock and unlock report refusals in blue, while move and door commands use grey.
        if (Elevator3D.Instance.isMoving) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.blue);
            return;
        }

        // Locking is refused while any door is open.
        if (!Elevator3D.Instance.isClosed()) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("doorAreOpened"), MSGcolor.blue);
            return;
        }

        // The locking animation and sound only run when DoLock reports success.
        if (Elevator3D.Instance.DoLock()){
            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 0f);

            // Play sound
            if (IsOpen(false)) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_lock);
            }
        }
    }

    public void UnlockFromCommand(){
        // Logs the moving flag on every unlock request. Unlike locking, unlocking does not check
        // the doors.
        Debug.Log("UnlockFromCommand / isMoving: "+Elevator3D.Instance.isMoving);
        if (Elevator3D.Instance.isMoving) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("elevatorMoving"), MSGcolor.blue);
            return;
        }
        
        if (Elevator3D.Instance.DoUnLock()){
            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 0f);

            // Play sound
            if (IsOpen(false)) {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.elevator2D_unlock);
            }
        }
    }

    public static void OnOpenDoor_From3DElement(int _doorID){
        
        if (!allActionsLoaded){
            return;
        }

        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){
        
            // Index 0 is the shutter and gets the shutter clips; any other index gets the plain
            // door clips. _doorID indexes doors2D directly, so it must be within its range.
            if (_doorID == 0) {
                elevator.graph3D.doors2D[_doorID].Play("2D_doorShutterOpen", -1, 0f);

            } else {
                elevator.graph3D.doors2D[_doorID].Play("2D_doorOpen", -1, 0f);
            }
        }
    }

    public static void OnCloseDoor_From3DElement(int _doorID){
        
        if (!allActionsLoaded){
            return;
        }

        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){
        
            if (_doorID == 0) {
                elevator.graph3D.doors2D[_doorID].Play("2D_doorShutterClose", -1, 0f);

            } else {
                elevator.graph3D.doors2D[_doorID].Play("2D_doorClose", -1, 0f);
            }
        }
    }

    public static void OnLockDoor_From3DElement(bool direct=false){

        if (!allActionsLoaded){
            return;
        }

        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){
            bool first = true;
            int _p = 0;
            // A direct call starts each clip at normalized time 1, which jumps straight to the end
            // pose. Otherwise the clip plays from the start.
            if (direct){
                _p = 1;
            }

            // The first animator in doors2D gets the shutter clip, which matches index 0 being the
            // shutter in the open and close callbacks.
            foreach(Animator doorAnim in elevator.graph3D.doors2D){
                if (first){
                    doorAnim.Play("2D_doorShutterLock", -1, _p);
                    first = false;
                } else {
                    doorAnim.Play("2D_doorLock", -1, _p);
                }
            }
        }
    }

    public static void OnUnlockDoor_From3DElement(bool direct=false){

        if (!allActionsLoaded){
            return;
        }

        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){

            bool first = true;
            int _p = 0;
            if (direct){
                _p = 1;
            }

            foreach(Animator doorAnim in elevator.graph3D.doors2D){
                if (first){
                    doorAnim.Play("2D_doorShutterUnlock", -1, _p);
                    first = false;
                } else {
                    doorAnim.Play("2D_doorUnlock", -1, _p);
                }
            }
        }
    }

    public static void OnOpenDoorCoulissante_From3DElement(int _doorID){
        
        if (!allActionsLoaded){
            return;
        }
        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){
            // Door 0 is ignored here; any other id plays the mini box's internal door clip.
            if (_doorID != 0) {
                elevator.graph3D.miniBoxAnimator.Play("elevator2D_internalDoorOpen", -1, 0f);
            }
        }
    }

    public static void OnCloseDoorCoulissante_From3DElement(int _doorID){
        
        if (!allActionsLoaded){
            return;
        }
        if ((elevator as ActionsElevator).graph3D.isActiveAndEnabled){
            if (_doorID != 0) {
                elevator.graph3D.miniBoxAnimator.Play("elevator2D_internalDoorClose", -1, 0f);
            }
        }
    }

    /// <summary>
    /// Calls UnFocusCam without the direct flag, so there is a transition and, if the window is
    /// open, the unfocus sound.
    /// </summary>
    public void MoveCam_ToMiniBox_AndFocus(){
        // Unfocus cam with transition
        UnFocusCam();
    }

    public void Switch_2D_3D(){
        graph3D.Switch_2D_3D();
    }
    

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // These must be assigned before any callback or command runs, since all of them
        // dereference graph or graph3D.
        graph3D = IFSCL.GameScene.elevator2D.GetComponent<ElevatorLockMap2D>();

        graph = fenetreGameObject.GetComponent<FElevatorPrefab>();

        // Properly init animations  
        foreach(Animator doorAnim in graph3D.doors2D){
            // Only doors already active in the hierarchy are snapped to their closed end pose at
            // time 1. A door counts as a shutter when its object name contains "shutter", in any
            // case.
            if (doorAnim.gameObject.activeInHierarchy){
                if (doorAnim.gameObject.name.ToLower().Contains("shutter")){
                    doorAnim.Play("2D_doorShutterClose", doorAnim.GetLayerIndex("Base Layer"), 1);
                } else {
                    doorAnim.Play("2D_doorClose", doorAnim.GetLayerIndex("Base Layer"), 1);
                }
            }
        }
        IFSCL.GameScene.elevator2D.gameObject.SetActive(true);

        // Exactly one of these two blocks runs. The lock callbacks called with direct=true snap
        // the doors to the end pose, but they still return early unless allActionsLoaded is set
        // and graph3D is enabled.
        if (Elevator3D.locked){
            graph3D.miniBoxAnimator.Play("elevator2D_locking", -1, 1);
            OnLockDoor_From3DElement(true);
        }
        if (!Elevator3D.locked){
            graph3D.miniBoxAnimator.Play("elevator2D_unlocking", -1, 1);
            OnUnlockDoor_From3DElement(true);
        }
    }

    public override void OnCloseFinished()
    {
        // Undoes what OnOpenStarted set up: the procedure is ended and the camera focus is turned
        // off.
        GestionnaireProcedures.montecharge.Terminer(true);

        // Stop cam focus
        ElevatorLockMap2D.instance.EnableCam(false);
    }

    

	// Other names its callers use for the members above.
	public static void EndMoveAlt_From3DElevator() { OnEndMove_From3DElevator(); }
	/// <summary>
	/// Each alias forwards its argument unchanged. OnArrivedAtFloor, OnFloorChanged and
	/// LevelNumUpdateAlt therefore behave exactly like the level number update, including its sound
	/// check.
	/// </summary>
	public static void LevelNumUpdateAlt_From3DElevator(int _levelNum) { OnLevelNumUpdate_From3DElevator(_levelNum); }
	public static void OnArrivedAtFloor_From3DElevator(int _levelNum) { OnLevelNumUpdate_From3DElevator(_levelNum); }
	public static void __BB_OBFUSCATOR_11(int _levelNum) { OnLevelNumUpdate_From3DElevator(_levelNum); }
	/// <summary>
	/// The shutter names use the generic door handler, so the clip depends only on the id:
	/// OnCloseShutter_From3DElement(2) plays 2D_doorClose.
	/// </summary>
	public static void OnCloseShutter_From3DElement(int _doorID) { OnCloseDoor_From3DElement(_doorID); }
	public static void OnFloorChanged_From3DElement(int _levelNum) { OnLevelNumUpdate_From3DElevator(_levelNum); }
	/// <summary>
	/// Forwards to the plain lock handler. That handler plays no sound itself, only door
	/// animations.
	/// </summary>
	public static void OnLockDoorSilent_From3DElement(bool direct=false) { OnLockDoor_From3DElement(direct); }
	public static void OnOpenDoor(int _doorID) { OnOpenDoor_From3DElement(_doorID); }
	public static void OnOpenDoorPortal_From3DElement(int _doorID) { OnOpenDoor_From3DElement(_doorID); }
	public static void OnOpenShutter_From3DElement(int _doorID) { OnOpenDoor_From3DElement(_doorID); }
	public static void PrepareCloseDoorAlt_From3DElement(int _doorID) { OnCloseDoor_From3DElement(_doorID); }
	public static void PrepareCloseDoor_From3DElement(int _doorID) { OnCloseDoor_From3DElement(_doorID); }
	public static void ResetDoor_From3DElement(int _doorID) { OnCloseDoor_From3DElement(_doorID); }
	/// <summary>
	/// The tunnel door names go to the sliding door handlers, which ignore id 0 and drive the mini
	/// box animator instead of doors2D.
	/// </summary>
	public static void TunnelDoors_Close(int _doorID) { OnCloseDoorCoulissante_From3DElement(_doorID); }
	public static void TunnelDoors_Open(int _doorID) { OnOpenDoorCoulissante_From3DElement(_doorID); }
	public static void TunnelDoors_Open_Init(int _doorID) { OnOpenDoorCoulissante_From3DElement(_doorID); }
}
