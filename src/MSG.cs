using UnityEngine;
using Google2u;
using UnityEngine.UI;
using IFSCL;
using TMPro;


public class MSG : MonoBehaviour
{
    public static Google2u.Titles titlesInstance = Google2u.Titles.Instance;
    public static Google2u.Words wordsInstance = Google2u.Words.Instance;
    public static Google2u.Names namesInstance = Google2u.Names.Instance;
    public static Google2u.BattleLx battleWordsInstance = Google2u.BattleLx.Instance;
    public static Google2u.TvLx tvSentencesInstance = Google2u.TvLx.Instance;
    public static Google2u.Photos photosInstance = Google2u.Photos.Instance;
    public static Google2u.Inventory inventoryInstance = Google2u.Inventory.Instance;
    public static Google2u.Continents continentsInstance = Google2u.Continents.Instance;
    public static Google2u.Countries countriesInstance = Google2u.Countries.Instance;
    public static Google2u.Readme_Struct readmeStructInstance = Google2u.Readme_Struct.Instance;
    public static Google2u.Readme_Cmd readmeCmdInstance = Google2u.Readme_Cmd.Instance;
    public static Google2u.Readme_Color readmeColorInstance = Google2u.Readme_Color.Instance;
    public static Google2u.ObjectivesAndGoals objectiveAndGoalsInstance = Google2u.ObjectivesAndGoals.Instance;
    public static Google2u.BubbleThoughts bubbleThoughtsInstance = Google2u.BubbleThoughts.Instance;
    public static Google2u.Sentences sentencesInstance = Google2u.Sentences.Instance;
    public static Google2u.JournalJ journaljInstance = Google2u.JournalJ.Instance;
    public static Google2u.Subtitles subtitlesInstance = Google2u.Subtitles.Instance;
    public static Google2u.Kawa kawaInstance = Google2u.Kawa.Instance;
    public static Google2u.Hints hintsInstance = Google2u.Hints.Instance;


    public static string GetSentence(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = sentencesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = sentencesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return ProcessShortcuts(msg);
    }

    public static string ProcessShortcuts(string stringData)
    {
        stringData = stringData.Replace("[SHORTCUT_WAIT]", "ALT + SHIFT");
        stringData = stringData.Replace("[SWAP_SHORTCUT]", "TAB");
        stringData = stringData.Replace("[SHORTCUT_TRIGGERHELP]", "F1");
        stringData = stringData.Replace("[SHORTCUT_FUNTRIGGERHELP]", "Fn + F1");
        stringData = stringData.Replace("[SHORTCUT_BACKHELP]", "F2");
        stringData = stringData.Replace("[SHORTCUT_BIGHELP]", "F3");
        stringData = stringData.Replace("[SHORTCUT_SCREENSHOT]", "ALT+ ALT GR");
        if (VarG.skidbladnir)
        {
            stringData = stringData.Replace("[LISTSKIDCOMPONENTS]", VarG.skidbladnir.GetComponentList());
        }
        return stringData;
    }

