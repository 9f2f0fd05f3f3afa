using UnityEngine;
using Pathfinding.RVO;
using DG.Tweening;
using IFSCL;
using System.Collections;
using System.Collections.Generic;

public class FactoryGuide : MonoBehaviour {

    public string nom = "recyclable";

    #region default info
    /// <summary>
    /// Registry of every guide. Start adds each one, EnterElevatorEnd scans it, and RazALLMoves and
    /// RazALL go through it and empty it.
    /// </summary>
    public static List<FactoryGuide> liste = new List<FactoryGuide>();
    [HideInInspector]
    public Pathfinding.AIPathEnhanced AI;
	[HideInInspector]
	public RVOController rvoController;

    public GameObject meshObject;
    /// <summary>
    /// True from EnterElevatorEnd until LeaveElevatorEnd. Update uses it to keep the guide parented
    /// to the elevator and to decide whether it is waiting to board or waiting to get off.
    /// </summary>
    public bool isInsideElevator;
    /// <summary>
    /// Set by ConfirmUseElevator_OrChangeDestination. While it is true, Update skips normal
    /// objective handling and runs only the elevator logic. Cleared once the guide starts leaving
    /// at the target floor.
    /// </summary>
    public bool waitAscenseur;
    /// <summary>
    /// Set only when the elevator is locked at the moment the guide reaches an elevator objective.
    /// </summary>
    public bool prioPath_stairs;

    // Actuel
    public RoSousGroupes sousGroupe;
    public LyokoGuerrier lg;
    /// <summary>
    /// Any value other than nothing means a scripted move is in progress. The
    /// Entrer/Sortir/Enter/Leave methods return early on their own transition kind, so a second
    /// call does not restart the move.
    /// </summary>
    public TransitionFG transition;
    public LifeFormElevator2D elevator2D_lifeForm;

    // Animations
    Animator animator;

	//Debug
	public int distancePercentageFromObjective = 100;

	[Header("EDITOR INFO")]
	public Vector3 debugRef_velocity;

    #endregion

    #region scanner system
    /// <summary>
    /// Hangs up the phone first if the current call is with this guide's character. It then turns
    /// off pathfinding and tweens the guide over 2 seconds to the inside point of the scanner named
    /// like this guide.
    /// </summary>
    public void Entrer_scanner()
    {
        if (transition == TransitionFG.scanner)
            return; //Already in a transition

        if (ActionsF.telephone.appelLG == lg)
            ActionsF.telephone.Raccrocher(false);

        transition = TransitionFG.scanner;
        DisableAI(true);
        transform.DOMove(Scanner.GetScannerByName(nom).scanographe.inside.transform.position, 2f).OnComplete(Entrer_scannerSuite);


    }
    public void Entrer_scannerSuite()
    {
        Entrer_scannerEnd();
    }
    /// <summary>
    /// Clears the transition but keeps the AI off, so the guide stays where the tween left it
    /// inside the scanner. It then notifies the scanner.
    /// </summary>
    public void Entrer_scannerEnd()
    {
        transition = TransitionFG.nothing;
        DisableAI(true);
        Scanner.GetScannerByName(nom).OnScannerEntered();
    }

    /// <summary>
    /// Kills running tweens before the 3.5-second move to the scanner exit, so an earlier move does
    /// not fight over the transform.
    /// </summary>
    public void Sortir_scanner() //direction l'arène à la sortie du scanner
    {
        if (transition == TransitionFG.scanner)
            return; //Already in a transition
        transition = TransitionFG.scanner;
        DisableAI(true);
        DOTween.Kill(transform);
        transform.DOMove(Scanner.GetScannerByName(nom).scanographe.sortie.transform.position, 3.5f).OnComplete(Sortir_scannerSuite);
    }
    public void Sortir_scannerSuite()
    {
        Sortir_scannerEnd();
    }
    /// <summary>
    /// Hands control back to pathfinding from the exit point, then sets the scanners objective.
    /// </summary>
    public void Sortir_scannerEnd()
    {
        transition = TransitionFG.nothing;
        RepositionAndEnableAI(true);

        lg.SetObjectif(RealObjectif.getByName("obj_scanners"), false);
    }

