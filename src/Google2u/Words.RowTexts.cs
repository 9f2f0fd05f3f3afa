/*
 * Holds a fixed table of interface text in which each row pairs one lookup key with the same
 * phrase in six languages. The literals show the column order: English, French, Spanish, Polish,
 * Portuguese, Italian. The constructor appends one row per call to Rows, and rowNames lists the
 * keys in that same sequence, so one position in the array and the same position in the list name
 * one entry. Nothing here changes either collection after construction. Each new instance rebuilds
 * the whole table from these literals.
 */
using System.Collections.Generic;

namespace Google2u
{
    public sealed partial class Words: IGoogle2uDB
    {
        /// <summary>
        /// Keys in the order the constructor appends rows, one per row. "commandenonEntrer" is at
        /// index 0 and "tour" at index 10, the same positions those keys take in Rows. The array is
        /// public and writable, so replacing or reordering an element here breaks the pairing
        /// without touching Rows. When adding a row, put its key here at the position its Rows.Add
        /// call takes. Some keys contain accented letters, such as "fermé" and "estEntréTour", and
        /// a caller has to pass those exact characters to match them.
        /// </summary>
        public string[] rowNames = new string[] {
                        "commandenonEntrer"    ,
            "commandFalse"    ,
            "commandeInutilisable"    ,
            "commandeInutilisableJEU"    ,
            "commandeInutilisableMISSION"    ,
            "procedure"    ,
            "procCorresp"    ,
            "notransport"    ,
            "objective"    ,
            "virt"    ,
            "tour"    ,
            "territoire"    ,
            "mvoice"    ,
            "ouvert"    ,
            "fermé"    ,
            "closing"    ,
            "deja"    ,
            "alreadyAdded"    ,
            "dejaMater"    ,
            "dejaScan"    ,
            "dejaScanVirt"    ,
            "dejaReadyForDevirt"    ,
            "isInDevirt"    ,
            "autreScan"    ,
            "complete"    ,
            "disconnect"    ,
            "connect"    ,
            "missing"    ,
            "ciblePlural"    ,
            "cible"    ,
            "error"    ,
            "confirm"    ,
            "interrupted"    ,
            "ready"    ,
            "buildInProgress"    ,
            "rttpInProgress"    ,
            "buildCode"    ,
            "carthageNeeded"    ,
            "alreadyInBuild"    ,
            "alreadyCompiled"    ,
            "notAddedToList"    ,
            "unknownVirtualBuild"    ,
            "missingBuildCodes"    ,
            "podOccupied"    ,
            "init"    ,
            "noinit"    ,
            "activ"    ,
            "desactiv"    ,
            "dispo"    ,
            "indispo"    ,
            "indispoTourSps"    ,
            "indispoVersion"    ,
            "indispoOutsideStoryTemp"    ,
            "annuler"    ,
            "annulerV"    ,
            "commencer"    ,
            "terminer"    ,
            "selected"    ,
            "selection"    ,
            "found"    ,
            "notfound"    ,
            "locked"    ,
            "unlocked"    ,
            "localisee"    ,
            "verbelocaliser"    ,
            "verbeutilise"    ,
            "enCours"    ,
            "ctt3"    ,
            "OuvreF"    ,
            "CloseF"    ,
            "bloqueEntreMonde"    ,
            "IDphoneReconnu"    ,
            "inversClim"    ,
            "cooldownBonus"    ,
            "pasTourReperee"    ,
            "tourActivePar"    ,
            "razScanSave"    ,
            "razScanProgress"    ,
            "nosectordisplay"    ,
            "retour"    ,
            "retourP"    ,
            "noInternetConnexion"    ,
            "cannotRevirtYet"    ,
            "virtWithIssues"    ,
            "useShortcut_toDisplayHelp"    ,
            "displayValues"    ,
            "newUser"    ,
            "computerLibrary"    ,
            "demarrage"    ,
            "scannerDamaged"    ,
            "cryptedEntry"    ,
            "mission_restart"    ,
            "mission_next"    ,
            "mission_resultats"    ,
            "mission_resultat_win"    ,
            "resultats"    ,
            "gametime"    ,
            "mostKilledMonster"    ,
            "virtTotal"    ,
            "nbXanatif"    ,
            "nbDexanatif"    ,
            "timelineCreated"    ,
            "rebootCaused"    ,
            "anomalyCaused"    ,
            "lgPerdu"    ,
            "lostLG"    ,
            "dnaFusionComplete"    ,
            "favoritesSector"    ,
            "favoriteLG"    ,
            "frontiereRescue"    ,
            "mission_menu"    ,
            "menuprincipal"    ,
            "overvCannotBeMat_ProtectedSpace"    ,
            "letVehicleOutside"    ,
            "nomreadme"    ,
            "campaignmode"    ,
            "campaignPart1"    ,
            "campaignPart2"    ,
            "campaignPart3"    ,
            "campaignPart4"    ,
            "customgame"    ,
            "quickgame"    ,
            "customconfig"    ,
            "help"    ,
            "backToHelpCategories"    ,
            "config_generale"    ,
            "config_startup"    ,
            "config_xanaLyoko"    ,
            "config_xanaEarth"    ,
            "medias"    ,
            "OLD_configurationTeam"    ,
            "operatorSc"    ,
            "othergames"    ,
            "about"    ,
            "siteOfficiel"    ,
            "videos"    ,
            "noreponse"    ,
            "perduF"    ,
            "materCodeShut"    ,
            "materCode"    ,
            "getMaterCode"    ,
            "fullscreenonoff"    ,
            "fullscreen"    ,
            "difficulty"    ,
            "countdownDesign"    ,
            "day"    ,
            "aucun"    ,
            "aucun_fem"    ,
            "low"    ,
            "low_fem"    ,
            "normal"    ,
            "normal_fem"    ,
            "high"    ,
            "high_fem"    ,
            "veryhigh"    ,
            "veryhigh_fem"    ,
            "ultimate"    ,
            "easy"    ,
            "hard"    ,
            "crowdfundingCampaign"    ,
            "askQuit"    ,
            "oui"    ,
            "non"    ,
            "quitter"    ,
            "credits"    ,
            "quitterp"    ,
            "save"    ,
            "startGame"    ,
            "codeTerreOblig"    ,
            "connexionLyokoauto"    ,
            "connexionCarthageauto"    ,
            "autosps"    ,
            "earthCodeResolved"    ,
            "costumes"    ,
            "costumechoix_0"    ,
            "costumechoix_1"    ,
            "williamXana"    ,
            "xanatified"    ,
            "definitiveXanafication"    ,
            "aelitaOnStartup"    ,
            "oddOnStartup"    ,
            "ulrichOnStartup"    ,
            "yumiOnStartup"    ,
            "williamOnStartup"    ,
            "lyokoTeamOnStartup"    ,
            "earthTeamOnStartup"    ,
            "franzHopperAlive"    ,
            "lyokoOnStartup"    ,
            "OLD_mazeOnStartup"    ,
            "sector5ExtrasOnStartup"    ,
            "OLD_garageSkidOnStartup"    ,
            "OLD_skidbladnirOnStartup"    ,
            "earthTroubles"    ,
            "dnaFusion"    ,
            "dnaFusionV"    ,
            "matercodeCarthage"    ,
            "diaryDecyphered"    ,
            "alwaysHolidays"    ,
            "xanaAttackOnStartup"    ,
            "xanaInitiativeLevel"    ,
            "xanaReactivity"    ,
            "xanaRandomMonster"    ,
            "xanaDnaManipulation"    ,
            "xanaVirtManipulation"    ,
            "xanaVehicleManipulation"    ,
            "xanaMonsterQuantity"    ,
            "xanaReplikaQuantity"    ,
            "xanaEarthAttacks"    ,
            "xanaSectorAttacks"    ,
            "xanaMultipleAttacks"    ,
            "xanaCoreAttacks"    ,
            "xanaGarageAttacks"    ,
            "xanaSeaMonsterQuantity"    ,
            "xanaScyphozoaXanafie"    ,
            "xanaScyphozoaSteal"    ,
            "xanaScyphozoaDrainSkid"    ,
            "xanaScyphozoaDrainCore"    ,
            "xanaGuardianUse"    ,
            "xanaPolymorphUse"    ,
            "xanaKolossusUse"    ,
            "xanaKalamarUse"    ,
            "xanaFirewall"    ,
            "xanaDigitalSeaRise"    ,
            "xanaDoubleTower"    ,
            "saison"    ,
            "configtype"    ,
            "configgeneral"    ,
            "configxana"    ,
            "preferences"    ,
            "options"    ,
            "inventory"    ,
            "agenda"    ,
            "phone"    ,
            "team"    ,
            "timeManager"    ,
            "stayInPosition"    ,
            "custom"    ,
            "aleatoire"    ,
            "peDesactiv"    ,
            "peActiv"    ,
            "sousTitre"    ,
            "display"    ,
            "dataSecurity"    ,
            "mapping"    ,
            "controlUp"    ,
            "controlDown"    ,
            "controlRight"    ,
            "controlLeft"    ,
            "controlRun"    ,
            "controlCrouch"    ,
            "controlLeave"    ,
            "controlInteract"    ,
            "controlInventory"    ,
            "pressToAssign"    ,
            "resetToDefaultMapping"    ,
            "quickControl"    ,
            "initTerminer"    ,
            "desactiverPE"    ,
            "aelitaException"    ,
            "devirtmaxAtteint"    ,
            "noVirtDevirtImp"    ,
            "estEntréTour"    ,
            "estArriveLimite"    ,
            "unlockProgress"    ,
            "lyokog"    ,
            "monstres"    ,
            "lyokoguerriers"    ,
            "noVirt"    ,
            "noScann"    ,
            "scanBlocage"    ,
            "scandeBlocage"    ,
            "scanIndispo"    ,
            "majIdentifiants"    ,
            "erreurCoord"    ,
            "valuesError"    ,
            "crd"    ,
            "transfsave"    ,
            "transfimpo"    ,
            "notransf"    ,
            "scannEnCours"    ,
            "scanner"    ,
            "scanned"    ,
            "transferV"    ,
            "wanabeTransf"    ,
            "scanV"    ,
            "virtV"    ,
            "infront"    ,
            "insideScanner"    ,
            "Mperdu"    ,
            "Mmater"    ,
            "Mdemater"    ,
            "pasVirt"    ,
            "pasMater"    ,
            "saveTransf"    ,
            "errorNoVirtZone"    ,
            "virtCible"    ,
            "objDesactiveTour"    ,
            "objLastChanceRTTP"    ,
            "dnaFusedError"    ,
            "invalidateCodeCrypto"    ,
            "manqueEnergieNeeder_appel"    ,
            "controle"    ,
            "totalTime"    ,
            "totalFictionalTime"    ,
            "wayTowerAccess"    ,
            "wayTowerRoad"    ,
            "bipolarCoordinates"    ,
            "energyAllocation"    ,
            "chapter"    ,
            "identifiant"    ,
            "detectedReplikas"    ,
            "destroyedReplikas"    ,
            "adesactiver"    ,
            "empecheXana"    ,
            "incorrectValue"    ,
            "incorrectOrder"    ,
            "fAnomalieActiv"    ,
            "fAnomalieDesactiv"    ,
            "procTransfImpo"    ,
            "procDevirtEnCours"    ,
            "fTransitionOpen"    ,
            "phoneNotOpen"    ,
            "MdejaConducteur"    ,
            "localInit"    ,
            "localImpo"    ,
            "localTerm"    ,
            "rechercheEnCours"    ,
            "search"    ,
            "fermetureIndispo"    ,
            "redimensionneIndispo"    ,
            "reducImpo"    ,
            "agrandImpo"    ,
            "progIndispo"    ,
            "foncIndispo"    ,
            "erreurRVLPsec"    ,
            "countdownDiffVirtImpo"    ,
            "diffVirtNoRef"    ,
            "skidNeedsToBeDocked"    ,
            "fastdevirt"    ,
            "secondes"    ,
            "recherchePhone"    ,
            "affichagePetro"    ,
            "brouillagePhone"    ,
            "debrouillagePhone"    ,
            "desactiverInhib"    ,
            "inhibDejaDesactives"    ,
            "impoInhibActifs"    ,
            "towerIndispo"    ,
            "isEnRoute"    ,
            "arriveUsine"    ,
            "indispoCond"    ,
            "toucheConfig"    ,
            "failComputingPowerReception"    ,
            "echecFinalisationSkid"    ,
            "controleSatPasOuvert"    ,
            "controleSatDejaDebloq"    ,
            "bloquerperso"    ,
            "blocageBus"    ,
            "viensUsine"    ,
            "retourneUsine"    ,
            "isIndispo"    ,
            "isIndispoFactoryScanners"    ,
            "isIndispoMission"    ,
            "inhibiteurs"    ,
            "dna_confusion"    ,
            "dna_melange"    ,
            "dna_bugEarthCode"    ,
            "dna_manquant"    ,
            "dna_exchange"    ,
            "dna_fusion"    ,
            "dna_repair"    ,
            "earthCode_repair"    ,
            "needTheOtherLGAffected"    ,
            "needsAnalyze"    ,
            "dnaExchangeLimit"    ,
            "dataBeingRetrieved"    ,
            "dnaBeingRepaired"    ,
            "dnaBeingExchanged"    ,
            "bugEarthCodeBeingFixed"    ,
            "dna_Repaired"    ,
            "earthCode_Repaired"    ,
            "earthCode"    ,
            "dna_bugEarthCodeFix"    ,
            "progression"    ,
            "decryptage"    ,
            "LGmanqueMelangeADN"    ,
            "protectionInhib"    ,
            "tourADN_pas_adapt"    ,
            "pasDansTour"    ,
            "tourKoImpo"    ,
            "tropPassagers"    ,
            "connexionSite"    ,
            "newVersionAV"    ,
            "NOnewVersionAV"    ,
            "connexionEchec"    ,
            "erreurMat_generic"    ,
            "erreurMat_passage"    ,
            "erreurMat_upTour"    ,
            "upVcalibrage"    ,
            "uneSeuleRechargeFleches"    ,
            "devirtImpoParalyser"    ,
            "ImpoXanatif"    ,
            "ImpoInconscient"    ,
            "ImpoTransporteur"    ,
            "ImpoAdn"    ,
            "cloneErreur"    ,
            "cloneErreur2"    ,
            "cloneCreate"    ,
            "cloneDoCreate"    ,
            "cloneForGuardian"    ,
            "cloneTempsEcouler"    ,
            "cloneIA"    ,
            "cloneSelect"    ,
            "cloneMove"    ,
            "connexionLyoko"    ,
            "autoConnexionLC"    ,
            "autoConnexionLyoko"    ,
            "autoConnexionCoeurVirtuel"    ,
            "attackUnavailable"    ,
            "blocChute"    ,
            "blocPassagerSur"    ,
            "blocConduitPar"    ,
            "blocConfusion"    ,
            "blocGel"    ,
            "blocXanaControl"    ,
            "blocXanaControlTemp"    ,
            "blocSuperSmoke"    ,
            "blocParalysie"    ,
            "blocTransporteur"    ,
            "blocAttendsDevirt"    ,
            "blocInconscient"    ,
            "blocInElevator"    ,
            "blocExchangeDNA"    ,
            "blocWaitExchangeDNA"    ,
            "alreadyOccupiedExchange"    ,
            "alreadyOccupiedRepair"    ,
            "blocWaitForOtherLG_DNA"    ,
            "blocRepairsDNA"    ,
            "blocRetrieveData"    ,
            "blocIncreaseVehicleRegen"    ,
            "blocGetMaterCode"    ,
            "blocDecypherDiary"    ,
            "blocEnterCodeLyoko"    ,
            "blocRunningAway"    ,
            "blocUtiliseInterface"    ,
            "blocWaitEnergyze"    ,
            "DNA_beingFixed"    ,
            "cancelCorrection"    ,
            "cancelExchange"    ,
            "stopRetrieveData"    ,
            "stopDecryptDiary"    ,
            "sortirT"    ,
            "sortirC"    ,
            "entrerT"    ,
            "entrerL"    ,
            "entrerC"    ,
            "exitPod"    ,
            "useInterface"    ,
            "useTunnel"    ,
            "stopInterface"    ,
            "activerClef"    ,
            "extremeTerritoire"    ,
            "coreIsUnderAttack"    ,
            "skidIsUnderAttack"    ,
            "coreContainsMonsters"    ,
            "noLwSelected"    ,
            "noTowerSelected"    ,
            "towerActivationNeeded"    ,
            "noScannerAvailable"    ,
            "noScannerSelected"    ,
            "depowerScannerImpoPeople"    ,
            "powerScanner"    ,
            "depowerScanner"    ,
            "territoireDejaCree"    ,
            "manqueEnergieProgOFF"    ,
            "energieRestante"    ,
            "pasAssezEnergie"    ,
            "configTransfertTour"    ,
            "noEnergyToRecup"    ,
            "transmissionMode"    ,
            "injection"    ,
            "extraction"    ,
            "planifReconstruction"    ,
            "ImpoplanifReconstructionAbsente"    ,
            "debutReconstructionLyoko"    ,
            "reconstr"    ,
            "configConsoleCodeImpo"    ,
            "decryptDejaEffect"    ,
            "aucuneTourForDecrypt"    ,
            "journalPasPret"    ,
            "doubleActivationImpo"    ,
            "xanadesactive"    ,
            "tour_control_SansAelita"    ,
            "intelligence"    ,
            "idUniversel"    ,
            "limitedAccess"    ,
            "passage"    ,
            "affReseauImpo"    ,
            "devMortelle"    ,
            "devMortelle1"    ,
            "connexionLyokoNeeded"    ,
            "impoInDestruct"    ,
            "impomonterVehicule_carTour"    ,
            "impomonterVehicule_carBougeTour"    ,
            "vehiculesTousPris"    ,
            "backUpVehicle"    ,
            "backUpVehicleDESCR"    ,
            "descendre"    ,
            "monter"    ,
            "countdownStopped"    ,
            "mazeStarted"    ,
            "mazeClosing"    ,
            "mazeResolved"    ,
            "mazeIsClosing"    ,
            "estArriveClef"    ,
            "activeClef"    ,
            "clefImpo"    ,
            "estArriveInterface"    ,
            "interrompreInterface"    ,
            "connexionInterface"    ,
            "interruptionInterface"    ,
            "terminerInterface"    ,
            "impoInterfaceUtilisation"    ,
            "carthageVirtLimit"    ,
            "tourSuperscan_noConnect_Carthage"    ,
            "tourSuperscan_noConnect_Replika"    ,
            "codesADNvol"    ,
            "codesADNvolSuite"    ,
            "codesADNrecupere"    ,
            "tunneldef"    ,
            "tunnelpasdef"    ,
            "ouvertArenaImpo"    ,
            "ouvertImpossibleCouloir"    ,
            "ouvertImpossibleLabyrinthe"    ,
            "fermeAutoFconnexioncvLink"    ,
            "tourutilisee"    ,
            "materCodesObtained"    ,
            "materCodesGeneration"    ,
            "programNotCompiledBefore"    ,
            "timeleft"    ,
            "kiwi_help"    ,
            "kiwi_news"    ,
            "kiwi_forumfr"    ,
            "kiwi_fb"    ,
            "kiwi_ask"    ,
            "kiwi_videos"    ,
            "kiwi_faq"    ,
            "kiwi_bugreport"    ,
            "summary"    ,
            "description"    ,
            "submit"    ,
            "bugReport"    ,
            "tuto"    ,
            "tutoMini"    ,
            "manual"    ,
            "order"    ,
            "podNavskid"    ,
            "podSkidbladnir"    ,
            "configTransfertTourC"    ,
            "loading"    ,
            "creerPar"    ,
            "credits_createdBy"    ,
            "credits_production"    ,
            "credits_leadTester"    ,
            "credits_thanksEarly"    ,
            "credits_thanksTranslators"    ,
            "credits_thanksAnonymous"    ,
            "credits_thanksSpecial"    ,
            "credits_staffCL"    ,
            "credits_voice"    ,
            "credits_artCodeAnimBy"    ,
            "credits_crossOverCostumes"    ,
            "credits_additionalResources"    ,
            "credits_madeWith"    ,
            "credits_gameEngine"    ,
            "credits_englishDialogsConsultant"    ,
            "credits_storyModeScriptConsultant"    ,
            "newspage"    ,
            "facebookpage"    ,
            "trailer"    ,
            "socialNetwork"    ,
            "quality"    ,
            "motionBlur"    ,
            "subtitles"    ,
            "voicesLangage"    ,
            "camSensibility"    ,
            "holomapNoise"    ,
            "musicVolume"    ,
            "sfxVolume"    ,
            "voiceVolume"    ,
            "audio"    ,
            "alarmSet"    ,
            "alarmCanNotBeOver"    ,
            "resetAll"    ,
            "resetWindowsPos"    ,
            "screenFolder"    ,
            "screenshot"    ,
            "saveWindows"    ,
            "fermeImpoDevirtEnCours"    ,
            "fermeTransportImpo"    ,
            "fermeTransportAuto"    ,
            "fermeLinkAuto"    ,
            "transpImpoSurface"    ,
            "transpImpoCarthage"    ,
            "noSurfaceSectorAvailable"    ,
            "ADNstate_supersmoke"    ,
            "ADNstate_poison"    ,
            "ADNstate_gel"    ,
            "ADNstate_confus"    ,
            "ADNstate_triplicata"    ,
            "state_inconscient"    ,
            "supervitesseImpo"    ,
            "supervitesse"    ,
            "conducteur"    ,
            "passager"    ,
            "pasapas"    ,
            "victoire"    ,
            "defaite"    ,
            "egalite"    ,
            "combat"    ,
            "attenteTour"    ,
            "attenteCombat"    ,
            "debutCombat"    ,
            "tempsCombat"    ,
            "codeLyoko"    ,
            "codeEarth"    ,
            "retrieveData"    ,
            "recompileOverV"    ,
            "recompiled"    ,
            "decypherDiary"    ,
            "connectData"    ,
            "analyzeDNA"    ,
            "exchangeDNA"    ,
            "repairDNA"    ,
            "repairEarthCode"    ,
            "dnaAnalyzed"    ,
            "destroySector"    ,
            "envoyerVisuel"    ,
            "envoyerVisuel_needsAlone"    ,
            "reloadAP"    ,
            "reloadAP_description"    ,
            "envoyerVisuel_unstableMovement"    ,
            "envoyerVisuel_unstableUnconscious"    ,
            "envoyerVisuel_unstableSector"    ,
            "visuelAelitaImpo"    ,
            "decryptDejaStart"    ,
            "materialiserCocon"    ,
            "materialiserCocon_description"    ,
            "materialiserPlateforme"    ,
            "materialiserPlateforme_description"    ,
            "modeAutoDefense"    ,
            "modeAutoDefense_description"    ,
            "devImpoAelita"    ,
            "testDejaCommencer"    ,
            "changeS"    ,
            "monterT"    ,
            "descendreT"    ,
            "trackLost"    ,
            "emplacements"    ,
            "entities"    ,
            "overvehicule"    ,
            "strategies"    ,
            "avoidfights"    ,
            "actions"    ,
            "noAction"    ,
            "exeAction"    ,
            "agirTourImpoIsKo"    ,
            "manqueAP"    ,
            "manqueChargement"    ,
            "actionPoint"    ,
            "healPoint"    ,
            "devierAtk"    ,
            "comboDegats"    ,
            "coupCritique"    ,
            "bonusDegats"    ,
            "noTowerActionOnFollow"    ,
            "stopFollow2"    ,
            "rttpTooClose"    ,
            "lastAttackNotResolved"    ,
            "xanaCannotAttackYet"    ,
            "onlyWorksIfInitiativeLow"    ,
            "coreNotFound"    ,
            "unknownIdentifier"    ,
            "puissanceSpectre"    ,
            "etatSpectre"    ,
            "etat1Spectre"    ,
            "etat2Spectre"    ,
            "etat3Spectre"    ,
            "seuilDegats"    ,
            "spectredetect"    ,
            "tooMuchDamages"    ,
            "damagesIndispo"    ,
            "xanaMIB"    ,
            "xanaTeacher"    ,
            "xanaStudent"    ,
            "xanaCriminal"    ,
            "xanaCrows"    ,
            "xanaRats"    ,
            "xanaWolves"    ,
            "xanaHornets"    ,
            "xanaMonsterMat"    ,
            "xanaMilitaryLaserSat"    ,
            "xanaMeteore"    ,
            "xanaHumanXanatif"    ,
            "xanaNonHumanXanatif"    ,
            "xanaPolymorphicClone"    ,
            "xanaPoltergeist"    ,
            "xanaZombification"    ,
            "xanaWeatherDisaster"    ,
            "xanaElectricSphere"    ,
            "xanaClouds"    ,
            "xanaToxicGaz"    ,
            "xanaMagneticFieldOverload"    ,
            "xanaPowerPlantOverload"    ,
            "xanaBusToNuclearPlant"    ,
            "editionSpeciale"    ,
            "attackInProgress"    ,
            "xanaCanAttack"    ,
            "follower"    ,
            "destination"    ,
            "stopFollow"    ,
            "blocageInfo"    ,
            "blocageInfoBase"    ,
            "liberation"    ,
            "phoneBlock_chantage"    ,
            "phoneBlock_heuredecolle"    ,
            "phoneBlock_potdecolle"    ,
            "phoneBlock_convocation"    ,
            "phoneBlock_sortiescolaire"    ,
            "phoneBlock_partVacances"    ,
            "phoneBlock_corveesmaison"    ,
            "oneWordPowerPlant"    ,
            "progressionlog"    ,
            "forum"    ,
            "autoDiary"    ,
            "audioRecordings"    ,
            "rvlpInUse"    ,
            "hint"    ,
            "loadingComplete"    ,
            "clickToContinue"    ,
            "continuer"    ,
            "targetUnreacheable"    ,
            "doItem_take"    ,
            "doItem_leave"    ,
            "doElevator_open"    ,
            "doElevator_close"    ,
            "doElevator_lock"    ,
            "doElevator_unlock"    ,
            "doElevator_level_0"    ,
            "doElevator_level_1"    ,
            "doElevator_level_2"    ,
            "doElevator_level_3"    ,
            "doAskFollow"    ,
            "doAskStopFollowing"    ,
            "doAskWhatToDo"    ,
            "doAskHowAreYou"    ,
            "coeur"    ,
            "domeBridge"    ,
            "domeVoid"    ,
            "domeBridge_old"    ,
            "domeVoid_old"    ,
            "garageSkid"    ,
            "arena"    ,
            "clef"    ,
            "coreLyoko_old"    ,
            "core"    ,
            "coreLyoko"    ,
            "coreDown"    ,
            "coreTeleporter"    ,
            "interfaceXana"    ,
            "poleSud"    ,
            "poleNord"    ,
            "elevator"    ,
            "elevatorMoving"    ,
            "elevatorLocked"    ,
            "elevatorDoor_AlreadyInUse"    ,
            "doorAreOpened"    ,
            "elevatorAlreadyAtLevel"    ,
            "tunnelTerritoire"    ,
            "vmapToLyoko"    ,
            "vmapToSkid"    ,
            "waitAndStudy"    ,
            "waitAndCode"    ,
            "waitInPosition"    ,
            "wait"    ,
            "rassemblementAC"    ,
            "lockAC"    ,
            "newVersion"    ,
            "newVideo"    ,
            "english"    ,
            "french"    ,
            "italian"    ,
            "spanish"    ,
            "portuguese"    ,
            "polish"    ,
            "en"    ,
            "fr"    ,
            "it"    ,
            "es"    ,
            "pt"    ,
            "pl"      };

