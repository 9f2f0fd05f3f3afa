/*
 * Reads and writes the game options and the settings as XML files under VarG.xmlPath, so VarG must
 * be initialized before any call. Loading picks a file path, parses it with the matching manager
 * and passes the int and string name/value lists of the first Content entry to SavedGameOptions or
 * SavedSettingsOptions. Saving goes the other way: it builds an XML string from the registered
 * option lists, parses it back through LoadFromText and saves the result. The folder getters
 * create their directory on each call if it is missing.
 */
using System;
using System.Linq;
using System.IO;
using System.Security;
using IFSCL;
using UnityEngine;

// Class that stores functions to handle data saving and loading
//from XML files
public class XmlHandler
{
    public static void ChargerGameOptions()
	{
		Debug.Log ("SavedGameOptions: chargement saves...");

		// The F-key commands are initialized before any option values are loaded, even when no
		// file is found.
		FKeyCommandes.Initialisation ();

		// This only logs; the method keeps going with whatever path VarG holds.
		if (VarG.xmlPath == "")
			Debug.LogError ("VarG n'a pas eu le temps d'être initialisé");

		if (!Directory.Exists (VarG.screenshotPath))
			Directory.CreateDirectory (VarG.screenshotPath);

		string lPath;
		lPath = Path.Combine(GetSavedGameOptionsFolder (), "params_default.xml");

		// When the editor starts directly on the game scene, the editor temp file replaces
		// params_default.xml.
		if (VarG.EditorStartedOnGameScene)
			lPath = Path.Combine(GetEditorTempFolder (), "params_editorDirect.xml");

		if (File.Exists(lPath))
		{ 
			XmlGameOptionsManager xmlManager = XmlGameOptionsManager.Load(lPath);
			
			// A file that parses to null or to no Content entries loads nothing and logs nothing.
			if (xmlManager != null && xmlManager.Content.Length > 0)
			{
				SavedGameOptions.LoadOptionsFromXML(xmlManager.Content[0].GetIntValue_NamesList(),
				                                    xmlManager.Content[0].GetIntList(),
				                                    xmlManager.Content[0].GetStringValue_NamesList(),
				                                    xmlManager.Content[0].GetStringList());
			}
		}
		else
        {
           Debug.Log("FILE " + lPath + " NOT FOUND");
		   // With no saved file, only the translation sheet values are initialized.
		   StringValue.Init_TranslateSheetValues();
        }
    }

	/// <summary>
	/// Each element is prepended, so the text lists options in reverse: a list [a, b] gives
	/// "&lt;b&gt;..&lt;/b&gt;&lt;a&gt;..&lt;/a&gt;". With workOnInstance the result goes only to
	/// the save game folder. Otherwise it goes to the default (or editor) file and to
	/// params_custom_001.xml.
	/// </summary>
	public static void SauvegarderGameOptions(bool workOnInstance = false)
	{
		Debug.Log ("Sauvegarde des game options et partie... // workOnInstance=" + workOnInstance);
		string xmlText = "";
        foreach (LevelableOption i in LevelableOption.listeGame)
        {
            xmlText = "<" + i.nom + ">" + i.currentValue.ToString() + "</" + i.nom + ">" + xmlText;
        }

		foreach (StringOption i in StringOption.listeGame)
        {
			// This is a reference comparison: only the fCommandsList option instance is written
			// from FKeyCommandes instead of its own value.
			if (i == SavedGameOptions.fCommandsList)
			{
				string scommands = "";

				// Walking backwards while prepending keeps list order. With values a and b, j=1
				// gives "b$" and then j=0 gives "a$b$".
				for (int j = FKeyCommandes.liste.Count - 1; j >= 0; j--)
					scommands = FKeyCommandes.liste[j].currentValue + "$" + scommands;

				scommands.Reverse();

				xmlText = "<fCommandsList>" + scommands + "</fCommandsList>" + xmlText;
			}
			else
				xmlText = "<" + i.nom + ">" + SecurityElement.Escape(i.currentValue.ToString()) + "</" + i.nom + ">" + xmlText;
        }
			
		// Text option values are escaped before being concatenated, so characters such as "<" or
		// "&" keep this text well-formed XML.
		XmlGameOptionsManager xmlManager = XmlGameOptionsManager.LoadFromText("<Contenu><Content><XmlGameOptions>" + xmlText + "</XmlGameOptions></Content></Contenu>");

		if (!Directory.Exists(VarG.xmlPath))
			Directory.CreateDirectory (VarG.xmlPath);

		if (workOnInstance)
			xmlManager.Save(Path.Combine(GetSaveGameFolder (), "params_current.xml"));
		else
		{
			string lPath = Path.Combine(GetSavedGameOptionsFolder (), "params_default.xml");
			if (VarG.EditorStartedOnGameScene)
				lPath = Path.Combine(GetEditorTempFolder (), "params_editorDirect.xml");

			xmlManager.Save(lPath);
			// Writes a second copy of the same content in the options folder.
			xmlManager.Save(Path.Combine(GetSavedGameOptionsFolder (), "params_custom_001.xml"));
		}
    }

