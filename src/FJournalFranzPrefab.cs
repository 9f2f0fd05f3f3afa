/*
 * Sets up and tracks a grid of diary-file buttons. Start collects the buttons under each file
 * container and gives them, in order, the entries of DiaryFolder.Instance.filesList, marking each
 * unlocked or locked by sprite, locked status and brightness. Every frame, Update moves the shared
 * selection outline onto the button whose file matches the latest one read.
 */
using System.Collections.Generic;
using UnityEngine;

public class FJournalFranzPrefab : FContentPrefab
{
	public List<FranzFileButton[]> listeFileBar = new List<FranzFileButton[]>();

	private FranzFileButton[] listeFichiers0;

	private FranzFileButton[] listeFichiers1;

	private FranzFileButton[] listeFichiers2;

	private FranzFileButton[] listeFichiers3;

	private FranzFileButton[] listeFichiers4;

	private FranzFileButton[] listeFichiers5;

	private FranzFileButton[] listeFichiers6;

	public GameObject[] FileContainers;

	public Sprite fileLockedSprite;

	public Sprite fileVideoSprite;

	public Sprite filePhotoSprite;

	public GameObject selectionOutline;

	private void Start()
	{
		listeFileBar.Clear();
		// The list is indexed by container below, so Start needs exactly seven FileContainers:
		// more overflow the indexer, and fewer leave null slots for the loops to walk.
		this.listeFileBar = new List<FranzFileButton[]> { this.listeFichiers0, this.listeFichiers1, this.listeFichiers2, this.listeFichiers3, this.listeFichiers4, this.listeFichiers5, this.listeFichiers6 };
		int containerIndex = 0;
		foreach (GameObject gameObject in FileContainers)
		{
			// Passing true includes inactive buttons, so hidden buttons still take a slot in the
			// file order.
			listeFileBar[containerIndex] = gameObject.GetComponentsInChildren<FranzFileButton>(true);
			containerIndex++;
		}
		// fileIndex runs across all containers in order, so the n-th button overall gets filesList[n];
		// with 5 files and 8 buttons, the last 3 get null and show as locked.
		int fileIndex = 0;
		foreach (FranzFileButton[] fileBar in listeFileBar)
		{
			foreach (FranzFileButton franzFileButton in fileBar)
			{
				// ColorBlock is a struct, so this is a copy; it only takes effect when written
				// back at the end of the loop.
				UnityEngine.UI.ColorBlock colors = franzFileButton.colors;
				if (fileIndex < DiaryFolder.Instance.filesList.Length)
				{
					franzFileButton.SetDiaryFile(DiaryFolder.Instance.filesList[fileIndex]);
					if (DiaryFolder.Instance.filesList[fileIndex].unlocked)
					{
						// A multiplier of 3 brightens unlocked buttons against locked ones, which
						// use 1.
						colors.colorMultiplier = 3f;
						franzFileButton.SetSprite(fileVideoSprite);
						franzFileButton.SetLockedStatus(false);
					}
					else
					{
						colors.colorMultiplier = 1f;
						franzFileButton.SetSprite(fileLockedSprite);
						franzFileButton.SetLockedStatus(true);
					}
				}
				else
				{
					franzFileButton.SetDiaryFile(null);
					colors.colorMultiplier = 1f;
					franzFileButton.SetSprite(fileLockedSprite);
					franzFileButton.SetLockedStatus(true);
				}
				franzFileButton.colors = colors;
				fileIndex++;
			}
		}
	}

	public void Update()
	{
		foreach (FranzFileButton[] fileBar in listeFileBar)
		{
			foreach (FranzFileButton franzFileButton in fileBar)
			{
				// The null check keeps locked slots, whose diaryFile is null, from matching when
				// no file has been read yet.
				if (ActionsF.journalVideoFranz.videoFranz3D.latestDiaryFileRead != null && ActionsF.journalVideoFranz.videoFranz3D.latestDiaryFileRead == franzFileButton.diaryFile)
				{
					selectionOutline.transform.SetParent(franzFileButton.transform);
					selectionOutline.transform.localPosition = Vector3.zero;
					// Returning at the first match stops the search; with no match the outline
					// stays on its last parent.
					return;
				}
			}
		}
	}

	public void playRevelationSound()
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_revelationFichiers);
	}
}
