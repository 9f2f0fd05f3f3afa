//gere l'energie
public class EnergieFournisseur
{
    public int tauxACTUEL;
    public void Appel_Energie(EnergieNeeder eN)
    {
        // During a reset every energy call is dropped, so no program is cut or refunded while
        // supplies are being zeroed.
        if (RAZ.restarting)
        { UnityEngine.Debug.LogWarning("appelEnergie ignored as we are doing a raz"); return; }
        if (this.camp == Camp.JEREMIE)
        {
            if (eN.typeDepense == DepensesEnergy.climsc)
            {
                // Subtracting the bonus can push the supply below zero, which triggers the
                // shutdown pass just below.
                this.tauxACTUEL -= DepensesEnergy.climsc.bonus; //clim pas utilisable en basse énergie donc elle se déconnecte
            }
            if (this.tauxACTUEL < 0)
            {
                MSG.Aff("manqueEnergieProgOFF", MSGcolor.blue);
                ActionsAnomalie.ExecutionMultiple("manqueEnergieNeeder_appel");
                //ya plus d'énergie
                //on coupe tout les programmes et on rend l'enrgie aux differents programmes
                foreach (EnergieNeeder needer in EnergieNeeder.liste)
                {
                    // Over vehicles are devirtualised before the balance check, so every one tied
                    // to this needer leaves even if the supply turns positive on the way.
                    if (needer.typeDepense == DepensesEnergy.overvehicule)
                    {
                        foreach (OverVehicle ov in OverVehicle.listeOverv)
                        {
                            if (ov.energyProfile == needer)
                            {
                                ov.DevirtualisationManuelle(false);
                            }
                        }
                    }
                    // Shutting things down stops as soon as the balance is non-negative, so
                    // needers earlier in the list are cut first.
                    if (this.tauxACTUEL >= 0)
                    {
                        break;
                    }
                    if (needer.typeDepense == DepensesEnergy.decryptageJournal)
                    {
                        //debrancher decryptage journaux si besoin
                        if (ActionsF.journalDecrypt.TDecryptage.IsRunning() && ActionsF.journalDecrypt.tourDecryptage.IsActivatedBy(Camp.JEREMIE))
                        {
                            ActionsF.journalDecrypt.TDecryptage.Stop();
                        }
                    }
                    else
                    {
                        if (needer.typeDepense == DepensesEnergy.tour)
                        {
                            UnityEngine.Debug.Log(Tour.GetByUnivID(0).activation);

                            if (Tour.GetByUnivID(needer.typeDepenseTOURID).IsActivatedBy(Camp.JEREMIE))
                            {
                                Tour.GetByUnivID(needer.typeDepenseTOURID).Desactiver(Camp.NEUTRE);
                            }
                            else //// "il est ko or on y est pas donc c est nouveau remettons de l 'energie"
                            {
                                needer.RendreEnergie(true, false);
                            }
                        }
                        if (this.tauxACTUEL >= 0)
                        {
                            break;
                        }
                    }
                }
            }
            ActionsF.terminal.AffEnergie();
        }
    }

    private static System.Collections.Generic.List<EnergieFournisseur> liste = new System.Collections.Generic.List<EnergieFournisseur>();

  public static void RazALL()
  {
        // Each supply is zeroed before the registry is cleared, so new supplies built after the
        // reset start from an empty list.
        foreach (EnergieFournisseur energieFournisseur in liste)
        {
            energieFournisseur.Raz();
        }
        liste.Clear();
    }
    //methode pour recuperer l'ebergie des concurrents lors de la mise en route d un panneau
    public void GetBack(int a, string typeDepense)
    {
        // Zero or negative amounts add nothing, but the panel is still refreshed for Jeremie.
        if (a > 0)
        {
            UnityEngine.Debug.Log("<color=green>retour énergie pour " + this.camp + " d'une valeur de " + a + typeDepense + "camp</color>");
            this.tauxACTUEL += a;
        }
        if (this.camp == Camp.JEREMIE)
        {
            //maj du panneau si une tour change d energie
            if (typeDepense == "tour" || typeDepense == "skidbladnir")
            {
                ActionsF.energieTransm.Extraire();

            }
            ActionsF.terminal.AffEnergie();
        }
    }

  public bool HasEnoughEnergy(int a)
    {
        return this.tauxACTUEL >= a;
    }

  public void Raz()
    {
        this.tauxACTUEL = 0;
        if (this.camp == Camp.JEREMIE)
        {
            ActionsF.terminal.AffEnergie();
        }
    }