    /// <summary>
    /// Loads settings.xml from the root XML folder. A missing file only initializes translation
    /// values; an empty or unparsable one logs an error.
    /// </summary>
    public static void ChargerSettingsOptions()
	{
		Debug.Log ("Chargement des settings options");

		if (VarG.xmlPath == "")
			Debug.LogError ("VarG n'a pas eu le temps d'être initialisé");
		
		if (!Directory.Exists (VarG.screenshotPath))
			Directory.CreateDirectory (VarG.screenshotPath);

		if (File.Exists(Path.Combine(GetSavedSettingsOptionsFolder (), "settings.xml")))
		{ 
			XmlSettingsOptionsManager xmlManager = XmlSettingsOptionsManager.Load(Path.Combine(GetSavedSettingsOptionsFolder (), "settings.xml"));

			if (xmlManager != null && xmlManager.Content.Length > 0)
			{
				SavedSettingsOptions.LoadOptionsFromXml(xmlManager.Content[0].GetIntValue_NamesList(),
				                                        xmlManager.Content[0].GetIntList(),
				                                        xmlManager.Content[0].GetStringValue_NamesList(),
				                                        xmlManager.Content[0].GetStringList());
			}
			else
				Debug.LogError("error loading settings.xml, content not found");
		}else
			StringValue.Init_TranslateSheetValues();
    }

	public static void SauvegarderSettingsOptions()
	{
		Debug.Log ("Sauvegarde des settings options");

		string xmlText = "";
		// The four display and counter values are written first, so after the later prepends they
		// sit at the end of the text, behind all listed options.
		xmlText = "<wantedResX>" + SavedSettingsOptions.wantedResX + "</wantedResX>" + xmlText;
		xmlText = "<wantedResY>" + SavedSettingsOptions.wantedResY + "</wantedResY>" + xmlText;
		xmlText = "<wantedRefRate>" + SavedSettingsOptions.wantedRefRate + "</wantedRefRate>" + xmlText;
		xmlText = "<totalGamesPlayed>" + SavedSettingsOptions.totalGamesPlayed + "</totalGamesPlayed>" + xmlText;

		foreach (LevelableOption i in LevelableOption.listeSettings)
        {
            xmlText = "<" + i.nom + ">" + i.currentValue.ToString() + "</" + i.nom + ">" + xmlText;
        }

		foreach (StringOption i in StringOption.listeSettings)
        {
			xmlText = "<" + i.nom + ">" + i.currentValue.ToString() + "</" + i.nom + ">" + xmlText;
        }

		XmlSettingsOptionsManager xmlManager = XmlSettingsOptionsManager.LoadFromText("<Contenu><Content><XmlSettingsOptions>" + xmlText + "</XmlSettingsOptions></Content></Contenu>");

		if (!Directory.Exists(VarG.xmlPath))
			Directory.CreateDirectory (VarG.xmlPath);

		xmlManager.Save(Path.Combine(GetSavedSettingsOptionsFolder (), "settings.xml"));
    }

	/// <summary>
	/// Game options live in a gameOptions subfolder of VarG.xmlPath.
	/// </summary>
	public static string GetSavedGameOptionsFolder()
	{
		string xmlPath = Path.Combine(GetXmlFolder (), "gameOptions");

		if (!Directory.Exists (xmlPath))
			Directory.CreateDirectory (xmlPath);

		return xmlPath;
	}
    

   public static string GetEditorTempFolder()
	{
		// Application.dataPath is the project's Assets folder in the Unity editor, so
		// editor-direct options stay inside the project.
		string xmlPath = Path.Combine (Application.dataPath, "Editor GameSave");

		if (!Directory.Exists (xmlPath))
			Directory.CreateDirectory (xmlPath);

		return xmlPath;
	}

	public static string GetSaveGameFolder()
	{
		string xmlPath = Path.Combine (GetXmlFolder (), "saveGame001");

		if (!Directory.Exists (xmlPath))
			Directory.CreateDirectory (xmlPath);

		return xmlPath;
	}

	/// <summary>
	/// Settings share the root XML folder rather than a subfolder.
	/// </summary>
	public static string GetSavedSettingsOptionsFolder()
	{
		return GetXmlFolder ();
	}

	public static string GetXmlFolder()
	{
		if (!Directory.Exists (VarG.xmlPath))
			Directory.CreateDirectory (VarG.xmlPath);

		return VarG.xmlPath;
	}

}