    #endregion

    #region Elevator

    /// <summary>
    /// Turns to face the elevator entry point for the current floor (obj_ascenseur_ plus the
    /// sousGroupe name, e.g. obj_ascenseur_lab) and moves onto it in 0.4 s. It then walks forward
    /// through MoveForward, which calls EnterElevatorSuite once the guide has passed the door
    /// limit.
    /// </summary>
    public void EnterElevator() //Called from real factory when arrive a l'ascenceur for multiple possibillities
    {
        //Le regsiter au monte charge 
        if (transition == TransitionFG.monteCharge)
            return; //Already in a transition

        transition = TransitionFG.monteCharge;
        DisableAI(true);

        DOTween.Kill(transform);
        transform.DORotate(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.eulerAngles, 0.3f);
        transform.DOMove(RealObjectif.getByName("obj_ascenseur_" + sousGroupe.ToString()).transform.position, 0.4f).OnComplete(() => {
            StartCoroutine(MoveForward());
        });
    }
    public void EnterElevatorSuite()
    {
        DOTween.Kill(transform);
        // Moves the guide to the standing spot inside the cage. The transition stays monteCharge
        // until the move completes.
        transform.DOMove(RealObjectif.getByName("obj_ElevatorPos0").transform.position, 1f).OnComplete(() => {
            EnterElevatorEnd();
        });
    }
    /// <summary>
    /// Reparents the guide to the elevator so it rides along with the cage, and clears the AI
    /// destination.
    /// </summary>
    public void EnterElevatorEnd()
    {
        Debug.Log("EnterElevatorEnd");
        transition = TransitionFG.nothing;
        isInsideElevator = true;
        transform.SetParent(Elevator3D.Instance.transform);
        AI.SetDestination(null);
        DisableAI(true);

        // Holds the departure while any other active guide on this floor is still outside the
        // elevator and has an objective on another floor. That guide will board later, and its own
        // EnterElevatorEnd will make the move call.
        foreach (var item in liste)
        {
            if (item != this
                   && item.gameObject.activeSelf
                   && !item.isInsideElevator
                      && item.sousGroupe == this.sousGroupe
                          && item.lg.objectif.sousGroupe != this.sousGroupe)
                return;
        }

        transform.DORotate(RealObjectif.getByName("obj_ElevatorPos0").transform.eulerAngles, 1f);

        // Asks the elevator to go to the floor of this guide's objective. lg.objectif must be set
        // here.
        Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(lg.objectif.sousGroupe), false);
    }

    /// <summary>
    /// Run by Update once the elevator has stopped at the target floor with its door open. The
    /// guide's floor group is taken from the elevator's current level.
    /// </summary>
    public void LeaveElevator() //Called from real factory when arrive a l'ascenceur for leaving
    {
        Debug.Log("LeaveElevator");
        //Le regsiter au monte charge 
        if (transition == TransitionFG.monteCharge)
            return; //Already in a transition
        transition = TransitionFG.monteCharge;
        sousGroupe = GetSousGroupeFromLevel(Elevator3D.Instance.positionIndex);
        DisableAI(true);

        DOTween.Kill(transform);
        // Level 0 and the other levels use different exit orientations, matching the two branches
        // in MoveForward.
        if (Elevator3D.Instance.positionIndex == 0)
            transform.DORotate(RealObjectif.getByName("angleMonteChargeCat").transform.eulerAngles, 0.15f).OnComplete(() => {
                StartCoroutine(MoveForward());
            });
        else
            transform.DORotate(RealObjectif.getByName("angleMonteChargeUnderCat").transform.eulerAngles, 0.15f).OnComplete(() => {
                StartCoroutine(MoveForward());
            });
    }
    public void LeaveElevatorSuite()
    {
        //Le regsiter au monte charge 
        DOTween.Kill(transform);
        LeaveElevatorEnd();
    }
    /// <summary>
    /// Reparents into the factory world, keeping the world position, and restarts pathfinding from
    /// the point where the walk-out ended.
    /// </summary>
    public void LeaveElevatorEnd()
    {
        transition = TransitionFG.nothing;
        isInsideElevator = false;
        transform.SetParent(RealWorldStage.instance.worldFactory, true);
        RepositionAndEnableAI(true);
        Debug.Log("LeaveElevatorEnd");
    }

    #endregion

    #region à moitié mort
    /// <summary>
    /// Places the guide directly on the named objective and records it as last reached. The floor
    /// group is taken from that objective, so the next Update routes from there. The character is
    /// put back on the factory map first when the target is the cathedral arrival point or when the
    /// guide is currently inactive.
    /// </summary>
    public void TeleportInsideFactory(string _a)
    {
        Debug.Log("TeleportInsideFactory : " + _a + " started");
        if (_a == "obj_cathedral_arrivee" || !this.gameObject.activeSelf)
        {
            lg.GetInFactoryMap();
        }
        transform.position = RealObjectif.getByName(_a).transform.position;
        lg.objectifLastReached = RealObjectif.getByName(_a);
        lg.objectifAlternatif = null;
        sousGroupe = RealObjectif.getByName(_a).sousGroupe;
        Debug.Log("TeleportInsideFactory " + _a + " ended");
    }
    /// <summary>
    /// Takes the character off the factory map and hides the guide together with its 2D elevator
    /// marker.
    /// </summary>
    public void TeleportOutsideFactory(string _a)
    {
        Debug.Log("TeleportOutsideFactory : " + _a + " started");
        lg.GetOutFactoryMap();
        DisableGuide();
        Debug.Log("TeleportOutsideFactory " + _a + " ended");
    }

    #endregion

    /// <summary>
    /// Shows the guide at the last objective it reached, if there is one, and shows its 2D elevator
    /// marker too.
    /// </summary>
    public void EnableGuide()
    {
        if (lg == null)
            Debug.LogWarning("lg not defined");

        gameObject.SetActive(true);
        if (lg.objectifLastReached != null)
            gameObject.transform.position = lg.objectifLastReached.transform.position;

        if (elevator2D_lifeForm)
            elevator2D_lifeForm.gameObject.SetActive(true);
    }
    public void DisableGuide()
    {
        gameObject.SetActive(false);
        if (elevator2D_lifeForm)
            elevator2D_lifeForm.gameObject.SetActive(false);
    }

    private void Awake()
    {
        //Recuperation composant
        rvoController = GetComponent<RVOController>();
        AI = GetComponent<Pathfinding.AIPathEnhanced>();
    }

    /// <summary>
    /// Registration happens here and not in CreateNew, so a guide joins liste on its first active
    /// frame.
    /// </summary>
    void Start()
    {
        StopCoroutine(MoveForward());
        liste.Add(this);
    }

    void Update()
    {
		// Mirrors the avoidance velocity into the inspector field each frame, even while the game
		// is paused.
		debugRef_velocity = rvoController.velocity;
		if (GameScene.initEnd && !VarG.modePause && lg != null)
        {
            {
                if (transition == TransitionFG.nothing) //If not in a transition (scanner or elevator)
                {
                    // The Speed parameter follows the actual avoidance velocity: a velocity of
                    // magnitude 5 gives 0.5. During scripted moves a fixed 0.5 is used, because
                    // the AI is off and reports no useful velocity.
                    animator.SetFloat("Speed", rvoController.velocity.magnitude / 10); //Be animated according to speed impulsion
                    animator.SetBool("Grounded", true);
                }
                else //se déplcae forcément unilatéralement
                {
                    animator.SetFloat("Speed", 0.5f); //Constant forward speed
                    animator.SetBool("Grounded", true);
                }

                if (lg.objectif == null) return;
                if (lg.worldType != WorldType.factory) return;

                //Check parenting elevator3D
                if (isInsideElevator)
                {
                    // Keeps the hierarchy consistent with isInsideElevator in case something else
                    // reparented the guide.
                    if (transform.parent != Elevator3D.Instance.transform)
                        transform.SetParent(Elevator3D.Instance.transform);
                }
                else
                {
                    if (transform.parent == Elevator3D.Instance.transform)
                        transform.SetParent(RealWorldStage.instance.transform);
                }


                //We need elevator ?
                if (waitAscenseur)
                {
                    // While the elevator is locked, the guide simply waits. The early return also
                    // skips all objective handling.
                    if (Elevator3D.locked)
                        return; //We cant use elevator because locked so wait

                    if (!isInsideElevator) //We are outside elevator and need to go
                    {
                        // The elevator is at this guide's floor. The guide boards only when no
                        // transition is running, the cage is stopped and the door reports Open.
                        // Opening the door can take several frames, so TryOpenDoor is repeated
                        // until then.
                        if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(sousGroupe))) //On est à scanographe continet
                        {
                            if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving)
                            {
                                Elevator3D.Instance.TryOpenDoor();

                                if (Elevator3D.Instance.dc.currentStatus == OpenCloseStatus.Open) {
                                    
                                    EnterElevator();
                                }
                            }

                        }
                        else
                        {
                            //if still not calling it...
                            if (!Elevator3D.Instance.calledLevels.Contains(GetLevelFromSousGroupe(sousGroupe)))
                                if (Elevator3D.Instance.destinationIndex != GetLevelFromSousGroupe(sousGroupe))
                                {
                                    Elevator3D.Instance.StackNewMoveCall(GetLevelFromSousGroupe(sousGroupe), false);
                                }
                        }
                    }
                    else //We are inside elevator and need to go
                    {
                        //condition needed
                        if (transition == TransitionFG.nothing && !Elevator3D.Instance.isMoving && Elevator3D.Instance.dc.currentStatus == OpenCloseStatus.Open)
                        {
                            bool doIt = false;
                            // The alternative objective's floor wins over the main objective's
                            // floor when choosing where to get off.
                            if (lg.objectifAlternatif != null)
                            {
                                if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectifAlternatif.sousGroupe)))
                                {
                                    doIt = true;
                                }
                            }
                            else if (lg.objectif != null)
                            {
                                if (Elevator3D.Instance.isAt(GetLevelFromSousGroupe(lg.objectif.sousGroupe)))
                                {
                                    doIt = true;
                                }
                            }

                            if (doIt) {
                                LeaveElevator();
                                // Cleared right after LeaveElevator so the elevator branch does
                                // not run again on the next frame.
                                waitAscenseur = false;
                            }
                            
                        }

                    }

                    return;
                }
                //now we are not going to take any elevator
                if (transition == TransitionFG.nothing) //If not in a transition (scanner or elevator)
                {
                    // Only when no alternative objective is set: if the objective is on another
                    // floor, the guide's own floor elevator point becomes the objective. For
                    // example, a guide in lab with an objective in scanners is sent to obj_lab's
                    // elevator point. A guide with no floor group is treated as being in the
                    // cathedral and is sent to the cathedral arrival point.
                    if (lg.objectifAlternatif == null)
                    {
                        if (lg.objectif.worldType == WorldType.factory)
                        {
                            if (sousGroupe != lg.objectif.sousGroupe)
                                if (sousGroupe != RoSousGroupes.nothing)
                                    lg.SetObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).GetAscenseurRO(), true);

                            if (sousGroupe == RoSousGroupes.nothing)
                            {
                                sousGroupe = RoSousGroupes.cathedral;
                                lg.SetObjectif(RealObjectif.getByName("obj_cathedral_arrivee"), true);
                            }
                        }
                        else //not in factory
                        {
                            // When the objective is outside the factory, the guide first rides up
                            // to the cathedral and then heads for its arrival point.
                            if (sousGroupe != RoSousGroupes.cathedral && sousGroupe != RoSousGroupes.nothing)
                                lg.SetObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).GetAscenseurRO(), true);
                            else
                            {
                                if (sousGroupe == RoSousGroupes.nothing)
                                    sousGroupe = RoSousGroupes.cathedral;
                                lg.SetObjectif(RealObjectif.getByName("obj_cathedral_arrivee"), true);
                            }
                        }
                    }

                    //manage the objectif and objectifAlternatif
                    if (lg.objectif != null)
                    {
                        // Distance is truncated to an int, so 39.9 units counts as reached (39 <
                        // 40) while 40.0 does not. The alternative objective uses a tighter radius
                        // of 25.
                        int a = (int)Vector3.Distance(lg.objectif.transform.position, transform.position);
                        if (a < 40)
                        {
                            lg.objectifLastReached = lg.objectif;
                            if (lg.objectif)
                                if (lg.objectif.isAscenseur)
                                {
                                    // Reaching an elevator objective switches the guide into
                                    // waiting mode for the next frames.
                                    ConfirmUseElevator_OrChangeDestination();
                                }
                            if (lg.objectifAlternatif != null)
                            {
                                lg.objectifAlternatif = null;
                            }
                        }else if (lg.objectifAlternatif != null)
                        {
                            int a1 = (int)Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position);
                            if (a1 < 25)
                            {
                                lg.objectifLastReached = lg.objectifAlternatif;
                                if (lg.objectifAlternatif.isAscenseur)
                                {
                                    ConfirmUseElevator_OrChangeDestination();
                                }
                                else
                                {
                                    switch (lg.objectifAlternatif.nom)
                                    {
                                        case "obj_cathedral_arrivee":
                                            // Reaching the cathedral arrival point as an
                                            // alternative objective takes the guide out of the
                                            // factory view.
                                            TeleportOutsideFactory("obj_factory");
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                lg.objectifAlternatif = null;
                                Debug.Log("objectifAlternatif for " + nom + " To NULL");
                            }
                            
                        }
                    }

                    if (!rvoController.lockWhenNotMoving)
                        Debug.LogWarning("impossible de faire l'update du factory guide");
                }
            }
        }

    }

    /// <summary>
    /// Elevator level to floor group: 0 cathedral, 1 lab, 2 scanners, 3 superc, 4 immusroom. Any
    /// other number, e.g. 7, falls back to cathedral.
    /// </summary>
    public static RoSousGroupes GetSousGroupeFromLevel(int a)
    {
        switch (a)
        {
            case 0:
                return RoSousGroupes.cathedral;

            case 1:
                return RoSousGroupes.lab;

            case 2:
                return RoSousGroupes.scanners;

            case 3:
                return RoSousGroupes.superc;

            case 4:
                return RoSousGroupes.immusroom;

        }
        return RoSousGroupes.cathedral;
    }

    /// <summary>
    /// Inverse of GetSousGroupeFromLevel for the five floors. nothing and any other value give
    /// level 0, so they are treated like the cathedral.
    /// </summary>
    public static int GetLevelFromSousGroupe(RoSousGroupes sg)
    {
        switch (sg)
        {
            case RoSousGroupes.cathedral:
                return 0;

            case RoSousGroupes.lab:
                return 1;

            case RoSousGroupes.scanners:
                return 2;

            case RoSousGroupes.superc:
                return 3;

            case RoSousGroupes.immusroom:
                return 4;

        }
        return 0;
    }
    /// <summary>
    /// Both paths set waitAscenseur. When the elevator is locked, prioPath_stairs is set as well,
    /// and Update then waits on the lock.
    /// </summary>
    public void ConfirmUseElevator_OrChangeDestination()
    {
        if (Elevator3D.locked)
        {
            prioPath_stairs = true;
            waitAscenseur = true;
            return;
        }
        waitAscenseur = true;
    }
    /// <summary>
    /// The AI is teleported to the current transform position before it is enabled, because tweens
    /// moved the transform while the AI was off. Without this, the agent would resume from its old
    /// position.
    /// </summary>
    public void RepositionAndEnableAI(bool andRvo) //seulement sur les mouvements de transition monte charge / scanner
    {
        if (andRvo)
            rvoController.enabled = true;

        AI.Teleport(transform.position, true);
        AI.enabled = true;
    }
    public void DisableAI(bool andRvo) //seulement sur les mouvements de transition monte charge / scanner
    {
        if (andRvo)
            rvoController.enabled = false;

        AI.enabled = false;
    }
    #region OLD STUPID (That crazy death of factory center disable F9 / each time 20fps rule)
    /// <summary>
    /// Derives the floor group from substrings of the last reached objective's name, in this order:
    /// cat, scan, lab, then sc or superc, else nothing. Order matters: obj_scanners matches scan
    /// before the broader sc check. lg.objectifLastReached must not be null here.
    /// </summary>
    public void ConfirmInFactory()
    {
        DOTween.Kill(transform);
        gameObject.SetActive(true);

        if (lg.objectifLastReached.nom.Contains("cat"))
            sousGroupe = RoSousGroupes.cathedral;
        else if (lg.objectifLastReached.nom.Contains("scan"))
            sousGroupe = RoSousGroupes.scanners;
        else if (lg.objectifLastReached.nom.Contains("lab"))
            sousGroupe = RoSousGroupes.lab;
        else if (lg.objectifLastReached.nom.Contains("sc") || lg.objectifLastReached.nom.Contains("superc"))
            sousGroupe = RoSousGroupes.superc;
        else
            sousGroupe = RoSousGroupes.nothing;

        EnableGuide();

        // Turning the AI off and on again makes it reinitialise at the new position.
        if (AI.enabled)
        {
            AI.enabled = false;
            AI.enabled = true;
        }
    }
    /// <summary>
    /// Resets every registered guide to idle and hidden with its AI off. It then kills all tweens
    /// on their transforms so that no OnComplete callback restarts a transition.
    /// </summary>
    public static void RazALLMoves()
    {
        Debug.Log("FactoryGuide RazALLMoves");
        foreach (var c in liste)
        {
            c.StopCoroutine(c.MoveForward());
            c.transition = TransitionFG.nothing;
            c.isInsideElevator = false;
            c.waitAscenseur = false;
            c.DisableGuide();
            c.DisableAI(true);
        }
        for (int i = 0; i < liste.Count; i++)
        {
            DOTween.Kill(liste[i].transform);
        }
    }
    /// <summary>
    /// Detaches each guide from its character and empties the registry. The guide objects
    /// themselves are not destroyed here.
    /// </summary>
    public static void RazALL()
    {
        RazALLMoves();

        for (int i = 0; i < liste.Count; i++)
        {
            liste[i].lg = null;
            liste[i] = null;
        }
        liste.Clear();
    }
    #endregion
    /// <summary>
    /// Builds a guide from the Resources prefab, adds the 2D elevator marker as a child, and starts
    /// it at obj_unload with that objective's floor group. Characters known to
    /// LyokoGuerrier.GetByName get the swapped 3D model; any other name gets a mesh from
    /// RealWorldStage.
    /// </summary>
    public static FactoryGuide CreateNew(string NOM, LyokoGuerrier lguerrier)
    {
        //Other
        GameObject newPreset = Instantiate(Resources.Load("Autres/FactoryGuidePrefab")) as GameObject;
        Debug.Log(NOM + " : create factory guide");
        var m = newPreset.GetComponent<FactoryGuide>();
        m.lg = lguerrier;
        m.nom = NOM;
        m.name = "FactoryGuide " + m.nom;
        var o2 = Instantiate(Resources.Load("Autres/ElevatorLifeFormPrefab"), m.transform) as GameObject;
        m.elevator2D_lifeForm = o2.GetComponent<LifeFormElevator2D>();
        m.elevator2D_lifeForm.Init(m.nom);
        m.transform.SetParent(RealWorldStage.instance.gameObject.transform);

        //lg
        m.lg.objectif = RealObjectif.getByName("obj_unload");
        m.lg.objectifLastReached = RealObjectif.getByName("obj_unload");
        m.lg.objectifAlternatif = null;

        //Transform
        m.gameObject.transform.position = m.lg.objectifLastReached.transform.position;

        //Variabilisation
        m.sousGroupe = m.lg.objectifLastReached.sousGroupe;

        if (LyokoGuerrier.GetByName(m.nom) != null)
            m.gameObject.GetComponent<LG_3dSwap>().SetLyokoModel(m.nom, 4, LyokoWarriorNeoCostume.casual, true, GameScene.Instance.factoryGuideController, false);
        else
            m.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.GetMesh(m.nom);

        // Looked up after the model is set, and includes inactive children, so the animator of the
        // newly chosen model is found.
        m.animator = m.GetComponent<LG_3dSwap>().LGModel_skinnedContainer.GetComponentInChildren<Animator>(true);

        return m;
    }
    /// <summary>
    /// Walks the guide straight ahead by 0.05 units per physics step (2.5 units/s at Unity's
    /// default 0.02 s fixed timestep) until it has passed a limit marker by 3 units. Level 0
    /// measures along x and other levels along z; the walk direction depends on whether the guide
    /// is boarding or leaving. The coroutine does nothing unless the transition is monteCharge.
    /// </summary>
    public IEnumerator MoveForward() //Automatic movements for transitions (elevator)
    {
        if (transition == TransitionFG.monteCharge)
        {

            if (isInsideElevator)
            {
                if (Elevator3D.Instance.positionIndex == 0)
                    while (transform.position.x > RealObjectif.getByName("obj_ascenseur_limite_cat").transform.position.x - 3)
                    {
                        transform.position += transform.forward * 0.05f;
                        yield return new WaitForFixedUpdate();
                    }
                else
                    while (transform.position.z < RealObjectif.getByName("obj_ascenseur_limite_underCat").transform.position.z + 3)
                    {
                        transform.position += transform.forward * 0.05f;
                        yield return new WaitForFixedUpdate();
                    }


                //We're Out
                StopCoroutine(MoveForward());
                // Walk-out finished; control passes to the leave sequence.
                LeaveElevatorSuite();
            }
            else
            {
                if (Elevator3D.Instance.positionIndex == 0)
                    while (transform.position.x < RealObjectif.getByName("obj_ascenseur_limite_cat").transform.position.x + 3)
                    {
                        transform.position += transform.forward * 0.05f;
                        yield return new WaitForFixedUpdate();
                    }
                else
                    while (transform.position.z > RealObjectif.getByName("obj_ascenseur_limite_underCat").transform.position.z - 3)
                    {
                        transform.position += transform.forward * 0.05f;
                        yield return new WaitForFixedUpdate();
                    }


                //We're in
                StopCoroutine(MoveForward());
                // Walk-in finished; control passes to the in-cage positioning.
                EnterElevatorSuite();
            }
            

        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static int GetEtageIndex(RoSousGroupes sg) { return GetLevelFromSousGroupe(sg); }
    /// <summary>
    /// Same effect as Sortir_scanner, including its early return when a scanner transition is
    /// already running.
    /// </summary>
    public void __BB_OBFUSCATOR_34() { Sortir_scanner(); }
    public void __BB_OBFUSCATOR_11() { DisableGuide(); }
};
