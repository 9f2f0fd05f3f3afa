/*
 * Flips the energy name display on two energy blocks, after playing a beep.
 */
using UnityEngine; 
using UnityEngine.UI; 
 
public class FEnergieStatPrefab : FContentPrefab {  
	public BlocEnergie blocEnergie0, blocEnergie1, blocEnergie2, blocEnergieUse;
	public OverBlockEnergie overblock;  
	public Text txtDisplay; 
 
	void Start () {		
	} 
 
	public void DisplayEnergyUse() { 
		// Repeated calls never flip the display back, because this only acts while
		// blocEnergieUse's list object is inactive.
		if(!blocEnergieUse.nomsLISTE.activeSelf)
			SwitchDisplayValues(); 		
	}

     public void SwitchDisplayValues(){ 
        ActionsF.energieStat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique); 
        blocEnergieUse.affEnergieNames (!blocEnergieUse.nomsLISTE.activeSelf); 
        // Each block reads its own list state, so two blocks that are out of step stay out of
        // step.
        overblock.affEnergieNames (!overblock.nomsLISTE.activeSelf); 
	} 
}