        /// <summary>
        /// Starts empty and receives its rows from the constructor below. Field initializers run
        /// before a constructor body, so this list already exists when the first Add executes.
        /// Without the initializer, the first Add would throw a NullReferenceException. A row's
        /// index here is its position among the Add calls, so the constructor leaves 801 rows,
        /// indexed 0 to 800.
        /// </summary>
        public List<WordsRow> Rows = new List<WordsRow>();

        /// <summary>
        /// With no access modifier this constructor is private in C#, so only code inside this
        /// class, including its other partial parts, can create an instance. Each call runs every
        /// Add below in order and allocates a new WordsRow for each one. A second instance
        /// therefore gets its own list of new row objects rather than the rows of the first.
        /// </summary>
        Words()
        {
                        // Shows the argument layout the calls below follow: the key first, then
                        // six translations in the column order. The key equals the entry at the
                        // same position in rowNames, here index 0. Every argument is a plain
                        // string literal, so the compiler cannot tell two language columns apart.
                        // Swapping two translations puts a phrase under the wrong language with no
                        // build error.
                        Rows.Add(new WordsRow("commandenonEntrer", "command not typed", "commande non entrée", "comando no introducido", "nie wprowadzono komendy", "comando não inserido", "comando non inserito"));
            // Index 1. Keys mix French and English words, as this row and its neighbours show, so
            // look a row up by its exact key spelling rather than by any translated form of it.
            Rows.Add(new WordsRow("commandFalse", "unknown command", "commande inconnue", "comando desconocido", "nieznana komenda", "comando desconhecido", "comando sconosciuto"));
            Rows.Add(new WordsRow("commandeInutilisable", "undefinedMSG", "MSGnondefini", "Mensaje no definido", "niezdefiniowana MSG", "mensagem não definida", "MSGindefinito"));
            // This row and the next add the suffixes JEU and MISSION to the key at index 2, giving
            // indices 3 and 4. Each is a separate row with its own full text, not a modifier
            // applied to the base row.
            Rows.Add(new WordsRow("commandeInutilisableJEU", "command unavailable in this game mode", "commande indisponible dans ce mode de jeu", "comando no disponible en este modo", "komenda niedostępna w tym trybie gry", "comando indisponível neste modo de jogo", "comando non utilizzabile in questa modalità"));
            Rows.Add(new WordsRow("commandeInutilisableMISSION", "command unavailable in this mission", "commande indisponible dans cette mission", "comando no disponible en esta misión", "komenda niedostępna w tej misji", "comando indisponínel nesta missão", "comando non utilizzabile in questa missione"));
            // All six text columns hold the same abbreviation, so the output is identical
            // whichever language is selected; index 5.
            Rows.Add(new WordsRow("procedure", "proc.", "proc.", "proc.", "proc.", "proc.", "proc."));
            // The abbreviation "proc." stays unchanged in every column and only the word after it
            // is translated. The columns therefore differ in length but share their first token.
            Rows.Add(new WordsRow("procCorresp", "corresponding proc.", "proc. correspondante", "proc. correspondiente", "proc. odpowiadająca", "proc. correspondente", "proc. corrispondente"));
            Rows.Add(new WordsRow("notransport", "no vehicle", "aucun véhicule", "sin vehículo", "brak pojazdu", "sem veículo", "nessun veicolo"));
            Rows.Add(new WordsRow("objective", "objective", "objectif", "objetivo", "cel", "objetivo", "Obiettivo"));
            // Index 9. Every column repeats one abbreviation, as in the row at index 5.
            Rows.Add(new WordsRow("virt", "virt.", "virt.", "virt.", "virt.", "virt.", "virt."));
            // Index 10. The key is a French word while the English column reads "tower", so the
            // key does not give the English text; read the second argument for that.
            Rows.Add(new WordsRow("tour", "tower", "tour", "torre", "wieża", "torre", "torre"));
            // Index 11. The French key "territoire" maps to "sector" in English, and only the
            // French column repeats the key's wording.
            Rows.Add(new WordsRow("territoire", "sector", "territoire", "sector", "sektor", "setor", "settore"));
            Rows.Add(new WordsRow("mvoice", "voice", "voix", "voz", "głos", "voz", "voce"));
            // The French column marks the optional feminine ending as "(e)", while the other
            // columns store one fixed form. Gender agreement is written into the text here, not
            // computed.
            Rows.Add(new WordsRow("ouvert", "opened", "ouvert(e)", "abierto", "otwarte", "aberto", "aperto"));
            // Index 14. The key contains a precomposed "é". A lookup string that spells it with a
            // separate combining accent is a different character sequence and does not equal it
            // under ordinal comparison.
            Rows.Add(new WordsRow("fermé", "closed", "fermé", "cerrado", "zamknięte", "fechado", "chiuso"));
            Rows.Add(new WordsRow("closing", "closing", "fermeture", "cerrando", "zamykane", "fechando", "chiusura"));
            Rows.Add(new WordsRow("deja", "already", "déjà", "ya", "już", "já", "già"));
            Rows.Add(new WordsRow("alreadyAdded", "already added", "déjà ajouté", "ya añadido", "już dodano", "já adicionado", "già aggiunto"));
            Rows.Add(new WordsRow("dejaMater", "already materialized", "déjà materialisé", "ya materializado", "już\u00A0zmaterializowano", "já materializado", "già materializzato"));
            // The Italian column ends with a space that is part of the stored value. Its length is
            // one character more than the visible text.
            Rows.Add(new WordsRow("dejaScan", "already scanned", "déjà scanné", "ya está escaneado/a", "już zeskanowano", "já scaneado(a)", "già scansionato(a) "));
            // French and Portuguese mark agreement twice with "(e)" or "(a)", while Spanish uses
            // "/a" for the same purpose. Each language keeps its own convention inside its string.
            Rows.Add(new WordsRow("dejaScanVirt", "already scanned and virtualized", "déjà scanné(e) et virtualisé(e)", "ya está escaneado/a y virtualizado/a", "już zeskanowano i zwirtualizowano", "já scaneado(a) e virtualizado(a)", "già scansionato(a) e virtualizzato(a)"));
            Rows.Add(new WordsRow("dejaReadyForDevirt", "is already ready for devirt.", "est déjà prêt(e) à la dévirtualisation", "ya está listo/a para la desvirt.", "jest już gotowy(a) do dewirtualizacji", "já está pronto(a) para a desvirtualização", "è già pronto(a) per la devirtualizzazione"));
            Rows.Add(new WordsRow("isInDevirt", "currently in devirt.", "actuellement en dévirt.", "actualmente en desvirt.", "w trakcie dewirtualizacji", "atualmente em desvirt.", "attualmente in devirt."));
            // The Italian column begins with a capital letter while the others start in lower
            // case. The table stores letter case exactly as written and changes none of it.
            Rows.Add(new WordsRow("autreScan", "another scan already ongoing", "autre scan déjà en cours", "ya hay otro escaneo en curso", "inne skanowanie w toku", "há outro scaneamento em andamento", "C'è già in corso un'altra scansione"));
            Rows.Add(new WordsRow("complete", "complete", "completé(e)", "completado/a", "gotowe", "completo(a)", "completo(a)"));
            Rows.Add(new WordsRow("disconnect", "disconnected", "déconnecté(e)", "desconectado/a", "rozłączono", "desconectado(a)", "disconnesso(a)"));
            Rows.Add(new WordsRow("connect", "connected", "connecté(e)", "conectado/a", "połączono", "conectado(a)", "connesso(a)"));
            Rows.Add(new WordsRow("missing", "missing", "manquant(e)", "ausente", "nieobecny", "ausente", "mancante "));
            // Plural and singular are separate rows, indices 28 and 29, with the plural first. No
            // row holds a count-dependent form, so choosing between them means choosing the key.
            Rows.Add(new WordsRow("ciblePlural", "targets", "cibles", "objetivos", "cele", "alvos", "obiettivi"));
            Rows.Add(new WordsRow("cible", "target", "cible", "objetivo", "cel", "alvo", "obiettivo"));
            Rows.Add(new WordsRow("error", "error", "erreur", "error", "błąd", "erro", "errore"));
            Rows.Add(new WordsRow("confirm", "confirmed", "confirmé", "confirmado", "potwierdzono", "confirmado", "confermato"));
            Rows.Add(new WordsRow("interrupted", "interrupted", "interrompu", "interrumpido", "przerwano", "interrompido", "interrotto"));
            Rows.Add(new WordsRow("ready", "ready", "prêt", "listo", "gotowe", "pronto", "Pronto"));
            Rows.Add(new WordsRow("buildInProgress", "build in progress", "construction en cours", "construcción en curso", "budowa w toku", "construção em progresso", "Costruzione in corso"));
            // The abbreviation differs by language: English has "rttp" and French "rvlp", while
            // Spanish, Polish and Italian spell the phrase out. Column texts are not derived from
            // a shared code.
            Rows.Add(new WordsRow("rttpInProgress", "rttp in progress", "rvlp en cours", "vuelta al pasado en curso", "powrót do przeszłości w toku", "rttp em progresso", "Ritorno al passato in corso"));
            Rows.Add(new WordsRow("buildCode", "build-code", "build-code", "código de construcción", "kod-budowy", "código de construção", "codice di costruzione"));
            // English and French name the place "carthage", while Spanish, Portuguese and Italian
            // write "sector 5". Each column stands alone, so renaming a term means editing every
            // column that uses it.
            Rows.Add(new WordsRow("carthageNeeded", "carthage is needed", "carthage est requis", "sector 5 necesario", "wymagana jest kartagina", "sector 5 necessário", "Settore 5 necessario"));
            Rows.Add(new WordsRow("alreadyInBuild", "already in build list", "déjà dans la liste", "ya en la lista de construcción", "już na liście budowy", "já na lista de construção", "Già in lista di costruzione"));
            Rows.Add(new WordsRow("alreadyCompiled", "already compiled", "déjà compilé", "ya compilado", "już skompilowano", "já compilado", "Già riassemblato"));
            Rows.Add(new WordsRow("notAddedToList", "not added to the list", "non ajouté dans la liste", "no añadido a la lista", "nie dodano do listy", "nao adicionado à lista", "Non aggiunto alla lista"));
            Rows.Add(new WordsRow("unknownVirtualBuild", "virtual build unknown", "virtual build non reconnue", "construcción virtual desconocida", "nieznana konstrukcja wirtualna", "construção virtual desconhecida", "costruzione virtuale sconosciuta"));
            Rows.Add(new WordsRow("missingBuildCodes", "build codes missing", "build codes manquants", "faltan códigos de construcción", "brakuje kodów budowy", "códigos de construção em falta", "codice di costruzione mancante "));
            // English and French keep the word "pod", while Spanish and Portuguese use
            // "transportador". This matters when searching the table for one term across
            // languages.
            Rows.Add(new WordsRow("podOccupied", "pod is already occupied", "le pod est déjà occupé", "el transportador ya está ocupado", "kapsuła jest już zajęta", "o transportador já está ocupado", "Il trasportatore è già occupato"));
            Rows.Add(new WordsRow("init", "initialized", "initialisé(e)", "inicializado/a", "zainicjowano", "inicializado(a)", "inizializzato"));
            Rows.Add(new WordsRow("noinit", "not initialized", "non initialisé(e)", "no inicializado/a", "nie zainicjowano", "não inicializado(a)", "non inizializzato"));
            Rows.Add(new WordsRow("activ", "enabled", "activé(e)", "activado/a", "włączone", "ativado(a)", "attivato"));
            Rows.Add(new WordsRow("desactiv", "disabled", "desactivé(e)", "desactivado/a", "wyłączone", "desativado(a)", "disattivato"));
            Rows.Add(new WordsRow("dispo", "available", "disponible", "disponible", "dostępny", "disponível", "disponibile"));
            Rows.Add(new WordsRow("indispo", "unavailable", "indisponible", "no disponible", "niedostępny", "indisponível", "non disponibile"));
            Rows.Add(new WordsRow("indispoTourSps", "missing assignated tower on superscan", "manque tour assignée au superscan", "falta torre asignada en el superescáner", "brak przypisanej wieży w superskanie", "não há uma torre não atribuída no superscanner", "torre assegnata nel superscanner mancante"));
            // Index 51. The same product name appears in every column of this row and of the next
            // one, so renaming it touches twelve strings.
            Rows.Add(new WordsRow("indispoVersion", "only available in a future version of the IFSCL", "uniquement disponible dans une future version de l'IFSCL", "sólo disponible en futuras versiones de la IFSCL", "dostępne jedynie w przyszłych wersjach IFSCL", "somente disponível em uma futura versão do IFSCL", "soltanto disponibile in una versione futura dell'IFSCL"));
            Rows.Add(new WordsRow("indispoOutsideStoryTemp", "only available outside from story mode in a future version of the IFSCL", "uniquement disponible en dehors du mode histoire dans une future version de l'IFSCL", "sólo disponible fuera del modo historia en una versión futura de la IFSCL", "dostępne jedynie poza trybem opowieści w przyszłych wersjach IFSCL", "somente disponível fora do modo história em uma futura versão do IFSCL", "soltanto disponibile fuori dalla modalità storia in una versione futura dell'IFSCL"));
            Rows.Add(new WordsRow("annuler", "cancelled", "annulé(e)", "cancelado/a", "anulowano", "cancelado(a)", "annullato"));
            Rows.Add(new WordsRow("annulerV", "cancel", "annuler", "cancelar", "anuluj", "cancelar", "annullare"));
            Rows.Add(new WordsRow("commencer", "started", "commencé(e)", "iniciado/a", "rozpoczęte", "iniciado(a)", "iniziato"));
            Rows.Add(new WordsRow("terminer", "completed", "terminé(e)", "finalizado/a", "zakończono", "completo(a)", "terminato"));
            Rows.Add(new WordsRow("selected", "selected", "sélectionné(e)", "seleccionado/a", "wybrano", "selecionado(a)", "selezionato(a)"));
            Rows.Add(new WordsRow("selection", "selection", "sélection", "selección", "wybór", "seleção", "selezione"));
            Rows.Add(new WordsRow("found", "found", "trouvé(e)", "encontrado/a", "znaleziono", "encontrado(a)", "trovato(a)"));
            Rows.Add(new WordsRow("notfound", "not found", "non trouvé(e)", "no encontrado/a", "nie znaleziono", "não encontrado(a)", "non trovato(a)"));
            Rows.Add(new WordsRow("locked", "locked", "bloqué(e)", "bloqueado/a", "zablokowano", "bloqueado(a)", "bloccato(a)"));
            Rows.Add(new WordsRow("unlocked", "unlocked", "débloqué(e)", "desbloqueado/a", "odblokowano", "desbloqueado(a)", "sbloccato(a)"));
            Rows.Add(new WordsRow("localisee", "spot", "repéré(e)", "identificado/a", "zlokalizowano", "identificado(a)", "identificato(a)"));
            Rows.Add(new WordsRow("verbelocaliser", "locate", "localiser", "localizar", "lokalizuj", "localizar", "localizzare"));
            Rows.Add(new WordsRow("verbeutilise", "uses", "utilise", "usa", "użycia", "utiliza", "utilizza"));
            Rows.Add(new WordsRow("enCours", "ongoing", "en cours", "en curso", "w trakcie", "em andamento", "in corso"));
            Rows.Add(new WordsRow("ctt3", "return", "reprendre", "reanudar", "powrót", "regressar", "riprendi"));
            Rows.Add(new WordsRow("OuvreF", "opening window", "ouverture fenêtre", "abriendo ventana", "otwieranie okna", "abrindo a janela", "apertura finestra"));
            Rows.Add(new WordsRow("CloseF", "closing window", "fermeture fenêtre", "cerrando ventana", "zamykanie okna", "fechando a janela", "chiusura finestra"));
            Rows.Add(new WordsRow("bloqueEntreMonde", "locked between two worlds, more memory needed", "bloqué(e) entre les mondes, trouve de la puissance mémoire", "atrapado entre dos mundos - se necesita más memoria", "zablokowano pomiędzy światami, wymagane jest więcej pamięci", "preso entre dois mundos, necessária mais memória", "bloccato(a) tra i due mondi: energia della memoria necessaria"));
            Rows.Add(new WordsRow("IDphoneReconnu", "recognized identity: parameters", "identité reconnue : paramètres", "identidad reconocida: parámetros", "tożsamość rozpoznana: parameters", "identidade reconhecida: parâmetros", "identità riconosciuta: parametri"));
            Rows.Add(new WordsRow("inversClim", "cooldown inverted", "refroidissement inversé", "refrigeración invertida", "chłodzenie odwrócone", "resfriamento invertido", "raffreddamento inverso"));
            // English and French join two words with a dot and no space. Here the dot is ordinary
            // text, not a separator the constructor reads.
            Rows.Add(new WordsRow("cooldownBonus", "cooldown.bonus", "refroidiss.bonus", "bonus.refr.", "bonus.chłodzenia", "resfriação bônus", "raffreddamento.bonus"));
            Rows.Add(new WordsRow("pasTourReperee", "no activated tower identified", "aucune tour activée repérée", "no se han encontrado torres activadas", "nie zidentyfikowano żadnej aktywnej wieży", "não foi detectada nenhuma torre ativada", "nessuna torre attiva identificata"));
            Rows.Add(new WordsRow("tourActivePar", "tower activated by", "tour activée par", "torre activada por", "wieża aktywowana przez", "torre ativada por", "torre attivata da"));
            Rows.Add(new WordsRow("razScanSave", "reset transfers saved", "raz transferts sauvegardés", "reiniciar transmisiones guardadas", "resetuj zapisane transfery", "reiniciar transferências salvas", "reset trasferimenti salvati"));
            Rows.Add(new WordsRow("razScanProgress", "reset current scans", "raz scans en cours", "reiniciar escaneos guardados", "resetuj aktualne skany", "reiniciar scanners atuais", "reset scansioni correnti"));
            Rows.Add(new WordsRow("nosectordisplay", "no sector to display", "aucun territoire à afficher", "ningún sector que mostrar", "brak sektora do wyświetlenia", "sem setor para mostrar", "nessun settore da mostrare"));
            Rows.Add(new WordsRow("retour", "back", "retour", "atrás", "wróć", "retornar", "indietro"));
            Rows.Add(new WordsRow("retourP", "back to the game", "retour au jeu", "volver al juego", "powrót do gry", "regressar ao jogo", "ritorna al gioco"));
            Rows.Add(new WordsRow("noInternetConnexion", "no internet connexion", "pas de connexion internet", "sin conexión a internet", "brak połączenia z internetem", "sem conexão à internet", "nessuna connessione a internet"));
            Rows.Add(new WordsRow("cannotRevirtYet", "revirt currently unavailable", "revirtualisation impossible pour l'instant", "revirtualización actualmente no disponible", "rewirtualizacja aktualnie niedostępna", "revirt atualmente indisponível", "Revirtualizzazione attualmente impossibile"));
            Rows.Add(new WordsRow("virtWithIssues", "virtualization made too soon - regeneration incomplete", "virtualisation effectuée trop tôt - régénération incomplète", "virtualización realizada demasiado pronto - regeneración incompleta", "wirtualizacja wykonana zbyt wcześnie - nie ukończono regeneracji", "virtualização feita demasiado cedo - regeneração incompleta", "Virtualizzazione effettuata troppo presto - rigenerazione incompleta"));
            // The key names F1 and FLOCK+Print appear unchanged in every column. If the shortcut
            // changes, all six sentences need the new names.
            Rows.Add(new WordsRow("useShortcut_toDisplayHelp", "use F1 or FLOCK+Print keys to display the help", "utilisez F1 ou FLOCK+Print keys pour afficher l'aide", "utiliza las teclas F1 o FLOCK+Print para mostrar la ayuda", "użyj F1 lub FLOCK+Drukuj, aby wyświetlić pomoc", "utiliza as teclas F1 ou FLOCK+Print para mostrar a ajuda", "Usa F1 o FLOCK+Print per visualizzare l'aiuto "));
            Rows.Add(new WordsRow("displayValues", "display values", "afficher valeurs", "mostrar valores", "wyświetl wartości", "mostrar valores", "Mostra i valori"));
            Rows.Add(new WordsRow("newUser", "user", "utilisateur", "usuario", "użytkownik", "usuário", "utente"));
            Rows.Add(new WordsRow("computerLibrary", "library", "librarie", "biblioteca", "biblioteka", "biblioteca", "Biblioteca"));
            Rows.Add(new WordsRow("demarrage", "startup", "démarrage", "inicio", "uruchomienie", "início", "iniziale"));
            Rows.Add(new WordsRow("scannerDamaged", "scanner damaged", "scanner endommagé", "escáner dañado", "skaner uszkodzony", "scanner danificado", "Scanner danneggiato"));
            Rows.Add(new WordsRow("cryptedEntry", "crypted entry", "entrée cryptée", "entrada encriptada", "zaszyfrowane wejście", "entrada criptografada", "Voce crittografata"));
            Rows.Add(new WordsRow("mission_restart", "restart", "recommencer", "reiniciar", "zrestartuj", "reiniciar", "riavvia"));
            Rows.Add(new WordsRow("mission_next", "next mission", "mission suivante", "siguiente misión", "następna misja", "próxima missão", "prossima missione"));
            Rows.Add(new WordsRow("mission_resultats", "mission failed", "échec de la mission", "misión fallida", "misja zakończona niepowodzeniem", "missão fracassada", "missione fallita"));
            Rows.Add(new WordsRow("mission_resultat_win", "mission completed", "mission réussie", "misión completada", "misja wykonana", "missão completa", "missione completata"));
            Rows.Add(new WordsRow("resultats", "results", "resultats", "resultados", "wyniki", "resultados", "risultati"));
            Rows.Add(new WordsRow("gametime", "game time", "temps de jeu", "tiempo de juego", "czas gry", "tempo de jogo", "tempo di gioco"));
            Rows.Add(new WordsRow("mostKilledMonster", "most destroyed monster (in battle)", "monstre le plus détruit (en combat)", "monstruo derrotado más veces (en batalla)", "najczęściej zabijany potwór (w walce)", "monstro destruído mais vezes (na batalha)", "mostro più distrutto (in battaglia) "));
            Rows.Add(new WordsRow("virtTotal", "virtualizations", "virtualisations", "virtualizaciones", "wirtualizacje", "virtualizações", "virtualizzazioni"));
            Rows.Add(new WordsRow("nbXanatif", "xanafications", "xanatifications", "xanificaciones", "xanafikacje", "xanificações", "xanificazioni"));
            Rows.Add(new WordsRow("nbDexanatif", "dexanafications", "dexanatifications", "dexanificaciones", "dexanafikacje", "dexanificações", "dexanificazioni"));
            Rows.Add(new WordsRow("timelineCreated", "timelines created", "lignes temporelles crées", "líneas temporales creadas", "stworzone linie czasu", "linhas temporais criadas", "linee temporali create"));
            Rows.Add(new WordsRow("rebootCaused", "reboots done", "reboots effectués", "reinicios efectuados", "wykonane restarty", "reboot feito", "reboots effettuati"));
            Rows.Add(new WordsRow("anomalyCaused", "anomalies", "anomalies", "anomalías", "anomalie", "anomalias", "anomalie"));
            Rows.Add(new WordsRow("lgPerdu", "lyokowarrior lost", "lyokoguerrier perdu", "Guerrero de Lyoko perdido", "utracony wojownik Lyoko", "guerreiro de lyoko perdido", "guerriero lyoko perso"));
            Rows.Add(new WordsRow("lostLG", "lyokowarriors lost", "lyokoguerriers perdus", "Guerreros de Lyoko perdidos", "utraceni wojownicy Lyoko", "guerreiros de lyoko perdidos", "guerrieri lyoko persi"));
            Rows.Add(new WordsRow("dnaFusionComplete", "dna fusion is complete", "fusion adn complète", "fusión de ADN completada", "fuzja DNA zakończona", "fusão de DNA completa", "La fusione DNA è completa"));
            Rows.Add(new WordsRow("favoritesSector", "favorite sector", "secteur préféré", "sector favorito", "ulubiony sektor", "setor favorito", "settore preferito"));
            Rows.Add(new WordsRow("favoriteLG", "favorite lyokowarrior", "lyokoguerrier préféré", "Guerrero de Lyoko favorito", "ulubiony wojownik Lyoko", "guerreiro de lyoko favorito", "guerriero lyoko preferito"));
            Rows.Add(new WordsRow("frontiereRescue", "frontier rescue", "sauvetage frontière", "rescates de la frontera", "powroty z granicy", "resgate da fronteira", "salvataggio dalla frontiera"));
            Rows.Add(new WordsRow("mission_menu", "back to menu", "retour au menu", "volver al menú", "powrót do menu", "voltar ao menu", "torna al menu"));
            Rows.Add(new WordsRow("menuprincipal", "main menu", "menu principal", "menú principal", "menu główne", "menu principal", "menu principale"));
            Rows.Add(new WordsRow("overvCannotBeMat_ProtectedSpace", "cannot be mater: protected space", "materialisation impossible : espace protégé", "materialización imposible: espacio protegido", "nie można zmaterializować: chroniona przestrzeń", "materialização impossível: espaço protegido", "Non può essere materializzato: spazio protetto"));
            Rows.Add(new WordsRow("letVehicleOutside", "you must let the vehicle outside the tower", "vous devez laisser le vehicule hors de la tour", "debes dejar tu vehículo fuera de la torre", "musisz wyprowadzić pojazd z wieży", "você deve deixar o veículo fora da torre", "devi lasciare il veicolo fuori dalla torre"));
            Rows.Add(new WordsRow("nomreadme", "How to play", "Comment jouer", "Cómo jugar", "Jak grać", "como jogar", "Come giocare"));
            Rows.Add(new WordsRow("campaignmode", "story mode", "mode histoire", "modo historia", "tryb opowieści", "modo história", "modalità storia"));
            // The four campaign rows, indices 116 to 119, carry the part number inside each string
            // rather than taking it as a value. A further part needs a new row with six strings of
            // its own.
            Rows.Add(new WordsRow("campaignPart1", "PART 1", "PARTIE 1", "PARTE 1", "CZĘŚĆ 1", "PARTE 1", "PARTE 1"));
            Rows.Add(new WordsRow("campaignPart2", "PART 2", "PARTIE 2", "PARTE 2", "CZĘŚĆ 2", "PARTE 2", "PARTE 2"));
            Rows.Add(new WordsRow("campaignPart3", "PART 3", "PARTIE 3", "PARTE 3", "CZĘŚĆ 3", "PARTE 3", "PARTE 3"));
            Rows.Add(new WordsRow("campaignPart4", "PART 4", "PARTIE 4", "PARTE 4", "CZĘŚĆ 4", "PARTE 4", "PARTE 4"));
            Rows.Add(new WordsRow("customgame", "custom game", "partie personnalisée", "partida personalizada", "gra dowolna", "partida personalizada", "partita personalizzata"));
            Rows.Add(new WordsRow("quickgame", "quick game", "partie rapide", "partida rápida", "szybka gra", "partida rápida", "partita rapida"));
            Rows.Add(new WordsRow("customconfig", "custom config", "config personnalisée", "config. personalizada", "konfig. gry dowolnej", "config. personalizada", "Config. Personalizzata"));
            Rows.Add(new WordsRow("help", "help", "aide", "ayuda", "pomoc", "ajuda", "aiuto"));
            Rows.Add(new WordsRow("backToHelpCategories", "back to help categories", "retour aux categories d'aide", "volver a las categorías de ayuda", "wróć do kategorii pomocy", "voltar às categorias de ajuda", "indietro per aiutare le categorie"));
            Rows.Add(new WordsRow("config_generale", "general", "général", "general", "ogólne", "geral", "principale"));
            // This row has the same six strings as the row keyed "demarrage" at index 88, yet it
            // is a separate row. Editing one of them leaves the other unchanged.
            Rows.Add(new WordsRow("config_startup", "startup", "démarrage", "inicio", "uruchomienie", "início", "iniziale"));
            // Spanish and Portuguese write the name in capitals with a hyphen, Italian uses a
            // hyphen in lower case, and the other columns use a space. Case and punctuation are
            // stored separately for each column, in this row and the next.
            Rows.Add(new WordsRow("config_xanaLyoko", "xana lyoko", "xana lyoko", "XANA-Lyoko", "xana lyoko", "XANA-Lyoko", "xana-lyoko"));
            Rows.Add(new WordsRow("config_xanaEarth", "xana earth", "xana terre", "XANA-Tierra", "xana ziemia", "XANA-Terra", "xana-terra"));
            Rows.Add(new WordsRow("medias", "videos", "videos", "vídeos", "wideo", "videos", "video"));
            Rows.Add(new WordsRow("OLD_configurationTeam", "team config", "configuration équipe", "configuración del grupo", "ustawienia drużyny", "configuração do grupo", "configurazione dei guerrieri Lyoko"));
            Rows.Add(new WordsRow("operatorSc", "operator", "opérateur", "operador", "operator", "operador", "operatore"));
            Rows.Add(new WordsRow("othergames", "Other creations", "Autres créations", "Otras creaciones", "Inne treści", "outras criações", "Altre Creazioni"));
            Rows.Add(new WordsRow("about", "about this version...", "à propos de cette version...", "sobre esta versión...", "o tej wersji...", "sobre esta versão...", "riguardo questa versione..."));
            Rows.Add(new WordsRow("siteOfficiel", "Official website", "Site Officiel", "Página oficial", "Oficjalna strona", "Site Oficial", "sito ufficiale"));
            Rows.Add(new WordsRow("videos", "Videos", "Videos", "Vídeos", "Wideo", "Vídeos", "Video"));
            Rows.Add(new WordsRow("noreponse", "no reply", "pas de réponse", "sin respuesta", "brak odpowiedzi", "sem resposta", "nessuna risposta"));
            Rows.Add(new WordsRow("perduF", "is in the frontier between the virtual and the real world", "est dans la frontière entre le monde virtuel et réel", "está en la frontera entre el mundo virtual y el real", "jest na pograniczu świata wirtualnego i realnego", "está na fronteira entre o mundo virtual e o real", "è nella frontiera tra il mondo virtuale e quello reale"));
            Rows.Add(new WordsRow("materCodeShut", "matercode correction interrupted", "correction matercode interrompue", "corrección del código de materialización interrumpida", "korekta kodu materializacyjnego przerwana", "correção do código de materialização interrompido", "correzione codice di materializzazione interrotta"));
            Rows.Add(new WordsRow("materCode", "materialization's codes", "codes de materialisation", "códigos de materialización", "kody materializacyjne", "códigos de materealização", "codice di materializzazione"));
            Rows.Add(new WordsRow("getMaterCode", "retrieve mater codes", "recupérer mater codes", "recup. códigos mater.", "odzyskaj kody mater.", "recup. códigos mater.", "recupero dei codici di mater."));
            Rows.Add(new WordsRow("fullscreenonoff", "fullscreen on/off", "plein écran on/off", "pantalla completa on/off", "pełny ekran on/off", "tela cheia on/off", "schermo intero on/off"));
            Rows.Add(new WordsRow("fullscreen", "fullscreen", "plein écran", "pantalla completa", "pełny ekran", "tela cheia", "schermo intero"));
            Rows.Add(new WordsRow("difficulty", "difficulty", "difficulté", "dificultad", "poziom trudności", "dificuldade", "difficoltà"));
            Rows.Add(new WordsRow("countdownDesign", "countdown variation", "variation compteur", "variación cuenta atrás", "rodzaj odliczania", "variação de contagem regressiva", "variazione del conto alla rovescia "));
            Rows.Add(new WordsRow("day", "day", "jour", "día", "dzień", "dia", "Giorno"));
            // Each plain adjective row here is followed by a row ending in _fem that holds the
            // feminine form. English is identical in both rows of a pair; French differs only
            // where its adjective changes, as "aucun" and "aucune" show. Pick the key that agrees
            // with the noun the word describes.
            Rows.Add(new WordsRow("aucun", "none", "aucun", "ninguno", "żaden", "nenhum", "nessuno"));
            Rows.Add(new WordsRow("aucun_fem", "none", "aucune", "ninguna", "żadna", "nenhuma", "nessuna"));
            Rows.Add(new WordsRow("low", "low", "faible", "bajo", "niski", "baixo", "basso"));
            Rows.Add(new WordsRow("low_fem", "low", "faible", "baja", "niska", "baixa", "bassa"));
            Rows.Add(new WordsRow("normal", "normal", "normal", "medio", "normalny", "médio", "medio"));
            Rows.Add(new WordsRow("normal_fem", "normal", "normale", "media", "normalna", "média", "media"));
            Rows.Add(new WordsRow("high", "high", "élevé", "alto", "wysoki", "alto", "alto"));
            Rows.Add(new WordsRow("high_fem", "high", "élevée", "alta", "wysoka", "alta", "alta"));
            Rows.Add(new WordsRow("veryhigh", "very high", "très élevé", "muy alto", "bardzo wysoki", "muito alto", "molto alto"));
            Rows.Add(new WordsRow("veryhigh_fem", "very high", "très élevée", "muy alta", "bardzo wysoka", "muito alta", "molto alta"));
            // This row and the two after it have no _fem partner, unlike the five pairs above, so
            // one form serves both genders.
            Rows.Add(new WordsRow("ultimate", "ultimate", "ultime", "máxima", "ultimate", "máxima", "massima"));
            Rows.Add(new WordsRow("easy", "easy", "facile", "fácil", "latwy", "fácil", "facile "));
            Rows.Add(new WordsRow("hard", "hard", "difficile", "difícil", "trudny", "difícil", "difficile"));
            Rows.Add(new WordsRow("crowdfundingCampaign", "crowdfunding campaign", "campagne de financement participatif", "campaña de crowdfunding", "kampania crowdfundingowa", "campanha de financiamento", "Campagna di finanziamento"));
            // English and French put a space before the question mark, and Spanish opens with "¿".
            // Each language's punctuation is written into its string.
            Rows.Add(new WordsRow("askQuit", "are you sure you do not want to see this tutorial ?", "êtes-vous sûr de ne pas vouloir voir ce tutoriel ?", "¿Seguro que no quieres ver este tutorial?", "Czy na pewno chcesz opuścić ten tutorial?", "você tem a certeza que não quer ver este tutorial?", "sei sicuro di non voler vedere il tutorial?"));
            Rows.Add(new WordsRow("oui", "yes", "oui", "Sí", "tak", "sim", "si"));
            Rows.Add(new WordsRow("non", "no", "non", "No", "nie", "não", "no"));
            Rows.Add(new WordsRow("quitter", "quit", "quitter", "cerrar", "wyjdź", "sair", "chiudi"));
            Rows.Add(new WordsRow("credits", "credits", "credits", "créditos", "twórcy", "créditos", "crediti"));
            Rows.Add(new WordsRow("quitterp", "quit game", "quitter la partie", "cerrar partida", "wyjdź z aktualnej gry", "sair da partida", "chiudi il gioco"));
            Rows.Add(new WordsRow("save", "save", "sauvegarder", "guardar", "zapisz", "salvar", "Salva"));
            Rows.Add(new WordsRow("startGame", "start", "commencer", "empezar", "start", "começar", "avvio"));
            Rows.Add(new WordsRow("codeTerreOblig", "earth code compulsory", "code terre obligatoire", "código tierra obligatorio", "wymagany kod ziemia", "código terra obrigatório", "codice terra obbligatorio"));
            Rows.Add(new WordsRow("connexionLyokoauto", "auto Lyoko Connection", "connexion Lyoko auto", "conexión automática con lyoko", "automatyczne połączenie z Lyoko", "conexão automática com Lyoko", "Auto-connessione a Lyoko"));
            Rows.Add(new WordsRow("connexionCarthageauto", "auto Carthage Connection", "connexion carthage auto", "conexión automática con sector 5", "automatyczne połączenie z Kartaginą", "conexão automática com o Setor 5", "Auto-connessione al settore 5"));
            Rows.Add(new WordsRow("autosps", "auto superscan", "auto-superscan", "superescáner automático", "automatyczny superskan", "superscanner automático", "superscan automatico"));
            Rows.Add(new WordsRow("earthCodeResolved", "earth code resolved", "code terre résolu", "código tierra resuelto", "kod ziemia naprawiony", "código terra resolvido", "codice terra non necessario"));
            Rows.Add(new WordsRow("costumes", "upgraded outfit", "costumes améliorés", "trajes mejorados", "nowsze stroje", "trajes melhorados", "Outfit aggiornato "));
            // Both costume rows carry season numbers as digits inside the text. The key suffixes
            // _0 and _1 are separate from those numbers.
            Rows.Add(new WordsRow("costumechoix_0", "seasons 1,2,3", "saisons 1,2,3", "temporadas 1, 2, 3", "sezony 1,2,3", "1ª,2ª,3ª temporada", "stagioni 1-2-3"));
            Rows.Add(new WordsRow("costumechoix_1", "season 4", "saison 4", "temporada 4", "sezon 4", "4ª temporada", "stagione 4"));
            Rows.Add(new WordsRow("williamXana", "xanafied william", "william xanatifié", "william xanificado", "sxanafikowany william", "william xanificado", "william xanificato"));
            Rows.Add(new WordsRow("xanatified", "xanafied", "xanatifié(e)", "xanificado/a", "sxanafikowany", "xanificado/a", "xanificato(a)"));
            Rows.Add(new WordsRow("definitiveXanafication", "definitive xanafication", "xanatification definitive", "definitivamente xanificado", "nieodwracalna xanafikacja", "definitivamente xanificado/a", "xanificazione definitiva"));
            // The OnStartup rows repeat one pattern: a name left untranslated, followed by a
            // translated phrase. Several Italian entries in this run end with a space that is part
            // of the value.
            Rows.Add(new WordsRow("aelitaOnStartup", "aelita on startup", "aelita au démarrage", "aelita al inicio", "aelita na starcie", "aelita no inicio", "aelita all'avvio "));
            Rows.Add(new WordsRow("oddOnStartup", "odd on startup", "odd au démarrage", "odd al inicio", "odd na starcie", "odd no inicio", "odd all'avvio "));
            Rows.Add(new WordsRow("ulrichOnStartup", "ulrich on startup", "ulrich au démarrage", "ulrich al inicio", "ulrich na starcie", "ulrich no inicio", "ulrich all'avvio "));
            Rows.Add(new WordsRow("yumiOnStartup", "yumi on startup", "yumi au démarrage", "yumi al inicio", "yumi na starcie", "yumi no inicio", "yumi all'avvio "));
            Rows.Add(new WordsRow("williamOnStartup", "william on startup", "william au démarrage", "william al inicio", "william na starcie", "william no inicio", "william all'avvio "));
            Rows.Add(new WordsRow("lyokoTeamOnStartup", "lyoko team on startup", "équipe lyoko au démarrage", "equipo en Lyoko al inicio", "drużyna lyoko na starcie", "equipe/a de lyoko no inicio", "team su lyoko all'avvio "));
            Rows.Add(new WordsRow("earthTeamOnStartup", "earth team on startup", "équipe terre au démarrage", "equipo en la Tierra al inicio", "ziemska drużyna na starcie", "equipe na Terra no início", "team sulla Terra all'avvio"));
            Rows.Add(new WordsRow("franzHopperAlive", "franz hopper alive", "franz hopper vivant", "franz hopper vivo", "franz hopper żyje", "franz hopper vivo", "franz hopper vivo"));
            Rows.Add(new WordsRow("lyokoOnStartup", "lyoko on startup", "lyoko au démarrage", "lyoko al inicio", "lyoko na starcie", "lyoko no início", "lyoko all'avvio"));
            // Index 188. Keys beginning with OLD_ are still ordinary rows, added to Rows and
            // listed in rowNames like any other.
            Rows.Add(new WordsRow("OLD_mazeOnStartup", "maze on startup", "labyrinthe au démarrage", "laberinto al inicio", "labirynt na starcie", "labirinto no início", "labirinto del settore 5 all'avvio "));
            Rows.Add(new WordsRow("sector5ExtrasOnStartup", "5th sector extras", "extras du 5e territoire", "extras del Sector 5", "dodatki w sektorze 5.", "extras do Setor 5", "Creazioni extra nel settore 5"));
            Rows.Add(new WordsRow("OLD_garageSkidOnStartup", "garageskid on startup", "garage skid au démarrage", "hangar del skid al inicio", "garaż skida na starcie", "hangar do Skid no início", "hangar della skid all'avvio "));
            Rows.Add(new WordsRow("OLD_skidbladnirOnStartup", "skidbladnir on startup", "skidbladnir au démarrage", "skidblandir al inicio", "skidbladnir na starcie", "skidbladnir no início", "skidblandnir all'avvio"));
            Rows.Add(new WordsRow("earthTroubles", "earth troubles", "ennuis sur terre", "problemas en La Tierra", "kłopoty na ziemi", "problemas na Terra", "distrazioni sulla terra"));
            Rows.Add(new WordsRow("dnaFusion", "dna fusion", "fusion adn", "fusión de ADN", "fuzja DNA", "fusão de DNA", "fusione dna"));
            Rows.Add(new WordsRow("dnaFusionV", "dna fused", "adn fusionné", "ADN fusionado", "DNA złączone", "DNA fundido", "dna fuso"));
            Rows.Add(new WordsRow("matercodeCarthage", "5th sector mater codes", "mater codes du 5e territoire", "códigos de materialización del Sector 5", "kody materializacyjne sektora 5.", "códigos de materialização do Setor 5", "codice di materializzazione del settore 5"));
            Rows.Add(new WordsRow("diaryDecyphered", "hopper's diary decyphered", "journal de hopper decrypté", "diario de hopper desencriptado", "dziennik hoppera odszyfrowany", "diário de hopper descriptografado", "diario di hopper decriptato"));
            Rows.Add(new WordsRow("alwaysHolidays", "infinite holidays", "vacances infinies", "vacaciones infinitas", "nieskończone ferie", "férias infinitas", "Vacanze infinite"));
            Rows.Add(new WordsRow("xanaAttackOnStartup", "attack on startup", "attaque au démarrage", "ataques al empezar", "atak na starcie", "ataque no início", "attacco all'avvio"));
            // The Italian column writes the name as X.A.N.A. with dots, while the other columns
            // use plain letters. A text search for the name across the table has to cover both
            // spellings.
            Rows.Add(new WordsRow("xanaInitiativeLevel", "xana's initiative", "initiative de xana", "iniciativa de XANA", "inicjatywa Xany", "iniciativa da XANA", "iniziativa di X.A.N.A."));
            Rows.Add(new WordsRow("xanaReactivity", "xana's reactivity", "réactivité de xana", "reactividad de XANA", "reaktywność Xany", "reatividade da XANA", "reattività di X.A.N.A."));
            Rows.Add(new WordsRow("xanaRandomMonster", "random monsters", "monstres aléatoires", "monstruos aleatorios", "losowe potwory", "monstros aleatórios", "mostri casuali"));
            Rows.Add(new WordsRow("xanaDnaManipulation", "dna manipulations", "manipulations adn", "manipulaciones de adn", "manipulacje DNA", "manipulações de DNA", "manipolazione del dna"));
            Rows.Add(new WordsRow("xanaVirtManipulation", "virtualization manipulation", "manipulation virtualisation", "manipulaciones de virtualización", "manipulacja wirtualizacją", "manipulações de virtualização", "manipolazione della virtualizzazione"));
            Rows.Add(new WordsRow("xanaVehicleManipulation", "vehicles mater manipulation", "manipulation mater vehicules", "manipulaciones de materialización de vehículos", "manipulacja materializacją pojazdów", "manipulações de materialização dos veículos", "manipolazione della materializzazione dei veicoli"));
            Rows.Add(new WordsRow("xanaMonsterQuantity", "monster quantity", "quantité de monstres", "número de monstruos", "ilość potworów", "quantidade de monstros", "quantità\u00A0di mostri"));
            Rows.Add(new WordsRow("xanaReplikaQuantity", "replika quantity", "quantité de replikas", "cantidad de replikas", "ilość replik", "quantidade de réplikas", "quantità di replike"));
            Rows.Add(new WordsRow("xanaEarthAttacks", "earth attacks", "attaques terrestres", "ataques en la tierra", "ataki na ziemię", "ataques na terra", "attacchi sulla terra"));
            Rows.Add(new WordsRow("xanaSectorAttacks", "sectors attacks", "attaques territoires", "ataques a los sectores", "ataki na sektory", "ataques aos setores", "attacchi ai settori"));
            Rows.Add(new WordsRow("xanaMultipleAttacks", "simultaneous attacks", "attaques simultanées", "ataques simultáneos", "jednoczesne ataki", "ataques simultâneos", "attacchi simultanei"));
            Rows.Add(new WordsRow("xanaCoreAttacks", "lyoko's heart attacks", "attaques coeur de lyoko", "ataques al núcleo de lyoko", "ataki na rdzeń Lyoko", "ataques ao núcleo de lyoko", "attacchi al cuore di lyoko"));
            Rows.Add(new WordsRow("xanaGarageAttacks", "in-garage skid attacks", "attaques skid dans le garage", "ataques al skid en su garaje", "ataki na garaż skida", "ataques ao skid na garagem", "attacchi alla skid nell'hangar "));
            Rows.Add(new WordsRow("xanaSeaMonsterQuantity", "sea monster quantity", "quantité de monstres marins", "cantidad de monstruos del mar", "ilość potworów w morzu", "quantidade de monstros do mar", "quantità di mostri del mare digitale"));
            Rows.Add(new WordsRow("xanaScyphozoaXanafie", "xanafying scyphozoa", "méduse xanatifiante", "Scyphozoa xanificadora", "xanafikująca scyfozoa", "xanficação por scyphozoa", "scyphozoa (xanificazione) "));
            Rows.Add(new WordsRow("xanaScyphozoaSteal", "thief scyphozoa", "méduse voleuse", "Scyphozoa ladrona", "kradnąca scyfozoa", "roubo da Scyphozoa", "scyphozoa (ladro del DNA) "));
            Rows.Add(new WordsRow("xanaScyphozoaDrainSkid", "draining skid scyphozoa", "méduse draineuse skid", "Scyphozoa drenadora Skid", "scyfozoa uszkadzająca skida", "drenagem da Scyphozoa", "scyphozoa (drenaggio della Skid)"));
            Rows.Add(new WordsRow("xanaScyphozoaDrainCore", "draining core scyphozoa", "méduse draineuse coeur", "Scyphozoa drenadora núcleo", "scyfozoa uszkadzająca rdzeń", "", "Scyphozoa (drenaggio del nucleo)"));
            Rows.Add(new WordsRow("xanaGuardianUse", "guardian use", "utilisation gardien", "uso del guardián", "użycie strażnika", "utilização do guardião", "utilizzo del guardiano"));
            Rows.Add(new WordsRow("xanaPolymorphUse", "polymorph use", "utilisation polymorphe", "uso del clon polimórf.", "użycie polimorfa", "utilização de polimorfos", "utilizzo del clone poliforme "));
            Rows.Add(new WordsRow("xanaKolossusUse", "kolossus use", "utilisation kolosse", "uso del koloso", "użycie kolosa", "utilização do kolossus", "utilizzo del kolossus"));
            Rows.Add(new WordsRow("xanaKalamarUse", "kalamar use", "utilisation kalamar", "uso del calamar", "użycie kalmara", "utilização do kalamar", "utilizzo del kalamar"));
            Rows.Add(new WordsRow("xanaFirewall", "firewall use", "utilisation pare-feu", "uso del cortafuegos", "użycie firewalla", "utilização da firewall", "utilizzo del firewall"));
            Rows.Add(new WordsRow("xanaDigitalSeaRise", "digital sea rise", "montée de la mer numérique", "subida del Mar Digital", "podniesienie poziomu cyfrowego morza", "elevação do Mar Digital", "innalzo del mare digitale"));
            Rows.Add(new WordsRow("xanaDoubleTower", "trap tower", "tour piégée", "torre trampa", "wieża pułapka", "torre armadilha", "torre trappola"));
            Rows.Add(new WordsRow("saison", "season", "saison", "temporada", "sezon", "temporada", "stagione"));
            Rows.Add(new WordsRow("configtype", "config. type", "type config.", "tipo config.", "konfig. typu", "tipo de config.", "tipo config."));
            Rows.Add(new WordsRow("configgeneral", "config. generale", "config. générale", "config. general", "konfig. ogólna", "config. gerais", "config. principale"));
            Rows.Add(new WordsRow("configxana", "config. xana", "config. Xana", "config. xana", "konfig. xany", "config. de xana", "config. X.A.N.A. "));
            Rows.Add(new WordsRow("preferences", "preferences", "préférences", "preferencias", "ustawienia", "preferências", "preferenze"));
            Rows.Add(new WordsRow("options", "options", "options", "opciones", "opcje", "opções", "opzioni"));
            Rows.Add(new WordsRow("inventory", "inventory", "inventaire", "inventario", "ekwipunek", "inventário", "inventario"));
            Rows.Add(new WordsRow("agenda", "agenda", "agenda", "agenda", "terminarz", "agenda", "Agenda"));
            Rows.Add(new WordsRow("phone", "phone", "téléphone", "teléfono", "telefon", "telefone", "Telefono"));
            Rows.Add(new WordsRow("team", "team", "équipe", "equipo", "drużyna", "equipe", "Equipe "));
            Rows.Add(new WordsRow("timeManager", "time manager", "passage du temps", "controlador del tiempo", "menedżer czasu", "controlador de tempo", "Controllo del tempo"));
            Rows.Add(new WordsRow("stayInPosition", "stay in position", "reste en position", "quedarse en posición", "pozostań na miejscu", "ficar em posição", "Stai in posizione"));
            Rows.Add(new WordsRow("custom", "custom", "personnalisé", "personalizado", "ręcznie", "personalizado", "personalizzata"));
            Rows.Add(new WordsRow("aleatoire", "random", "aléatoire", "aleatorio", "losowo", "aleatório", "casuale"));
            Rows.Add(new WordsRow("peDesactiv", "fullscreen disabled", "plein écran désactivé", "pantalla completa desactivada", "pełny ekran wyłączony", "tela cheia desativada", "schermo intero disabilitato"));
            Rows.Add(new WordsRow("peActiv", "fullscreen enabled", "plein écran activé", "pantalla completa activada", "pełny ekran włączony", "tela cheia ativada", "schermo intero abilitato"));
            Rows.Add(new WordsRow("sousTitre", "fictional interface of code lyoko´s supercomputer", "interface fictionnelle du supercalculateur de code lyoko", "interfaz ficticia del superordenador de código lyoko", "fikcyjny interfejs superkomputera Code Lyoko", "interface fictícia do supercomputador de code lyoko", "interfaccia del supercomputer della fiction\u00A0di code lyoko"));
            Rows.Add(new WordsRow("display", "display", "affichage", "gráficos", "wyświetlacz", "exibir", "Display "));
            Rows.Add(new WordsRow("dataSecurity", "anonymous data", "données anonymes", "datos anónimos", "anonimowe dane", "anonymous data", "Dati anonimi "));
            Rows.Add(new WordsRow("mapping", "controls", "contrôles", "controles", "sterowanie", "controles", "controlli"));
            Rows.Add(new WordsRow("controlUp", "up", "haut", "arriba", "góra", "pra cima", "sopra"));
            Rows.Add(new WordsRow("controlDown", "down", "bas", "abajo", "dół", "pra baixo", "sotto"));
            Rows.Add(new WordsRow("controlRight", "right", "droite", "derecha", "prawo", "direita", "destra"));
            Rows.Add(new WordsRow("controlLeft", "left", "gauche", "izquierda", "lewo", "esquerda", "sinistra"));
            Rows.Add(new WordsRow("controlRun", "run", "courir", "correr", "biegnij", "correr", "Corri"));
            Rows.Add(new WordsRow("controlCrouch", "crouch", "s'accroupîr", "agacharse", "kucaj", "abaixar-se", "Accovacciati"));
            Rows.Add(new WordsRow("controlLeave", "exit screen", "sortir de l'écran", "salir de la pantalla", "wyjdź z ekranu", "sair do ecrã", "Esci dallo schermo"));
            Rows.Add(new WordsRow("controlInteract", "interact", "intéragir", "interactuar", "użyj", "interagir", "interagire"));
            Rows.Add(new WordsRow("controlInventory", "inventory", "inventaire", "inventario", "ekwipunek", "inventário", "inventario"));
            Rows.Add(new WordsRow("pressToAssign", "press a key to assign", "pressez une touche pour confirmer", "pulsa una tecla para asignar", "naciśnij klawisz, aby przypisać", "aperte uma tecla para designar", "premere un tasto da assegnare"));
            Rows.Add(new WordsRow("resetToDefaultMapping", "reset to default mapping", "remise à zéro des contrôles", "resetear a los controles por defecto", "zresetuj do ustawień domyślnych", "resetar para controles padrões", "resettare i controlli predefiniti"));
            Rows.Add(new WordsRow("quickControl", "quick controls setup", "contrôles rapides", "configuración de controles rápidos", "ustawienia szybkiego sterowania", "configuração de controles rápidos", "rapido setup dei controlli "));
            // The English column again uses the U+00B4 accent character in place of an apostrophe,
            // as at index 240.
            Rows.Add(new WordsRow("initTerminer", "Interface´s initialization completed", "Initialisation de l'interface terminée", "inicialización de la interfaz completada", "inicjalizacja interfejsu zakończona", "inicialização do interface concluída", "Inizializzazione interfaccia completata"));
            Rows.Add(new WordsRow("desactiverPE", "Disable full screen mode to see opened links", "Désactive le mode plein écran pour voir les liens s'ouvrir", "desactiva el modo pantalla completa para ver el enlace abierto", "Wyłącz tryb pełnego ekranu aby zobaczyć otwarte linki", "desative o modo tela cheia para ver links abertos", "disabilita la modalità a schermo intero per vedere il link aperto"));
            Rows.Add(new WordsRow("aelitaException", "Only aelita get into a tower activated by xana", "Seule Aelita peut entrer dans une tour activée par Xana", "solamente aelita puede entrar en una torre activada por xana", "Tylko Aelita może wejść do wieży aktywowanej przez Xanę", "somente aelita pode entrar em uma torre ativada pela xana", "solo aelita può entrare in una torre attivata da X.A.N.A."));
            Rows.Add(new WordsRow("devirtmaxAtteint", "Max number of simultaneous devirt. reached", "Nombre max de devirt. simultanées atteint", "número máximo de desvirt. simultáneas alcanzado", "Maksymalna liczba jednoczesnych dewirt. została osiągnięta", "número máximo de desvirt. simultâneas atingido", "raggiunto il numero massimo di devirt. contemporanee"));
            Rows.Add(new WordsRow("noVirtDevirtImp", "Devirt. unavailable : Lyokowarrior not virt.", "Devirt. impossible : Lyokoguerrier non virtualisé", "desvirt. no disponbile: Guerrero de Lyoko no virt.", "Dewirt. niedostępna: Wojownik Lyoko nie został zwirt.", "desvirt. indisponível: Guerreiro de Lyoko não virtualizado", "devirt. non disponibile: guerriero lyoko non virtualizzato"));
            // Index 261; its key contains an accented letter. Each column starts with a verb, so
            // the text reads as the end of a sentence whose subject is not in the row.
            Rows.Add(new WordsRow("estEntréTour", "is in the tower", "est dans la tour", "está en la torre", "jest w wieży", "está na torre", "è nella torre"));
            Rows.Add(new WordsRow("estArriveLimite", "has reached sector's extremity", "est arrivé(e) à l’extrémité du territoire", "ha alcanzado el límite del sector", "dotarł(a) do krańca sektora", "alcançou o limite do setor", "ha raggiunto il limite del settore"));
            Rows.Add(new WordsRow("unlockProgress", "unlock in progress", "désactivation en cours", "desbloqueo en curso", "w trakcie odblokowywania", "desbloqueio em andamento", "sblocco in corso"));
            Rows.Add(new WordsRow("lyokog", "Lyokowarrior", "Lyokoguerrier", "Guerrero de Lyoko", "Wojownik Lyoko", "Guerreiro de Lyoko", "guerriero lyoko"));
            Rows.Add(new WordsRow("monstres", "monsters", "monstres", "monstruos", "potwory", "monstros", "mostri"));
            Rows.Add(new WordsRow("lyokoguerriers", "lyokowarriors", "lyokoguerriers", "Guerreros de Lyoko", "wojownicy Lyoko", "Guerreiros de Lyoko", "guerrieri lyoko"));
            Rows.Add(new WordsRow("noVirt", "no virt. set", "n'est pas virtualisé(e)", "no está virtualizado/a", "nie ustawiono wirtualizacji", "sem virtualizações feitas", "non è virtualizzato(a)"));
            Rows.Add(new WordsRow("noScann", "no scan set", "aucun scan effectué", "no se ha realizado ningún escaneo", "nie ustawiono skanu", "sem scaneamentos feitos", "nessuna scansione impostata"));
            Rows.Add(new WordsRow("scanBlocage", "blocking scan access", "accès aux scans bloqué", "acceso a los escáneres bloqueado", "blokowanie dostępu do skanu", "bloqueando acesso aos scanners", "accesso a scansione bloccato"));
            Rows.Add(new WordsRow("scandeBlocage", "unblocking scan access", "accès aux scans débloqué", "accceso a los escáneres desbloqueado", "odblokowywanie dostępu do skanu", "desbloqueando acesso aos scanners", "accesso a scansione sbloccato"));
            Rows.Add(new WordsRow("scanIndispo", "scan unavailable", "scan indisponible", "escaneo no disponible", "skan niedostępny", "scaneamento indisponível", "scansione impossibile"));
            Rows.Add(new WordsRow("majIdentifiants", "transf/scan/virt identifiers updated", "mise à jour des identifiants transf/scan/virt", "identificadores de transf/scan/virt actualizados", "zaktualizowano identyfikatory transf/scan/virt", "identificadores de transf/scan/virt atualizados", "identificatori di\u00A0trasf/scan/virt aggiornati"));
            Rows.Add(new WordsRow("erreurCoord", "coordinates mismatch", "coordonnées erronées", "coordenadas erróneas", "nieprawidłowe koordynaty", "coordenadas incorretas", "coordinate errate"));
            Rows.Add(new WordsRow("valuesError", "values are too high or too low", "valeurs trop élevées ou trop basses", "valores demasiado altos o bajos", "wartości są zbyt wysokie lub zbyt niskie", "valores são muito altos ou muito baixos", "valore troppo alto o troppo basso"));
            Rows.Add(new WordsRow("crd", "coordinates", "coordonnées", "coordenadas", "koordynaty", "coordenadas", "coordinate"));
            Rows.Add(new WordsRow("transfsave", "transfers saved", "transferts sauvegardés", "transmisión guardada", "transfery zapisane", "transferências salvas", "trasferimento salvato"));
            Rows.Add(new WordsRow("transfimpo", "transfer unavailable", "transfert indisponible", "transmisión no disponible", "transfer niedostępny", "transferência indisponível", "trasferimento non disponibile"));
            // The Polish column writes both endings as "(y/a)" inside one string, where other rows
            // use a single form.
            Rows.Add(new WordsRow("notransf", "untransfered", "non transféré", "no transmitido", "nietransferowan(y/a)", "não transferido(a)", "non trasferito(a)"));
            Rows.Add(new WordsRow("scannEnCours", "scan in progress", "scan en cours", "escaneo en curso", "skanowanie w toku", "scaneamento em andamento", "scansione in corso"));
            Rows.Add(new WordsRow("scanner", "scanner", "scanner", "escáner", "skaner", "scanner", "scanner"));
            Rows.Add(new WordsRow("scanned", "scanned", "scanné(e)", "escaneado/a", "zeskanowano", "scaneado(a)", "scansionato(a)"));
            Rows.Add(new WordsRow("transferV", "transfered", "transféré(e)", "transmitido/a", "przetransferowano", "transferido(a)", "trasferito(a)"));
            Rows.Add(new WordsRow("wanabeTransf", "going to a scanner", "se rends dans un scanner", "", "", "", ""));
            Rows.Add(new WordsRow("scanV", "scaned", "scanné(e)", "escaneado/a", "zeskanowano", "scaneado(a)", "scansionato(a)"));
            Rows.Add(new WordsRow("virtV", "virtualized", "virtualisé(e)", "virtualizado/a", "zwirtualizowano", "virtualizado(a)", "virtualizzato(a)"));
            Rows.Add(new WordsRow("infront", "in frontier", "en frontière", "en la frontera", "na granicy", "na fronteira", "nella frontiera"));
            Rows.Add(new WordsRow("insideScanner", "inside scanner", "dans un scanner", "dentro del escáner", "wewnątrz skanera", "dentro do scanner", "Dentro uno scanner"));
            Rows.Add(new WordsRow("Mperdu", "lost", "perdu(e)", "perdido/a", "utracony", "perdido(a)", "perso(a)"));
            Rows.Add(new WordsRow("Mmater", "materialization", "matérialisation", "materialización", "materializacja", "materialização ", "materializzazione"));
            Rows.Add(new WordsRow("Mdemater", "dematerialisation", "dématérialisation", "desmaterialización", "dematerializacja", "desmaterialização", "dematerializzazione"));
            Rows.Add(new WordsRow("pasVirt", "not virtualized", "non virtualisé(e)", "no está virtualizado/a", "nie zwirtualizowano ", "não virtualizado(a)", "non è virtualizzato(a)"));
            // The English contraction uses the U+00B4 accent character rather than an apostrophe.
            Rows.Add(new WordsRow("pasMater", "can´t be materialized", "ne peut pas être matérialisé", "no puede ser materializado/a", "nie może być zmaterializowany(a)", "não pode ser materialização(a)", "non può essere materializzato(a)"));
            Rows.Add(new WordsRow("saveTransf", "saved: transfer list", "enregistré: liste des transferts", "guardado: lista de transmisión", "zapisano: lista transferów", "salvo: lista de transferências", "salvato: lista di trasferimento"));
            Rows.Add(new WordsRow("errorNoVirtZone", "virt. error: NoVirt zone detected", "erreur virt. : zone NoVirt detectée", "error virt.: detectada zona NoVirt", "błąd wirtualizacji: wykryto strefę NoVirt", "erro de virt.: detectada zona de NãoVirt", "errore virtualizzazione: zona virt. non localizzata"));
            Rows.Add(new WordsRow("virtCible", "virt. target", "cible de virt.", "objetivo de virt.", "cel wirtualizacji", "alvo de virt.", "posizione di virt."));
            Rows.Add(new WordsRow("objDesactiveTour", "deactivate the tower", "désactive la tour", "desactiva la torre", "dezaktywuj wieżę", "desative a torre", "disattiva la torre"));
            Rows.Add(new WordsRow("objLastChanceRTTP", "last chance for a return to the past", "dernière chance pour un retour vers le passé", "última oportunidad para una vuelta al pasado", "ostatnia szansa na powrót do przeszłości", "última chance para regressar ao passado", "ultima possibilità di ritorno al passato"));
            Rows.Add(new WordsRow("dnaFusedError", "Error: Lyokowarrior's DNA fused during virtualization process", "Erreur: ADN du Lyokoguerrier fusionné pendant la virtualisation", "Error: ADN del Guerrero de Lyoko fusionado durante el proceso de virtualización", "Błąd: DNA Wojownika Lyoko złączone podczas procesu wirtualizacji", "Erro: DNA do Guerreiro de Lyoko fundido durante o processo de virtualização", "Errore: DNA del guerriero lyoko fuso durante il processo di virtualizzazione"));
            Rows.Add(new WordsRow("invalidateCodeCrypto", "cryptocode is invalid", "cryptocode invalide", "cryptocode inválido", "nieprawidłowy kod szyfrujący", "o cryptocódigo é invalido", "il codice crypto è invalido"));
            Rows.Add(new WordsRow("manqueEnergieNeeder_appel", "missing energy - automatic rerouting", "energie manquante - redirection automatique", "falta energía - redirección automática", "niedobór energii - automatyczne przekierowanie", "falta de energia - redireção automática", "energia mancante - riavvolgimento automatico"));
            Rows.Add(new WordsRow("controle", "control", "contrôle", "control", "kontrola", "controlo", "controllo"));
            Rows.Add(new WordsRow("totalTime", "playing time", "temps de jeu", "tiempo real de juego", "czas rozgrywki", "tempo total de jogo", "tempo di gioco totale"));
            Rows.Add(new WordsRow("totalFictionalTime", "ingame time", "temps en jeu", "tiempo interno del juego", "czas wewnątrz gry", "tempo atual de jogo", "tempo interno del gioco "));
            Rows.Add(new WordsRow("wayTowerAccess", "way tower accesses", "accès aux tours de passage", "accesos a las torres de paso", "dostęp do wieży przejścia", "accesos às torres de passagem", "accessi alle torri con ripetitore"));
            Rows.Add(new WordsRow("wayTowerRoad", "way tower roads", "route des tours de passage", "rutas de las torres de paso", "droga do wieży przejścia", "rotas das torres de passagem", "percorsi per le torri con ripetitore"));
            Rows.Add(new WordsRow("bipolarCoordinates", "bipolar coordinates", "coordonnées bipolaires", "coordenadas bipolares", "koordynaty bipolarne", "coordenadas bipolares", "coordinate bipolari"));
            Rows.Add(new WordsRow("energyAllocation", "energy allocation", "allocation d'énergie", "distribución de energía", "przydział\u00A0energii", "alocação de energia", "distribuzione dell'energia"));
            Rows.Add(new WordsRow("chapter", "chapter", "chapitre", "capítulo", "rozdział", "capítulo", "capitolo"));
            Rows.Add(new WordsRow("identifiant", "identifier", "identifiant", "identificador", "identyfikator", "identificador", "Identificatore"));
            Rows.Add(new WordsRow("detectedReplikas", "detected replikas", "replikas détectés", "Replikas detectadas", "wykryte repliki", "réplikas detectadas", "Replike rilevate"));
            Rows.Add(new WordsRow("destroyedReplikas", "destroyed replikas", "replikas détruits", "Replikas destruidas", "zniszczone repliki", "réplikas destruídas", "Replike distrutte"));
            Rows.Add(new WordsRow("adesactiver", "has deactivated the tower", "a désactivé la tour", "ha desactivado la torre", "dezaktywowała wieżę", "desativou a torre", "ha disattivato la torre"));
            Rows.Add(new WordsRow("empecheXana", "prevents Xana from taking control of the tower", "empêche Xana de s'approprier la tour", "evita que xana tome el control de la torre", "zapobiega przejęciu wieży przez Xanę", "evita que xana adquira o controlo da torre", "impedisci a X.A.N.A. di impossessarsi della torre"));
            Rows.Add(new WordsRow("incorrectValue", "incorrect value", "valeur incorrecte", "valor incorrecto", "nieprawidłowa wartość", "valor incorreto", "valore incorretto"));
            Rows.Add(new WordsRow("incorrectOrder", "incorrect order", "ordre incorrect", "orden incorrecto", "nieprawidłowa kolejność", "ordem incorreta", "ordine incorretto"));
            Rows.Add(new WordsRow("fAnomalieActiv", "anomaly windows enabled", "fenêtres d'anomalie activées", "ventana de anomalía activada", "okna anomalii włączone", "janela de anomalia ativada", "finestra di anomalia attivata"));
            Rows.Add(new WordsRow("fAnomalieDesactiv", "anomaly windows disabled", "fenêtres d'anomalie désactivées", "ventana de anomalía desactivada", "okna anomalii wyłączone", "janela de anomalia desativada", "finestra di anomalia disattivata"));
            Rows.Add(new WordsRow("procTransfImpo", "transf proc. unavailable", "transf proc. indisponible", "proc. transf. no disponible", "proces transferu niedostępny", "proc. de transf. indisponível", "processo di virtualizzazione non disponibile"));
            Rows.Add(new WordsRow("procDevirtEnCours", "devirt proc. ongoing", "proc. devirt en cours", "proc. desvirt. en curso", "proces dewirtualizacji w toku", "proc. de desvirt. em andamento", "processo di devirtualizzazione in corso"));
            Rows.Add(new WordsRow("fTransitionOpen", "link window open", "fenêtre de liaison ouverte", "ventana de enlace abierta", "okno łącza otwarte", "janela de link aberta", "finestra di collegamento aperta"));
            Rows.Add(new WordsRow("phoneNotOpen", "phone not open", "téléphone non ouvert", "teléfono no abierto", "telefon nie jest otwarty", "telefone não aberto", "telefono non aperto"));
            Rows.Add(new WordsRow("MdejaConducteur", "already a driver", "conducteur déjà existant", "ya hay conductor", "już kieruje", "já possui um condutor", "c'è già un guidatore"));
            Rows.Add(new WordsRow("localInit", "localization initiated", "localisation initiée", "localización iniciada", "lokalizacja zainicjowana", "localização iniciada", "localizzazione iniziata"));
            Rows.Add(new WordsRow("localImpo", "localization unavailable", "localisation indisponible", "localización no disponible", "lokalizacja niedostępna", "localização indisponível", "localizzazione non disponibile"));
            Rows.Add(new WordsRow("localTerm", "localization completed", "localisation terminée", "localización finalizada", "lokalizacja zakończona", "localização completa", "localizzazione terminata"));
            Rows.Add(new WordsRow("rechercheEnCours", "search ongoing", "recherche en cours", "búsqueda en curso", "wyszukiwanie w toku", "procura em andamento", "ricerca in corso"));
            Rows.Add(new WordsRow("search", "search", "recherche", "búsqueda", "szukaj", "procura", "ricerca"));
            Rows.Add(new WordsRow("fermetureIndispo", "closing window unavailable", "fermeture fenêtre indisponible", "no se puede cerrar la ventana", "zamykanie okna niedostępne", "não é possível fechar a janela", "chiusura finestra non disponibile"));
            Rows.Add(new WordsRow("redimensionneIndispo", "window resizing unavailable", "redimensionnement fenêtre indisponible", "no se puede restaurar la ventana", "zmiana rozmiaru okna niedostępna", "não é possível redimensionar a janela", "ridimensionamento finestra non disponibile"));
            Rows.Add(new WordsRow("reducImpo", "window minimizing unavailable", "réduction fenêtre indisponible", "no se puede minimizar la ventana", "minimalizacja okna niedostępna", "não é possível minimizar a janela", "riduzione finestra non disponibile"));
            Rows.Add(new WordsRow("agrandImpo", "window maximizing unavailable", "agrandissement fenêtre indisponible", "no se puede maximizar la ventana", "maksymalizacja okna niedostępna", "não é possível maximizar a janela", "ingrandimento\u00A0finestra non disponibile"));
            Rows.Add(new WordsRow("progIndispo", "mission mode: program unavailable", "mode mission : programme indisponible", "modo de misión: programa no disponible", "tryb misji: program niedostępny", "modo missão: programa indisponível", "modalità missione : programma non disponibile"));
            Rows.Add(new WordsRow("foncIndispo", "mission mode: function unavailable", "mode mission : fonction indisponible", "modo de misión: función no disponible", "tryb misji: funkcja niedostępna", "modo missão: função indisponível", "modalità missione : funzione non disponibile"));
            // The 5-second minimum is written as a digit in all six columns, and the table holds
            // no separate value for it. A different minimum would need all six strings edited to
            // match.
            Rows.Add(new WordsRow("erreurRVLPsec", "the countdown must be set to 5 seconds minimum", "le compte à rebours doit être programmé pour 5 secondes au minimum", "la cuenta atrás debe ser de 5 seg mín", "odliczanie musi być ustawione na minimum 5 sekund", "a contagem regressiva deve ter no mínimo 5 segundos", "il conto alla rovescia deve essere di almeno 5 secondi"));
            // Each column stops where a range would follow: English ends at "between" and Italian
            // ends with a colon. The bounds themselves are not part of this row.
            Rows.Add(new WordsRow("countdownDiffVirtImpo", "the countdown must be set between", "le compte à rebours doit être compris entre", "la cuenta atrás debe ser configurada entre", "odliczanie musi być ustawione pomiędzy", "a contagem regressiva deve ser entre", "il conto alla rovescia deve essere compreso tra:"));
            // The Italian column uses \" escapes to put literal double quotes around one word. The
            // backslashes do not appear in the resulting string.
            Rows.Add(new WordsRow("diffVirtNoRef", "differed virt need at least one lyokowarrior already virtualized, conscious and reachable", "la virtualisation différée nécessite un lyokoguerrier déjà virtualisé, conscient et atteignable", "la virtualización diferida necesita al menos a un Guerrero de Lyoko virtualizado, consciente y localizable", "opóźniona wirtualizacja wymaga co najmniej jednego już zwirtualizowanego i przytomnego wojownika lyoko", "a auto-virtualização precisa de pelo menos 1 Guerreiro de Lyoko virtualizado, consciente e alcançável", "la virtualizzazione \"differita\" richiede un guerriero lyoko virtualizzato, conscio e localizzabile"));
            Rows.Add(new WordsRow("skidNeedsToBeDocked", "skid needs to be docked", "le skid doit être arrimé", "el skid ha de estar anclado", "skid musi być zadokowany", "O Skid precisa estar atracado", "La skid deve essere attraccata"));
            Rows.Add(new WordsRow("fastdevirt", "fast devirt.", "devirt. rapide", "desvirt. rápida", "szybka devirt.", "desvirtualização rápida", "devirtualizzazione rapida"));
            Rows.Add(new WordsRow("secondes", "seconds", "secondes", "segundos", "sekund", "segundos", "secondi"));
            Rows.Add(new WordsRow("recherchePhone", "search cellphones", "recherche téléphones portables", "buscar teléfonos móviles", "wyszukaj telefony komórkowe", "buscar telefones", "ricerca cellulari"));
            Rows.Add(new WordsRow("affichagePetro", "petrochemical complex display", "affichage complexe pétrochimique", "visualización complejo petroquímico", "podgląd kompleksu petrochemicznego", "visualização do complexo petroquímico", "visualizzazione dell'impianto petrolchimico"));
            Rows.Add(new WordsRow("brouillagePhone", "phone interferences enabled", "brouillage téléphone activé", "interferencias del teléfono activadas", "zakłócenia telefoniczne włączone", "interferências de telefone ativadas", "abilitazione delle interfacce telefoniche"));
            Rows.Add(new WordsRow("debrouillagePhone", "phone interferences disabled", "brouillage téléphone désactivé", "interferencias del teléfono desactivadas", "zakłócenia telefoniczne wyłączone", "interferências de telefone desativadas", "disabilitazione delle interfacce telefoniche"));
            Rows.Add(new WordsRow("desactiverInhib", "tower's inhibitors disabled", "inhibiteurs tour désactivés", "inhibidores de la torre desactivados", "inhibitory wieży dezaktywowane", "inibidores da torre desativados", "inibitori della torre disabilitati"));
            Rows.Add(new WordsRow("inhibDejaDesactives", "tower's inhibitors already disabled", "inhibiteurs tour déjà désactivés", "inhibidores de la torre ya desactivados", "inhibitory wieży zostały już dezaktywowane", "os inibidores da torre já estão desativados", "inibitori della torre già disabilitati"));
            Rows.Add(new WordsRow("impoInhibActifs", "unavailable: tower's inhibitors are activated", "indisponible : inhibiteurs de la tour actifs", "no disponible: inhibidores de la torre activados", "niedostępne: inhibitory wieży są aktywne", "indisponível: os inibidores da torre estão ativados", "non disponibile: inibitori della torre attivi"));
            Rows.Add(new WordsRow("towerIndispo", "tower unavailable", "tour indisponible", "torre no disponible", "wieża niedostępna", "torre indisponível", "Torre non disponibile"));
            Rows.Add(new WordsRow("isEnRoute", "is heading to the scanners", "se rend aux scanners", "está de camino a los escáneres", "zmierza do skanerów", "está a dirigir-se para os scanners", "sta andando agli scanner"));
            Rows.Add(new WordsRow("arriveUsine", "has arrived at the factory", "est arrivé(e) à l'usine", "ha llegado a la fábrica", "dotarł/dotarła do fabryki", "chegou à fábrica", "è arrivato(a) alla fabbrica"));
            Rows.Add(new WordsRow("indispoCond", "unavailable: conditions required aren't fulfilled", "indisponible : conditions nécessaires non remplies", "no disponible: requisitos no cumplidos", "niedostępne: nie są spełnione wymagane warunki", "indisponível: requisitos não cumpridos", "non disponibile: le condizioni richieste non sono soddisfatte"));
            Rows.Add(new WordsRow("toucheConfig", "key configured", "touche configurée", "tecla configurada", "klawisz skonfigurowany", "tecla configurada", "chiave configurata"));
            Rows.Add(new WordsRow("failComputingPowerReception", "raw computing power reception failed", "echec de la réception de pouvoir de calcul", "falló la recepción masiva de poder computacional", "odbiór mocy obliczeniowej zakończony niepowodzeniem", "falha na obtenção de energia computacional massiva", "La ricezione della potenza di calcolo non è riuscita"));
            Rows.Add(new WordsRow("echecFinalisationSkid", "skid finalization failed", "échec de la finalisation du skid", "falló la finalización del Skid", "finalizacja skida zakończona niepowodzeniem", "falha na finalização do skid", "Ultimazione della skid fallita "));
            Rows.Add(new WordsRow("controleSatPasOuvert", "satellite control window unopened", "contrôle satellite non ouvert", "ventana de control del satélite no abierta", "okno kontroli satelity nieotwarte", "a janela de controlo do satélite não está aberta", "finestra di controllo satellite non aperta"));
            Rows.Add(new WordsRow("controleSatDejaDebloq", "satellite control already released", "contrôle satellite déjà débloqué", "control del satélite ya lanzado", "osiągnięto już kontrolę nad satelitą", "controlo do satélite já libertado", "controllo satellite già sbloccato"));
            Rows.Add(new WordsRow("bloquerperso", "person blocked", "perso bloqué", "persona bloqueada", "osoba zablokowana", "pessoa bloqueada", "persona bloccata"));
            Rows.Add(new WordsRow("blocageBus", "bus blocked", "bloqué bus", "bloqueado en bus", "autobus zablokowany", "ônibus/autocarro bloqueado", "bus bloccato"));
            Rows.Add(new WordsRow("viensUsine", "go to the factory!", "viens à l'usine !", "¡ven a la fábrica!", "biegnij do fabryki!", "vai para a fábrica!", "corri alla fabbrica!"));
            Rows.Add(new WordsRow("retourneUsine", "on the way", "rentre à l'usine", "de camino", "w drodze", "a caminho", "è sulla strada"));
            Rows.Add(new WordsRow("isIndispo", "is not in the factory", "n'est pas dans l'usine", "no está en la fábrica", "nie jest w fabryce", "não está na fábrica", "non è nella fabbrica"));
            Rows.Add(new WordsRow("isIndispoFactoryScanners", "is not in the scanner room", "n'est pas dans la salle des scanners", "no está en la sala de escáneres", "nie jest w pomieszczeniu skanerów", "não está na sala dos scanners", "non è nella stanza degli scanner"));
            Rows.Add(new WordsRow("isIndispoMission", "unavailable during this mission", "indisponible dans cette mission", "no está disponible en esta misión", "niedostępny(a) w trakcie tej misji", "indisponível durante esta missão", "non disponibile durante questa missione"));
            Rows.Add(new WordsRow("inhibiteurs", "inhibitors", "inhibiteurs", "inhibidores", "inhibitory", "inibidores", "inibitori"));
            Rows.Add(new WordsRow("dna_confusion", "confused DNA", "confusion ADN", "ADN confundido", "niestabilne DNA", "DNA confuso", "DNA confuso"));
            Rows.Add(new WordsRow("dna_melange", "mixed DNA", "mélange ADN", "ADN mezclado", "pomieszane DNA", "DNA misturado", "DNA mischiato"));
            Rows.Add(new WordsRow("dna_bugEarthCode", "earthCode bugged", "code terre buggué", "código de mat. corrupto", "kod ziemia zbugowany", "código de materialização corrompido", "codice di materializzazione DNA corrotto"));
            Rows.Add(new WordsRow("dna_manquant", "Missing DNA Sequences", "séquences ADN manquantes", "faltan secuencias de ADN", "brakujące sekwencje DNA", "está a faltar sequências de DNA", "sequenza di DNA mancante"));
            Rows.Add(new WordsRow("dna_exchange", "DNA Exchange", "échange ADN", "intercambio de ADN", "wymiana DNA", "troca de DNA", "scambio di DNA"));
            Rows.Add(new WordsRow("dna_fusion", "DNA fusion", "fusion ADN", "fusión de ADN", "fuzja DNA", "fusão de DNA", "fusione del DNA"));
            Rows.Add(new WordsRow("dna_repair", "DNA repair", "correction ADN", "corrección de ADN", "korekta DNA", "reparo de DNA", "correzione del DNA"));
            Rows.Add(new WordsRow("earthCode_repair", "Earth Code resolve", "correction code terre", "corrección de Código Tierra", "naprawa Kodu Ziemia", "correção do Código Terra", "correzione del Codice Terra"));
            Rows.Add(new WordsRow("needTheOtherLGAffected", "Both affected Lyokowarriors must be in the same tower", "Les deux Lyokoguerriers affectés doivent être dans la même tour", "Ambos Guerreros de Lyoko afectados han de estar en la misma torre", "Oboje zarażonych Wojowników Lyoko musi znajdować się\u00A0w tej samej wieży", "ambos os Guerreiros de Lyoko afetados devem estar na mesma torre", "Entrambi i guerrieri Lyoko affetti devono essere nella stessa torre"));
            Rows.Add(new WordsRow("needsAnalyze", "needs to be analyzed", "à besoin d'être analysé(e)", "necesita ser analizado", "musi zostać poddane analizie", "precisa ser analisado", "deve essere analizzato"));
            Rows.Add(new WordsRow("dnaExchangeLimit", "DNA Exchange is unavailable with current DNA alteration of the Lyokowarrior", "l'échange ADN est impossible avec l'altération ADN actuelle du LyokoGuerrier", "imposible intercambiar ADN debido a alteraciones de ADN", "Wymiana DNA jest niedostępna dla danej zmiany w DNA Wojownika Lyoko", "a troca de DNA não pode ser feita com a atual alteração de DNA do Guerreiro de Lyoko", "lo scambio di DNA non può essere attivato con l'alterazione corrente del DNA dei guerrieri Lyoko"));
            Rows.Add(new WordsRow("dataBeingRetrieved", "data being retrieved", "données en récupération", "recuperando datos", "dane w trakcie odzyskiwania", "recuperando dados", "recuperando dati"));
            Rows.Add(new WordsRow("dnaBeingRepaired", "DNA being repaired", "ADN en correction", "corrigiendo ADN", "DNA w trakcie naprawy", "reparando DNA", "DNA in riparazione"));
            Rows.Add(new WordsRow("dnaBeingExchanged", "DNA being exchanged", "ADN en échange", "intercambiando ADN", "DNA w trakcie wymiany", "trocando DNA", "DNA in scambio"));
            Rows.Add(new WordsRow("bugEarthCodeBeingFixed", "earth code being debugged", "mater code en débuggage", "corrigiendo código de materialización", "Kod Ziemia w trakcie naprawy błędów", "corrigindo código de materialização", "codice terra in debugging"));
            Rows.Add(new WordsRow("dna_Repaired", "DNA problem repaired", "problème ADN corrigé", "problema de ADN corregido", "problem z DNA rozwiązany", "problema de DNA reparado", "problema DNA riparato"));
            Rows.Add(new WordsRow("earthCode_Repaired", "EarthCode bug resolved", "bug code terre résolu", "errores en Código Tierra corregidos", "kod ziemia został naprawiony", "erro no Código Terra corrigido", "errore del codice terra risolto"));
            Rows.Add(new WordsRow("earthCode", "earth code", "code terre", "Código Tierra", "kodu ziemia", "Código Terra", "Codice Terra"));
            Rows.Add(new WordsRow("dna_bugEarthCodeFix", "EarthCode debug", "debug code terre", "corregir Código Tierra", "debugowanie kodu ziemia", "corrigir o Código Terra", "debug del Codice Terra"));
            Rows.Add(new WordsRow("progression", "progression", "progression", "progreso", "postęp", "progresso", "progresso"));
            Rows.Add(new WordsRow("decryptage", "decypher", "decryptage", "descodificación", "deszyfrowanie", "decodificação", "decriptaggio"));
            Rows.Add(new WordsRow("LGmanqueMelangeADN", "a Lyokowarrior is missing to overhaul the DNA mix", "Lyokoguerrier manquant pour corriger le mélange ADN", "falta un Guerrero de Lyoko para corregir el reemplazo de ADN", "brakuje Wojownika Lyoko do naprawy DNA", "um Guerreiro de Lyoko está a faltar para a análise de mistura de DNA", "manca un guerriero lyoko per la revisione del mix di\u00A0DNA"));
            Rows.Add(new WordsRow("protectionInhib", "program protected by inhibitors", "programme protégé par inhibiteurs", "programa protegido por inhibidores", "program chroniony przez inhibitory", "programa protegido por inibidores", "programma protetto dagli inibitori"));
            Rows.Add(new WordsRow("tourADN_pas_adapt", "is not in the tower adapted to their DNA", "n'est pas dans une tour adaptée à l'ADN", "no está en la torre correspondiente a su ADN", "nie jest w wieży dostosowanej do jego/jej DNA", "não está na torre que corresponde ao seu DNA", "non è nella torre adatta al suo DNA"));
            Rows.Add(new WordsRow("pasDansTour", "is not in the tower", "n'est pas dans une tour", "no está en la torre", "nie jest w wieży", "não está na torre", "non è nella torre"));
            Rows.Add(new WordsRow("tourKoImpo", "tower is regenerating", "tour en régénération", "regenerando torre", "wieża się regeneruje", "torre em regeneração", "la torre si sta rigenerando"));
            // The limit is spelled out as a word in every column, not as a digit, so changing it
            // means editing six strings.
            Rows.Add(new WordsRow("tropPassagers", "two passengers max", "deux passagers max.", "dos pasajeros máx.", "maksymalnie dwóch pasażerów", "máximo dois passageiros", "due passeggeri al massimo"));
            Rows.Add(new WordsRow("connexionSite", "search the site for updates", "recherche internet pour des mises à jour", "busca actualizaciones en la web", "przeszukaj stronę w poszukiwaniu aktualizacji", "busque atualizações no site", "ricerca nel sito per aggiornamenti"));
            Rows.Add(new WordsRow("newVersionAV", "new version available", "nouvelle version disponible", "nueva versión disponible", "nowa wersja jest dostępna", "nova versão disponível", "nuova versione disponibile"));
            Rows.Add(new WordsRow("NOnewVersionAV", "no updates availables", "pas de mise à jour disponible", "no hay actualizaciones disponibles", "brak dostępnych aktualizacji", "sem atualizações disponíveis", "nessun aggiornamento disponibile"));
            Rows.Add(new WordsRow("connexionEchec", "connection failed", "échec de la connexion", "conexión fallida", "połączenie nieudane", "conexão falhou", "connessione fallita"));
            Rows.Add(new WordsRow("erreurMat_generic", "materialization failed : basic conditions are not reunited", "échec de la materialisation : conditions de base non réunies", "materialización fallida: no se cumplen las condiciones básicas", "materializacja nieudana: nie zostały spełnione podstawowe wymagania", "materialização falhou: condições básicas não cumpridas", "materializzazione fallita: non vi sono le condizioni necessarie"));
            Rows.Add(new WordsRow("erreurMat_passage", "materialization failed : the tower isn't a way tower", "échec de la materialisation : la tour n'est pas une tour de passage", "materialización fallida: la torre no es una torre de paso", "materializacja nieudana: wieża nie jest wieżą przejścia", "materialização falhou: esta torre não é uma torre de passagem", "materializzazione fallita: questa non è una torre con ripetitore"));
            Rows.Add(new WordsRow("erreurMat_upTour", "materialization failed : aelita isn't at the top of the tower", "échec de la materialisation : aelita n'est pas en haut de la tour", "materialización fallida: Aelita no está en la parte superior de la torre", "materializacja nieudana: aelita nie jest na górze wieży", "materialização falhou: aelita não está no topo da torre", "materializzazione fallita: aelita non è al piano superiore della torre"));
            Rows.Add(new WordsRow("upVcalibrage", "calibrating last virt. coordinates", "calibrage dernières coord. de virt", "calibrando últimas coordenadas de virt.", "kalibracja koordynatów ostatniej wirtualizacji", "calibrando coordenadas da última virt.", "calibrazione coordinate dell'ultima virtualizzazione"));
            Rows.Add(new WordsRow("uneSeuleRechargeFleches", "unavailable: only one reload per virt", "indisponible : une seule recharge par virt.", "no disponible: solo una recarga por virt.", "niedostępne: tylko jedno przeładowanie na wirtualizację", "indisponível: somente uma recarga por virt.", "non disponibile: solo una ricarica per virtualizzazione"));
            Rows.Add(new WordsRow("devirtImpoParalyser", "unavailable: Lyokowarrior paralyzed", "indisponible : Lyokoguerrier paralysé", "no disponible: Guerrero de Lyoko paralizado", "niedostępne: Wojownik Lyoko jest sparaliżowany", "indisponível: Guerreiro de Lyoko paralisado", "non disponibile: il guerriero lyoko è paralizzato"));
            Rows.Add(new WordsRow("ImpoXanatif", "unavailable: Lyokowarrior xanafied", "indisponible : Lyokoguerrier xanatifié", "no disponible: Guerrero de Lyoko xanificado", "niedostępne: Wojownik Lyoko jest sxanafikowany", "indisponível: Guerreiro de Lyoko xanificado", "non disponibile: il guerriero lyoko è xanificato"));
            Rows.Add(new WordsRow("ImpoInconscient", "unavailable: Lyokowarrior unconscious", "indisponible : Lyokoguerrier inconscient", "no disponible: Guerrero de Lyoko inconsciente", "niedostępne: Wojownik Lyoko jest nieprzytomny", "indisponível: Guerreiro de Lyoko inconsciente", "non disponibile: il guerriero lyoko è incosciente"));
            Rows.Add(new WordsRow("ImpoTransporteur", "unavailable: Lyokowarrior in transporter", "indisponible : Lyokoguerrier dans le transporteur", "no disponible: Guerrero de Lyoko en el transportador", "niedostępne: Wojownik Lyoko jest w transporterze", "indisponível: Guerreiro de Lyoko no transportador", "non disponibile: il guerriero lyoko è nel trasportatore"));
            Rows.Add(new WordsRow("ImpoAdn", "unavailable: Lyokowarrior's DNA is glitched", "indisponible : ADN du Lyokoguerrier erroné", "no disponible: ADN del Guerrero de Lyoko dañado", "niedostępne: DNA Wojownika Lyoko jest uszkodzone", "indisponível: DNA do Guerreiro de Lyoko está danificado", "non disponibile: il DNA del guerriero lyoko è danneggiato"));
            Rows.Add(new WordsRow("cloneErreur", "lyokowarrior isn't selected", "lyokoguerrier non selectionné", "Guerrero de Lyoko no seleccionado", "nie wybrano wojownika lyoko", "Guerreiro de Lyoko não selecionado", "guerriero Lyoko non selezionato "));
            Rows.Add(new WordsRow("cloneErreur2", "there is already a clone", "clone déjà existant", "ya hay un clon", "klon już istnieje", "já há um clone", "c'è già un clone"));
            Rows.Add(new WordsRow("cloneCreate", "clone created", "clone créé", "clon creado", "klon utworzony", "clone criado", "clone creato"));
            Rows.Add(new WordsRow("cloneDoCreate", "self-clone", "auto-clone", "auto-clonación", "autoklonowanie", "auto-clonar", "auto-clonazione"));
            Rows.Add(new WordsRow("cloneForGuardian", "anti-guardian", "anti-gardien", "anti-guardián", "antystrażnik", "anti-guardião", "anti-guardiano"));
            Rows.Add(new WordsRow("cloneTempsEcouler", "clone destroyed", "clone detruit", "clon de aelita destruido", "klon zniszczony", "o clone foi destruído", "clone distrutto"));
            Rows.Add(new WordsRow("cloneIA", "clone's AI", "ia clone", "IA del clon", "AI klona", "IA do clone", "AI del clone "));
            Rows.Add(new WordsRow("cloneSelect", "select a lyokowarrior to clone", "selectionnez un lyokoguerrier a cloner", "selecciona un Guerrero de Lyoko para clonarlo", "wybierz wojownika lyoko do sklonowania", "selecione um Guerreiro de Lyoko para clonar", "seleziona un guerriero Lyoko da clonare"));
            Rows.Add(new WordsRow("cloneMove", "clone's movement ai", "ia mouvement clone", "ia movimiento clon", "AI ruchu klona", "IA do movimento do clone", "Ia del movimento del clone "));
            Rows.Add(new WordsRow("connexionLyoko", "lyoko connection", "connexion lyoko", "conexión con lyoko", "połączenie z Lyoko", "conexão com lyoko", "connessione a lyoko"));
            Rows.Add(new WordsRow("autoConnexionLC", "auto connection", "auto-connexion", "conex. auto.", "auto-połączenie", "auto-conexão", "auto connessione"));
            Rows.Add(new WordsRow("autoConnexionLyoko", "auto connection lyoko", "auto-connexion lyoko", "conex. auto. con lyoko", "auto-połączenie z Lyoko", "conexão automática com lyoko", "auto connessione a lyoko"));
            Rows.Add(new WordsRow("autoConnexionCoeurVirtuel", "auto connection virtual heart", "auto-connexion coeur virtuel", "conex. auto. con el núcleo", "auto-połączenie z rdzeniem Lyoko", "conexão automática com o núcleo", "auto connessione a cuore virtuale"));
            Rows.Add(new WordsRow("attackUnavailable", "attack unavailable", "attaque indisponible", "ataque no disponible", "atak niedostępny", "ataque indisponível", "attacco non disponibile"));
            // Rows with keys beginning "bloc" run from here, index 419, to index 445, with two
            // alreadyOccupied rows among them. The prefix belongs only to the key.
            Rows.Add(new WordsRow("blocChute", "falling", "chute", "cayendo", "spada", "caindo", "precipitando"));
            Rows.Add(new WordsRow("blocPassagerSur", "passenger on", "passager sur", "pasajero en", "pasażer na", "passageiro no", "passeggero su"));
            Rows.Add(new WordsRow("blocConduitPar", "driven by", "conduit par", "conducido por", "prowadzony przez", "conduzido por", "guidato da"));
            // Index 422. Each column holds exactly one "$", placed after the colon. Splitting any
            // column on "$" gives two parts: the state name and the restriction that follows it.
            Rows.Add(new WordsRow("blocConfusion", "confused:$attack unavailable for the first turn", "confus(e) :$attaque impossible durant le premier tour", "confuso/a:$ataque no disponible durante el primer turno", "zdezorientowan(y/a):$atak niedostępny w pierwszej turze", "confuso:$ataque indisponível durante o primeiro turno", "confuso(a):$attacco non disponibile al primo turno"));
            Rows.Add(new WordsRow("blocGel", "frozen", "gelé(e)", "congelado/a", "zamrożon(y/a)", "congelado(a)", "congelato(a)"));
            Rows.Add(new WordsRow("blocXanaControl", "controlled by xana", "controlé(e) par Xana", "controlado/a por xana", "kontrolowany przez xanę", "controlado por XANA", "controllato(a) da X.A.N.A."));
            Rows.Add(new WordsRow("blocXanaControlTemp", "temporarily controlled by xana", "controlé(e) temporairement par Xana", "controlado/a temporalmente por xana", "tymczasowo kontrolowany przez xanę", "temporariamente controlado(a) pELA xana", "temporaneamente controllato(a) da X.A.N.A."));
            Rows.Add(new WordsRow("blocSuperSmoke", "prisoner of supersmoke", "prisonnié(e) du supersmoke", "preso/a del superhumo", "więzień superdymu", "prisioneiro(a) do superfumo/fumaça", "prigioniero(a) del superfumo"));
            Rows.Add(new WordsRow("blocParalysie", "paralyzed", "paralysé(e)", "paralizado/a", "sparaliżowan(y/a)", "paralizado(a)", "paralizzato(a)"));
            Rows.Add(new WordsRow("blocTransporteur", "inside transporter", "dans le transporteur", "en el transportador", "w transporterze", "no transportador", "nel trasportatore"));
            Rows.Add(new WordsRow("blocAttendsDevirt", "waits for devirtualization", "attend d'être dévirtualisé(e)", "a la espera de desvirt.", "czeka na dewirtualizację", "esperando por desvirtualização", "in attesa della devirtualizzazione"));
            // English has no trailing colon, while the other five columns end with ":". Any time
            // value shown after this text is not stored here.
            Rows.Add(new WordsRow("blocInconscient", "lifesigns return in", "retour des signes vitaux:", "signos vitales vuelven en:", "powrót funkcji życiowych za:", "sinais vitais retornam em:", "ritorno dei segni vitali in:"));
            Rows.Add(new WordsRow("blocInElevator", "waits in elevator", "attend dans l'ascenseur", "espera en el ascensor", "czeka w windzie", "esperando no elevador", "Sta aspettando nell'ascensore"));
            Rows.Add(new WordsRow("blocExchangeDNA", "is exchanging dna", "participe à un échange adn", "está intercambiando datos", "wymienia dna", "trocando DNA", "sta scambiando il dna"));
            Rows.Add(new WordsRow("blocWaitExchangeDNA", "waits an other LyokoWarrior to exchange DNA", "attends un autre LyokoGuerrier pour échanger son ADN", "está esperando a otro Guerrero de Lyoko para intercambiar ADN", "czeka na innego Wojownika Lyoko, aby przeprowadzić wymianę DNA", "esperando outro Guerreiro de Lyoko para troca de DNA", "in attesa di un altro guerriero Lyoko per scabiare il DNA"));
            Rows.Add(new WordsRow("alreadyOccupiedExchange", "tower is already occupied with: dna exchange", "tour déjà occupée par : échange adn", "la torre ya está ocupada con un intercambio de ADN", "wieża jest już zajęta: wymiana DNA", "torre já ocupada com: troca de DNA", "la torre sta lavorando attualmente a: scambio dna"));
            Rows.Add(new WordsRow("alreadyOccupiedRepair", "tower is already occupied with: dna repair", "tour déjà occupée par : réparation adn", "la torre ya está ocupada con una corrección de ADN", "wieża jest już\u00A0zajęta: naprawa DNA", "torre já ocupada com: reparo de DNA", "la torre sta lavorando attualmente a: riparazione dna"));
            Rows.Add(new WordsRow("blocWaitForOtherLG_DNA", "waits for the other Lyokowarrior affected by the same DNA problem", "attends l'autre Lyokoguerrier affecté par le même problème ADN", "está esperando a otro Guerrero de Lyoko afectado con el mismo problema de ADN", "czeka na innego Wojownika Lyoko dotkniętego tym samym problemem z DNA", "está esperando por outro Guerreiro de Lyoko afetado com o mesmo problema de DNA", "in attesa dell'altro Guerriero Lyoko affetto dallo stesso problema di DNA"));
            Rows.Add(new WordsRow("blocRepairsDNA", "DNA being fixed", "correction ADN", "ADN en corrección", "DNA jest naprawiane", "DNA sendo corrigido", "Il DNA è in correzione"));
            Rows.Add(new WordsRow("blocRetrieveData", "retrieves data", "récupère des données", "recupera datos", "odzyskuje dane", "recuperando dados", "recupera i dati"));
            Rows.Add(new WordsRow("blocIncreaseVehicleRegen", "increasing overvehicles recompilation", "accélèration de la recompilation des overvehicules", "acelera recompilación vehículos", "przyspiesza rekompilację pojazdów", "aumentando a recompilação dos veículos", "aumentando il riassemblaggio dei veicoli"));
            Rows.Add(new WordsRow("blocGetMaterCode", "retrieving materialization codes", "récupération des codes de materialisation", "recupera códigos de materialización", "odzyskuje kody materializacyjne", "recuperando códigos de materialização", "recuperando i codici di materializzazione"));
            Rows.Add(new WordsRow("blocDecypherDiary", "decrypts the journal", "decrypte le journal", "desencripta el diario", "odszyfrowuje dziennik", "está descriptografando o diário", "sta decifrando il diario"));
            Rows.Add(new WordsRow("blocEnterCodeLyoko", "enters the code lyoko", "entre le code lyoko", "introduce el Código Lyoko", "wprowadza kod lyoko", "está introduzindo o Código Lyoko", "sta inserendo il Codice Lyoko"));
            Rows.Add(new WordsRow("blocRunningAway", "getting out of the maze", "tente de sortir du labyrinthe", "saliendo del laberinto", "wychodzi z labiryntu", "está saindo do labirinto", "sta uscendo dal labirinto"));
            Rows.Add(new WordsRow("blocUtiliseInterface", "use the interface", "utilise l'interface", "utiliza la interfaz", "używa interfejsu", "está utilizando a interface", "sta usando l'interfaccia"));
            Rows.Add(new WordsRow("blocWaitEnergyze", "waiting for energyze", "en attente d'embarquement", "esperando para embarcar", "oczekiwanie na teleportację", "esperando para embarcar", "In attesa per l'imbarco"));
            Rows.Add(new WordsRow("DNA_beingFixed", "DNA being fixed", "ADN en correction", "ADN en corrección", "DNA w trakcie korekcji", "DNA a ser corrigido", "Il DNA è stato corretto "));
            Rows.Add(new WordsRow("cancelCorrection", "cancel correction", "annuler correction", "cancelar la corrección", "anuluj korekcję", "cancelar correção", "annullare correzione"));
            Rows.Add(new WordsRow("cancelExchange", "cancel exchange", "annuler échange", "cancelar el intercambio", "anuluj wymianę", "cancelar troca", "annullare scambio"));
            Rows.Add(new WordsRow("stopRetrieveData", "stop retrieving", "arrêter récupération", "parar la recuperación", "anuluj odzyskiwanie", "parar recuperação", "arresto recupero"));
            Rows.Add(new WordsRow("stopDecryptDiary", "stop decyphering", "arrêter decryptage", "parar la desencriptación", "anuluj deszyfrowanie", "parar a descriptografia", "arresto decriptaggio"));
            Rows.Add(new WordsRow("sortirT", "get out (tower)", "sortir (tour)", "salir de torre", "wyjdź (wieża)", "sair da torre", "esci dalla torre"));
            Rows.Add(new WordsRow("sortirC", "get out (core)", "sortir (coeur)", "salir del núcleo", "wyjdź (rdzeń)", "sair do núcleo", "esci dal cuore "));
            Rows.Add(new WordsRow("entrerT", "get in (tower)", "entrer (tour)", "entrar en torre", "wejdź (wieża)", "entrar na torre", "entra nella torre"));
            Rows.Add(new WordsRow("entrerL", "get in (maze)", "entrer (labyrinthe)", "entrar al laberinto", "wejdź (labirynt)", "entrar no labirinto", "entra nel labirinto "));
            Rows.Add(new WordsRow("entrerC", "get in (core)", "entrer (coeur)", "entrar al núcleo", "wejdź (rdzeń)", "entrar no núcleo", "entra nel cuore"));
            Rows.Add(new WordsRow("exitPod", "exit pod", "quitter (pod)", "salir del transportador", "wyjdź z kapsuły", "sair do transportador", "Esci dal trasportatore"));
            Rows.Add(new WordsRow("useInterface", "use interface", "utiliser interface", "utilizar interfaz", "użyj interfejsu", "utilizar interface", "usa l'interfaccia "));
            Rows.Add(new WordsRow("useTunnel", "get in (tunnel)", "entrer (tunnel)", "entrar al túnel", "wejdź (tunel)", "entrar no túnel", "entra nel tunnel "));
            Rows.Add(new WordsRow("stopInterface", "shutdown interface", "arrêter interface", "detener interfaz", "wyłącz interfejs", "desligar interface", "disattivazione dell'interfaccia"));
            Rows.Add(new WordsRow("activerClef", "activate key", "activer clef", "activar llave", "aktywuj klucz", "ativar chave", "attivazione della chiave"));
            Rows.Add(new WordsRow("extremeTerritoire", "sector's end", "limite", "límite del sector", "kraniec sektora", "limite do setor", "limite del settore"));
            Rows.Add(new WordsRow("coreIsUnderAttack", "the core is under attack", "le coeur est attaqué", "el núcleo está siendo atacado", "rdzeń jest atakowany", "o núcleo está sob ataque", "il cuore è sotto attacco"));
            Rows.Add(new WordsRow("skidIsUnderAttack", "the skidbladnir is under attack", "le skidbladnir est attaqué", "el Skidbladnir está siendo atacado", "skidbladnir jest atakowany", "O Skidbladnir está sob ataque", "la skidbladnir è sotto attacco"));
            Rows.Add(new WordsRow("coreContainsMonsters", "monsters detected in core room", "monstres détectés dans la salle du coeur", "monstruos detectados en la sala del núcleo", "wykryto potwory w komorze rdzenia", "monstros detectados no coração de Lyoko", "rilevati mostri nella stanza del cuore"));
            Rows.Add(new WordsRow("noLwSelected", "no lyokowarrior selected", "aucun LyokoGuerrier selectionné", "ningún Guerrero de Lyoko seleccionado", "nie wybrano wojownika lyoko", "nenhum Guerreiro de Lyoko selecionado", "Nessun guerriero Lyoko selezionato"));
            Rows.Add(new WordsRow("noTowerSelected", "no tower selected", "aucune tour selectionnée", "ninguna torre seleccionada", "nie wybrano\u00A0wieży", "nenhuma torre selecionada", "nessuna torre selezionata"));
            Rows.Add(new WordsRow("towerActivationNeeded", "tower activation needed", "activation de la tour nécessaire", "es necesario activar la torre", "wymagana aktywacja wieży", "é necessário ativar a torre", "attivazione torre necessaria"));
            Rows.Add(new WordsRow("noScannerAvailable", "no scanner enabled", "aucun scanner utilisable", "ningún escáner disponible", "żaden skaner nie jest włączony", "nenhum scanner ativado", "nessuno scanner abilitato"));
            Rows.Add(new WordsRow("noScannerSelected", "no scanner selected", "aucun scanner selectionné", "ningún escáner seleccionado", "żaden skaner nie został wybrany", "nenhum scanner selecionado", "nessuno scanner selezionato"));
            Rows.Add(new WordsRow("depowerScannerImpoPeople", "a person is assigned to the scanner", "une personne est assignée au scanner", "una persona está asignada al escáner", "osoba jest przydzielona do skanera", "uma pessoa está atribuída ao scanner", "una persona è assegnata allo scanner"));
            Rows.Add(new WordsRow("powerScanner", "scanner loaded", "scanner chargé", "escáner cargado", "skaner uruchomiony", "scanner carregado", "scanner caricato"));
            Rows.Add(new WordsRow("depowerScanner", "scanner unloaded", "scanner déchargé", "escáner descargado", "skaner wyłączony", "scanner descarregado", "scanner scaricato"));
            Rows.Add(new WordsRow("territoireDejaCree", "sector already created", "territoire déjà créé", "el sector ya está creado", "sektor już utworzony", "setor já criado", "settore già creato"));
            Rows.Add(new WordsRow("manqueEnergieProgOFF", "lack of energy - programs disabled...", "manque d'énergie - désactivation programmes...", "falta energía - programas desactivados...", "niedobór energii - programy wyłączone...", "falta de energia - programas desativados...", "mancanza di energia\u00A0 - disattivazione programma..."));
            Rows.Add(new WordsRow("energieRestante", "remaining energy", "énergie restante", "energía restante", "pozostała energia", "energia restante", "energia rimanente"));
            Rows.Add(new WordsRow("pasAssezEnergie", "not enough energy", "pas assez d'énergie", "energía insuficiente", "niewystarczająca ilość energii", "energia insuficiente", "energia insufficiente"));
            Rows.Add(new WordsRow("configTransfertTour", "target to transfer energy - tower", "ciblage transfert énergie - tour", "objetivo de la transmisión - torre", "cel do transferu energii - wieża", "alvo da tranferência de energia - torre", "Obiettivo del trasferimento di energia - torre"));
            Rows.Add(new WordsRow("noEnergyToRecup", "no energy to extract", "pas d'énergie à extraire", "no hay energía para extraer", "brak energii do przesłania", "não há energia para extrair", "nessuna energia da estrarre"));
            Rows.Add(new WordsRow("transmissionMode", "transmission mode", "mode de transmission", "modo de transmisión", "tryb przesyłu", "modo de transmissão", "modo di trasmissione"));
            Rows.Add(new WordsRow("injection", "injection", "injection", "inyección", "dostarczanie", "injeção", "iniezione"));
            Rows.Add(new WordsRow("extraction", "extraction", "extraction", "extracción", "odbieranie", "extração", "estrazione"));
            Rows.Add(new WordsRow("planifReconstruction", "planned reconstruction", "reconstruction planifiée", "reconstrucción planificada", "planowana rekonstrukcja", "reconstrução planejada", "ricostruzione pianificata"));
            Rows.Add(new WordsRow("ImpoplanifReconstructionAbsente", "absent reconstruction planning", "planification de reconstruction absente", "no hay planos de reconstrucción", "brak planów rekonstrukcji", "não há planos de reconstrução", "pianificazione ricostruzione assente"));
            Rows.Add(new WordsRow("debutReconstructionLyoko", "beginning virtual reconstruction", "début reconstruction virtuelle", "comenzando reconstrucción virtual", "rozpoczynam wirtualną rekonstrukcję", "começando reconstrução virtual", "avvio ricostruzione virtuale"));
            Rows.Add(new WordsRow("reconstr", "virtual reconstruction completed", "reconstruction virtuelle terminée", "reconstrucción virtual completada", "wirtualna rekonstrukcja zakończona", "reconstrução virtual completa", "ricostruzione virtuale completata"));
            Rows.Add(new WordsRow("configConsoleCodeImpo", "console code config unavailable", "console code config impossible", "configuración de la consola de código no disponible", "konfiguracja kodu konsoli niedostępna", "Configuração do código da consola indisponível", "il codice della console non è disponibile"));
            Rows.Add(new WordsRow("decryptDejaEffect", "decyphering already done", "décryptage déjà effectué", "descodificación hecha", "deszyfrowanie już ukończone", "decodificação bem sucedida", "decriptaggio già effettuato"));
            Rows.Add(new WordsRow("aucuneTourForDecrypt", "no tower activated to decrypt diary", "aucune tour activée pour décrypter le journal", "ninguna torre activada para descodificar el diario", "brak aktywowanej wieży do deszyfrowania dziennika", "nenhuma torre ativada para decodificação do diário", "nessuna torre attivata per decriptare il diario"));
            Rows.Add(new WordsRow("journalPasPret", "diary files opening...", "fichiers du journal en ouverture...", "abriendo archivos del diario...", "otwieranie plików dziennika...", "abrindo arquivos do diário...", "apertura dei files del diario..."));
            Rows.Add(new WordsRow("doubleActivationImpo", "another tower already activated", "une autre tour est déjà activée", "ya se ha activado otra torre", "inna wieża już została aktywowana", "já há uma torre ativada", "un'altra torre è già stata attivata"));
            Rows.Add(new WordsRow("xanadesactive", "tower deactivated by xana", "xana a désactivé la tour", "torre desactivada por xana", "wieża zdezaktywowana przez Xanę", "torre desativada por xana", "torre disattivata da X.A.N.A."));
            Rows.Add(new WordsRow("tour_control_SansAelita", "impossible to regain control of a tower without Aelita turned inside", "reprise de contrôle d'une tour activée impossible sans Aelita à l'intérieur", "toma de control de una torre imposible sin Aelita dentro de ella", "niemożliwe jest odzyskanie kontroli nad wieżą bez Aelity w środku", "impossível readquirir o controlo da torre sem Aelita dentro dela", "impossibile riprendere il controllo di una torre senza che ci sia\u00A0Aelita"));
            Rows.Add(new WordsRow("intelligence", "intelligence", "intelligence", "inteligencia", "inteligencja", "inteligência", "intelligenza"));
            Rows.Add(new WordsRow("idUniversel", "universal ID", "ID universel", "ID universal", "uniwersalne ID", "ID universal", "ID universale"));
            Rows.Add(new WordsRow("limitedAccess", "limited access", "accès limité", "acceso limitado", "ograniczony dostęp", "acesso limitado", "accesso limitato"));
            Rows.Add(new WordsRow("passage", "way", "passage", "paso", "przejście", "passagem", "passaggio"));
            Rows.Add(new WordsRow("affReseauImpo", "map not matching", "carte non correspondante", "el mapa no coincide", "mapa nie pasuje", "o mapa não coincide", "mappa non corrispondente"));
            Rows.Add(new WordsRow("devMortelle", "deadly devirt", "devirt. mortelle", "desvirt. mortal", "śmiertelna dewirt.", "desvirt. mortal", "devirt. mortale"));
            Rows.Add(new WordsRow("devMortelle1", "earthcode.needed", "code terre oblig.", "código tierra necesario", "potrz. kod ziemia", "código terra necessário", "codice:terra=necessario"));
            Rows.Add(new WordsRow("connexionLyokoNeeded", "lyoko connexion needed", "connexion lyoko nécessaire", "conex. lyoko necesaria", "wymagane połączenie z Lyoko", "conexão com lyoko necessária", "connessione a lyoko necessaria"));
            Rows.Add(new WordsRow("impoInDestruct", "sector in destruction..", "territoire en destruction..", "sector en proceso de destrución...", "kasowanie sektora w toku...", "setor em destruição...", "settore in distruzione..."));
            Rows.Add(new WordsRow("impomonterVehicule_carTour", "Lyokowarrior is in a tower", "le Lyokoguerrier est dans une tour", "el Guerrero de Lyoko está dentro de una torre", "Wojownik Lyoko jest w wieży", "o Guerreiro de Lyoko está em uma torre", "il guerriero lyoko è dentro a una torre"));
            Rows.Add(new WordsRow("impomonterVehicule_carBougeTour", "Lyokowarrior is getting out or entering in a tower", "le Lyokoguerrier est en train de sortir ou de rentrer dans la tour", "el Guerrero de Lyoko está saliendo de una torre o entrando en ella", "Wojownik Lyoko wychodzi lub wchodzi do wieży", "o Guerreiro de Lyoko está saindo ou entrando em uma torre", "il guerriero lyoko sta entrando o uscendo da una torre"));
            Rows.Add(new WordsRow("vehiculesTousPris", "all overvehicles are used", "tout les overvehicules sont utilisés", "todos los vehículos están siendo utilizados", "wszystkie pojazdy są w użyciu", "todos os veículos estão em uso", "tutti i veicoli sono in uso"));
            Rows.Add(new WordsRow("backUpVehicle", "go back on terrain", "retour sur le terrain", "volver arriba", "wróć na powierzchnię", "voltar para a superfície", "torna sul terreno"));
            // Quotation marks differ by column. English, French and Italian use single quotes,
            // while Spanish and Portuguese use \" escapes that become double quotes in the string.
            Rows.Add(new WordsRow("backUpVehicleDESCR", "get back to closest 'aerial' ground or closest nonXana tower", "remonter vers le chemin 'aérien' ou vers la tour non xanatifiée la plus proche", "volver al suelo \"aéreo\" o a la torre que no esté activada por Xana más cercanos", "wróć na najbliższą stabilną powierzchnię lub do najbliższej nieaktywowanej wieży", "volte ao solo \"aéreo\" ou uma torre que não está ativada por xana mais próxima", "torna al più vicino terreno 'aereo' o alla torre Non-X.A.N.A. più vicina"));
            Rows.Add(new WordsRow("descendre", "get out", "descendre", "bajar", "wyjdź", "sair", "scendi"));
            Rows.Add(new WordsRow("monter", "ride", "monter", "montar", "jedź", "conduzir", "sali"));
            Rows.Add(new WordsRow("countdownStopped", "countdown stopped", "compte à rebours stoppé", "cuenta atrás detenida", "odliczanie zatrzymane", "contagem regressiva parada", "conto alla rovescia fermato"));
            Rows.Add(new WordsRow("mazeStarted", "maze started", "labyrinthe enclenché", "empieza el laberinto", "labirynt otwarty", "labirinto iniciado", "labirinto avviato"));
            Rows.Add(new WordsRow("mazeClosing", "maze closed", "labyrinthe fermé", "laberinto cerrado", "labirynt zamknięty", "labirinto fechado", "labirinto chiuso"));
            Rows.Add(new WordsRow("mazeResolved", "maze resolved", "labyrinthe résolu", "laberinto resuelto", "labirynt rozwiązany", "labirinto resolvido", "labirinto risolto"));
            Rows.Add(new WordsRow("mazeIsClosing", "maze is closing", "labyrinthe en fermeture", "laberinto cerrándose", "labirynt się zamyka", "labirinto sendo fechado", "labirinto in chiusura"));
            Rows.Add(new WordsRow("estArriveClef", "is arrived in front of key", "est arrivé(e) devant la clef", "ha llegado enfrente de una llave", "dotarł(a) przed klucz", "chegou na frente da chave", "è arrivato di fronte alla chiave"));
            Rows.Add(new WordsRow("activeClef", "has activated the key", "a activé(e) la clef", "ha activado la llave", "aktywował(a) klucz", "ativou a chave", "ha attivato la chiave"));
            Rows.Add(new WordsRow("clefImpo", "can't activate the key - countdown passed", "ne peut activer la clef - compte à rebours écoulé", "no se ha podido activar la llave - cuenta atrás excedida", "nie można aktywować klucza - odliczanie zakończone", "não pode ativar a chave - contagem regressiva esgotada", "non può attivare la chiave - conto alla rovescia concluso"));
            Rows.Add(new WordsRow("estArriveInterface", "is arrived in front of Carthage's Interface", "est arrivé(e) devant l'interface de Carthage", "ha llegado a la interfaz del sector 5", "dotarł(a) przed interfejs Kartaginy", "chegou na frente da interface da Área 5", "è arrivato(a) di fronte all'Interfaccia del settore 5"));
            Rows.Add(new WordsRow("interrompreInterface", "interrupt connection", "interrompre connexion", "interrumpir conexión", "przerwij połączenie", "interromper conexão", "connessione interrotta"));
            Rows.Add(new WordsRow("connexionInterface", "carthage's interface: connection initialized", "interface Carthage : connexion initialisée", "interfaz del sector 5: conexión inicializada", "interfejs Kartaginy: połączenie zainicjowane", "interface da área 5: conexão iniciada", "interfaccia del settore 5: connessione inizializzata"));
            Rows.Add(new WordsRow("interruptionInterface", "carthage's interface: connection interrupted", "interface Carthage : connexion interrompue", "interfaz del sector 5: conexión interrumpida", "interfejs Kartaginy: połączenie przerwane", "interface da área 5: conexão interrompida", "interfaccia del settore 5: connessione interrotta"));
            Rows.Add(new WordsRow("terminerInterface", "carthage's interface: connection terminated", "interface Carthage : connexion terminée", "interfaz del sector 5: conexión finalizada", "interfejs Kartaginy: połączenie zakończone", "interface da área 5: conexão encerrada", "interfaccia del settore 5: connessione terminata"));
            Rows.Add(new WordsRow("impoInterfaceUtilisation", "carthage's Interface is used", "interface de Carthage utilisée", "interfaz del sector 5: en uso", "interfejs Kartaginy jest używany", "interface da área 5: em uso", "l'Interfaccia del settore 5 è in uso"));
            Rows.Add(new WordsRow("carthageVirtLimit", "tower choice unavailable for carthage", "choix de tour indisponible pour carthage", "selección de torre no disponible para el sector 5", "wybór wieży jest niedostępny dla Kartaginy", "seleção de torre indisponível na área 5", "torre selezionata non disponibile per il settore 5"));
            Rows.Add(new WordsRow("tourSuperscan_noConnect_Carthage", "superscan cannot locate tower - missing fifth sector connexion", "superscan ne pouvant localiser la tour - connexion au cinquième territoire manquante", "el superescáner no puede localizar la torre - conexión al Sector 5 no establecida", "superskan nie może zlokalizować wieży - brak połączenia z sektorem piątym", "o superscaner não consegue localizar a torre - conexão com o sector 5 não estabelecida", "il superscan non può localizzare la torre - connessione con il settore 5 mancante"));
            Rows.Add(new WordsRow("tourSuperscan_noConnect_Replika", "superscan cannot locate tower - missing replika connexion", "superscan ne pouvant localiser la tour - connexion au replika manquante", "el superescáner no puede localizar la torre - no hay conexión a la Replika", "superskan nie może zlokalizować wieży - brak połączenia z repliką", "o superscaner não consegue localizar a torre - conexão com a Réplika não estabelecida", "Il superscan non riesce a localizzare la torre - connessione assente con la Replika"));
            // This row and the next each hold a fragment. The first ends in "from" or its
            // translation, and the second is a lone participle, so neither forms a sentence on its
            // own.
            Rows.Add(new WordsRow("codesADNvol", "DNA sequences from", "séquences ADN de", "secuencias de ADN de", "sekwencje DNA z", "sequências de DNA de", "sequenza di DNA da"));
            Rows.Add(new WordsRow("codesADNvolSuite", "stolen", "volés", "robados", "skradzione", "roubados", "rubato"));
            Rows.Add(new WordsRow("codesADNrecupere", "retrieved", "récupérés", "recuperados", "odzyskane", "recuperados", "recuperato"));
            // Each column ends with a preposition, or a colon in Italian, so the text stops short
            // of a complete phrase.
            Rows.Add(new WordsRow("tunneldef", "data flux configured on", "flux de données configuré sur", "flujo de datos configurado en", "strumień danych skonfigurowany", "fluxo de dados configurado em", "flusso di dati configurato su:"));
            Rows.Add(new WordsRow("tunnelpasdef", "data flux not configured", "flux de données non configuré", "flujo de datos no configurado", "strumień danych nieskonfigurowany", "fluxo de dados não configurado", "flusso di dati non configurato"));
            Rows.Add(new WordsRow("ouvertArenaImpo", "arena opening unavailable", "ouverture arena indisponible", "apertura de la arena no disponible", "otwieranie areny niedostępne", "abertura da arena indisponível", "apertura dell'arena non disponibile"));
            Rows.Add(new WordsRow("ouvertImpossibleCouloir", "Lyokowarrior in the labyrinth", "Lyokoguerrier dans le labyrinthe", "Guerrero de Lyoko en el laberinto", "Wojownik Lyoko jest w labiryncie", "Guerreiro de Lyoko no labirinto", "guerriero lyoko nel labirinto"));
            Rows.Add(new WordsRow("ouvertImpossibleLabyrinthe", "Lyokowarrior between the corridor and the arena", "Lyokoguerrier entre le couloir et l'aréna", "Guerrero de Lyoko entre pasillo y la arena", "Wojownik Lyoko jest pomiędzy korytarzem i areną", "Guerreiro de Lyoko entre o corredor e a arena", "guerriero lyoko tra il corridoio e l'arena"));
            Rows.Add(new WordsRow("fermeAutoFconnexioncvLink", "closing all windows linked to Carthage", "fermeture fenêtres connectées à Carthage", "cerrando todas las ventanas del sector 5", "zamykanie wszystkich okien powiązanych z Kartaginą", "fechando todas as janelas ligadas à Área 5", "chiusura di tutte le finestre collegate al settore 5"));
            Rows.Add(new WordsRow("tourutilisee", "a tower is already activated", "une tour est déjà activée", "ya hay una torre activada", "wieża jest już aktywowana", "uma torre já está ativada", "è già stata attivata una torre"));
            Rows.Add(new WordsRow("materCodesObtained", "carthage/5th sector - mater codes obtained", "carthage/5e territoire - mater codes obtenus", "Sector 5 - códigos de materialización obtenidos", "kartagina/sektor piąty - uzyskano kody materializacyjne", "Setor 5 - códigos de materialização obtidos", "cartagine/settore 5 - codice di materializzazione ottenuto"));
            Rows.Add(new WordsRow("materCodesGeneration", "generating matercodes", "génération des mater codes", "generando códigos de materialización", "generowanie kodów materializacyjnych", "gerando códigos de mater.", "Generazione del codice di materializzazione"));
            Rows.Add(new WordsRow("programNotCompiledBefore", "program recompilation in progress", "recompilation du programme en cours", "recompilación del programa en curso", "program w trakcie rekompilacji", "recompilação do programa em progresso", "ricompilazione del programma in corso "));
            // All six columns end in a colon, so whatever follows the label is not part of the
            // row.
            Rows.Add(new WordsRow("timeleft", "time left:", "temps restant :", "tiempo restante:", "pozostały czas:", "tempo restante:", "tempo rimanente:"));
            // The eight rows with keys beginning kiwi_ sit together at indices 540 to 547. The
            // prefix is part of the key only.
            Rows.Add(new WordsRow("kiwi_help", "help / readme", "aide / lisez-moi", "ayuda / léeme", "pomoc / readme", "ajuda / leia-me", "aiuto / leggimi"));
            Rows.Add(new WordsRow("kiwi_news", "news", "news", "noticias", "wiadomości", "notícias", "news"));
            Rows.Add(new WordsRow("kiwi_forumfr", "french forum", "forum", "foro francés", "francuskie forum", "fórum francês", "forum"));
            Rows.Add(new WordsRow("kiwi_fb", "facebook page", "page facebook", "página de Facebook", "strona na facebooku", "página do Facebook", "pagina facebook"));
            Rows.Add(new WordsRow("kiwi_ask", "ask your questions", "posez vos questions", "pregúntame", "zadaj pytanie", "pergunte-me", "poni le tue domande"));
            Rows.Add(new WordsRow("kiwi_videos", "video playlist", "playlist videos", "Lista YouTube", "playlista wideo", "playlist de video", "playlist video"));
            Rows.Add(new WordsRow("kiwi_faq", "frequently asked questions", "foire aux questions", "preguntas frecuentes", "często zadawane pytania", "perguntas frequentes", "domande comuni"));
            Rows.Add(new WordsRow("kiwi_bugreport", "report bugs", "signaler des bugs", "informar de bug", "raportuj błędy", "reportar bugs", "riporta i bug"));
            Rows.Add(new WordsRow("summary", "summary", "résumé", "resumen", "podsumowanie", "sumário", "Sommario"));
            Rows.Add(new WordsRow("description", "description", "description", "descripción", "opis", "descrição", "Descrizione"));
            Rows.Add(new WordsRow("submit", "submit", "soumettre", "enviar", "wyślij", "enviar", "Sottoscrivi"));
            Rows.Add(new WordsRow("bugReport", "bug report", "rapport de bug", "informe de bugs", "raport błędów", "informe de bugs", "Segnala il bug"));
            Rows.Add(new WordsRow("tuto", "tutorials", "tutoriels", "tutoriales", "tutoriale", "tutoriais", "Tutorial"));
            Rows.Add(new WordsRow("tutoMini", "tuto", "tuto", "tuto", "tuto", "tuto", "Tuto"));
            Rows.Add(new WordsRow("manual", "game manual", "manuel de jeu", "manual del juego", "instrukcja gry", "manual do jogo", "Manuale di gioco"));
            Rows.Add(new WordsRow("order", "order", "ordre", "orden", "kolejność", "ordem", "Ordine"));
            Rows.Add(new WordsRow("podNavskid", "navskid pod", "pod navskid", "transp. navskid", "kabina navskida", "transportador dos navskid", "Teletrasportatore per la navskid"));
            Rows.Add(new WordsRow("podSkidbladnir", "cockpit pod", "pod cockpit", "transp. cabina", "kabina kokpitu", "transportador da cabine", "Teletrasportatore per la cabina di guida"));
            Rows.Add(new WordsRow("configTransfertTourC", "tower configured to combine its computing power", "tour configurée pour combiner sa puissance de calcul", "torre configurada para combinar su poder computacional", "wieża skonfigurowana do łączenia swojej mocy obliczeniowej", "torre configurada para combinar seu poder computacional", "torre configurata per calcolare la sua potenza di calcolo"));
            Rows.Add(new WordsRow("loading", "loading", "chargement", "cargando", "ładowanie", "carregando", "caricamento..."));
            Rows.Add(new WordsRow("creerPar", "created by", "créé par", "creado por", "stworzone przez", "criado por", "creato da"));
            // Keys beginning credits_ run from here, index 561, to index 576. The row just above
            // has no prefix even though its text is close to this one's.
            Rows.Add(new WordsRow("credits_createdBy", "a fangame created by", "un jeu créé par", "un juego creado por", "fanowska gra stworzona przez", "um fanjogo criado por", "un fan-game creato da"));
            Rows.Add(new WordsRow("credits_production", "production time", "temps de production", "tiempo de producción", "czas produkcji", "tempo de produção", "Arco di produzione"));
            Rows.Add(new WordsRow("credits_leadTester", "lead tester", "testeur en chef", "probador principal", "główny tester", "testador príncipal", "Testers principali"));
            Rows.Add(new WordsRow("credits_thanksEarly", "early version testers", "testeurs de l'early version", "probadores \"early\"", "testerzy wczesnej wersji", "testadores da 'early'", "testers della versione anticipata"));
            Rows.Add(new WordsRow("credits_thanksTranslators", "translators", "traducteurs", "traductores", "tłumacze", "tradutores", "tradotto da"));
            // Index 566. Line breaks come from escape sequences: \n is a line feed and \r\n is a
            // carriage return followed by a line feed. English, French, Polish and Italian use \n
            // only. Portuguese uses \r\n twice, and Spanish has one \r\n and one \n. Splitting on
            // \n therefore leaves a trailing \r in some pieces. Each column also holds two "$"
            // characters.
            Rows.Add(new WordsRow("credits_thanksAnonymous", "Moonscoop & Antefilms productions.$\nMarc Dorel & Hugo Ferrand, artists from the animated series interfaces$\nTons of anonymous who participated and supported my endless work!", "Moonscoop & Antefilms productions.$\nMarc Dorel et Hugo Ferrand, artistes des interfaces de la série animée.$\nLes nombreux anonymes et fans qui ont participé et supporté mon travail sans fin!", "Las producciones de Moonscoop y Antefilms.$\r\nMarc Dorel y Hugo Ferrand, los artistas de la interfaz de la serie.\n¡Miles de anónimos que han participado y han apoyado mi continuo trabajo!$", "Moonscoop i Antefilms productions.$\nMarc Dorel i Hugo Ferrand, twórcom interfejsu w serialu animowanym.$\nMasie anonimowych osób, które brały udział w tworzeniu i wspierały moją nieskończoną pracę!", "produções Moonscoop & Antefilms.$\r\nMarc Dorel & Hugo Ferrand, artistas das interfaces da série animada$\r\nMilhares de anônimos que participaram e apoiaram meu trabalho sem fim! ", "Produzione Moonscoop & Antefilms.$\nMarc Dorel & Hugo Ferrand, artisti dell'interfaccia della serie animata$\nMoltissimi anonimi che hanno partecipato e supportato il mio infinito lavoro!"));
            Rows.Add(new WordsRow("credits_thanksSpecial", "special thanks", "remerciements particuliers", "agradecimientos especiales", "specjalne podziękowania", "agradecimentos especias a:", "Ringraziamenti speciali"));
            Rows.Add(new WordsRow("credits_staffCL", "& fansite.example staff", "et l'équipe de fansite.example", "y el equipo de fansite.example", "oraz zespół fansite.example", "e a equipe(a) de fansite.example", "& lo staff di fansite.example"));
            Rows.Add(new WordsRow("credits_voice", "official voice actor", "comédien de doublage officiel", "doblador oficial", "oficjalny aktor głosowy", "com a participação do dublador/dobrador oficial:", "Ufficiale doppiatore vocale"));
            Rows.Add(new WordsRow("credits_artCodeAnimBy", "art, code, animation and writing", "art, code, animation et écriture", "arte, código, animación y textos", "grafika, kod, animacje oraz teksty", "arte, código, animação e textos", "Arte, codice, animazione e scrittura"));
            // Each column contains one \n, so the text spans two lines in every language.
            Rows.Add(new WordsRow("credits_crossOverCostumes", "crossover variation\ncostume concepts", "crossover variation\nconcepts costumes", "variación crossover\nconceptos de trajes", "crossover zmiany\nkoncepty strojów", "variação de crossover 4\nconceito de trajes", "Variazione del crossover\nPrototipi dei costumi"));
            Rows.Add(new WordsRow("credits_additionalResources", "additional resources", "ressources additionelles", "recursos adicionales", "dodatkowe zasoby", "recursos adicionais", "Risorse addizionali"));
            Rows.Add(new WordsRow("credits_madeWith", "production tools", "outils de production", "herramientas de producción", "narzędzia produkcyjne", "ferramentas de produção", "Strumenti di produzione "));
            Rows.Add(new WordsRow("credits_gameEngine", "game engine", "moteur de jeu", "motor del juego", "silnik gry", "motor do jogo", "Motore grafico del gioco"));
            Rows.Add(new WordsRow("credits_englishDialogsConsultant", "english dialogs consultant", "consultant sur les dialogues anglais", "consultor de los diálogos en inglés", "konsultant angielskich dialogów", "consultor de diálogos em inglês", "Consulente per i dialoghi inglesi"));
            Rows.Add(new WordsRow("credits_storyModeScriptConsultant", "story mode script consultant", "consultante script sur le mode histoire", "consultora del guión del modo historia", "konsultantka scenariusza trybu opowieści", "consultora de script do modo história", "Consulente per la sceneggiatura della modalità storia"));
            Rows.Add(new WordsRow("newspage", "news page", "page de news", "página de noticias", "newsy", "página de notícias", "pagina news"));
            Rows.Add(new WordsRow("facebookpage", "facebook page", "facebook page", "página de Facebook", "strona na facebooku", "página do facebook", "pagina facebook"));
            Rows.Add(new WordsRow("trailer", "trailer", "bande annonce", "tráiler", "trailer", "trailer", "trailer"));
            Rows.Add(new WordsRow("socialNetwork", "social network", "réseau social", "red social", "portale społecznościowe", "rede social", "social network"));
            Rows.Add(new WordsRow("quality", "quality", "qualité", "calidad", "jakość", "qualidade", "qualità"));
            Rows.Add(new WordsRow("motionBlur", "motion blur", "flou de mouvement", "desenfoque de movimiento", "rozmycie ruchu", "borrão de movimento", "motion blur"));
            Rows.Add(new WordsRow("subtitles", "subtitles", "sous-titres", "subtítulos", "napisy", "legendas", "sottotitoli"));
            Rows.Add(new WordsRow("voicesLangage", "voices", "voix", "voces", "głosy", "vozes", "voci"));
            Rows.Add(new WordsRow("camSensibility", "camera sensitivity", "sensibilité caméra", "sensibilidad de cámara", "czułość kamery", "sensibilidade da câmera", "sensibilità di camera"));
            Rows.Add(new WordsRow("holomapNoise", "holomap noise (interface)", "son holomap (interface)", "ruido del holomapa (interfaz)", "dźwięk holomapy (interfejs)", "barulho do holomapa (interface)", "rumore dell'holomappa (interfaccia)"));
            Rows.Add(new WordsRow("musicVolume", "music volume", "volume musique", "volumen música", "głośność muzyki", "volume da música", "audio della musica "));
            Rows.Add(new WordsRow("sfxVolume", "sfx volume", "volume effets sonores", "volumen sfx", "głośność efektów", "volume sfx", "audio degli effetti sonori (sfx)"));
            Rows.Add(new WordsRow("voiceVolume", "voice volume", "volume voix", "volumen voces", "głośność głosów", "volume das vozes", "audio della voce "));
            Rows.Add(new WordsRow("audio", "audio", "audio", "audio", "audio", "áudio", "audio"));
            Rows.Add(new WordsRow("alarmSet", "alarm configured", "alarme définie", "alarma configurada", "alarm skonfigurowany", "alarme configurado", "allarme configurato"));
            // The time limit is written into each column as "23h59", so changing the limit means
            // editing six strings.
            Rows.Add(new WordsRow("alarmCanNotBeOver", "alarm can't be set over 23h59", "l'alarme ne peut être définie au delà de 23h59", "la alarma no se puede configurar sobre 23h59", "alarm nie może być ustawiony powyżej 23h59m", "o alarme não pode ser configurado após 23h59", "l'allarme non può essere configurato oltre 23h59m"));
            Rows.Add(new WordsRow("resetAll", "reset all", "remise à zéro", "reestablecer", "zresetuj wszystko", "reiniciar tudo", "reset totale"));
            Rows.Add(new WordsRow("resetWindowsPos", "reset windows", "remise à zéro fenêtres", "Resetear ventanas", "zresetuj okna", "reiniciar janelas", "Risistema le finestre"));
            Rows.Add(new WordsRow("screenFolder", "screenshots", "captures d'écran", "pantallazos", "screenshoty", "capturas de tela", "screenshots"));
            Rows.Add(new WordsRow("screenshot", "screenshot", "screenshot", "pantallazo", "screenshot", "captura de tela", "screenshot"));
            Rows.Add(new WordsRow("saveWindows", "save windows", "sauvegarder fenêtres", "Guardar ventanas", "zapisz okna", "guardar janelas", "Salva le finestre"));
            Rows.Add(new WordsRow("fermeImpoDevirtEnCours", "closing unavailable: Lyokowarriors in manual devirt", "fermeture indisponible : Lyokoguerriers en devirt manuelle", "cierre no disponible: los Guerreros de Lyoko están en proceso de desvirtualización manual", "zamykanie niedostępne: Wojownicy Lyoko w trakcie ręcznej dewirtualizacji", "impossível fechar: Guerreiro de Lyoko em desvirt. manual", "chiusura non disponibile: guerrieri lyoko in devirtualizzazione manuale"));
            Rows.Add(new WordsRow("fermeTransportImpo", "closing unavailable: transporter is used", "fermeture indisponible : transporteur en utilisation", "cierre no disponible: transportador en uso", "zamykanie niedostępne: transporter w użyciu", "impossível fechar: transportador em uso", "chiusura non disponibile: trasportatore in uso"));
            Rows.Add(new WordsRow("fermeTransportAuto", "auto closing transp. window", "auto fermeture f. transporteur", "cierre automático de la ventana del transportador", "automatyczne zamykanie okna transportera", "fechando automaticamente janela do transportador", "chiusura automatica della finestra del trasportatore"));
            Rows.Add(new WordsRow("fermeLinkAuto", "auto closing link window", "auto fermeture f.liaison", "cierre automático de la ventana de transición", "automatyczne zamykanie okna połączenia", "fechando automaticamente janela de link", "auto-chiusura della finestra \"link\""));
            Rows.Add(new WordsRow("transpImpoSurface", "transp unavailble: no Lyokowarrior at surface sectors limits", "transp indisponible : aucun Lyokoguerrier aux limites des territoires de surface", "transp no disponible: no hay Guerreros de Lyoko en el límite de los sectores", "transporter niedostępny: żaden z Wojowników Lyoko nie stoi na krawędzi sektora", "transportador indisponível: não há Guerreiros de Lyoko nos limites do setores", "trasportatore non disponibile: nessun guerriero lyoko al limite del settore"));
            Rows.Add(new WordsRow("transpImpoCarthage", "transp unavailble: no Lyokowarrior in the arena", "transp indisponible : aucun Lyokoguerrier dans l'arena", "transp no disponible: no hay Guerreros de Lyoko en la arena", "transporter niedostępny: brak Wojowników Lyoko w arenie", "transportador indisponível: não há Guerreiros de Lyoko na arena", "trasportatore non disponibile: nessun guerriero lyoko nell'arena"));
            Rows.Add(new WordsRow("noSurfaceSectorAvailable", "no surface sector available", "aucun territoire de surface disponible", "ningún sector superficial disponible", "żaden sektor na powierzchni nie jest dostępny", "nenhuma superfície de setor disponível", "superficie del settore non disponibile "));
            // Keys beginning ADNstate_ cover indices 605 to 609, and the next row, index 610,
            // drops the ADN part of the prefix. Find these rows by their exact keys.
            Rows.Add(new WordsRow("ADNstate_supersmoke", "supersmoke", "supersmoke", "superhumo", "superdym", "superfumo(aça)", "superfumo"));
            Rows.Add(new WordsRow("ADNstate_poison", "poisoned", "empoisonné", "envenenado", "zatruty", "envenenado", "avvelenato(a)"));
            Rows.Add(new WordsRow("ADNstate_gel", "frozen", "gelé", "congelado", "zamrożony", "congelado", "congelato(a)"));
            Rows.Add(new WordsRow("ADNstate_confus", "confused", "confus", "confuso", "zdezorientowany", "confuso", "confuso(a)"));
            Rows.Add(new WordsRow("ADNstate_triplicata", "paralyzed", "paralysé", "paralizado", "sparaliżowany", "paralisado", "paralizzato(a)"));
            Rows.Add(new WordsRow("state_inconscient", "unconscious", "inconscient", "inconsciente", "nieprzytomny", "inconsciente", "incosciente"));
            Rows.Add(new WordsRow("supervitesseImpo", "superspeed unavailable", "supervitesse indisponible", "supervelocidad no disponible", "superprędkość niedostępna", "supervelocidade indisponível", "supersprint non disponibile"));
            Rows.Add(new WordsRow("supervitesse", "superspeed", "supervitesse", "supervelocidad", "superprędkość", "supervelocidade", "supersprint"));
            Rows.Add(new WordsRow("conducteur", "driver", "conducteur", "conductor", "kierowca", "condutor", "guidatore"));
            Rows.Add(new WordsRow("passager", "passenger", "passager", "pasajero", "pasażer", "passagueiro", "passeggero"));
            Rows.Add(new WordsRow("pasapas", "step by step", "pas à pas", "paso a paso", "krok po kroku", "passo a passo", "passo dopo passo"));
            Rows.Add(new WordsRow("victoire", "victory", "victory", "victoria", "zwycięstwo", "vitória", "vittoria"));
            Rows.Add(new WordsRow("defaite", "defeat", "defaite", "derrota", "przegrana", "derrota", "sconfitta"));
            Rows.Add(new WordsRow("egalite", "equality", "égalité", "empate", "remis", "empate", "equalità"));
            Rows.Add(new WordsRow("combat", "battle", "combat", "combate", "walka", "batalha", "battaglia"));
            Rows.Add(new WordsRow("attenteTour", "waiting for next turn", "attend la prochaine opportunité pour agir", "esperando al siguiente turno", "czeka na następny ruch", "esperando o próximo turno", "sta aspettando il prossimo turno..."));
            Rows.Add(new WordsRow("attenteCombat", "waiting for the next fight", "se prépare pour le prochain combat", "esperando al siguiente combate", "czeka na następną walkę", "esperando a próxima batalha", "sta aspettando il prossimo turno di combattimento..."));
            Rows.Add(new WordsRow("debutCombat", "start of a new battle turn", "début tour de combat", "comienzo de turno de combate", "początek kolejnej tury walki", "começo de um novo turno de batalha", "inizio di un nuovo turno di combattimento"));
            Rows.Add(new WordsRow("tempsCombat", "battle turn's time finished", "temps tour de combat écoulé", "tiempo de turno de combate finalizado", "czas tury zakończony", "tempo do turno de batalha finalizado", "tempo del turno di combattimento terminato"));
            Rows.Add(new WordsRow("codeLyoko", "code lyoko", "code lyoko", "código lyoko", "kod lyoko", "código lyoko", "codice: lyoko"));
            Rows.Add(new WordsRow("codeEarth", "code earth", "code terre", "código tierra", "kod ziemia", "código terra", "codice: terra"));
            Rows.Add(new WordsRow("retrieveData", "retrieve data", "récupérer données", "recuperar datos", "odzyskaj dane", "recuperar dados", "recupera i dati"));
            Rows.Add(new WordsRow("recompileOverV", "recompile overv.", "recompiler overv.", "recompilar vehículo", "rekompiluj pojazdy", "recompilar overv.", "veicolo riassemblato"));
            Rows.Add(new WordsRow("recompiled", "recompiled", "recompilé", "recompilado", "skompilowano", "recompilado", "riassemblato"));
            Rows.Add(new WordsRow("decypherDiary", "decrypt diary", "décrypter journal", "desencriptar diario", "odszyfruj dziennik", "descriptografar diário", "decifra il diario"));
            Rows.Add(new WordsRow("connectData", "connect data", "connecter données", "conectar datos", "połącz dane", "conectar dados", "connetti dati"));
            Rows.Add(new WordsRow("analyzeDNA", "analyze DNA", "analyser l'ADN", "analizar ADN", "analizuj DNA", "analisar DNA", "analizza il DNA"));
            Rows.Add(new WordsRow("exchangeDNA", "exchange DNA", "échanger l'ADN", "intercambiar ADN", "wymień DNA", "trocar DNA", "scambia il DNA"));
            Rows.Add(new WordsRow("repairDNA", "repair DNA", "réparer l'ADN", "reparar ADN", "napraw DNA", "reparar DNA", "ripara DNA"));
            Rows.Add(new WordsRow("repairEarthCode", "repair Earth Code", "réparer le code terre", "reparar Código Tierra", "napraw Kod Ziemia", "reparar Código Terra", "ripara Codice Terra"));
            Rows.Add(new WordsRow("dnaAnalyzed", "DNA analyzed, infos unlocked", "ADN analysé, infos débloquées", "ADN analizado, información desbloqueada", "DNA zanalizowane, informacje dostępne", "DNA analisado, informações desbloqueadas", "DNA analizzato, info disponibili"));
            Rows.Add(new WordsRow("destroySector", "destroy sector", "détruire territoire", "destruir sector", "usuń sektor", "destruir setor", "distruggi il settore"));
            Rows.Add(new WordsRow("envoyerVisuel", "send visual", "envoyer visuel", "enviar visual", "podeślij obraz", "mandar imagem", "trasmetti la visuale"));
            Rows.Add(new WordsRow("envoyerVisuel_needsAlone", "aelita needs to be alone in a sector or a tower to maintain the signal", "aelita doit être seule sur un territoire ou une tour pour maintenir le signal", "Aelita debe estar sola en el sector o en la torre para mantener la señal", "aelita musi być w wieży lub sektorze sama, aby utrzymać sygnał", "a aelita precisa estar sozinha em um setor para manter o sinal", "aelita deve essere sola nel settore o nella torre per poter mantenere il segnale"));
            Rows.Add(new WordsRow("reloadAP", "reload AP", "recharger PA", "recargar PA", "przeładuj PA", "recarregar PA", "ricarica PA"));
            Rows.Add(new WordsRow("reloadAP_description", "refills a bit the action points", "recharge légèrement les points d'actions", "recupera algunos Puntos de Acción", "uzupełnia kilka punktów akcji", "recarrega um pouco os pontos de ação", "ricarica un pò di PA"));
            Rows.Add(new WordsRow("envoyerVisuel_unstableMovement", "unstable movement", "mouvement trop instable", "movimiento inestable", "niestabilny ruch", "movimento instável", "Movimento instabile"));
            Rows.Add(new WordsRow("envoyerVisuel_unstableUnconscious", "aelita is unconscious", "aelita est inconsciente", "aelita está inconsciente", "aelita jest nieprzytomna", "aelita está inconsciente", "Aelita è incosciente"));
            Rows.Add(new WordsRow("envoyerVisuel_unstableSector", "sector status is unstable", "état instable du territoire", "", "", "", ""));
            Rows.Add(new WordsRow("visuelAelitaImpo", "connexion with aelita's vision cannot be sustained", "la connexion à la vision d'Aelita n'est pas stable", "no se pudo mantener conexión con la visión de Aelita", "połączenie z podglądem aelity nie może zostać utrzymane", "conexão com a visão da aelita não pode ser mantida", "la connessione con la visuale di aelita non può essere mantenuta"));
            Rows.Add(new WordsRow("decryptDejaStart", "decyphering already started", "decryptage déjà commencé", "desencriptado ya comenzado", "deszyfrowanie już rozpoczęte", "descriptografia já iniciada", "Decriptazione già avviata"));
            Rows.Add(new WordsRow("materialiserCocon", "materialize cocoon", "materialiser cocon", "materializar capullo", "materializuj kokon", "materializar casulo", "materializza una difesa"));
            Rows.Add(new WordsRow("materialiserCocon_description", "create a cocoon to be protected from enemies (except scyphozoa)", "créer un cocon pour se protéger des ennemis (sauf méduse)", "crear un capullo para protegerse de los enemigos (excepto de la scyphozoa)", "utwórz kokon, aby chronić się przed przeciwnikami (z wyjątkiem scyfozoy)", "criar casulo para se proteger de inimigos (com excessão da Scyphozoa)", "crea una difesa per proteggersi dai nemici (eccetto Scyphozoa)"));
            Rows.Add(new WordsRow("materialiserPlateforme", "materialize platform", "materialiser plateforme", "materializar plataforma", "materializuj platformę", "materializar plataforma", "materializza una piattaforma"));
            Rows.Add(new WordsRow("materialiserPlateforme_description", "create a plateform to save from a deadly fall", "créer une plateforme pour sauver d'une chute mortelle", "crear una plataforma para salvar de una caída mortal", "utwórz platformę, aby uchronić się przed śmiertelnym upadkiem", "criar uma plataforma para se salvar de uma queda mortal", "crea una piattaforma per salvare dalla caduta nel mare digitale"));
            Rows.Add(new WordsRow("modeAutoDefense", "self defense mode", "mode auto défense", "modo de autodefensa", "tryb samoobrony", "modo de auto-defesa", "modalità di auto-difesa"));
            Rows.Add(new WordsRow("modeAutoDefense_description", "aelita will freeze the next enemy she encounters", "aelita gèle le prochaine ennemi qu'elle rencontre", "Aelita congelará al próximo enemigo que se encuentre", "aelita zamrozi kolejnego napotkanego przeciwnika", "aelita irá congelar o próximo inimigo que encontrar", "aelita congelerà il prossimo nemico che incontrerà"));
            Rows.Add(new WordsRow("devImpoAelita", "unavailable: the cdprog materialization program isn´t launched", "indisponible : la procédure cdprog de materialisation n'est pas lancée", "no disponible: el programa de materialización no ha sido iniciado", "niedostępne: program materializacji nie został załadowany z dysku", "indisponível: o programa de materialização não foi iniciado", "non disponibile: il programma di materializzazione dal cd\u00A0non è avviato"));
            Rows.Add(new WordsRow("testDejaCommencer", "unavailable: program already launched", "indisponible : programme déjà lancé", "no disponible: el programa ya se ha iniciado", "niedostępne: program już uruchomiony", "indisponível: programa já iniciado", "non disponibile: programma già lanciato"));
            Rows.Add(new WordsRow("changeS", "change sector", "changer territoire", "cambiar de sector", "zmień sektor", "mudar de setor", "cambio settore"));
            Rows.Add(new WordsRow("monterT", "go up (tower)", "monter (tour)", "ir arriba", "idź wyżej (wieża)", "subir (torre)", "sali (torre)"));
            Rows.Add(new WordsRow("descendreT", "go down (tower)", "descendre (tour)", "ir abajo", "idź niżej (wieża)", "descer (torre)", "scendi (torre)"));
            Rows.Add(new WordsRow("trackLost", "element track lost", "trace de l'élément perdue", "rastro del elemento perdido", "utracono ślad obiektu", "rasto de elemento perdido", "traccia dell'elemento persa"));
            Rows.Add(new WordsRow("emplacements", "locations", "emplacements", "localizaciones", "lokacje", "lugares", "luoghi"));
            Rows.Add(new WordsRow("entities", "entities", "entités", "entidades", "podmioty", "entidades", "entità"));
            Rows.Add(new WordsRow("overvehicule", "overvehicles", "overvehicules", "vehículos", "pojazdy", "veículos", "veicoli"));
            Rows.Add(new WordsRow("strategies", "strategies", "stratégies", "estrategias", "strategie", "estratégias", "strategie"));
            Rows.Add(new WordsRow("avoidfights", "avoid fights", "éviter combats", "evitar combates", "unikaj walk", "evitar lutas", "evita combattimento"));
            Rows.Add(new WordsRow("actions", "actions", "actions", "acciones", "akcje", "ações", "azione"));
            Rows.Add(new WordsRow("noAction", "no action", "aucune action", "sin acciones", "brak akcji", "sem ações", "nessuna azione"));
            Rows.Add(new WordsRow("exeAction", "execute actions", "exécuter action", "ejecutar acción", "wykonaj akcje", "executar ações", "esegui azione"));
            Rows.Add(new WordsRow("agirTourImpoIsKo", "action unavailable: tower in regeneration", "action indisponible : tour en régénération", "acción no disponible: torre en proceso de regeneración", "akcja niedostępna : wieża w trakcie regeneracji", "ação indisponível: torre em regeneração", "azione impossibile : torre in rigenerazione"));
            Rows.Add(new WordsRow("manqueAP", "not enough action points (AP)", "pas assez de points d'action (PA)", "puntos de acción (PA) insuficientes", "za mało punktów akcji (PA)", "pontos de ação (PA) insuficientes", "punti azione non sufficienti (PA)"));
            Rows.Add(new WordsRow("manqueChargement", "battle action not fully loaded yet", "action de combat non chargée complètement", "acción no cargada aún", "akcja nie jest jeszcze załadowana", "ação de batalha carregada ainda", "azione del combattimento caricata non completamente"));
            // The abbreviations differ by column. Here English has "AP" and the other five columns
            // "PA". In the next row English and Polish have "HP", French, Portuguese and Italian
            // "PV", and Spanish "PS".
            Rows.Add(new WordsRow("actionPoint", "AP", "PA", "PA", "PA", "PA", "PA"));
            Rows.Add(new WordsRow("healPoint", "HP", "PV", "PS", "HP", "PV", "PV"));
            Rows.Add(new WordsRow("devierAtk", "ultimate defense", "défense ultime", "defensa definitiva", "nieskończona obrona", "defesa suprema", "ultima difesa"));
            Rows.Add(new WordsRow("comboDegats", "high damages on:", "dégâts élevés sur :", "daños graves a:", "wysokie obrażenia na:", "altos danos em:", "elevato danno critico su:"));
            Rows.Add(new WordsRow("coupCritique", "critical hit", "coup critique", "golpe crítico", "trafienie krytyczne", "golpe crítico", "colpo critico"));
            Rows.Add(new WordsRow("bonusDegats", "critical damages bonus", "dégâts critiques bonus", "bonus de daño crítico", "bonus trafień krytycznych", "bônus de dano crítico", "danni critici bonus"));
            Rows.Add(new WordsRow("noTowerActionOnFollow", "tower actions unavailable while following lyokowarrior in the tower", "actions indisponibles en suivant un lyokoguerrier dans une tour", "acciones de torre no disponibles al seguir a un Guerrero de Lyoko al interior de una torre", "akcje wieży są niedostępne, kiedy jest w niej podążający Wojownik Lyoko", "ações de torre indisponíveis enquanto estiver seguindo um Guerreiro de Lyoko no interior de uma torre", "azione impossibile finché i seguenti guerrieri lyoko sono nella torre"));
            Rows.Add(new WordsRow("stopFollow2", "stop following", "arrêter de suivre", "no seguir a", "przestań podążać", "parar de seguir", "smetti di seguire"));
            Rows.Add(new WordsRow("rttpTooClose", "rttp countdown is too advanced", "le compte à rebours du rvlp est trop avançé", "la cuenta atrás de la vuelta al pasado está demasiado avanzada", "zostało zbyt mało czasu przed PDP", "a contagem regressiva do regresso ao passado está muito avançada", "il timer del ritorno al passato è troppo elevato"));
            Rows.Add(new WordsRow("lastAttackNotResolved", "previous attack isn't completely resolved", "l'attaque précédente n'est pas complètement résolue", "el último ataque no ha sido resuelto completamente", "poprzedni atak nie został całkowicie zneutralizowany", "o último ataque não foi completamente resolvido", "il precedente attacco non è stato completamente risolto"));
            Rows.Add(new WordsRow("xanaCannotAttackYet", "xana cannot attack yet", "xana ne peut pas attaquer pour le moment", "xana aún no puede atacar", "xana nie może jeszcze zaatakować", "a XANA ainda não pode atacar", "X.A.N.A. non può ancora attaccare"));
            Rows.Add(new WordsRow("onlyWorksIfInitiativeLow", "can only be used when xana's intiative option is at 0", "ne peut être utilisé que lorsque l'initiative de Xana est à 0 dans les options", "sólo puede ser utilizado cuando la iniciativa de XANA es 0", "może być używane jedynie, kiedy inicjatywa Xany ustawiona jest na 0", "só pode ser usado quando a opção de iniciativa da xana está em 0", "Può essere utilizzato soltanto quando l'opzione di iniziativa di X.A.N.A. è a 0"));
            Rows.Add(new WordsRow("coreNotFound", "virtual core cannot be found", "coeur virtuel introuvable", "no se puede encontrar el núcleo virtual", "nie można znaleźć wirtualnego rdzenia", "o coração virtual não pode ser encontrado", "Il cuore virtuale non può essere localizzato"));
            Rows.Add(new WordsRow("unknownIdentifier", "identifier unknown to the supercomputer", "identifiant inconnu au supercalculateur", "identificador desconocido para el superordenador", "identyfikator nierozpoznany przez superkomputer", "identificador desconhecido para o supercomputador", "Identificatore sconosciuto al Supercomputer"));
            Rows.Add(new WordsRow("puissanceSpectre", "power", "puissance", "potencia", "moc", "poder", "energia"));
            Rows.Add(new WordsRow("etatSpectre", "condition", "état", "estado", "stan", "condição", "condizione:"));
            Rows.Add(new WordsRow("etat1Spectre", "dangerous", "dangereux", "peligroso", "niebezpieczny", "perigoso", "Pericoloso"));
            Rows.Add(new WordsRow("etat2Spectre", "slowed down", "ralenti", "ralentizado", "spowolniony", "lento", "Rallentato"));
            Rows.Add(new WordsRow("etat3Spectre", "locked", "bloqué", "bloqueado", "zablokowany", "bloqueado", "Bloccato"));
            Rows.Add(new WordsRow("seuilDegats", "damages", "dégâts", "daño causado", "zniszczenia", "dano causado", "danni causati"));
            Rows.Add(new WordsRow("spectredetect", "terrestrial spectrum detected", "spectre terrestre détecté", "espectro terrestre detectado", "naziemne spektrum wykryte", "espectro terrestre detectado", "rilevato spettro terrestre"));
            Rows.Add(new WordsRow("tooMuchDamages", "too much damages", "trop de dégâts", "demasiados daños", "zbyt duże zniszczenia", "muitos danos", "troppi danni"));
            // Index 691. Each column holds three "$" characters, so splitting on "$" gives four
            // parts in every language: a heading and three steps.
            Rows.Add(new WordsRow("damagesIndispo", "damages evaluation unavailable$check the TV window$deactivate the tower$use the return to the past", "estimation des degats indisponible$vérifie la fenêtre TV$désactive la tour$utilise le retour vers le passé", "evaluación de daños no disponible$comprueba la TV$desactiva la torre$usa la vuelta al pasado", "diagnoza zniszczeń niedostępna$sprawdź okno TV$dezaktywuj wieżę$użyj powrotu do przeszłości", "avaliaçãos de danos indisponível$verifique a janela de TV$desative a torre$use um retorno no tempo", "stima dei danni non disponibile$controlla la finestra della TV$disattiva la torre$usa il ritorno al passato!"));
            Rows.Add(new WordsRow("xanaMIB", "xanafied man in black", "homme en noir xanatifié", "hombre de negro xanificado", "sxanafikowany agent", "homem de preto xanificado", "uomo in nero xanificato"));
            Rows.Add(new WordsRow("xanaTeacher", "xanafied teacher", "professeur xanatifié", "profesor xanificado", "sxanafikowany nauczyciel", "professor xanificado", "professore xanificato"));
            Rows.Add(new WordsRow("xanaStudent", "xanafied student", "élève xanatifié", "estudiante xanificado", "sxanafikowany uczeń", "estudante xanificado", "studente xanificato"));
            Rows.Add(new WordsRow("xanaCriminal", "xanafied criminal", "criminel xanatifié", "criminal xanificado", "sxanafikowany przestępca", "criminoso xanificado", "criminale xanificato"));
            Rows.Add(new WordsRow("xanaCrows", "xanafied crows", "corbeaux xanatifiés", "cuervos xanificados", "sxanafikowane tłumy", "corvos xanificados", "corvi xanificati"));
            Rows.Add(new WordsRow("xanaRats", "xanafied rats", "rats xanatifiés", "ratas xanificadas", "sxanafikowane szczury", "ratos xanificicados", "topi xanificati"));
            Rows.Add(new WordsRow("xanaWolves", "xanafied wolves", "loups xanatifiés", "lobos xanificados", "sxanafikowane wilki", "lobos xanificados", "lupi xanificati"));
            Rows.Add(new WordsRow("xanaHornets", "xanafied hornets", "frelons xanatifiées", "avispas xanificadas", "sxanafikowane szerszenie", "vespas xanificadas", "calabroni xanificati"));
            Rows.Add(new WordsRow("xanaMonsterMat", "monster materialized", "monstre materialisé", "monstruo materializado", "potwór zmaterializowany", "monstro materializado", "mostri materializzati sulla terra"));
            Rows.Add(new WordsRow("xanaMilitaryLaserSat", "satellite - lazer", "satellite - laser", "satélite - láser", "satelita - laser", "satélite - laser", "satellite - laser"));
            Rows.Add(new WordsRow("xanaMeteore", "satellite - meteor", "satellite - meteorite", "satélite - meteorito", "satelita - meteoryt", "satélite - meteoro", "satellite - meteorite"));
            Rows.Add(new WordsRow("xanaHumanXanatif", "human xanafic.", "xanatif. humaine", "xanificación humana", "xanafikacja ludzi", "xanificação humana", "xanificazione umana"));
            Rows.Add(new WordsRow("xanaNonHumanXanatif", "non human xanafic.", "xanatif. non-humaine", "xanificación no humana", "xanafikacja nie-ludzi", "xanificação não humana", "xanificazione non umana"));
            Rows.Add(new WordsRow("xanaPolymorphicClone", "polymorphic clone", "clone polymorphe", "clon polimórfico", "polimorficzny klon", "clone polimórfico", "clone poliforme"));
            Rows.Add(new WordsRow("xanaPoltergeist", "poltergeist", "esprit frappeur", "poltergeist", "zjawa", "assombração", "fantasma/spettro"));
            Rows.Add(new WordsRow("xanaZombification", "zombification", "zombification", "zombificación", "zombifikacja", "zumbificação", "zombificazione"));
            Rows.Add(new WordsRow("xanaWeatherDisaster", "weather disaster", "désastres météo.", "desastres meteorológicos", "katastrofa naturalna", "desastre climático", "disastro ambientale"));
            Rows.Add(new WordsRow("xanaElectricSphere", "electric sphere", "sphère électrique", "esfera eléctrica", "elektryczna sfera", "esfera elétrica", "sfera elettrica"));
            Rows.Add(new WordsRow("xanaClouds", "electric cloud", "nuage électrique", "nube eléctrica", "elektryczna chmura", "nuvem elétrica", "nuvola elettrica"));
            Rows.Add(new WordsRow("xanaToxicGaz", "toxic gas", "gaz toxique", "gas tóxico", "toksyczny gaz", "gás tóxico", "gas tossico"));
            Rows.Add(new WordsRow("xanaMagneticFieldOverload", "magnetic field", "champ magnétique", "campo magnético", "pole magnetyczne", "campo magnético", "sovraccarico magnetico"));
            Rows.Add(new WordsRow("xanaPowerPlantOverload", "power plant", "centrale élec.", "central eléctrica", "elektrownia", "central elétrica", "sovraccarico dell'impianto elettrico"));
            Rows.Add(new WordsRow("xanaBusToNuclearPlant", "suicide bus", "bus suicide", "bus suicida", "zabójczy bus", "ônibus suicida", "Pullman suicida"));
            Rows.Add(new WordsRow("editionSpeciale", "Special Edition", "Edition Spéciale", "Edición Especial", "Wydanie Specjalne", "Edição Especial", "Edizione Speciale"));
            Rows.Add(new WordsRow("attackInProgress", "attack in progress", "attaque en cours", "ataque en curso", "w trakcie ataku", "ataque em progresso", "Attacco in corso"));
            Rows.Add(new WordsRow("xanaCanAttack", "xana can attack", "xana peut attaquer", "XANA puede atacar", "xana może zaatakować", "a XANA pode atacar", "X.A.N.A. può attaccare..."));
            Rows.Add(new WordsRow("follower", "share", "partager", "compartir", "udostępnij", "compartilhar", "condividere"));
            Rows.Add(new WordsRow("destination", "destinations", "destinations", "destinos", "cele podróży", "destinos", "destinazioni"));
            Rows.Add(new WordsRow("stopFollow", "stop sharing destination", "arrêter de partager la destination", "dejar de compartir destino", "przestań udostępniać cel podróży", "parar de compartilhar destino", "interruzione della condivisione della destinazione"));
            // The English column holds both pronouns as "him/her", and the French and Portuguese
            // columns use their own slash or parenthesis forms. No gender is chosen at run time.
            Rows.Add(new WordsRow("blocageInfo", "use the voice of someone that can convince him/her to release the lyokowarrior", "utilise la voix de quelqu'un pouvant le/la convaincre de relâcher le lyokoguerrier", "utiliza la voz de alguien que pueda convencer al bloqueador para que libere al Guerrero de Lyoko", "użyj głosu osoby, która może ją/jego przekonać, aby wypuścić Wojownika Lyoko", "usar a voz de alguém que o(a) convença a libertar o Guerreiro de Lyoko", "imposta la voce di qualcuno che possa convincerlo/la a lasciar andare il guerriero lyoko!"));
            Rows.Add(new WordsRow("blocageInfoBase", "held by:", "retenu par :", "bloqueado por:", "zatrzymany przez:", "mantido por:", "trattenuto da:"));
            Rows.Add(new WordsRow("liberation", "freeing", "liberation", "liberando", "uwolnienie", "libertando", "distraendo l'interlocutore..."));
            // The seven rows with keys beginning phoneBlock_ cover indices 724 to 730.
            Rows.Add(new WordsRow("phoneBlock_chantage", "blackmail", "chantage", "chantaje", "szantaż", "chantagem", "ricatto"));
            Rows.Add(new WordsRow("phoneBlock_heuredecolle", "hour of detention", "heure de colle", "hora de castigo", "godzina szlabanu", "hora de detenção", "ora di punizione"));
            Rows.Add(new WordsRow("phoneBlock_potdecolle", "clingy", "pot-de-colle", "incordio", "natręt", "seguindo", "lo/la sta intrattenendo"));
            Rows.Add(new WordsRow("phoneBlock_convocation", "meeting", "convocation", "reunión", "spotkanie", "reunião", "convocazione dal preside"));
            Rows.Add(new WordsRow("phoneBlock_sortiescolaire", "school trip", "sortie scolaire", "excursión", "wycieczka szkolna", "excursão", "gita scolastica"));
            Rows.Add(new WordsRow("phoneBlock_partVacances", "prepare for vacation", "part en vacances", "de vacaciones", "jedzie na wakacje", "preparando-se para as férias", "preparazione per le vacanze"));
            Rows.Add(new WordsRow("phoneBlock_corveesmaison", "clean-up chores", "corvées de nettoyage", "tareas de limpieza", "obowiązek sprzątania", "tarefas de limpeza", "pulizia della stanza"));
            Rows.Add(new WordsRow("oneWordPowerPlant", "powerplant", "centrale", "central", "elektrownia", "central", "centrale"));
            Rows.Add(new WordsRow("progressionlog", "progression log", "progression log", "progression log", "dziennik postępów", "Progressos diários", "Documento sui contenuti aggiunti nel gioco"));
            Rows.Add(new WordsRow("forum", "forum", "forum", "foro", "forum", "fórum", "forum"));
            Rows.Add(new WordsRow("autoDiary", "automated diary", "journal automatisé", "diario automatizado", "automatyczny dziennik", "diário automático", "diario automatizzato"));
            Rows.Add(new WordsRow("audioRecordings", "audio recordings", "enregistrements audio", "grabaciones de audio", "nagrania audio", "gravações de audio", "Registrazioni audio"));
            Rows.Add(new WordsRow("rvlpInUse", "rttp is being used", "rvlp en cours d'utilisation", "vuelta al pasado en uso", "używane jest rttp", "regresso ao passado em uso", "è stato lanciato ormai il ritorno al passato"));
            // Each column ends with a word that needs a following name, such as "from", so the
            // phrase is incomplete on its own.
            Rows.Add(new WordsRow("hint", "Some advice from", "Un conseil de", "Un consejo de", "Rada od", "Um conselho de", "Un suggerimento da"));
            Rows.Add(new WordsRow("loadingComplete", "loading complete", "chargement terminé", "carga completada", "ładowanie zakończone", "carregamento completo", "caricamento completato:"));
            Rows.Add(new WordsRow("clickToContinue", "click to continue", "cliquez pour continuer", "haz click para continuar", "kliknij, aby kontynuować", "clique para continuar", "clicca per iniziare la tua partita!"));
            Rows.Add(new WordsRow("continuer", "continue", "continuer", "continuar", "kontynuuj", "continuar", "Continua "));
            Rows.Add(new WordsRow("targetUnreacheable", "the target cannot be reached", "la cible n'est pas atteignable", "el objetivo no se puede alcanzar", "cel nie może zostać osiągnięty", "não é possível alcançar o alvo", "L'obiettivo non può essere raggiunto"));
            Rows.Add(new WordsRow("doItem_take", "take", "prendre", "coger", "weź", "pegar", "Prendi"));
            Rows.Add(new WordsRow("doItem_leave", "leave", "laisser", "dejar", "zostaw", "sair", "Lascia"));
            Rows.Add(new WordsRow("doElevator_open", "open", "ouvrir", "abrir", "otwórz", "abrir", "Apri"));
            Rows.Add(new WordsRow("doElevator_close", "close", "fermer", "cerrar", "zamknij", "fechar", "Chiudi"));
            Rows.Add(new WordsRow("doElevator_lock", "lock", "bloquer", "bloquear", "zablokuj", "trancar", "Blocca"));
            Rows.Add(new WordsRow("doElevator_unlock", "unlock", "débloquer", "desbloquear", "odblokuj", "destrancar", "Sblocca"));
            // The four elevator rows, indices 748 to 751, put a floor number in parentheses inside
            // the text, from 0 in this row down to -3. The key suffix carries the same number
            // without its sign.
            Rows.Add(new WordsRow("doElevator_level_0", "cathedral (0)", "cathedrale (0)", "catedral (0)", "hala (0)", "catedral (0)", "Ingresso (O) "));
            Rows.Add(new WordsRow("doElevator_level_1", "laboratory (-1)", "laboratoire (-1)", "laboratorio (-1)", "laboratorium (-1)", "laboratório (-1)", "Laboratorio (-1)"));
            Rows.Add(new WordsRow("doElevator_level_2", "scanners (-2)", "scanners (-2)", "escáneres (-2)", "skanery (-2)", "scanners (-2)", "Scanner (-2)"));
            Rows.Add(new WordsRow("doElevator_level_3", "supercomputer (-3)", "supercalculateur (-3)", "superordenador (-3)", "superkomputer (-3)", "supercomputador (-3)", "Supercomputer (-3)"));
            // The French questions in this group put a space before "?", and the Spanish ones open
            // with "¿". The punctuation lives in the strings.
            Rows.Add(new WordsRow("doAskFollow", "follow me", "suis-moi", "sígueme", "idź za mną", "siga-me", "Seguimi"));
            Rows.Add(new WordsRow("doAskStopFollowing", "wait here", "attends ici", "espera aquí", "czekaj tutaj", "espere aqui", "Aspetta qui"));
            Rows.Add(new WordsRow("doAskWhatToDo", "what should I do?", "que dois-je faire ?", "¿qué debería hacer?", "co mam zrobić?", "o que devo fazer?", "Cosa dovrei fare? "));
            Rows.Add(new WordsRow("doAskHowAreYou", "how are you?", "comment ça va ?", "¿cómo estás?", "jak leci?", "como você está?", "Come stai? "));
            Rows.Add(new WordsRow("coeur", "heart", "coeur", "núcleo", "serce", "núcleo", "nucleo"));
            Rows.Add(new WordsRow("domeBridge", "bridge", "pont", "puente", "most", "ponte", "ponte"));
            Rows.Add(new WordsRow("domeVoid", "void", "vide", "vacío", "przepaść", "vazio", "vuoto"));
            Rows.Add(new WordsRow("domeBridge_old", "celestial dome", "voute céleste", "cúpula celestial", "kopuła", "cúpula celestial", "cupola celeste"));
            Rows.Add(new WordsRow("domeVoid_old", "celestial void", "vide céleste", "vacío celestial", "przepaść w kopule", "vazio celestial", "vuoto celeste"));
            Rows.Add(new WordsRow("garageSkid", "skid garage", "garage skid", "hangar del skid", "garaż skida", "hangar do Skid", "hangar (skid)"));
            Rows.Add(new WordsRow("arena", "arena", "arena", "arena", "arena", "arena", "arena"));
            Rows.Add(new WordsRow("clef", "key", "clef", "llave", "klucz", "chave", "chiave"));
            Rows.Add(new WordsRow("coreLyoko_old", "core of Lyoko", "coeur de lyoko", "núcleo de Lyoko", "serce Lyoko", "núcleo de Lyoko", "cuore di lyoko"));
            Rows.Add(new WordsRow("core", "core", "coeur", "núcleo", "rdzeń", "núcleo", "cuore"));
            Rows.Add(new WordsRow("coreLyoko", "core (upper)", "coeur (haut)", "núcleo (arriba)", "rdzeń (wyżej)", "núcleo (acima)", "cuore (superiore)"));
            Rows.Add(new WordsRow("coreDown", "core (down)", "coeur (bas)", "núcleo (abajo)", "rdzeń (niżej)", "núcleo (abaixo)", "cuore (inferiore) "));
            Rows.Add(new WordsRow("coreTeleporter", "teleporter", "téléporteur", "transportador", "transporter", "transportador", "teletrasporto"));
            Rows.Add(new WordsRow("interfaceXana", "interface", "interface", "interfaz", "interfejs", "interface", "interfaccia"));
            Rows.Add(new WordsRow("poleSud", "south pole", "pôle sud", "polo sur", "biegun południowy", "polo sul", "polo sud"));
            Rows.Add(new WordsRow("poleNord", "north pole", "pôle nord", "polo norte", "biegun północny", "polo norte", "polo nord"));
            Rows.Add(new WordsRow("elevator", "elevator", "ascenseur", "ascensor", "winda", "elevador", "ascensore"));
            Rows.Add(new WordsRow("elevatorMoving", "elevator is moving", "monte-charges en mouvement", "ascensor en movimiento", "winda jest w ruchu", "elevador em movimento", "ascensore in movimento"));
            Rows.Add(new WordsRow("elevatorLocked", "elevator locked", "monte-charges bloqué", "ascensor bloqueado", "winda jest zablokowana", "elevador bloqueado", "ascensore bloccato"));
            Rows.Add(new WordsRow("elevatorDoor_AlreadyInUse", "door already in use", "porte déjà en utilisation", "puerta ya en uso", "drzwi już w użyciu", "a porta está em uso", "porta già in uso"));
            Rows.Add(new WordsRow("doorAreOpened", "doors are opened", "portes ouvertes", "la puerta está abierta", "drzwi już otwarte", "portas estão abertas", "le porte sono aperte "));
            Rows.Add(new WordsRow("elevatorAlreadyAtLevel", "elevator already at this level", "monte-charges déjà à ce niveau", "ascensor ya en la planta", "winda jest już na tym poziomie", "elevador já está no nível", "L'ascensore è già su questo piano "));
            Rows.Add(new WordsRow("tunnelTerritoire", "tunnel", "tunnel", "túnel", "tunel", "túnel", "tunnel"));
            Rows.Add(new WordsRow("vmapToLyoko", "vmap configured on lyoko", "vmap configurée sur lyoko", "mapa virtual enfocado en Lyoko", "mapa wirtualna skonfigurowana na lyoko", "vmap configurado em lyoko", "Vmap configurata su Lyoko"));
            Rows.Add(new WordsRow("vmapToSkid", "vmap configured on skidbladnir", "vmap configurée sur le skidbladnir", "mapa virtual enfocado en el Skidbladnir", "mapa wirtualna skonfigurowana na skidbladnira", "vmap configurado no Skidbladnir", "Vmap configurata sulla Skidbladnir"));
            Rows.Add(new WordsRow("waitAndStudy", "Study", "Etudier", "Estudiar", "Ucz się", "Estudar", "Studia"));
            Rows.Add(new WordsRow("waitAndCode", "Code", "Coder", "Programar", "Programuj", "Programar", "Codifica"));
            Rows.Add(new WordsRow("waitInPosition", "Wait in position", "Attendre sur place", "Esperar en este sitio", "Zaczekaj na miejscu", "Esperar na posição", "Aspetta in posizione"));
            Rows.Add(new WordsRow("wait", "Pass the time", "Passer le temps", "Pasar el tiempo", "Spędzaj czas", "Passar o tempo", "Lascia scorrere il tempo"));
            Rows.Add(new WordsRow("rassemblementAC", "gathering com cards...", "rassemblement des cartes com", "reuniendo tarjetas com", "zbieranie komunikatorów...", "reunindo cartões de com.", "radunando le comcard..."));
            Rows.Add(new WordsRow("lockAC", "attaching com cards...", "accrochage des cartes com", "bloqueando tarjetas com", "łączenie komunikatorów...", "anexando cartões de com.", "collegando le comcard..."));
            Rows.Add(new WordsRow("newVersion", "new version available!", "nouvelle version disponible!", "¡Nueva versión disponible!", "dostępna jest nowa wersja!", "nova versão disponível!", "nuova versione disponibile!"));
            Rows.Add(new WordsRow("newVideo", "new video available!", "nouvelle vidéo disponible!", "¡Nuevo vídeo disponible!", "dostępne jest nowe wideo!", "novo vídeo disponível!", "nuovo video disponibile!"));
            // The six language-name rows, indices 789 to 794, translate each language name into
            // the reader's language. For example, the French column of "english" reads "anglais".
            Rows.Add(new WordsRow("english", "english", "anglais", "inglés", "angielski", "inglês", "inglese"));
            Rows.Add(new WordsRow("french", "french", "français", "francés", "francuski", "francês", "francese"));
            Rows.Add(new WordsRow("italian", "italian", "italien", "italiano", "włoski", "italiano", "italiano"));
            Rows.Add(new WordsRow("spanish", "spanish", "espagnol", "español", "hiszpański", "espanhol", "spagnolo"));
            Rows.Add(new WordsRow("portuguese", "portuguese", "portugais", "portugués", "portugalski", "português", "portoghese"));
            Rows.Add(new WordsRow("polish", "polish", "polonais", "polaco", "polski", "polonês/polaco", "polacco"));
            // The six rows keyed by two-letter codes, indices 795 to 800, hold one identical
            // string in all six columns: the language's own name for itself. These rows yield the
            // same text whichever column is selected, unlike the rows just above.
            Rows.Add(new WordsRow("en", "english", "english", "english", "english", "english", "english"));
            Rows.Add(new WordsRow("fr", "français", "français", "français", "français", "français", "français"));
            Rows.Add(new WordsRow("it", "italiano", "italiano", "italiano", "italiano", "italiano", "italiano"));
            Rows.Add(new WordsRow("es", "español", "español", "español", "español", "español", "español"));
            Rows.Add(new WordsRow("pt", "português", "português", "português", "português", "português", "português"));
            // Last row, index 800, so Rows.Count is 801 once the constructor finishes. A row
            // appended after this one takes index 801, and its key belongs at the end of rowNames.
            Rows.Add(new WordsRow("pl", "polski", "polski", "polski", "polski", "polski", "polski"));
        }
    }
}
