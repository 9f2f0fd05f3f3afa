/*
 * Stores one text value per asset, plus a static registry of every StringValue asset under
 * Resources/DatabaseString, loaded once before the first scene. Callers read or overwrite entries
 * by asset name through linear scans of that registry. Entries whose names carry a translation
 * prefix are refilled from MSG lookups. The registry must be loaded before Get, GetAndSet or
 * Init_TranslateSheetValues run, since each iterates it.
 */
using UnityEngine;

/// Database de valeurs extérieures au code (valeurs de texte)

[CreateAssetMenu(fileName = "String Value", menuName = "Evdevo/String Value")]
public class StringValue : ScriptableObject {
	public string value = "";

	// -----------BDD-implementation------------------

	public static StringValue[] liste;

	/// <summary>
	/// Runs before the first scene loads, so the registry is filled before scene scripts look
	/// anything up.
	/// </summary>
	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	static void ListALL() {
		if (Application.isEditor) Debug.Log("OnBeforeSceneLoadRuntimeMethod - StringValues");
		liste = Resources.LoadAll<StringValue>("DatabaseString/");
	}
	/// <summary>
	/// Exact, case-sensitive name match; the first match wins if names repeat, and a missing name
	/// logs an error and returns null.
	/// </summary>
	public static StringValue Get(string searchedName) {
		foreach (var sv in liste) {
			if (searchedName == sv.name)
				return sv;
		}
		Debug.LogError("StringValue '" + searchedName + "' not found");
		return null;
	}
	public static void GetAndSet(string searchedName, object _newValue) {
		foreach (var sv in liste) {
			if (searchedName == sv.name) {
				// Values are kept as text, so 5 becomes "5"; a null _newValue throws here.
				sv.value = _newValue.ToString();
				return;
			}
		}
		Debug.LogError("StringValue '" + searchedName + "' not found");
	}
	public void Set(object _newValue) {
		value = _newValue.ToString();
	}

	// -----------Translations-feature------------------

	public bool NeedsNameTranslation() {
		// Example: asset "nameTranslation_Hero" looks up key "Hero"; true only when the stored
		// text differs from that lookup.
		return name.Contains("nameTranslation_") && value != MSG.GetName(name.Replace("nameTranslation_", ""));
	}
	public void TranslateName() {
		value = MSG.GetName(name.Replace("nameTranslation_", ""));
	}
	public bool NeedsWordTranslation() {
		return name.Contains("wordTranslation_") && value != MSG.GetWord(name.Replace("wordTranslation_", ""));
	}
	public void TranslateWord() {
		value = MSG.GetWord(name.Replace("wordTranslation_", ""));
	}
	public static void Init_TranslateSheetValues() {
		foreach (var sv in liste) {
			// A name holding both prefixes gets the word translation first, then the name
			// translation overwrites it.
			if (sv.name.Contains("wordTranslation_")) sv.TranslateWord();
			if (sv.name.Contains("nameTranslation_")) sv.TranslateName();
		}
	}

	// Other names the callers use for GetAndSet; each hands on to it.
	public static void Set(string searchedName, object _newValue) { GetAndSet(searchedName, _newValue); }
	public static void Assign(string searchedName, object _newValue) { GetAndSet(searchedName, _newValue); }
	public static void Store(string searchedName, object _newValue) { GetAndSet(searchedName, _newValue); }
}
