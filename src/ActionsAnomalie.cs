using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Anomaly cards: a pool of small alert windows (anomalie0..5 and the laptop and pc ones) that pop
/// up with a message, show their description panel after a second and close themselves once
/// the timer gauge of FAnomaliePrefab is full. ExecutionMultiple takes the first closed card.
/// </summary>
public class ActionsAnomalie : ActionsF
{
	/// <summary>
	/// Switched by the transfer bar's anomaly button; while false no card opens.
	/// </summary>
	public static bool activation = true;

	/// <summary>
	/// Every card, in the order they were built; each adds itself in Initialisation.
	/// </summary>
	public static List<ActionsAnomalie> liste = new List<ActionsAnomalie>();

	public FAnomaliePrefab graph;

	/// <summary>
	/// Size of the content as laid out in the prefab; the card keeps this width when
	/// FAnomaliePrefab changes its height.
	/// </summary>
	public Vector2 baseSize;

	public string texte = "";

	public AnomalieInfo info;

	public TimeSpan timeToOverheat;

	public ActionsAnomalie(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Opens the first closed card with texte shown, translated when it is a key of the word table.
	/// For AnomalieInfo.TimeLeft the time left is added after the text. withMsg also writes the text
	/// in the terminal.
	/// </summary>
	public static void ExecutionMultiple(string texte, AnomalieInfo info, TimeSpan timeToOverheat = default(TimeSpan), bool withMsg = false)
	{
		if (!activation)
		{
			return;
		}
		if (Enum.IsDefined(typeof(Google2u.Words.rowIds), texte))
		{
			texte = MSG.GetWord(texte);
		}
		if (withMsg)
		{
			MSG.AffMultiple(texte, MSGcolor.red);
		}
		foreach (ActionsAnomalie item in liste)
		{
			if (item.etat == 0)
			{
				item.texte = texte;
				item.info = info;
				item.timeToOverheat = timeToOverheat;
				item.Ouvrir();
				return;
			}
		}
	}

	/// <summary>
	/// namef is a key of the word or the sentence table; it is translated before it is shown.
	/// </summary>
	public static void ExecutionMultiple(string namef)
	{
		ExecutionMultiple(MSG.IDExists(MSG.wordsInstance, namef) ? MSG.GetWord(namef) : MSG.GetSentence(namef), AnomalieInfo.None, TimeSpan.Zero);
	}

	/// <summary>
	/// A subject and what is wrong with it, shown as "texte - texte2".
	/// </summary>
	public static void ExecutionMultiple(string texte, string texte2)
	{
		ExecutionMultiple(texte + " - " + texte2, AnomalieInfo.None, TimeSpan.Zero);
	}

	public static void Add(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddEntry(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddLine(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddMessage(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddMultiple(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddSentence(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AddWarning(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void Fill(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void AnomaliesRoboticRenvoie(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_6(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_7(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_25(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_26(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool flag = false) { ExecutionMultiple(texte, info, timeToOverheat, flag); }
	public static void __BB_OBFUSCATOR_32(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_66(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void __BB_OBFUSCATOR_68(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg = false) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void Execution(string texte, AnomalieInfo info, TimeSpan timeToOverheat, bool withMsg) { ExecutionMultiple(texte, info, timeToOverheat, withMsg); }
	public static void ShowWarning(string nom) { ExecutionMultiple(nom); }
	public static void Execution(string nom) { ExecutionMultiple(nom); }
	public static void writeOnSkidbladnir(string nom) { ExecutionMultiple(nom); }
	public static void __BB_OBFUSCATOR_28(string texte2) { ExecutionMultiple(texte2); }
	public static void __BB_OBFUSCATOR_50(string nom) { ExecutionMultiple(nom); }
	public static void __BB_OBFUSCATOR_58(string nom) { ExecutionMultiple(nom); }

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FAnomaliePrefab)fenetreGameObject;
		graph.ac = this;
		baseSize = fenetreGameObject.GetComponent<RectTransform>().sizeDelta;
		liste.Add(this);
	}

	public override void OnOpenStarted()
	{
		graph.descriptionTXT.text = info == AnomalieInfo.TimeLeft ? texte + " " + timeToOverheat : texte;
	}

	public override void OnOpenFinished()
	{
		graph.startTimer();
	}

	public override void OnCloseFinished()
	{
		graph.CancelInvoke();
		graph.razTimer();
	}

	/// <summary>
	/// The card stays open: the pending display and the gauge that would close it are stopped.
	/// </summary>
	public void StopAutoClose()
	{
		graph.CancelInvoke();
		graph.razTimer();
	}
}
