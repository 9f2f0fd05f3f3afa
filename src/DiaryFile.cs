/*
 * Diary entry asset holding a date, a zoom value and an unlocked flag; its day number comes from
 * the asset name, and its display date is shown only once unlocked.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Xml.Serialization;
using System.IO;

[Serializable, CreateAssetMenu(fileName = "Diary File", menuName = "Immu/Diary File")]
public class DiaryFile : ScriptableObject
{
	public string date = "1000-00-00";
	public int zoomValue = 35;
	[SerializeField, HideInInspector]
	public bool unlocked;

	public void Unlock()
	{
		if (unlocked)
			return;
		unlocked = true;
	}

	public void Lock()
	{
		if (!unlocked)
			return;
		unlocked = false;
	}

	public int GetDayNumber()
	{
		// Reads the four characters at index 6 of the asset name, e.g. "0012" there yields 12;
		// shorter names or non-digits throw.
		return int.Parse(name.Substring(6, 4));
	}

	public string GetDate()
	{
		// Empty while locked; otherwise the date in current-culture short form, then the localized
		// "day" word and the same day number.
		return unlocked ? DateTime.Parse(date).ToShortDateString() + " - " + MSG.GetWord("day") + " " + int.Parse((name.Substring(6, 4)).ToString()) : "";
	}

	static public void Raz_FromRestart()
	{
		foreach (var df in DiaryFolder.Instance.filesList)
			df.unlocked = true;
	}
}
