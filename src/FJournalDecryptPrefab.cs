using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

public class FJournalDecryptPrefab : FContentPrefab
{
	/// <summary>
	/// Cells in display order; appearCall shuffles this list in place, so positions in Update map
	/// to random cells.
	/// </summary>
	public List<Animator> caseDecryptList = new List<Animator>();
	public GameObject ensemble;

	[HideInInspector]
	public List<Animator> caseDecryptListToActivate = new List<Animator>();
	[HideInInspector]
	public List<Animator> caseDecryptListToUnlock = new List<Animator>();
	[HideInInspector]
	public List<Animator> caseDecryptListToUnlocking = new List<Animator>();

	/// <summary>
	/// Cells at positions below this value are unlocked; those up to twice it show the unlocking
	/// state.
	/// </summary>
	public int decryptageTaux;
	public float eachC = 2.8f;
	void Start()
	{
		foreach (Animator caseDecrypt in caseDecryptList)
		{
			caseDecrypt.Play("decryptCase_Init");
		}
	}

	void Update()
	{
		if (IFSCL.VarG.modePause || RAZ.restarting) return;
		
		// Reset every frame, so Update always steps by 2.83 whatever value is serialized.
		eachC = 2.83f;

		// Runs only after every cell has started appearing, until the unlocking queue empties.
		if (caseDecryptListToActivate.Count == 0 && caseDecryptListToUnlocking.Count !=0)
        {
			float groupAppear = 0;
            foreach (Animator caseDecrypt in caseDecryptList)
			{
                // With decryptageTaux 10, positions 0 to 3 (0 to 8.49) unlock, 4 to 7 (11.32 to
                // 19.81) show unlocking, and position 8 (22.64) is left alone.
                if (groupAppear*eachC<decryptageTaux)
                {
					if (caseDecryptListToUnlock.Contains(caseDecrypt))
                    {
						caseDecrypt.Play("decryptCase_Unlocked");

						logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas);
                        // Removal makes each cell's unlocked animation and sound play once.
                        caseDecryptListToUnlock.Remove(caseDecrypt);
                    }
                }
                else if (groupAppear * eachC <= decryptageTaux * 2)
                {
					if (caseDecryptListToUnlocking.Contains(caseDecrypt))
                    {
						logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas2);
						caseDecrypt.Play("decryptCase_Unlocking");
						caseDecryptListToUnlocking.Remove(caseDecrypt);
					}
				}
				groupAppear++;
			}
        }
	}

	public void appearCall()
	{
		foreach (Animator caseDecrypt in caseDecryptList)
		{
			caseDecrypt.Play("decryptCase_Init");
		}
		// The group starts doubled and transparent, shrinking over 4 seconds while fading in over
		// 3.5.
		ensemble.transform.localScale = Vector3.one * 2; ;
		ensemble.GetComponent<CanvasGroup>().alpha = 0;
		ensemble.transform.DOScale(Vector3.one, 4);
		ensemble.GetComponent<CanvasGroup>().DOFade(1, 3.5f);
		// Fisher-Yates shuffle: each slot swaps with one at or after it, as integer Random.Range
		// excludes its upper bound.
		for (int index = 0; index < caseDecryptList.Count; index++)
		{
			Animator caseDecrypt = caseDecryptList[index];
			int index2 = Random.Range(index, caseDecryptList.Count);
			caseDecryptList[index] = caseDecryptList[index2];
			caseDecryptList[index2] = caseDecrypt;
		}
		// startAppear drains the first queue and Update the other two.
		foreach (Animator caseDecrypt in caseDecryptList)
		{
			caseDecryptListToActivate.Add(caseDecrypt);
			caseDecryptListToUnlock.Add(caseDecrypt);
			caseDecryptListToUnlocking.Add(caseDecrypt);
		}
		StartCoroutine(startAppear());
	}


	public IEnumerator startAppear()
	{
		while (caseDecryptListToActivate.Count > 0 && logicAction.IsOpen(false))
		{
			if (IFSCL.VarG.modePause)
			{
				yield return null;
				continue;
			}
			int idRandom = Random.Range(0, caseDecryptListToActivate.Count - 1);
			caseDecryptListToActivate[idRandom].Play("decryptCase_Appear");
			caseDecryptListToActivate.RemoveAt(idRandom);
			// Cells appear every 0.1 seconds when IsOpen(true) holds, else every 0.4.
			if (logicAction.IsOpen(true))
			{
				yield return new WaitForSeconds(0.1f);
			}
			else
			{
				yield return new WaitForSeconds(0.4f);
			}
		}
	}
}
