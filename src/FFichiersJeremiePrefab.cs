/*
 * Builds and animates a panel of file buttons. Initialisation gives each Animator's Button a label
 * based on its list position. It also attaches a handler carrying that position, and a click on it
 * opens a picture viewer or the encrypt action. displayFiles then plays one button's appear
 * animation every 0.2 seconds through AppearFile. All of the one-line wrappers at the end simply
 * restart that sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
public class FFichiersJeremiePrefab : FContentPrefab
{
	/// <summary>
	/// Position of the next button to animate; displayFiles resets it to 0 and AppearFile advances
	/// it.
	/// </summary>
	public int indexAppear;
	/// <summary>
	/// numero is the fileIndex given in Initialisation, so case n handles the button labelled by
	/// case n there; any number past 9 shows a grey message instead.
	/// </summary>
	private void ClickJeremieFile(int numero)
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
		switch (numero)
		{
		case 0:
			ActionsF.hopperEncrypt.ExecuteOrClose();
			break;
		case 1:
			ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_studentCard", IFSCL.GameScene.aelitaPapers_sp);
			break;
		case 2:
			ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_canada", IFSCL.GameScene.aelitaPapers_sp);
			break;
		case 3:
			ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_france", IFSCL.GameScene.aelitaPapers_sp);
			break;
		case 4:
			ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_carteVitale", IFSCL.GameScene.aelitaPapers_sp);
			break;
		case 5:
			ActionsPictureViewer.ExecutionMultiple("sps_AelitaPapers_djRelax", IFSCL.GameScene.aelitaPapers_sp);
			break;
		case 6:
			ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_friends", IFSCL.GameScene.jeremieFiles_sp);
			break;
		case 7:
			ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_aelitaXjeremie", IFSCL.GameScene.jeremieFiles_sp);
			break;
		case 8:
			ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_odd", IFSCL.GameScene.jeremieFiles_sp);
			break;
		case 9:
			ActionsPictureViewer.ExecutionMultiple("sps_jeremieFiles_ulrichYumi", IFSCL.GameScene.jeremieFiles_sp);
			break;
		default:
			MSG.Aff("indispo", MSGcolor.grey);
			break;
		}
	}
	public void Initialisation()
	{
		int fileIndex = 0;
		string label = "unknown";
		// fileIndex follows list order, so only the first ten buttons get named labels; any
		// further button shows "UNKNOWN" and reaches the default click branch.
		foreach (Animator item_TEMP in listeFilesButtons)
		{
			switch (fileIndex)
			{
			case 0:
				label = "s.encrypt";
				break;
			case 1:
				label = "ae. id";
				break;
			case 2:
				label = "ae. canada";
				break;
			case 3:
				label = "ae. france";
				break;
			case 4:
				label = "ae. cv";
				break;
			case 5:
				label = "ae. dj";
				break;
			case 6:
				label = "anniv";
				break;
			case 7:
				label = "aelita";
				break;
			case 8:
				label = "odd president";
				break;
			case 9:
				label = "ulumi";
				break;
			default:
				label = "unknown";
				break;
			}
			// Clearing listeners first means calling Initialisation again leaves one handler per
			// button instead of stacking them.
			item_TEMP.gameObject.GetComponent<Button>().onClick.RemoveAllListeners();
			// Each button gets its own handler object holding its own index; the third button, for
			// example, gets fileNumber 2 and opens the canada picture.
			FileClickHandler fileClick = new FileClickHandler();
			fileClick.owner = this;
			fileClick.fileNumber = fileIndex;
			item_TEMP.gameObject.GetComponent<Button>().onClick.AddListener(fileClick.OnClick);
			item_TEMP.gameObject.GetComponentInChildren<Text>().text = label.ToUpper();
			fileIndex++;
		}
	}
	public List<Animator> listeFilesButtons = new List<Animator>();
	public void AppearFile()
	{
		// While RAZ.restarting is set, a tick returns without advancing indexAppear, so the
		// sequence resumes at the same button.
		if (RAZ.restarting)
		{
			return;
		}
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.filesJ_fileAppear);
		// The cancel below stops calls before indexAppear reaches Count, keeping this index in
		// range.
		listeFilesButtons[indexAppear].Play("fileJeremie_appear");
		indexAppear++;
		// With ten buttons, ticks at 0 s through 1.8 s animate them all, and then the repeat
		// stops.
		if (indexAppear >= listeFilesButtons.Count)
		{
			CancelInvoke("AppearFile");
		}
	}
	public void displayFiles()
	{
		indexAppear = 0;
		// The first call runs immediately and later ones follow every 0.2 seconds.
		InvokeRepeating("AppearFile", 0f, 0.2f);
	}
	private sealed class FileClickHandler
	{
		public int fileNumber;
		public FFichiersJeremiePrefab owner;
		internal void OnClick()
		{
			owner.ClickJeremieFile(fileNumber);
		}
	}

	// Other names its callers use for the members above.
	public void ChangeDossier() { displayFiles(); }
	/// <summary>
	/// Like the wrapper above, each of these restarts the appear sequence from the first button.
	/// </summary>
	public void ChangeFile() { displayFiles(); }
	public void ChangeLanguage() { displayFiles(); }
	public void ChangeVersion() { displayFiles(); }
	public void DossierPrecedent() { displayFiles(); }
	public void DossierRacine() { displayFiles(); }
	public void DossierSuivant() { displayFiles(); }
	public void FermerFichier() { displayFiles(); }
	public void FichierPrecedent() { displayFiles(); }
	public void FichierSuivant() { displayFiles(); }
	public void OuvrirDossier() { displayFiles(); }
	public void OuvrirFichier() { displayFiles(); }
	public void PagePrecedente() { displayFiles(); }
	public void PageSuivante() { displayFiles(); }
	public void RefreshDossier() { displayFiles(); }
	public void RefreshFichier() { displayFiles(); }
	public void ScrollBas() { displayFiles(); }
	public void ScrollHaut() { displayFiles(); }
	public void SelectionBas() { displayFiles(); }
	public void SelectionHaut() { displayFiles(); }
	public void ShutDown() { displayFiles(); }
	public void SwitchVersion() { displayFiles(); }
}
