using UnityEngine;
namespace Google2u
{
public sealed partial class Words : IGoogle2uDB
{
/// <summary>
/// Each member's position is its row index: values count up from zero in declaration order and are
/// cast straight to int to index Rows. Inserting, removing or reordering a member shifts every
/// member after it onto a different row, so members must stay in the same order as the table's
/// rows. Only appending after the last member leaves existing ids unchanged.
/// </summary>
public enum rowIds
{
/// <summary>
/// The explicit zero pins the first row. Every later member takes the previous value plus one, so
/// commandFalse is 1 and commandeInutilisable is 2.
/// </summary>
commandenonEntrer = 0, //"Entrée de commande erroné"
commandFalse, //null
commandeInutilisable, //"La commande <Selection> ne peut être utilisée"
commandeInutilisableJEU, //"La commande <Selection> ne peut être utilisée en dehors de la partie Lyoko."
commandeInutilisableMISSION, //"La commande <Selection> ne peut être utilisée à l'extérieur du jeu."
procedure, //"Procédure"
procCorresp, //"Correspondances avec procédure obtenues"
notransport, //"Aucun transport"
objective, //"Objectif"
virt, //"Virtualisation de"
tour, //null
territoire, //null
mvoice, //null
ouvert, //null
fermé, //null
closing, //null
deja, //null
alreadyAdded, //null
dejaMater, //null
dejaScan, //null
dejaScanVirt, //null
dejaReadyForDevirt, //null
isInDevirt, //null
autreScan, //null
complete, //null
disconnect, //null
connect, //null
missing, //null
ciblePlural, //null
cible, //null
error, //null
confirm,//null
interrupted,//null
ready,//null
buildInProgress,//null
rttpInProgress,//null
buildCode,// // null
carthageNeeded,//null
alreadyInBuild,//null
alreadyCompiled,// null
notAddedToList,// null
unknownVirtualBuild,// null
missingBuildCodes,//null
podOccupied,//null
init, //init
noinit, //noinit
activ, //actif
desactiv, //désactivé
dispo, //disponible
indispo, //indisponible
indispoTourSps, //"Les codes sécurité de tours ne sont pas activés pour l'instant."
indispoVersion, //"Fonction indisponible pour cette version"
indispoOutsideStoryTemp, //"Indisponible en dehors de la temporalité de l'histoire"
annuler, //"Annuler"
annulerV, //"Annulation"
commencer, //"Commencer"
terminer, //"Terminer"
selected, //"Sélectionné"
selection, //"Sélection"
found, //"trouvé"
notfound, //"non trouvé"
locked, //"verrouillé"
unlocked, //"déverrouillé"
localisee, //null
verbelocaliser, //null
verbeutilise, //null
enCours, //en cours (cf message d'erreur fonctionnalité en cours)
ctt3, //"confirmez par «O» ou annulez par «N»."
OuvreF, //null
CloseF, //null
bloqueEntreMonde, //Aelita ne peut pas bouger cellule
IDphoneReconnu, // "JEREMIE ne reconnaît pas l'identifiant : "
inversClim, // "Inversion du sens du vent"
cooldownBonus, // cooldown bonus
pasTourReperee, // Pas de tour repérée
tourActivePar, // Tour %1% activée par %2%
razScanSave, // RAZ Transfert_save! !
razScanProgress, // RAZ Scan..
nosectordisplay, // Pas de projection possible en cours..
retour, //Retourner
retourP, //Retourner au menu principal
noInternetConnexion, //impossible de se connecter
cannotRevirtYet, //Re-virtualisation instable, attendez 10 secondes, le temps que les hologrammes se finalisent.
virtWithIssues, //Virtualisation instable, les hologrammes se finaliseront quand la connexion sera stable.
useShortcut_toDisplayHelp, // Utilisez le raccourci %1 pour afficher la marche à suivre.
displayValues,// "Affiche les valeurs
newUser,//nouvelle
computerLibrary,// ordinateurs
demarrage,// "Mise en Service"
scannerDamaged,//"Scanner Hs"
cryptedEntry,// Entre crypté
mission_restart,// "Relancer l'aventure",
mission_next,// "Rejouer et accéder à l'aventure suivante",
mission_resultats,// "VOS RESULTATS",
mission_resultat_win,// "ALERTE GLOBALE, aidez éditions spéciales à détecter les zones touchées par Xana !!"
resultats,// "Résultats",
gametime,// "Temps de jeu",
mostKilledMonster,// "Monstre le plus tué",
virtTotal,// "Virtualisations total",
nbXanatif, //"Nombre d'inconscients par les Xanatifs"
nbDexanatif, //"Nombre d'inconscients par les Dexanatifs"
timelineCreated,//  null
rebootCaused,// null
anomalyCaused,// null
lgPerdu,//null
lostLG,//Missing in earth sector
dnaFusionComplete,// "Fusion !"
favoritesSector,//"A savoir : Le secteur favorie de Xana :"
favoriteLG,// "Et sa virtualisation favorite :"
frontiereRescue,// "Ultime recours possible : "
mission_menu,// "SUIVI D'AVENTURE"
menuprincipal,//Menu Principal
overvCannotBeMat_ProtectedSpace,// Materialization impossible en zone réverberée.
letVehicleOutside,// Laisser un SPS en dehors de la Foret.
nomreadme,// Aucun README
campaignmode,// Mode campagne
campaignPart1,// "Amnesies"
campaignPart2,// "Contre attaque Xana"
campaignPart3,// "NoFounds"
campaignPart4,// "Réinitialisation"
customgame,// Mode Libre
quickgame,// Jouer
customconfig,//null
help,// suivi d'aventure
backToHelpCategories,// Retour aux catégories d'aides
config_generale,// "Général"
config_startup,// "Démarrage"
config_xanaLyoko,//"Xana (Lyoko)"
config_xanaEarth,//"Xana (Terre)"
medias, //null
OLD_configurationTeam, //null
operatorSc, //null
othergames,//null
about,//null
siteOfficiel,//null
videos,//null
noreponse, // null
perduF, //null
materCodeShut, // "Actuellement les codes SPS reçevables sont incompatible"
materCode, // "Code "
getMaterCode, // null
fullscreenonoff,// plein écran
fullscreen,// "Plein écran
difficulty,// null
countdownDesign,// "Mode d'affichage
day,// "Mode de jour"
aucun ,// aucun
aucun_fem,// aucune
low,//"Basse"
low_fem,//"Basse"
normal,//"Normale"
normal_fem,//"Normale"
high,//"Haute"
high_fem,//"Haute"
veryhigh,//"Très haute"
veryhigh_fem,//"Très haute"
ultimate,//"Ultime"
easy,//"détendu"
hard,//"calculée"
crowdfundingCampaign,// "
askQuit,// "Etes-vous sûr de vouloir"
oui,// Oui
non,// Non
quitter,// Quitter le jeu ?
credits,// "Crédits"
quitterp,// "&nbsp;&nbsp;&nbsp;&nbsp;Quitter"
save, // "Sauvegarder "
startGame,//Lancer WiKi-Lyoko
codeTerreOblig,// "Le code Terre complété ou pas (1008) est obligatoire pour pouvoir bouger."
connexionLyokoauto,// "Génération automatique du chemin de données entre Carthage et Lyoko (via la tour à bord de votre supersprint)"
connexionCarthageauto,// "Génération automatique du chemin de données entre Lyoko et Carthage (ce travail est normalement fait par Odd sur Lyoko)"
autosps, // "Sélection du SPS le plus proche automatiquement"
earthCodeResolved,//null//null
costumes, // costumes
costumechoix_0, //choix:
costumechoix_1, //"option…"
williamXana,// null
xanatified, //null
definitiveXanafication, //null
aelitaOnStartup, //null
oddOnStartup, //null
ulrichOnStartup, //null
yumiOnStartup, //null
williamOnStartup, //null
lyokoTeamOnStartup, //null
earthTeamOnStartup, //null
franzHopperAlive, //null
lyokoOnStartup, //null
OLD_mazeOnStartup, //null
sector5ExtrasOnStartup, //null
OLD_garageSkidOnStartup, //null
OLD_skidbladnirOnStartup, //null
earthTroubles, //null
dnaFusion, // "Réparation des ADN"
dnaFusionV, //"Réparation…"
matercodeCarthage, //null
diaryDecyphered, //null
alwaysHolidays, //null
xanaAttackOnStartup, //null
xanaInitiativeLevel, //null
xanaReactivity, //null
xanaRandomMonster, //null
xanaDnaManipulation, //null
xanaVirtManipulation, //null
xanaVehicleManipulation, //null
xanaMonsterQuantity, //null
xanaReplikaQuantity, //null
xanaEarthAttacks, //null
xanaSectorAttacks, //null
xanaMultipleAttacks, //null
xanaCoreAttacks, //null
xanaGarageAttacks, //null
xanaSeaMonsterQuantity, //null
xanaScyphozoaXanafie, //null
xanaScyphozoaSteal, //null
xanaScyphozoaDrainSkid, //null
xanaScyphozoaDrainCore, //null
xanaGuardianUse, //null
xanaPolymorphUse, //null
xanaKolossusUse, //null
xanaKalamarUse, //null
xanaFirewall, //null
xanaDigitalSeaRise, //null
xanaDoubleTower, //null
saison, //null
configtype, // Configuration
configgeneral, // Autre.
configxana,//"Xana_2 (Beta)"
preferences,//null
options, //null
inventory,//null
agenda,//null
phone,//null
team,//null
timeManager,//null
stayInPosition, //null
custom, //null
aleatoire, //"Aléatoire"
peDesactiv, //"Désactiver les fonctionnalités Super Sprint PE"
peActiv, //"Activer les fonctionnalités Super Sprint PE"
sousTitre, //"Sous-titres pour les cut-scenes"
display, //null
dataSecurity, //null
mapping, //null
controlUp, //null
controlDown, //null
controlRight, //null
controlLeft, //null
controlRun, //null
controlCrouch, //null
controlLeave, //null
controlInteract, //null
controlInventory, //null
pressToAssign, //null
resetToDefaultMapping, //null
quickControl, //null
initTerminer, //null
desactiverPE, //null
aelitaException, //null
devirtmaxAtteint, //null
noVirtDevirtImp, //null
estEntréTour, //null
estArriveLimite, //null
unlockProgress, //null
lyokog, //null
monstres, //null
lyokoguerriers, //null
noVirt, //null
noScann, //null
scanBlocage, //null
scandeBlocage, //null
scanIndispo, //null
majIdentifiants, //null
erreurCoord, //null
valuesError,//"Valeurs non valides pour l'heure initiale."
crd,//null
transfsave, //null
transfimpo,//null
notransf, //null
scannEnCours, //null
scanner, //null
scanned, //null
transferV, //null
wanabeTransf, //null
scanV, //null
virtV,// "<BR>- Souhaitée par la task force, mais pas imposée."
infront, //null
insideScanner, //null
Mperdu, //null
Mmater, //null
Mdemater, //null
pasVirt, //null
pasMater, //null
saveTransf,//Sauvegardez ce point de transfert frontière.
errorNoVirtZone,//Zone non compatible.
virtCible, //Non ciblable, sortez supersprint avec le lg.
objDesactiveTour, //Objectif: Infecter l'avatar
objLastChanceRTTP,//Objectif: Effectuez une dernière vérification sur la tour
dnaFusedError, //"Données fusionnées, irrécupérables mais intactes"
invalidateCodeCrypto, // "Code indéchiffrable"
manqueEnergieNeeder_appel, // "Manque d'énergie pour émettre"
controle, //null
totalTime, //null
totalFictionalTime, //null
wayTowerAccess, //null
wayTowerRoad, //null
bipolarCoordinates, //null
energyAllocation, //null
chapter, //null
identifiant, //null
detectedReplikas,// "Répliques Détectées : "
destroyedReplikas,// "Répliques Détruites : "
adesactiver, //"Action requise : Désactivation en cours… Réessayez dans quelques secondes. "
empecheXana, //null
incorrectValue,// Valeur incorrecte
incorrectOrder,// Ordre incorrecte
fAnomalieActiv, // "Détection d'une anomalie dans "
fAnomalieDesactiv, // "Désactivation immédiate de l'anomalie, si vous êtes sur un avatar, veillez à le desinfester, Merci."
procTransfImpo,// Procédure de transfert impossible
procDevirtEnCours, // Devirt déjà en cours
fTransitionOpen,// F transition ouverte,
phoneNotOpen, //null
MdejaConducteur, //null
localInit, //null
localImpo, //null
localTerm, //null
rechercheEnCours, //null
search, //"Recherche"
fermetureIndispo, //null
redimensionneIndispo, //null
reducImpo, //null
agrandImpo, //null
progIndispo, //null
foncIndispo, //null
erreurRVLPsec, // "Erreur supercalculateur. Conditions de simulations non valides. <BR>Veuillez contacter Aelita ou Jeremie"
countdownDiffVirtImpo, // null
diffVirtNoRef, // "In-différé impossible. Vos points de transferts doivent être compatibles."
skidNeedsToBeDocked, //null
fastdevirt, //Dévirt immédiat
secondes, //null
recherchePhone, //null
affichagePetro, //" affichée sur les ordis d'accueil de Carthage"
brouillagePhone, //null
debrouillagePhone, //null
desactiverInhib, //Désactiver les inhibiteurs avant
inhibDejaDesactives, // Les inhibiteurs sont déjà désactivés
impoInhibActifs, // Désactivation impossible : les deux inhibiteurs doivent être désactivés pour remplacer le signal, afin d'éviter les dangers d'une triple présence électromagnétique dans Lyoko."
towerIndispo, //" de la tour indisponible."
isEnRoute, //null
arriveUsine, //null
indispoCond, // indispo pour le moment -> fin de cond préalable
toucheConfig, // Touche de repos automatique à configurer
failComputingPowerReception, // échec calcul puissance libération
echecFinalisationSkid, // échec finalisation supersprint
controleSatPasOuvert, // Satellite militaire xana introuvable
controleSatDejaDebloq, // Déjà debloqué
bloquerperso, // avatar bloqué
blocageBus, // Passager vehicule
viensUsine, // a besoin de l'usine pour
retourneUsine, // null
isIndispo, //null
isIndispoFactoryScanners, //null
isIndispoMission, //null
inhibiteurs, //null
dna_confusion, //null
dna_melange, //null
dna_bugEarthCode, //null
dna_manquant,//null
dna_exchange, //null
dna_fusion, //null
dna_repair, //null
earthCode_repair, //null
needTheOtherLGAffected, //null
needsAnalyze,//null
dnaExchangeLimit, //null
dataBeingRetrieved, //"Récupération des données…"
dnaBeingRepaired, //"Réparation ADN..." //obsolet
dnaBeingExchanged, //"Échange ADN..."
bugEarthCodeBeingFixed, //"Correction code Terre..."
dna_Repaired, //obsolet "Les deux membres de l'ADN sont synchronisés"
earthCode_Repaired, //"Erreur Correction code Terre supprimée"
earthCode, //null
dna_bugEarthCodeFix, //null
progression, //null
decryptage, // "Déchiffrage du journal :"
LGmanqueMelangeADN,// "Echange ADN :x <-> y :" LG manquant dans le mélange\n Veuillez vous assurer que chaque personne est présent lors de l'échange ADN
protectionInhib, // "Votre <ADN> peut subir une infection grave pendant la désactivation du signal xana. Êtes-vous sûr."
tourADN_pas_adapt, // null "Impossible : cette tour n'est peux pas utilisée lors de la fusion DNA" !
pasDansTour, // null "Impossible : Veuillez entrer dans une tour avant, ou sélectionnez une tour"
tourKoImpo, // null
tropPassagers,// null
connexionSite, // "Connexion au site officiel"
newVersionAV, // "Nouvelle version WikiLyoko disponible"
NOnewVersionAV, // "Dernière version de WikiLyoko"
connexionEchec, // "Connexion WikiLyoko est indisponible"
erreurMat_generic, // error code
erreurMat_passage, //get in the tower
erreurMat_upTour, // pas assez etage de la tour 3->19
upVcalibrage, //null
uneSeuleRechargeFleches, //null
devirtImpoParalyser, // null
ImpoXanatif, //null
ImpoInconscient, //null
ImpoTransporteur,//null
ImpoAdn,// null
cloneErreur,//null
cloneErreur2,//null
cloneCreate,//null
cloneDoCreate,//null
cloneForGuardian,//null
cloneTempsEcouler,//null
cloneIA,//null
cloneSelect,//"CC Selectionné"
cloneMove, //null
connexionLyoko, //null
autoConnexionLC,//null
autoConnexionLyoko, //null
autoConnexionCoeurVirtuel, //null
attackUnavailable,//null
blocChute, //null
blocPassagerSur, //null
blocConduitPar, //null
blocConfusion, //null
blocGel, //null
blocXanaControl, //null
blocXanaControlTemp, //null
blocSuperSmoke, //null
blocParalysie, //null
blocTransporteur, //null
blocAttendsDevirt, //null
blocInconscient, //null
blocInElevator, //null
blocExchangeDNA, //null
blocWaitExchangeDNA, //null
alreadyOccupiedExchange, //null
alreadyOccupiedRepair, //null
blocWaitForOtherLG_DNA, //null
blocRepairsDNA, //"Réparation ADN…"
blocRetrieveData, //null
blocIncreaseVehicleRegen, //null
blocGetMaterCode, //null
blocDecypherDiary, //null
blocEnterCodeLyoko, //null
blocRunningAway, //null
blocUtiliseInterface, //null
blocWaitEnergyze, //null
DNA_beingFixed, //null
cancelCorrection, //null
cancelExchange, //null
stopRetrieveData, //null
stopDecryptDiary, //null
sortirT, // "Quitter l'avenir"
sortirC, // null
entrerT, // "Émerger dans l'avenir"
entrerL, //null
entrerC,//null
exitPod, //null
useInterface, //"Accéder à l'interface"
useTunnel, // "Terminal secondaire, sécurisé Xana"
stopInterface, //null
activerClef,//null
extremeTerritoire, //null
coreIsUnderAttack, // le cv est attaqué
skidIsUnderAttack, // le sps est attaqué
coreContainsMonsters, // présence monstre
noLwSelected,//null
noTowerSelected,//null
towerActivationNeeded,//null
noScannerAvailable,//null
noScannerSelected,//null
depowerScannerImpoPeople,//null
powerScanner, //null
depowerScanner, //null
territoireDejaCree, //null
manqueEnergieProgOFF, //null
energieRestante, //null
pasAssezEnergie, //null
configTransfertTour,//null
noEnergyToRecup, //null
transmissionMode, //null
injection, //null
extraction, //null
planifReconstruction,//null
ImpoplanifReconstructionAbsente,// "Veuillez programmer le point d'arrivée de la reconstruction, dans votre agenda"
debutReconstructionLyoko, // Debut reconstruction partie sur Lyoko
reconstr, //null
configConsoleCodeImpo, // null
decryptDejaEffect,//null
aucuneTourForDecrypt,//null
journalPasPret, // Journal non prêt!
doubleActivationImpo, // null
xanadesactive, //null
tour_control_SansAelita, //null
intelligence, //null
idUniversel, // null
limitedAccess, // null
passage, // null
affReseauImpo, // null
devMortelle, // null
devMortelle1, // null
connexionLyokoNeeded, //null
impoInDestruct, // null
impomonterVehicule_carTour, // Annule tour
impomonterVehicule_carBougeTour,// Tour en mvt
vehiculesTousPris,// null
backUpVehicle,// null
backUpVehicleDESCR, // null
descendre, // Descendre de monture
monter, // Monter sur
countdownStopped, // synchro interrompue
mazeStarted, // Juste un message sympa
mazeClosing, // Ouverture, fermeture du labyrinthe
mazeResolved, // Le labyrinthe est résolut
mazeIsClosing, // Le labyrinthe est en train de fermer, désolé
estArriveClef, // la clef est arrivée
activeClef,// Activez la clef
clefImpo,// Clef indisponible.
estArriveInterface,// null
interrompreInterface,// null
connexionInterface,// null
interruptionInterface,// null
terminerInterface, // null
impoInterfaceUtilisation, // null
carthageVirtLimit,// Impossible, archétype Carthage déjà en mémoire virtuelle
tourSuperscan_noConnect_Carthage, // Serveurs Carthage introuvables : le second point de transfert est désormais obligatoire. Minimum une tour supplémentaire doit être activée.
tourSuperscan_noConnect_Replika, // Coeur virtuel introuvable : le second point de transfert est désormais obligatoire.
codesADNvol, // null
codesADNvolSuite, // null
codesADNrecupere, // null
tunneldef, //null
tunnelpasdef, //null
ouvertArenaImpo, // null
ouvertImpossibleCouloir, // null
ouvertImpossibleLabyrinthe,// null
fermeAutoFconnexioncvLink,// null
tourutilisee, // null
materCodesObtained, //null
materCodesGeneration, //null
programNotCompiledBefore, // null
timeleft, //null
kiwi_help, // "Aide, Support"
kiwi_news, // "Actualités"
kiwi_forumfr, // "Forum Français"
kiwi_fb, // "Facebook"
kiwi_ask, // "Demander un prêt de Kiwi"
kiwi_videos, // "Vidéos"
kiwi_faq, // "FAQ"
kiwi_bugreport, // "Rapport de Bug"
summary, // "Résumé"
description, // "Description"
submit, // "Envoyer"
bugReport, // "RAPPORT DE BUG"
tuto, // "Tutoriel"
tutoMini, // "Tuto"
manual, // "Manuel"
order, // "Commande"
podNavskid, // "Supersprint réserve Lyoko-Land 1"
podSkidbladnir, // "Pod Kittonk n°1"
configTransfertTourC, // null
loading, // "Chargement."
creerPar, // "Créé par"
credits_createdBy, // "Créé par"
credits_production, // "Production"
credits_leadTester, // "Coordination WikiLyoko"
credits_thanksEarly, // "Aide sur les prémices du projet"
credits_thanksTranslators, // "Traducteurs WikiLyoko"
credits_thanksAnonymous, // "En l'honneur de tous les anonymes qui n'ont pas fait de la casse depuis le début"
credits_thanksSpecial, // "Mention spéciale à ceux qui nous transmettent leur plans de tours ainsi que leur codes de virtualisation station"
credits_staffCL, // "Équipe de direction CommunityLyoko"
credits_voice, // "Personnage animé par"
credits_artCodeAnimBy, // "Art - Code - Animation par"
credits_crossOverCostumes, // "Tenue crossOver custumes Virtual"
credits_additionalResources, // "Autres resources virtuelles"
credits_madeWith, // "Fait avec"
credits_gameEngine, // "Moteur de Jeu"
credits_englishDialogsConsultant, // "Consultant dialogues Anglais WikiLyoko-English"
credits_storyModeScriptConsultant, // "Consultant scénarii Mode Histoire"
newspage, // "Actualités « News »"
facebookpage, // "Page Facebook"
trailer, // "bande annonce"
socialNetwork, // "Réseau Sociaux"
quality, // "Qualité"
motionBlur, // "Flou"
subtitles, // "Sous-Titres"
voicesLangage, // "Voix"
camSensibility, // "Sensibilité Caméra"
holomapNoise, // "Bruit Holomap"
musicVolume, // "Volume Musique"
sfxVolume, // "Volume Bruitages"
voiceVolume, // "Volume Voix"
audio, // "Audio"
alarmSet, // {0} le {1}
alarmCanNotBeOver, // "Impossible de programmer une alarme dans le passé."
resetAll, // "Restauration"
resetWindowsPos, // "Réinitialiser la position des fenêtres"
screenFolder, // "Dossier de captures d'écran"
screenshot, // "Capture d'écran"
saveWindows, //null
fermeImpoDevirtEnCours, // Devirt en cours
fermeTransportImpo, // null
fermeTransportAuto, // null
fermeLinkAuto, // null
transpImpoSurface, // null
transpImpoCarthage, // null
noSurfaceSectorAvailable, // aucun secteur en surface disponible pour la reconstruction
ADNstate_supersmoke, // attaques surcharges ADN Supersmoke
ADNstate_poison, // attaques surcharges ADN Poison
ADNstate_gel, // attaques surcharges ADN Gel
ADNstate_confus, // attaques surcharges ADN Confus
ADNstate_triplicata, // attaques surcharges ADN Triplicata
state_inconscient, // attaques surcharges ADN Inconscient
supervitesseImpo, // supervitesse lors hack base
supervitesse, // supervitesse lors hack base
conducteur, // éjectable si attaqué
passager, // "Passager"
pasapas, // null
victoire, // null
defaite, // null
egalite, // null
combat, // "Combat Replika / LG"
attenteTour, // null
attenteCombat, // null
debutCombat, // null
tempsCombat, // "Temps d'ecart avec le synchro tour (+X) / (-X) secondes"
codeLyoko, // "Code Lyoko"
codeEarth, // "Code Terre"
retrieveData, // "Récupération des données"
recompileOverV, // null
recompiled,// null
decypherDiary,// "Déchiffrer le journal"
connectData,//null
analyzeDNA, // Si le secteur est attaqué, les monstres se jetteraient sur vous aussi
exchangeDNA, // null
repairDNA, // null
repairEarthCode, // null
dnaAnalyzed, // ADN déjà analysé
destroySector, // null
envoyerVisuel, // "Puss de phase Visuo"
envoyerVisuel_needsAlone,// Pour envoyer le visuel, vous devez être seul sur Lyoko
reloadAP, // Recharger toutes les virtualisations.
reloadAP_description, //  ".ap > Remet toutes les virtualisation ultra rapide dans Lyoko."
envoyerVisuel_unstableMovement, //null
envoyerVisuel_unstableUnconscious, //null
envoyerVisuel_unstableSector, // null
visuelAelitaImpo, // null
decryptDejaStart, // Déchiffrement déjà commencé
materialiserCocon, // null
materialiserCocon_description, // null
materialiserPlateforme, // null
materialiserPlateforme_description, // null
modeAutoDefense, // null
modeAutoDefense_description, // null
devImpoAelita, // null
testDejaCommencer, // Décodage déjà commencé
changeS, //null
monterT, // null
descendreT,//null
trackLost, // Impossible de récupérer ADNs. Votre supersprint a perdu la mémoire virtuelle de votre LG.
emplacements, // Emplacements :
entities, // Entités :
overvehicule, // Manque votre Supersprint.
strategies, // strategies dispo
avoidfights, // null
actions, // actions dispo
noAction, // null
exeAction, // null
agirTourImpoIsKo,// null
manqueAP, //null
manqueChargement, //null
actionPoint, //null
healPoint, //null
devierAtk, //null
comboDegats, // null
coupCritique, // null
bonusDegats, // null
noTowerActionOnFollow,//null
stopFollow2, //null
rttpTooClose, //null
lastAttackNotResolved, // attaque xana non résolue sur le LG
xanaCannotAttackYet, //null
onlyWorksIfInitiativeLow, // null
coreNotFound, // null
unknownIdentifier, // null
puissanceSpectre, // null
etatSpectre, // null
etat1Spectre, // null
etat2Spectre, // null
etat3Spectre, // null
seuilDegats, // null
spectredetect, // spectre actif
tooMuchDamages, // dégats trop importants
damagesIndispo, // null
xanaMIB, // null
xanaTeacher, // Aidez les élèves à passer un contrôle
xanaStudent, // null
xanaCriminal, // patrouille détective IMMATERIALISATION
xanaCrows, // null
xanaRats, // null
xanaWolves, // null
xanaHornets, // null
xanaMonsterMat, // null
xanaMilitaryLaserSat, // null
xanaMeteore, // null

xanaHumanXanatif, //Infection xanatif humain
xanaNonHumanXanatif, //infection partielle
xanaPolymorphicClone, // copie anatomique nuisible (reconnaissance vocale)
xanaPoltergeist,      // révoltomorphe (téléporter effet zombie)

xanaZombification, // null
xanaWeatherDisaster, // null
xanaElectricSphere, // null
xanaClouds, // null
xanaToxicGaz, // null
xanaMagneticFieldOverload, // null
xanaPowerPlantOverload, // null
xanaBusToNuclearPlant, // null
editionSpeciale, // null
attackInProgress, // null
xanaCanAttack, // null
follower,//null
destination, // null
stopFollow, // null
blocageInfo, // null
blocageInfoBase, // secteur non disponible car infection dna
liberation,// null
phoneBlock_chantage, // null
phoneBlock_heuredecolle, // null
phoneBlock_potdecolle, // null
phoneBlock_convocation, // null
phoneBlock_sortiescolaire, // null
phoneBlock_partVacances, // null
phoneBlock_corveesmaison, // null
oneWordPowerPlant, // null
progressionlog,// null
forum,// null
autoDiary,// null
audioRecordings,// null
rvlpInUse,// null
hint, // "Indice"
loadingComplete,// "Chargement terminé"
clickToContinue, // "Appuyez n'importe où pour continuer"
continuer, // null
targetUnreacheable, // "Vous ne pouvez pas atteindre l'emplacement ciblé"
doItem_take, // "Prendre"
doItem_leave, // null
doElevator_open, // null
doElevator_close, // null
doElevator_lock, // null
doElevator_unlock, // null
doElevator_level_0, // null
doElevator_level_1, // null
doElevator_level_2, // null
doElevator_level_3, // "Monter à l'étage 3"
doAskFollow, // null
doAskStopFollowing, // null
doAskWhatToDo, // null
doAskHowAreYou, // null
coeur, // null
domeBridge, // null
domeVoid, // null
domeBridge_old, // null
domeVoid_old, // null
garageSkid, // null
arena, // null
clef, // null
coreLyoko_old, // null = Point trans 11
core, // null
coreLyoko, // null
coreDown, // Sous le cv
coreTeleporter, // null
interfaceXana, // null
poleSud, // null
poleNord, // null
elevator, // null
elevatorMoving, // null
elevatorLocked,// null
elevatorDoor_AlreadyInUse, // null "Porte déjà utilisée -"
doorAreOpened, //"Les portes sont déjà en cours de relative ouverture/fermeture"
elevatorAlreadyAtLevel, // null
tunnelTerritoire, // null
vmapToLyoko, // null
vmapToSkid,// null
waitAndStudy, //null
waitAndCode, //null
waitInPosition,// null
wait, // null
rassemblementAC, // null
lockAC, // null
newVersion, // null
newVideo,// null
english, // null
french, // null
italian, // null
spanish, // null
portuguese, // null
polish, // null

/// <summary>
/// These short codes are separate members with their own rows. They do not alias english, french
/// and the others above, so both sets take part in the index count.
/// </summary>
en,// en
fr,// fr
it,// it
es,// es
pt,// pt
/// <summary>
/// This is the last member and holds the highest index. New rows added to the table go after it so
/// that earlier indices are kept.
/// </summary>
pl
}
/// <summary>
/// This nested holder supplies the lazily created single instance. The runtime runs a static field
/// initializer just before the first access to the class, and the class is only touched when
/// instance is read.
/// </summary>
private class NestedWords
{
/// <summary>
/// An explicit static constructor, even an empty one, removes the beforefieldinit flag. Without it
/// the runtime may create the instance earlier than its first use. The CLR also runs it only once
/// and thread-safely.
/// </summary>
static NestedWords() {}
/// <summary>
/// This is the one shared Words object. Callers reach it through this field rather than
/// constructing their own, so all lookups use the same Rows.
/// </summary>
internal static readonly Words instance = new Words();
}
/// <summary>
/// The name is resolved to an ordinal through Enum.Parse, so it must match a member name exactly,
/// including case. A miss is logged and the method returns null instead of throwing, so callers
/// must check for null.
/// </summary>
public IGoogle2uRow GetGenRow(string in_RowString)
{
// Null is the result whenever parsing or the index lookup fails inside the try block.
IGoogle2uRow Row = null;
// Enum.Parse also accepts a numeric string such as "5", which maps to that ordinal even if no
// member has it. It also accepts comma-separated names, which are OR-ed into one value, so names
// are not the only input that reaches Rows. An empty or whitespace-only string, or an unknown
// name, throws ArgumentException. A null string throws ArgumentNullException, which derives from
// ArgumentException and is caught the same way.
try { Row = Rows[ (int)System.Enum.Parse(typeof(Words.rowIds),in_RowString)]; }
catch( System.ArgumentException ) { Debug.LogError( in_RowString + " is not a member of the rowIds enumeration."); }
return Row;
}
/// <summary>
/// Typed lookup with no parsing. Any rowIds value, including one cast from an out-of-range int,
/// goes straight to Rows as its integer value.
/// </summary>
public IGoogle2uRow GetGenRow(Words.rowIds in_RowID)
{
IGoogle2uRow Row = null;
// Only a KeyNotFoundException from Rows is turned into a log entry. Any other exception thrown by
// the indexer reaches the caller.
try { Row= Rows[ (int)in_RowID]; }
catch( System.Collections.Generic.KeyNotFoundException ex) { Debug.LogError( in_RowID + " not found: " + ex.Message ); }
return Row;
}
/// <summary>
/// Same lookup as the enum overload of GetGenRow, but returned as WordsRow, so callers can read the
/// row's fields without casting. Null means the row was missing and an error has already been
/// logged.
/// </summary>
public WordsRow GetRow(Words.rowIds in_RowID)
{
WordsRow Row = null;
// This assignment works without a cast, so Rows holds WordsRow elements. The IGoogle2uRow
// overloads therefore return the same objects as the WordsRow overloads.
try { Row= Rows[ (int)in_RowID]; }
catch( System.Collections.Generic.KeyNotFoundException ex) { Debug.LogError( in_RowID + " not found: " + ex.Message ); }
return Row;
}
/// <summary>
/// String form returning WordsRow. It parses the name the same way as the string overload of
/// GetGenRow, so it accepts the same numeric and comma-separated forms and logs the same error on a
/// bad name.
/// </summary>
public WordsRow GetRow(string in_RowString)
{
WordsRow Row = null;
// Parsing happens inside the try block, so a bad name never reaches Rows. The method logs once and
// returns null.
try { Row = Rows[ (int)System.Enum.Parse(typeof(Words.rowIds),in_RowString)]; }
catch( System.ArgumentException ) { Debug.LogError( in_RowString + " is not a member of the rowIds enumeration."); }
return Row;
}
}
}
