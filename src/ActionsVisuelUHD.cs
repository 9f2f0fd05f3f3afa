/*
 * Shows a live 3D camera view that follows the guide of IFSCL.VarG.aelita, and blanks that view
 * with a failure message when the guide's situation does not allow it. Initialisation must run
 * first, because it binds graph, the shared scene camera and the stats widget that every other
 * method uses. On each fast tick, UpdateTimersFast calls canOpen, which refreshes g, writes the
 * failure text and picks the camera culling mask; SetVisual then turns the view on or off with
 * fades and sounds. UpdateTimerFromLG feeds the stats widget and chooses between the
 * tower-interior layer and the territory layer through setTowerInterior; it shares the static
 * towerState with canOpen. Closing runs OnCloseStarted, which turns the view off, then
 * OnCloseFinished, which hides the scene objects.
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;
using UnityEngine.UI;


public class ActionsVisuelUHD : ActionsF 
{
    /// <summary>
    /// Bound in Initialisation from the window prefab; every other method dereferences it.
    /// </summary>
    public FVisuelUHDPrefab graph;

    public int avancement = 0;
    public bool appel_1_fois_par_virt = false;
    /// <summary>
    /// True while the view is on; SetVisual runs its activation and deactivation steps only when
    /// this changes, and LockCamControl acts only while it is true.
    /// </summary>
    public bool actif = false;
    /// <summary>
    /// Name of the territory whose background colour was last applied; cleared on deactivation so
    /// the next activation applies the colour again.
    /// </summary>
    public string lastSectorName = null;

    public float originalYScale = 1;

    /// <summary>
    /// Stats widget from graph.AddCG; UpdateTimerFromLG feeds it PV, AP and ModeDefense.
    /// </summary>
    private CarteGraph cg;

    /// <summary>
    /// True while the annexe map panel is closed; it makes each open or close animation play once
    /// per change instead of on every tick.
    /// </summary>
    private bool annexeClose = true;

    public static bool rotateUp = false;

    /// <summary>
    /// Static and shared by all instances: true means the camera should show the tower interior
    /// layer. OnOpenStarted and setTowerInterior write it, and canOpen reads it.
    /// </summary>
    private static bool towerState = false;

    /// <summary>
    /// Static flag that makes colorFadeTransition return at once until completerFade clears it.
    /// </summary>
    private static bool isFading = false;

    /// <summary>
    /// The guide being filmed; canOpen and UpdateTimerFromLG fetch it again, and it is set to null
    /// when IFSCL.VarG.aelita is no longer virtualized.
    /// </summary>
    public LyokoGuide g = null;

    public ActionsVisuelUHD(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) {}

    public override void OnOpenStarted()
    {
        IFSCL.GameScene.Instance.directionalLightUHD.SetActive(true);
        // towerState is set to true first so that the next call, setTowerInterior(false), differs
        // from the stored state; it then stores false instead of returning early, as long as g is
        // set.
        towerState = true;
        setTowerInterior(false);
        graph.camPivot.SetActive(true);
        // A zero-duration DOFade applies the 0.85 alpha at once.
        graph.maskComplet.DOFade(0.85f, 0);
        audioSourceFenetre.loop = false;
        // Playing at normalized time 1 jumps straight to the end of the empty-map animation.
        graph.annexe.anim.Play("annexeCarteEmpty", 0, 1f);
    }

    private void cullingToZero()
    {
        // A mask of 0 renders no layers; this runs as the completion callback of the deactivation
        // fade.
        graph.camVisuel.cullingMask = 0;
    }

    public void SetVisual(bool toON, bool direct = false, bool andClose = false)
    {
        if (toON)
        {
            if (!actif)//Si inactif, on l'active.
            {
                actif = true;

                graph.camPivot.SetActive(true);
                // Parenting the camera pivot to the guide makes the view follow the guide's
                // movement.
                graph.camPivot.transform.SetParent(g.transform);

                // Resets the pivot's rotation relative to its new parent almost at once.
                graph.camPivot.transform.DORotate(Vector3.zero, 0.01f);
                rotateUp = (false);

                if (g.GetTerritoire().elementTerritoiresUHD)
                {
                    g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);
                }

                graph.scanLineJitterAnm.Play("visuelUHD_in", -1, 0);
                // Kills any unfinished deactivation fade, so its OnComplete (cullingToZero or
                // closeWindow) does not fire after the view has been turned back on.
                graph.maskComplet.DOKill();
                // The mask clears fully over 3 s after a 0.5 s delay.
                graph.maskComplet.DOFade(0, 3f).SetDelay(0.5f);
                // The start sound plays once, then the idle clip loops while the view stays
                // active.
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                audioSourceFenetre.loop = true;
                audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
                audioSourceFenetre.Play();
                graph.unstableBox.SetActive(true);
                // The failure box is shown and faded out over 0.2 s, then disabled by
                // disable_unstableBox.
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(0, 0.2f).OnComplete(disable_unstableBox);
            }
            //Si le texte est affiché alternativement, on ne le met à jour que si nécessaire, si le nom est différent. (Changement de territoire)
            if (lastSectorName != g.GetTerritoire().GetNom())
            {
                // This runs only when the territory name changes, for example when the guide moves
                // to another territory, so the background colour is not reassigned on every tick.
                graph.camVisuel.backgroundColor = g.GetTerritoire().BgVisuelColor;
                lastSectorName = g.GetTerritoire().GetNom();
            }
        }
        else//Désactivation
        {
            if (actif)
            {
                actif = false;
                graph.scanLineJitterAnm.Play("visuelUHD_out", -1, 0);
                audioSourceFenetre.loop = false;
                audioSourceFenetre.Stop();
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
                graph.maskComplet.DOKill();

                // Closing fades the mask to fully opaque in 0.1 s and then closes the window;
                // plain deactivation fades it to 0.85 and then zeroes the culling mask.
                if (andClose)//close
                {
                    graph.maskComplet.DOFade(1, 0.1f).OnComplete(closeWindow);
                }
                else//only deactivate.
                {
                    graph.maskComplet.DOFade(0.85f, 0.1f).OnComplete(cullingToZero);//0.85
                }
                graph.camPivot.transform.SetParent(IFSCL.GameScene.stage3D.transform);//changing Parent only on StatusChange.
            }
            // Runs on every call to turn the view off, even when it is already inactive, so a
            // hidden failure box fades in to full alpha over 0.2 s.
            if (!graph.unstableBox.activeSelf)
            {
                graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0;
                graph.unstableBox.SetActive(true);
                graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1, 0.2f);
            }
            lastSectorName = null;
        }
    }

    public override void UpdateTimersFast()
    {
        // canOpen both checks the conditions and refreshes g and the culling mask, so it has to
        // run before anything here reads g.
        if (canOpen())
        {
            if (IsOpen(false) && g.recyclable == false)
            {
                // Called on every tick; after the first call the actif guard reduces it to the
                // territory-name check.
                SetVisual(true);

                // While etat is 1, the annexe panel closes when the guide has a com card and opens
                // when it has none.
                if (etat == 1)
                {
                    if (g.HasComCard() == true)
                    {
                        if (annexeClose == false)
                        {
                            annexeClose = true;
                            graph.annexe.anim.Play("annexeCarteClose");
                        }
                    }
                    else
                    {
                        if (annexeClose)
                        {
                            annexeClose = false;
                            if (!graph.annexe.gameObject.activeSelf)
                            {
                                graph.annexe.gameObject.SetActive(true);
                            }
                            graph.annexe.anim.Play("annexeCarteOpen");
                        }
                    }
                }
                if (g._currentVehicule)
                {
                    // The camera sits 0.5 behind the guide on z, at a height of 1.4 for the
                    // vehicles named overwing or overbike and 1.5 otherwise.
                    if (g._currentVehicule.nom == "overwing" || g._currentVehicule.nom == "overbike")
                    {
                        graph.camPivot.transform.localPosition = new Vector3(0, 1.4f, -0.5f);
                    }
                    else
                    {
                        graph.camPivot.transform.localPosition = new Vector3(0, 1.5f, -0.5f);
                    }
                }
                else
                {
                    graph.camPivot.transform.localPosition = new Vector3(0, 1.5f, -0.5f);
                }
            }
        }
        else
        {
            // The window closes only when IFSCL.VarG.aelita is no longer virtualized; otherwise it
            // stays open with the failure box showing the text canOpen wrote.
            SetVisual(false);
            if (IFSCL.VarG.aelita.IsVirt() == false)//fenêtre ouverte mais virt déconnecté
            {
                g = null;
                Fermer(false);
            }
        }
    }

    /// <summary>
    /// Doit appeler les tests adéquat afin de savoir si on peut afficher cette fenêtre, ou non.
    /// Si non, affichera le message en fonction.
    /// </summary>
    /// <returns></returns>
    bool canOpen()
    {
        if (IFSCL.VarG.aelita.IsVirt() == false)//fenêtre ouverte mais virt déconnecté
        {
            return false;
        }
        else
        {
            // Checks run in order and the first that fails returns false. Each failing check
            // writes its message to unstableBoxTXT2, and most of them also set the mask to
            // graph.nothing so the camera renders nothing.
            g = IFSCL.VarG.aelita.GetGuide();
            if (IFSCL.VarG.aelita.IsUnconscious() == true)//Is unconscious 1st case
            {
                graph.camVisuel.cullingMask = graph.nothing;
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableUnconscious");
                return false;
            }

            // On carthage outside a tower, the message changes but the culling mask is left as it
            // was.
            if (g.GetTerritoire() == IFSCL.VarG.carthage && !g.inTour)
            {
                graph.unstableBoxTXT2.text = MSG.GetWord("indispoVersion");
                return false;
            }

            if (IFSCL.VarG.aelita.controleXana == true || (g.nestedIN != null && g.nestedIN.nom == "franz"))
            {
                graph.camVisuel.cullingMask = graph.nothing;
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                return false;
            }
            else if (g.GetTerritoire().GetStatus() != VirtualBuildStatus.created)//pendant la création territoire, etc. mais il n'y a qu'à la fin que l'on connait vraiment le temps donc on y coupe aussi pendant un bref instant.
            {
                graph.camVisuel.cullingMask = graph.nothing;
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableSector");
                return false;
            }
            else if (g.lgTransition == LgTransitions.tour || g.lgTransition == LgTransitions.tourUp || g.lgTransition == LgTransitions.territoire)
            {
                graph.camVisuel.cullingMask = graph.nothing;
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                return false;
            }
            else if (g.lgTransition == LgTransitions.waitInSeaForHopper ||
                g.lgTransition == LgTransitions.tour ||
                g.lgTransition == LgTransitions.tourUp ||
                g.lgTransition == LgTransitions.territoire ||
                IFSCL.VarG.aelita.IsInTransporteur() ||
                g.status != VirtualBuildStatus.created ||
                g.T_chute.IsRunning() ||
                (g.inTour == false && (!IFSCL.VarG.aelita.IsAloneOnSector(false, true)) || (g.inTour == true && !IFSCL.VarG.aelita.IsAloneInTower())))//aelita seul sur le secteur où elle est, et spécial tour, tout de même.
            {
                graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_needsAlone");
                return false;
            }
            else if (g._currentVehicule)//pas à pied d'oeuvre.
            {
                if (g._currentVehicule.lgTransition == LgTransitions.tour ||
                    g._currentVehicule.lgTransition == LgTransitions.territoire ||
                    g._currentVehicule.T_chute.IsRunning() ||
                    g._currentVehicule.GetTerritoire() == IFSCL.VarG.carthage)//en mode station, possibilité d'actif sachant que a des effets spécifiques dans cett einiterface...
                {
                    // Example: a vehicle on carthage inside a tower, with no transition and not
                    // falling, skips both movement messages and gets "visuelAelitaImpo".
                    if (g._currentVehicule.GetTerritoire() == IFSCL.VarG.carthage && !g._currentVehicule.inTour)
                    {
                        graph.unstableBoxTXT2.text = MSG.GetWord("indispoVersion");
                        return false;
                    }
                    else
                    {
                        graph.camVisuel.cullingMask = graph.nothing;

                        if (g._currentVehicule.lgTransition == LgTransitions.tour || g._currentVehicule.lgTransition == LgTransitions.territoire)
                        {
                            graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                            return false;
                        }
                        else if (g._currentVehicule.T_chute.IsRunning())
                        {
                            graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_unstableMovement");
                            return false;
                        }
                        else
                        {
                            graph.unstableBoxTXT2.text = MSG.GetWord("visuelAelitaImpo");
                            return false;
                        }
                    }
                }
            }

            // The checks have passed, so a layer is chosen: the tower interior is loaded from the
            // vehicle's tower when there is a vehicle, and from the guide's tower otherwise.
            if (towerState)//alors on regarde si l'on doit afficher le sol ou la tour.
            {
                if (g._currentVehicule)
                {
                    TowerInterior3D.SetTo(Tour.GetByUnivID(g._currentVehicule.id_UNIV_tourEntrable));
                }
                else
                {
                    TowerInterior3D.SetTo(Tour.GetByUnivID(g.id_UNIV_tourEntrable));
                }

                // The mask is set only when whoever is moving (the vehicle if present, else the
                // guide) has no transition; otherwise the mask keeps its earlier value.
                if (g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing || g._currentVehicule == null && g.lgTransition == LgTransitions.nothing)
                {
                    graph.camVisuel.cullingMask = graph.towerInteriorUHD;
                }
            }
            else
            {
                if (g._currentVehicule && g._currentVehicule.lgTransition == LgTransitions.nothing || g._currentVehicule == null && g.lgTransition == LgTransitions.nothing)
                {
                    graph.camVisuel.cullingMask = graph.territoireUHD;
                }
            }
            return true;
        }
    }

    public void UpdateTimerFromLG()
    {
        if (IsOpen(false))
        {
            // Refreshes the stats widget only while the window is open and both the widget and the
            // guide exist.
            if (cg && g)
            {
                cg.maj(g.PV, g.AP, g.ModeDefense);
            }
        }
        if (g && g.recyclable == false)
        {
            // The vehicle's inTour decides the layer when there is a vehicle; otherwise the
            // guide's own inTour does.
            if (g._currentVehicule)
            {
                if (g._currentVehicule.inTour)
                {
                    setTowerInterior(true);
                }
                else
                {
                    setTowerInterior(false);
                }
            }
            else
            {
                if (g.inTour)
                {
                    setTowerInterior(true);
                }
                else
                {
                    setTowerInterior(false);
                }
            }
        }
        else
        {
            // When the guide is missing or recyclable, it is fetched again, or cleared if
            // IFSCL.VarG.aelita is no longer virtualized.
            if (IFSCL.VarG.aelita.IsVirt() == false)//fenêtre ouverte mais virt déconnecté
            {
                g = null;
            }
            else
            {
                g = IFSCL.VarG.aelita.GetGuide();
            }
        }
    }

    public void setTowerInterior(bool onOff)
    {
        // Returns early when there is no guide, or when the state is unchanged and the camera
        // shows neither layer (for example, after the mask was set to graph.nothing). If the state
        // is unchanged but a layer is showing, the tower is set up again.
        if (!g || (onOff == towerState && graph.camVisuel.cullingMask != graph.towerInteriorUHD && graph.camVisuel.cullingMask != graph.territoireUHD))
        {
            return;
        }
        towerState = onOff;
        // Turning the tower on chooses SetUp or SetDown from the upTour of the vehicle, or of the
        // guide when there is no vehicle; turning it off only stores the state.
        if (towerState)
        {
            if (g._currentVehicule)
            {
                if (g._currentVehicule.upTour)
                {
                    TowerInterior3D.SetUp(false);
                }
                else
                {
                    TowerInterior3D.SetDown(false);
                }
            }
            else if (g.upTour)
            {
                TowerInterior3D.SetUp(false);
            }
            else
            {
                TowerInterior3D.SetDown(false);
            }
        }
    }

    public void tryToOpen()
    {
        // An already open window only gets a notice that it is already started.
        if (IsOpen(false))
        {
            MSG.AffDejaInit(MSG.GetWindowTitleName("visuelAelita"), MSGcolor.blue);
            return;
        }

        if (canOpen())
        {
            Execution(true);
        }
        else
        {
            // On failure, only the generic "visuelAelitaImpo" anomaly is raised, even though
            // canOpen wrote a more specific text into the failure box.
            ActionsAnomalie.ExecutionMultiple("visuelAelitaImpo");
        }
    }

    public override void OnCloseStarted()
    {
        if(annexeClose == false)
        {
            annexeClose = true;
            graph.annexe.anim.Play("annexeCarteClose");
        }
        // Turns the view off without andClose, so the mask fades to 0.85 and the culling mask ends
        // at zero.
        SetVisual(false);

        rotateUp = false;
    }

    private void colorFadeTransition(bool direct = false, bool isRemoving = false, bool isWhite = false)
    {
        if (isFading)
        {
            return;
        }

        if (!isRemoving && !graph.transitionFader.gameObject.activeSelf || isRemoving && graph.transitionFader.gameObject.activeSelf)
        {
            if (!isRemoving)
            {
                if (isWhite)
                {
                    graph.transitionFader.color = Color.white;
                }
                else
                {
                    graph.transitionFader.color = Color.black;
                }
            }
            graph.transitionFader.gameObject.SetActive(true);

            if (direct)
            {
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    completerFade(isRemoving);
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(1, 0, true);
                    completerFade(isRemoving);
                }
            }
            else
            {
                isFading = true;
                if (isRemoving)
                {
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    graph.transitionFader.DOFade(0, 0.4f).OnComplete(() => completerFade(isRemoving));
                }
                else
                {
                    graph.transitionFader.CrossFadeAlpha(0, 0, true);
                    graph.transitionFader.DOFade(1, 0.4f).OnComplete(() => completerFade(isRemoving));
                }
            }
        }
    }
    private void completerFade(bool isRemoving = false)
    {
        if (isRemoving)
        {
            graph.transitionFader.gameObject.SetActive(false);
        }
        
        isFading = false;
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // The camera pivot, camera and Animator belong to the scene, not to the prefab, so they
        // are shared with anything else that uses them.
        graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();

        graph.transitionFader.gameObject.SetActive(false);

        // Records the starting y scale of the raw image container.
        originalYScale = graph.rawImageContainer.transform.localScale.y;

        graph.camPivot = IFSCL.GameScene.camPivotVisuel;
        graph.camVisuel = IFSCL.GameScene.camVisuel;
        graph.af = this;
        cg = graph.AddCG();

        // This Animator plays the visuelUHD_in and visuelUHD_out clips that SetVisual triggers.
        graph.scanLineJitterAnm = IFSCL.GameScene.camVisuel.GetComponent<Animator>();


        graph.camPivot.SetActive(false);
        graph.maskComplet.gameObject.SetActive(true);
        graph.maskComplet.DOFade(0.85f, 0);
        // actif starts false, so this call only clears lastSectorName and touches the failure box;
        // the next lines hide the box and zero its alpha.
        SetVisual(false, true);

        graph.annexe.gameObject.SetActive(false);

        graph.unstableBox.SetActive(false);
        graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0;
        // Default texts for the failure box; canOpen later overwrites the second line with the
        // specific reason.
        graph.unstableBoxTXT.text = MSG.GetWord("connexionEchec");
        graph.unstableBoxTXT2.text = MSG.GetWord("envoyerVisuel_needsAlone");
        graph.unstableBoxTXT3.text = "";
    }
    
    public override void OnOpenFinished()
    {
        graph.annexe.gameObject.SetActive(false);
        // Resets the annexe scale and binds the map animation to IFSCL.VarG.aelita before the
        // first tick can open the annexe panel.
        graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
        graph.carteanim.SetLGref(IFSCL.VarG.aelita);
    }

    private void closeWindow()
    {
        // Completion callback of the fade to full opacity in SetVisual when andClose is true.
        Fermer(false);
        return;
    }

    private void disable_unstableBox()
    {
        // Completion callback of the fade-out of the failure box on activation.
        graph.unstableBox.SetActive(false);
    }

    public override void OnCloseFinished()
    {
        actif = false;
        IFSCL.GameScene.Instance.directionalLightUHD.SetActive(false);
        // Hides the UHD elements of every territory, because SetVisual enables only the current
        // territory's elements and never turns them off.
        foreach (Territoire t in Territoire.listeAllTerritoires)
        {
            if (t.elementTerritoiresUHD)
            {
                t.elementTerritoiresUHD.gameObject.SetActive(false);
            }
        }
        graph.annexe.gameObject.SetActive(false);
        graph.camPivot.SetActive(false);
    }

    public void LockCamControl(bool a)
    {
        if (actif)
        {
            // While the view is active, a value of true disables camera control and false enables
            // it again; when the view is inactive, the call does nothing.
            graph.camControl.enabled = !a;
        }
    }

	// Other names its callers use for the members above.
	public bool CanContinueUpdate(bool completely) { return IsOpen(completely); }
}
