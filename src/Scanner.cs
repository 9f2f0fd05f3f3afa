/*
 * Models a small set of scanners, each with an occupant name, a state code, a power level, an
 * energy hookup and its 3D view, kept in one static list that the static helpers search and act on
 * as a group. Brancher draws maintenance energy and marks the scanner as powered, while Debrancher
 * gives that energy back only when nobody is inside. ActiverScan, ActiverDevirt and ActiverTransf
 * bind an occupant and raise etat and puissance, and Vider hands the occupant on before Raz
 * returns the slot to empty. The list is filled by the constructor and emptied by the RAZ methods,
 * so scanners must be constructed again after those run.
 */
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class Scanner
{
    /// <summary>
    /// Name of the occupant the scanner is bound to. An empty string marks a free slot, and the
    /// lookups, Debrancher, Raz and IsWorkingAndAvailable all test for it.
    /// </summary>
    public string id_int = "";
    /// <summary>
    /// Power level. ActiverDevirt and ActiverTransf set it to 100 and Raz sets it back to 0.
    /// IsWorkingAndAvailable requires 0.
    /// </summary>
    public int puissance;
    /// <summary>
    /// True while the scanner draws its maintenance energy. Only the Brancher methods set it, and
    /// only Debrancher clears it, on an unoccupied scanner.
    /// </summary>
    public bool branchement;
    public bool controlBoxDamaged;
    /// <summary>
    /// Set to 2 by ActiverScan and ActiverDevirt, to 1 by ActiverTransf, and back to 0 by Raz.
    /// OpenAll opens only scanners at 0.
    /// </summary>
    public int etat;
    public int id;
    public EnergieNeeder energyProfile;
    public Scanographe3D scanographe;
    /// <summary>
    /// Brancher runs silently before scanographe is assigned, so its screen-opening step is skipped
    /// here. If energy is short, the scanner simply stays unpowered. The scanner joins liste even
    /// when a exceeds 2, and then it gets no scanographe.
    /// </summary>
    public Scanner(int a){
        this.puissance = 0;
        this.etat = 0;
        this.controlBoxDamaged = false;
        this.id = a;
        this.id_int = "";
        this.energyProfile = new EnergieNeeder(DepensesEnergy.scanner, this.id, "");
        this.Brancher(true, false);
        Scanner.liste.Add(this);
        if(a > 2){
            Debug.LogError("Too much scanners!");
        }else{
            this.scanographe = IFSCL.GameScene.scanographes3D[a];
            this.scanographe.Init(a);
        }
    }
    public void ConfirmWanabeTransf(string a){
        this.id_int = a;
    }
    /// <summary>
    /// Shared registry in construction order. GetScanner indexes it directly, so GetScanner(n) is
    /// the n-th scanner constructed.
    /// </summary>
    public static List<Scanner> liste = new List<Scanner>();
    public static Scanner GetScanner(int numero){
        // The error is only logged. The indexing below still runs and throws for a number past the
        // end.
        if(numero >= liste.Count){
            Debug.LogError("ScannerNumber issue, called: " + numero);
        }
        return Scanner.liste[numero];
    }
    public static Scanner GetScannerByName(string nameLG){
        // The first match wins, and null is returned when nothing matches. An empty name returns
        // the first free scanner, because free slots hold "".
        foreach(Scanner s in Scanner.liste){
            if(s.id_int == nameLG){ return s; }
        }
        return null;
    }
    public static void RAZ_AllByRestart(){
        Debug.Log("vraieRAZ_all");
        // Debrancher unplugs only free scanners, so occupied ones keep their energy until the list
        // is cleared below. Every command box is repaired either way.
        foreach(Scanner s_ in liste){
            s_.Debrancher(true);
            s_.scanographe.commandBox.RepairInstance(true);
        }
        Scanner.liste.Clear();
    }
    public static void RestartALL(){
        // On a scanner that is already powered, Brancher only reopens its screen. So this silently
        // re-powers unplugged scanners and refreshes the rest.
        foreach(Scanner s_ in liste){
            s_.Brancher(true, false);
        }
    }
    public static void BrancherToutVariante(){
        foreach(Scanner s_ in liste){
            s_.BrancherVariante2(true, true);
        }
    }
    public static void RazAllVariante1(){
        Debug.Log("REMOVEcalledLevels :");
        foreach(Scanner s_ in liste){
            s_.Debrancher(true);
            s_.scanographe.commandBox.__BB_OBFUSCATOR_111(false);
        }
        Scanner.liste.Clear();
    }
    public static void RazAllVariante2(){
        Debug.Log("_Z");
        foreach(Scanner s_ in liste){
            s_.Debrancher(true);
            s_.scanographe.commandBox.__BB_OBFUSCATOR_56(true);
        }
        Scanner.liste.Clear();
    }
    /// <summary>
    /// Same first-match search as GetScannerByName, and so is GetScannerByNameVariante2.
    /// </summary>
    public static Scanner GetScannerByNameVariante1(string nameLG) {
        foreach(Scanner s in Scanner.liste){
            if (s.id_int==nameLG) { return s; }
        }
        return null;
    }
    public static Scanner GetScannerByNameVariante2(string nameLG) {
        foreach(Scanner s in Scanner.liste){
            if (s.id_int==nameLG) { return s; }
        }
        return null;
    }
    public static void OpenAll(){
        foreach(Scanner s_ in liste){
            if(s_.etat == 0){
                s_.scanographe.Open(false, false, ScannerEnergyAction.none); //passif
            }
        }
    }
    public static void ViderEnScan(){
        
        foreach(Scanner s_ in liste){
            // The break stops at the first listed name that matches, so each scanner is emptied at
            // most once per call.
            foreach(string sn_ in IFSCL.VarG.scannliste){
                if(s_.id_int == (string)sn_){
                    s_.Vider(ScannerEnergyAction.virt);
                    break;
                }
            }
        }
        
    }
    /// <summary>
    /// Unlike Raz, leaves puissance and etat at 1 and id_int non-empty, so IsWorkingAndAvailable
    /// reports false afterwards.
    /// </summary>
    public void RazVariante1(){
        if(this.id_int != "z" && (bool)IFSCL.VarG.isFl != true){
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }
        this.puissance = 1;
        this.etat = 1;
        ((InteractiveElement)this.scanographe.commandBox).__BB_OBFUSCATOR_59(false);
        this.id_int = "_Interpolation";
    }
    public void RazVariante2(){
        if(((string)this.id_int) != "_MaskTex" && (bool)IFSCL.VarG.isFl != true){
            LyokoGuerrier.GetByName((string)this.id_int).__BB_OBFUSCATOR_112();
        }
        this.puissance = 1;
        this.etat = 1;
        ((InteractiveElement)this.scanographe.commandBox).__BB_OBFUSCATOR_59(true);
        this.id_int = "somalia";
    }
    /// <summary>
    /// Follows OnScannerEntered step by step and differs only in the lookup call and the logged
    /// text, as does OnScannerEnteredVariante2.
    /// </summary>
    public void OnScannerEnteredVariante1(){
        LyokoGuerrier lgT = LyokoGuerrier.__BB_OBFUSCATOR_39(id_int);
        if(lgT.IsWanabeTransf()){
            IFSCL.VarG.wanabeTransfListe.Remove(id_int);
            IFSCL.VarG.transfertliste.Add((ObscuredString)this.id_int);
            this.ActiverTransf();
        }else{
            Debug.LogError(id_int + "_SrcBlend");
        }
    }
    public void OnScannerEnteredVariante2(){
        LyokoGuerrier lgT = LyokoGuerrier.__BB_OBFUSCATOR_39(id_int);
        if(lgT.IsWanabeTransf()){
            IFSCL.VarG.wanabeTransfListe.Remove(id_int);
            IFSCL.VarG.transfertliste.Add((ObscuredString)this.id_int);
            this.ActiverTransf();
        }else{
            Debug.LogError(id_int + "grenada");
        }
    }
    /// <summary>
    /// Binds the occupant and sets etat to 2, but unlike ActiverDevirt it leaves puissance
    /// unchanged and does not close the screen.
    /// </summary>
    public void ActiverScan(string a){
        this.id_int = a;
        this.etat = 2;
        MSG.AffMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue); //"Scanner activé"
        ActionsF.scanners.AnimerBarreVirtDevirt(id);
    }
    /// <summary>
    /// Takes the occupant from the warrior's nom, so a scanner left at etat 2 and puissance 100
    /// fails IsWorkingAndAvailable until Raz runs.
    /// </summary>
    public void ActiverDevirt(LyokoGuerrier a){
        this.id_int = a.nom;
        this.etat = 2;
        this.puissance = 100;
        MSG.AffMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue); //"Scanner activé"
        ActionsF.scanners.AnimerBarreVirtDevirt(id);
        ActionsF.scanners.Animerscannerpower(id, false);
        this.scanographe.Close(false);
    }
    /// <summary>
    /// Does not touch id_int, so the occupant must already be set, for example by
    /// ConfirmWanabeTransf.
    /// </summary>
    public void ActiverTransf(){
        this.etat = 1;
        this.puissance = 100;
        MSG.AffMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("activ") + " : " + this.id_int, MSGcolor.blue); //"Scanner activé"
        ActionsF.scanners.Animerscannerpower(id, false);
        this.scanographe.Close(false);
    }


    /// <summary>
    /// Walks devirtliste from the end, so removing the entry just visited, when its name occurs
    /// only once, shifts no entry still to be visited. A name already inside a scanner is emptied
    /// there. Otherwise a usable scanner is taken, if one exists.
    /// </summary>
    public static void Vider_DuMaximum_DeDevirt_EnCours(){
        //vérifier qu'on à activer plus de devirtuaisation que de scanner. Si oui ce sera les prmieières activations qui seront lancées.
        for(int d=IFSCL.VarG.devirtliste.Count-1; d >= 0; d--){
            string devNaP_ = IFSCL.VarG.devirtliste[d];
            if(Scanner.GetScannerByName(devNaP_) != null){
                Debug.Log("REMOVE DEVIRT LIST " + devNaP_);
                Scanner.GetScannerByName(devNaP_).Vider(ScannerEnergyAction.devirt);
                IFSCL.VarG.devirtliste.Remove(devNaP_);
            }else{
                // A value of 99 means no scanner is usable, and the entry then stays in
                // devirtliste for a later call.
                int sUtil_ = ActionsF.scanners.Return_ScannerUtilisable();
                if(devNaP_ != "" && sUtil_ != 99){
                    Debug.Log("REMOVE DEVIRT LIST " + devNaP_);
                    // ActiverDevirt binds the warrior so that Vider, called at once, finds it by
                    // name, sees it in devirt, teleports it out and then resets the scanner to
                    // empty.
                    Scanner.GetScanner(sUtil_).ActiverDevirt(LyokoGuerrier.GetByName(devNaP_));
                    Scanner.GetScanner(sUtil_).Vider(ScannerEnergyAction.devirt);
                    IFSCL.VarG.devirtliste.Remove(devNaP_);
                }
            }
        }
    }
    public void ConfirmWanabeTransfVariante(string a){
        this.id_int = a;
    }
    /// <summary>
    /// Handles three cases: a damaged control box raises an anomaly, an unpowered scanner asks for
    /// energy, and a powered one only reopens its screen.
    /// </summary>
    public void Brancher(bool sansMESSAGE = false, bool delayOpening = false){
        if(this.controlBoxDamaged == true){
            ActionsAnomalie.ExecutionMultiple("scannerDamaged"); // "Scanner endommagé"
        }else if(branchement == false){
            // AskForEnergy only checks the amount, and SendTo is what commits the maintenance
            // cost. Both happen before branchement is set.
            if(this.AskForEnergy()){
                Camps.jeremie.energyManager.SendTo(this.energyProfile, DepensesEnergy.scanner.maintien, false, false);
                branchement = true;
                if(sansMESSAGE == false){
                    MSG.Aff("powerScanner", MSGcolor.blue); // "Scanner mis sur secteur"
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.MajApparencesScanners(false);
                if(this.scanographe){
                    this.scanographe.Open(false, true, ScannerEnergyAction.none); // ouvrir l'ecran de control du scanner
                }
            }else if(sansMESSAGE == false){
                MSG.Aff("pasAssezEnergie", MSGcolor.grey); // "Pas assez d'energie"
            }
        }else{
            if(this.scanographe){
                //proposer lancer un mode de scan
                this.scanographe.Open(false, true, ScannerEnergyAction.none); // ouvrir l'ecran de control du scanner
            }
        }
    }
    /// <summary>
    /// Same three-way branch as Brancher, with other message keys and calls. BrancherVariante2 and
    /// BrancherVariante3 follow it too.
    /// </summary>
    public void BrancherVariante1(bool sansMESSAGE = false, bool delayOpening = false){
        if(this.controlBoxDamaged == true){
            ActionsAnomalie.ExecutionMultiple("Page ");
        }else if(branchement == false){
            if(this.AskForEnergy()){
                Camps.jeremie.energyManager.__BB_OBFUSCATOR_12(this.energyProfile, DepensesEnergy.scanner.maintien, false, true);
                branchement = true;
                if(sansMESSAGE == false){
                    MSG.Aff("_BlendOp", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.__BB_OBFUSCATOR_63(false);
                if(this.scanographe){
                    this.scanographe.__BB_OBFUSCATOR_16(false, true, ScannerEnergyAction.virt);
                }
            }else if(sansMESSAGE == false){
                MSG.__BB_OBFUSCATOR_10("_BlendOp", MSGcolor.red);
            }
        }else{
            if(this.scanographe){
                this.scanographe.__BB_OBFUSCATOR_10(true, true, ScannerEnergyAction.virt);
            }
        }
    }
    public void BrancherVariante2(bool sansMESSAGE = false, bool delayOpening = false){
        if(this.controlBoxDamaged == true){
            ActionsAnomalie.__BB_OBFUSCATOR_28("Throw Exception");
        }else if(branchement == false){
            if(this.AskForEnergy()){
                Camps.jeremie.energyManager.SendTo(this.energyProfile, DepensesEnergy.scanner.maintien, true, true);
                branchement = true;
                if(sansMESSAGE == false){
                    MSG.__BB_OBFUSCATOR_10("clone_polymorphe_", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.__BB_OBFUSCATOR_17(true);
                if(this.scanographe){
                    this.scanographe.__BB_OBFUSCATOR_16(false, true, ScannerEnergyAction.none);
                }
            }else if(sansMESSAGE == false){
                MSG.Aff("_ColorX", MSGcolor.red);
            }
        }else{
            if(this.scanographe){
                this.scanographe.__BB_OBFUSCATOR_10(true, false, ScannerEnergyAction.virt);
            }
        }
    }
    public void BrancherVariante3(bool sansMESSAGE = false, bool delayOpening = false){
        if(this.controlBoxDamaged == true){
            ActionsAnomalie.__BB_OBFUSCATOR_58("_2dxFX_FireTXT");
        }else if(branchement == false){
            if(this.AskForEnergy()){
                Camps.jeremie.energyManager.__BB_OBFUSCATOR_12(this.energyProfile, DepensesEnergy.scanner.maintien, false, true);
                branchement = true;
                if(sansMESSAGE == false){
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.__BB_OBFUSCATOR_63(false);
                if(this.scanographe){
                    this.scanographe.__BB_OBFUSCATOR_22(true, true, ScannerEnergyAction.virt);
                }
            }else if(sansMESSAGE == false){
                MSG.__BB_OBFUSCATOR_10("_Temp2", MSGcolor.yellow);
            }
        }else{
            if(this.scanographe){
                this.scanographe.__BB_OBFUSCATOR_16(false, true, ScannerEnergyAction.none);
            }
        }
    }
    /// <summary>
    /// In flashback it returns before any reset. Otherwise it follows Vider's order, with
    /// RazVariante1 in place of Raz.
    /// </summary>
    public void ViderVariante(ScannerEnergyAction energyAction){
        Debug.Log("</color>" + this.id_int);
        if(IFSCL.VarG.isFl == true){
            Debug.Log("virt");
            return;
        }else if(this.id_int != "  "){
            if(LyokoGuerrier.GetByName(this.id_int).IsInDevirt()){
                LyokoGuerrier.__BB_OBFUSCATOR_39(this.id_int).factoryGuide.EnableGuide();
                LyokoGuerrier.__BB_OBFUSCATOR_39(this.id_int).RealTeleport(this.scanographe.inside.nom);
                LyokoGuerrier.__BB_OBFUSCATOR_39(this.id_int).factoryGuide.__BB_OBFUSCATOR_34();
                LyokoGuerrier.GetByName(this.id_int).__BB_OBFUSCATOR_99(IFSCL.VarG.fictionalTime.AddHours(1570.0f));
            }else{
                LyokoGuerrier.__BB_OBFUSCATOR_39(this.id_int).factoryGuide.__BB_OBFUSCATOR_11();
            }
        }
        this.RazVariante1();
        ActionsF.scanners.__BB_OBFUSCATOR_23(this.id);
        ActionsF.scanners.__BB_OBFUSCATOR_70(this.id, false);
        this.scanographe.__BB_OBFUSCATOR_22(false, true, energyAction);
    }
    /// <summary>
    /// Zeroes puissance and etat as Raz does, but leaves id_int non-empty, so the scanner still is
    /// not reported available.
    /// </summary>
    public void RazVariante3(){
        if(this.id_int != "_Z" && IFSCL.VarG.isFl != true){
            LyokoGuerrier.__BB_OBFUSCATOR_39(this.id_int).__BB_OBFUSCATOR_112();
        }
        this.puissance = 0;
        this.etat = 0;
        ((InteractiveElement)this.scanographe.commandBox).__BB_OBFUSCATOR_59(true);
        this.id_int = "_SrcBlend";
    }
    /// <summary>
    /// Moves the name from wanabeTransfListe to transfertliste, wrapped as an ObscuredString,
    /// before ActiverTransf powers the scanner.
    /// </summary>
    public void OnScannerEntered(){
        //crédit la virtualisation si l'heure n'est pas déjà arrivée.
        LyokoGuerrier lgT = LyokoGuerrier.GetByName(id_int);
        if(lgT.IsWanabeTransf()){
            IFSCL.VarG.wanabeTransfListe.Remove(id_int);
            IFSCL.VarG.transfertliste.Add((ObscuredString)this.id_int);
            this.ActiverTransf();
        }
        else{
            Debug.LogError(id_int + "isn't wanabeTransfer");
        }
    }


    /// <summary>
    /// Reserves nothing, so a second call before SendTo can succeed on the same energy.
    /// </summary>
    public bool AskForEnergy(){
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.scanner.maintien);
    }
    public void Debrancher(bool sansMESSAGE = false){
        if(this.branchement == true){
            // An occupied scanner refuses to unplug and stays powered, and only the refusal
            // message is shown unless silenced.
            if(this.id_int != ""){
                if(sansMESSAGE == false){
                    MSG.Aff("depowerScannerImpoPeople", MSGcolor.grey);
                }
            }else{
                this.branchement = false;
                // Energy goes back only on this path, where the scanner is both powered and free.
                this.energyProfile.RendreEnergie(true, true);
                ActionsF.scanners.MajApparencesScanners(false);
                if(sansMESSAGE == false){
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.Aff("depowerScanner", MSGcolor.blue);
                }
                if(this.scanographe){
                    this.scanographe.Close(false); // fermer l'ecran de control du scanner
                }
            }
        }else{
            if(this.scanographe){
                this.scanographe.Close(false); // fermer l'ecran de control du scanner
            }
        }
    }
    public void Raz(){
        // The occupant leaves the scan list before id_int is cleared, because that lookup goes by
        // name. It is skipped during flashback.
        if(this.id_int != "" && (bool)IFSCL.VarG.isFl != true){
            LyokoGuerrier.GetByName(this.id_int).GetOutScanList();
        }
        this.puissance = 0;
        this.etat = 0;
        this.scanographe.commandBox.RepairInstance(true);
        this.id_int = "";
    }
    
    public void Vider(ScannerEnergyAction energyAction){
         Debug.Log("vidageScanner " + this.id_int);
        // During flashback nothing is reset or reopened. The scanner keeps its occupant and state.
        if(IFSCL.VarG.isFl == true){
            Debug.Log("FLASHBACK : on à désactiver ces fonctions pour le moment");
        }else{
            if(this.id_int != ""){
                if(LyokoGuerrier.GetByName(this.id_int).IsInDevirt()){
                    LyokoGuerrier.GetByName(this.id_int).factoryGuide.EnableGuide();
                    LyokoGuerrier.GetByName(this.id_int).RealTeleport(this.scanographe.inside.nom);
                    LyokoGuerrier.GetByName(this.id_int).factoryGuide.Sortir_scanner(); // envoyer notif
                    // The warrior can be virtualised again 12 fictional hours after leaving the
                    // scanner.
                    LyokoGuerrier.GetByName(this.id_int).SetRevirtableTime(IFSCL.VarG.fictionalTime.AddHours(12.0f));
                }else{
                    LyokoGuerrier.GetByName(this.id_int).factoryGuide.DisableGuide();
                }
            }
            // Raz runs after the occupant is handled, because it clears the id_int those calls
            // look up.
            this.Raz();
            ActionsF.scanners.KillBarreVirt(id);
            ActionsF.scanners.Animerscannerpower(id, false);
            this.scanographe.Open(false, false, energyAction); // activer l'espace de virtualisaion suivant l'avancée du joueur
        }
    }
    /// <summary>
    /// Returns false for an empty list and stops at the first scanner that qualifies.
    /// </summary>
    public static bool IsOneWorkingAndAvailable(){
        bool etat_ = false;
        foreach(Scanner sc_ in Scanner.liste){
            etat_ = sc_.IsWorkingAndAvailable();
            if(etat_){
                break;
            }
        }
        return etat_;
    }
    public bool IsWorkingAndAvailable(){
        // All four must hold. After Vider, Raz leaves etat 0, puissance 0 and id_int "", so the
        // scanner is available only if it is still powered.
        return this.etat == 0 && this.puissance == 0 && this.id_int == "" && this.branchement;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static Scanner __BB_OBFUSCATOR_13(string nameLG) { return GetScannerByName(nameLG); }
    public static Scanner __BB_OBFUSCATOR_9(string nameLG) { return GetScannerByName(nameLG); }
    public void __BB_OBFUSCATOR_0(bool sansMESSAGE = false, bool delayOpening = false) { Brancher(sansMESSAGE, delayOpening); }
    public void __BB_OBFUSCATOR_10(bool sansMESSAGE = false, bool delayOpening = false) { Brancher(sansMESSAGE, delayOpening); }
    /// <summary>The name of an empty slot (a scanner with nobody inside has id_int "").</summary>
    public const string codenamea = "";
    public static void RebuildMemory() { RestartALL(); }
    public static void ResetAll() { RestartALL(); }
    public static void UpdateLocations() { RestartALL(); }
    public static void __BB_OBFUSCATOR_1() { RestartALL(); }
    public void __BB_OBFUSCATOR_11(ScannerEnergyAction energyAction) { Vider(energyAction); }
}