    public static string GetHint(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = hintsInstance.GetRow(mot).GetStringData(VarG.langage);
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = hintsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetSubtitle(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = subtitlesInstance.GetRow(mot).GetStringData(VarG.langage);
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = subtitlesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetName(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = namesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = namesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetWord(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = wordsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = wordsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetBubbleThought(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = bubbleThoughtsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = bubbleThoughtsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetJournalJ(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = journaljInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = journaljInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetPhoto(string id)
    {
        string str = "NOTFOUND photo : " + id;
        try
        {
            str = photosInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = photosInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND photo : " + id);
        }
        return str;
    }

    public static string GetKawa(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = kawaInstance.GetRow(mot).GetStringData(VarG.langage);
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = kawaInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetTvSentence(string id)
    {
        string str = "NOTFOUND photo : " + id;
        try
        {
            str = tvSentencesInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = tvSentencesInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND tv sentence : " + id);
        }
        return str;
    }

    public static string GetInventory(string id)
    {
        string str = "NOTFOUND inventory : " + id;
        try
        {
            str = inventoryInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = inventoryInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND inventory : " + id);
        }
        return str;
    }

    public static string GetContinent(string id)
    {
        string str = "NOTFOUND continent : " + id;
        try
        {
            str = continentsInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = continentsInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND continent : " + id);
        }
        return str;
    }

    public static string GetCountry(string id)
    {
        string str = "NOTFOUND country : " + id;
        try
        {
            str = countriesInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = countriesInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND country : " + id);
        }
        return str;
    }

    #region battle
    public static string GetBattleWord(string id)
    {
        string str = "NOTFOUND photo : " + id;
        try
        {
            str = battleWordsInstance.GetRow(id).GetStringData(VarG.langage).Replace("$", "\n");
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = battleWordsInstance.GetRow(id)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND  battle Word : " + id);
        }
        return str;
    }
    #endregion

    public static string GetReadme_Struct(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = readmeStructInstance.GetRow(mot).GetStringData(VarG.langage);
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = readmeStructInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return ProcessFull(msg);
    }

    public static string GetReadme_Color(string mot)
    {
        string str = "NOTFOUND" + mot;
        try
        {
            str = readmeColorInstance.GetRow(mot).GetStringData(VarG.langage);
            if ((str == "") || (str == "-"))
            {
                if (VarG.langage != "en")
                {
                    str = readmeColorInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return str;
    }

    public static string GetReadme_Cmd(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = readmeCmdInstance.GetRow(mot).GetStringData(VarG.langage);
            msg = msg.Replace("[Titles_console]", GetWindowTitleName("console")).Replace("[Titles_virtualShell]", GetWindowTitleName("virtualShell")).Replace("[Titles_journalFranz]", GetWindowTitleName("journalFranz"));
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = readmeCmdInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return ProcessFull(msg);
    }

    public static string ProcessReadmeColors(string stringData)
    {
        int i = 0;
        foreach (Google2u.Readme_ColorRow row in readmeColorInstance.Rows)
        {
            string reablemeColor = GetReadme_Color("color_" + string.Format("{0:00}", i));
            stringData = stringData.Replace(reablemeColor, "<cb>" + reablemeColor + "</c>");
            i++;
        }
        stringData = stringData.Replace("<cr>", "<color=#B93E41FF>");
        stringData = stringData.Replace("<cb>", "<color=cyan>");
        stringData = stringData.Replace("<cg>", "<color=#65727DFF>");
        stringData = stringData.Replace("<cv>", "<color=#28FF00FF>");
        stringData = stringData.Replace("</c>", "</color>");

        stringData = stringData.Replace("//", "<i><color=#ABCEE7FF><size=22>").Replace("/$", "</size></color></i>");
        stringData = stringData.Replace("-/", "  ");
        return stringData;
    }

    public static string ProcessFull(string stringData)
    {
        stringData = ProcessShortcuts(stringData);
        stringData = ProcessReadmeColors(stringData);
        return stringData;
    }

    public static void Aff(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        var col = "";
        var col2 = "";
        string[] newCols = SetColors(col, col2, msc);
        col = newCols[0];
        col2 = newCols[1];
        if (ActionsF.terminal != null)
        {
            ActionsF.terminal.graph.aff.text = col + "- " + GetWord(msg) + col2 + "\n" + ActionsF.terminal.graph.aff.text;
        }
    }
    public static void AffMultiple(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        var col = "";
        var col2 = "";
        string[] newCols = SetColors(col, col2, msc);
        col = newCols[0];
        col2 = newCols[1];
        if (ActionsF.terminal != null)
        {
            ActionsF.terminal.graph.aff.text = col + "- " + msg + col2 + "\n" + ActionsF.terminal.graph.aff.text;
        }
    }
    public static void AffErrorIcon(string msg = "")
    {
#if UNITY_WEBGL || REAL_WORLD_VERSION || UNITY_EDITOR
        if (!LauncherScene.isBugReportOutdated)
        {
            RealWorldCanvas.instance.AddErrorIcon(msg);
        }
#endif
    }

    public static void AffIndispoVersion()
    {
        RealWorldCanvas.instance.CallIndispoPopup();
    }

    public static void AffSentence(string sentence = "", MSGcolor msc = MSGcolor.blue)
    {
        AffMultiple(GetSentence(sentence), MSGcolor.blue);
    }


    public static void AffDejaOuvert(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        var col = "";
        var col2 = "";
        string[] newCols = SetColors(col, col2, msc);
        col = newCols[0];
        col2 = newCols[1];
        if (ActionsF.terminal != null)
        {
            ActionsF.terminal.graph.aff.text = col + "- " + msg + " " + GetWord("deja") + " " + GetWord("ouvert") + col2 + "\n" + ActionsF.terminal.graph.aff.text;
        }
    }

    public static void AffDejaInit(string msg = "", MSGcolor msc = MSGcolor.blue)
    {
        var col = "";
        var col2 = "";
        string[] newCols = SetColors(col, col2, msc);
        col = newCols[0];
        col2 = newCols[1];
        if (ActionsF.terminal != null)
        {
            ActionsF.terminal.graph.aff.text = col + "- " + msg + " " + GetWord("deja") + " " + GetWord("init") + col2 + "\n" + ActionsF.terminal.graph.aff.text;
        }
    }

    private static string[] SetColors(string col, string col2, MSGcolor msc = MSGcolor.blue)
    {
        switch (msc)
        {
            case MSGcolor.blue:
                col = "";
                col2 = "";
                break;

            case MSGcolor.red:
                col = "<color=#B93E41FF>";
                col2 = "</color>";
                break;

            case MSGcolor.grey:
                col = "<color=#65727DFF>";
                col2 = "</color>";
                break;

            case MSGcolor.green:
                col = "<color=#28FF00FF>";
                col2 = "</color>";
                break;

            case MSGcolor.yellow:
                col = "<color=yellow>";
                col2 = "</color>";
                break;
        }
        return new string[] { col, col2 };
    }

    public static bool IDExists(Google2u.IGoogle2uDB sheet, string ID)
    {
        Google2u.IGoogle2uRow gen = sheet.GetGenRow(ID);
        return gen != null;
    }

    public static string GetObjectivesAndGoals(string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = objectiveAndGoalsInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = objectiveAndGoalsInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    public static string GetWindowTitleName(string mot)
    {
        string msg = "NOTFOUND" + mot;
        try
        {
            msg = titlesInstance.GetRow(mot).GetStringData(VarG.langage).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = titlesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }


    public static string GetNameIN(string langue, string mot)
    {
        string msg = "NOTFOUND : " + mot;
        try
        {
            msg = namesInstance.GetRow(mot).GetStringData(langue).Replace("$", "\n");
            if ((msg == "") || (msg == "-"))
            {
                if (VarG.langage != "en")
                {
                    msg = namesInstance.GetRow(mot)._en;
                }
            }
        }
        catch
        {
            Debug.Log("NOTFOUND : " + mot);
        }
        return msg;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static string Get(string mot) { return GetName(mot); }
    public static string GetNameAlt(string mot) { return GetName(mot); }
    public static string __BB_OBFUSCATOR_16(string mot) { return GetSentence(mot); }
    public static void AffDirect(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void Display(string msg = "", MSGcolor msc = MSGcolor.blue) { AffDejaOuvert(msg, msc); }
    public static void ErrorFancy(string msg = "") { AffErrorIcon(msg); }
    public static void Show(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void __BB_OBFUSCATOR_10(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void __BB_OBFUSCATOR_12(string msg = "", MSGcolor msc = MSGcolor.blue) { AffDejaOuvert(msg, msc); }
    public static void __BB_OBFUSCATOR_13(string sentence = "", MSGcolor msc = MSGcolor.blue) { AffSentence(sentence, msc); }
    public static void __BB_OBFUSCATOR_9(string msg = "", MSGcolor msc = MSGcolor.blue) { AffMultiple(msg, msc); }
    public static void execute(string msg = "", MSGcolor msc = MSGcolor.blue) { AffDejaOuvert(msg, msc); }
    public static string GetText(string mot) { return GetWord(mot); }
    public static string GetPhrase(string mot) { return GetWord(mot); }
    public static string GetTranslation(string mot) { return GetSentence(mot); }
    public static string __BB_OBFUSCATOR_18(string mot) { return GetSentence(mot); }
    public static void Affich(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffSimple(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffSingle(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffWord(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffTexte(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffPopup(string msg = "", MSGcolor msc = MSGcolor.blue) { Aff(msg, msc); }
    public static void AffColored(string msg = "", MSGcolor msc = MSGcolor.blue) { AffMultiple(msg, msc); }
    public static void AffInfo(string msg = "", MSGcolor msc = MSGcolor.blue) { AffMultiple(msg, msc); }
    public static void AffErreur(string msg = "", MSGcolor msc = MSGcolor.blue) { AffMultiple(msg, msc); }
}
