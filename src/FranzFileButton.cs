using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// Script du bloc liste des fichiers à lire dans le journal de Franz

/// <summary>
/// Classe associée a des boutons cliquables pour lire les fichiers du journal de Franz Hopper
/// </summary>
public class FranzFileButton : Button
{
    /// <summary>
    /// Référence vers le DiaryFile lié à l'élément de la liste
    /// </summary>
    public DiaryFile diaryFile;

    /// <summary>
    /// Buttons start locked, so a file whose status is never set only shows the unavailable notice
    /// and plays the locked sound.
    /// </summary>
    bool isLocked = true;

    /// <summary>
    /// Define if the button is locked
    /// </summary>
    public void SetLockedStatus(bool onOff)
    {
        isLocked = onOff;
    }

	public bool IsLocked() {
		return isLocked;
    }

    /// <summary>
    /// Définit le sprite de ce bouton dans la liste des fichiers du journal de Franz.
    /// </summary>
    public void SetSprite(Sprite s)
    {
        gameObject.GetComponent<Image>().sprite = s;
    }

    /// <summary>
    /// Définit la référence DiaryFile du fichier du journal de Franz correspondant. Ajoute le comportement du bouton au clic.
    /// </summary>
    public void SetDiaryFile(DiaryFile df = null)
    {
        diaryFile = df;
        // Clearing first keeps a reused button from stacking click handlers, which would make one
        // click play the sound and queue the video once per earlier call.
        onClick.RemoveAllListeners();  // virer TOUT ce qui a été ajouté avant
        onClick.AddListener(()=> { OnClickFile(); });
    }

    /// <summary>
    /// Méthode appelée quand l'un des boutons est cliqué : si locké, rien ne se passe ; sinon, lance la lecture du fichier.
    /// </summary>
    public void OnClickFile()
    {
		// A locked file returns before the video queue, so diaryFile may be null here without
		// harm.
		if (IsLocked()) {
            MSG.AffIndispoVersion();
            ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFileLocked);
            return;
        }
		ActionsF.journalFranz.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
        // The file is queued as given; a null diaryFile set through the default argument reaches
        // the queue unchanged.
        ActionsF.journalVideoFranz.QueueVideo(diaryFile);
        
    }
}
