/*
 * Keeps one shared asset that lists diary files, and finds, locks or unlocks those files by asset
 * name. Before the first scene loads, PickupDiaryFolder sets the static Instance from Resources.
 * If that asset's array is empty, it fills the array with every DiaryFile under the same folder.
 * All static members read Instance, so they rely on that startup step. The wrapper methods at the
 * end pass their arguments unchanged to SetAllLockStatus or GetDiary_AndSetLock.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Diary Folder", menuName = "Evdevo/Diary Folder")]
[System.Serializable]
public class DiaryFolder : ScriptableObject
{
    /// <summary>
    /// Set in PickupDiaryFolder; every static member below reaches the file list through this
    /// reference.
    /// </summary>
    public static DiaryFolder Instance;

    [SerializeField]
    public DiaryFile[] filesList = new DiaryFile[0];

    /// <summary>
    /// Scans in array order and compares each asset's name exactly, so with two files of the same
    /// name the earlier one is returned, and an unknown name gives null.
    /// </summary>
    public static DiaryFile GetDiary(string _nom)
    {
        DiaryFile[] files = Instance.filesList;
        for (int i = 0; i < files.Length; i++)
        {
            DiaryFile d = files[i];
            if (d.name == _nom)
            {
                return d;
            }
        }

        return null;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void PickupDiaryFolder()
	{
		if (Application.isEditor)
		{
			Debug.Log("OnBeforeSceneLoadRuntimeMethod - DiaryFolder");
		}

		// Loads the folder asset itself rather than its files; the array saved in that asset is
		// kept as it is unless it holds nothing.
		Instance = Resources.Load<DiaryFolder>("DatabaseDiaries/DiaryFolder");

        if (Instance.filesList.Length == 0)
        {
            Instance.ListALL();
        }
    }
    public void ListALL()
    {
        // Replaces the whole array with the loaded files; startup calls this only when the list is
        // empty, and being public it can also rebuild the list later.
        filesList = Resources.LoadAll<DiaryFile>("DatabaseDiaries/");
    }
    public static void SetAllLockStatus(bool onOff)
    {
        // True calls Lock on each file and false calls Unlock; an empty list changes nothing.
        if (onOff)
        {
            foreach (DiaryFile f in Instance.filesList)
            {
                f.Lock();
            }

        }
        else
        {
            foreach (DiaryFile f in Instance.filesList)
            {
                f.Unlock();
            }
        }
    }
    public static void GetDiary_AndSetLock(string _nom, bool _lock)
    {
        // Stops at the first file whose name matches; when none match, nothing changes and no
        // error is raised.
        foreach (DiaryFile f in Instance.filesList)
        {
            if (f.name == _nom)
            {
                if (_lock)
                {
                    f.Lock();
                }
                else
                {
                    f.Unlock();
                }
                return;
            }
        }

    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void SetIsUnlocked(bool state) { SetAllLockStatus(state); }
    /// <summary>
    /// The bool reaches SetAllLockStatus unchanged, so ShowFolder(true) locks every file.
    /// </summary>
    public static void ShowFolder(bool onOff) { SetAllLockStatus(onOff); }
    public static void AddFile(bool onOff) { SetAllLockStatus(onOff); }
    public static void CheckLockingAll(bool onOff) { SetAllLockStatus(onOff); }
    public static void Ini(bool onOff) { SetAllLockStatus(onOff); }
    public static void __BB_OBFUSCATOR_39(bool onOff) { SetAllLockStatus(onOff); }
    /// <summary>
    /// The bool is passed on unchanged, so SetIsGlobalUnlocked(name, true) ends up calling Lock on
    /// the named file.
    /// </summary>
    public static void SetIsGlobalUnlocked(string _nom, bool state) { GetDiary_AndSetLock(_nom, state); }
    public static void SetIsPageRead(string _nom, bool state) { GetDiary_AndSetLock(_nom, state); }
    public static void SetIsDecyphered(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AppendDiaryPage(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void SetEntry(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void SetPage(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void SetNote(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void SetDocument(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddNewFile(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddItem(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddFile(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void BonusReportReceivedDim1(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void CheckAllTerritoires(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddLetter(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddProjection(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void AddEntry(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void __BB_OBFUSCATOR_12(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void __BB_OBFUSCATOR_60(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
    public static void __BB_OBFUSCATOR_89(string _nom, bool _lock) { GetDiary_AndSetLock(_nom, _lock); }
}