    public Camp camp = Camp.NEUTRE;
    public EnergieFournisseur(Camp _camp)
    {
        this.camp = _camp;
        EnergieFournisseur.liste.Add(this);
    }

  public void SetValue(int a)
    {
        this.tauxACTUEL = a;
        if (this.camp == Camp.JEREMIE)
        {
            ActionsF.terminal.AffEnergie();
        }
    }


    public bool SendTo(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false)
    {
        UnityEngine.Debug.Log("needer " + eN.typeDepense + " sent " + energyValue);
        UnityEngine.Debug.Log(this.camp + " taux actuel : " + Camps.GetByName(this.camp).energyManager.tauxACTUEL.ToString());
        bool result = false;
        // climsc can never be paid for through SendTo, even with enough energy.
        if (this.HasEnoughEnergy(energyValue) && eN.typeDepense != DepensesEnergy.climsc) //on verifie qu il reste assez d'énergie
        {
            if (this.camp == Camp.JEREMIE && eN.typeDepense == DepensesEnergy.tour) //cpdt tour est un type de panneau : s il essaye d etre remis en route alors que deja ko ya pas d'animation et pas de consommation
            {
                // A tower already ko is refused with no animation and no cost.
                if (Tour.GetByUnivID(eN.typeDepenseTOURID).IsKo())
                {
                    MSG.AffSentence("agirInterfaceImpoIsKo", MSGcolor.grey);
                    result = false;
                }
                else
                {
                    if (energieTransfertAnim)
                        ActionsF.energieTransm.SendEnergy();
                    this.Suite(eN, energyValue); //suite logique de sendTo pour les tours que si elle sont pas déjà ko
                    result = true;
                }
            }
            else
            {//or si c'est un programme qui utilise cette fonctiuon , pas de soucis
                if (energieTransfertAnim)
                {
                    ActionsF.energieTransm.SendEnergy();
                }
                this.Suite(eN, energyValue);
                result = true;
            }
            UnityEngine.Debug.Log(this.camp + " taux actuel : " + Camps.GetByName(this.camp).energyManager.tauxACTUEL.ToString());
        }
        else
        {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            result = false;
        }
        return result;
    }

    private void Suite(EnergieNeeder eN, int a)
    {
        // montantRecu always equals a, even when the balance goes negative, so the needer receives the
        // full amount asked.
        int montantRecu = this.tauxACTUEL - (this.tauxACTUEL - a);
        this.tauxACTUEL -= a;
        // The balance is clamped to zero after paying, so an overdraft is lost rather than
        // carried.
        if (this.tauxACTUEL < 0)
        {
            this.SetValue(0);
        }
        eN.Recevoir(montantRecu, this.camp);
        ActionsF.terminal.AffEnergie();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public bool AddTo(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false) { return SendTo(eN, energyValue, energieTransfertAnim, forceTakingEnergy); }
    public bool RemoveTo(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false) { return SendTo(eN, energyValue, energieTransfertAnim, forceTakingEnergy); }
    public bool __BB_OBFUSCATOR_11(int a) { return HasEnoughEnergy(a); }
    public bool __BB_OBFUSCATOR_12(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false) { return SendTo(eN, energyValue, energieTransfertAnim, forceTakingEnergy); }
    public bool __BB_OBFUSCATOR_14(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false) { return SendTo(eN, energyValue, energieTransfertAnim, forceTakingEnergy); }
    public bool __BB_OBFUSCATOR_16(EnergieNeeder eN, int energyValue, bool energieTransfertAnim = false, bool forceTakingEnergy = false) { return SendTo(eN, energyValue, energieTransfertAnim, forceTakingEnergy); }
    public void __BB_OBFUSCATOR_15(int a, string typeDepense) { GetBack(a, typeDepense); }
    public void __BB_OBFUSCATOR_3(EnergieNeeder eN) { Appel_Energie(eN); }
    public void __BB_OBFUSCATOR_4(int a, string typeDepense) { GetBack(a, typeDepense); }
    public int energyInitial { get { return tauxACTUEL; } set { SetValue(value); } }
    public void ApplyValue(int a) { SetValue(a); }
    public void ResetValue(int a) { SetValue(a); }
    public void SetInitialValue(int a) { SetValue(a); }
    public void __BB_OBFUSCATOR_10(int a) { SetValue(a); }
    public void __BB_OBFUSCATOR_6(int a) { SetValue(a); }
    public bool HasEnergy(int a) { return HasEnoughEnergy(a); }
}
