/*
 * Declares a fixed set of named Procedure objects as static fields, built when the class is first
 * used, and provides a reset that clears the etat flag of every procedure in Procedure.liste. A
 * second path reports that a procedure is unavailable: Msg_pas_init_sansNom shows a grey message
 * built by StringPasDispo. Every forwarding method at the end of the class ends up showing that
 * same message.
 */
using UnityEngine;
using UnityEngine.UI;

public class GestionnaireProcedures
{

	/**************************/
	/* Déclaration procédures */
	/**************************/
	public static Procedure transf = new Procedure("transf");
	public static Procedure transp = new Procedure("transp");
	public static Procedure virt = new Procedure("virt");
	public static Procedure diffvirt = new Procedure("diffvirt");
	/// <summary>
	/// The label passed here is "link", which differs from the field name transition.
	/// </summary>
	public static Procedure transition = new Procedure("link");
	public static Procedure cdprog = new Procedure("cd prog");
	public static Procedure rvlp = new Procedure("retour temporel");
	public static Procedure modif_voix = new Procedure("modif voix");
	public static Procedure carteville = new Procedure("carte ville");
	public static Procedure inhibiteurs = new Procedure("inhibiteurs");
	public static Procedure cryptosmasher = new Procedure("cryptosmash");
	public static Procedure spiraleWeb = new Procedure("spirale web access");
	public static Procedure virtualAccess = new Procedure("virtual access");
	public static Procedure tunnel = new Procedure("gestion tunnel");
	public static Procedure montecharge = new Procedure("monte-charges");
	public static Procedure superscan = new Procedure("superscan");
	public static Procedure connectLyoko = new Procedure("connectLyoko");
	public static Procedure connexionWeb = new Procedure("connexionWeb");
	public static Procedure seaSensors = new Procedure("digitalSeaSensors");
	public static Procedure phone = new Procedure("phone");
	public static Procedure clone = new Procedure("clone");
	public static Procedure reloadLw = new Procedure("reload");
	public static Procedure cartevilleRecherchePhone = new Procedure("cmap phone research");

	/****************************/
	/* Fonctions pour les Regles*/
	/****************************/
	public static void RazALL()//réinitialiser l'état des procédures
	{
		// Only procedures held in Procedure.liste are reset; a Procedure not in that list keeps
		// its etat.
		foreach (Procedure p in Procedure.liste) { p.etat = false;}
	}





	#region sans nom

	public static void Msg_pas_init_sansNom()
	{
		// Shows the text from StringPasDispo in grey through MSG.AffMultiple.
		MSG.AffMultiple(StringPasDispo(), MSGcolor.grey);
	}
	#endregion


	public static string StringPasDispo()
	{
		// Joins the two looked-up words with a single space; if GetWord returned "A" and "B", the
		// result is "A B".
		return MSG.GetWord("procedure") + " " + MSG.GetWord("indispo");
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Message30() { Msg_pas_init_sansNom(); }
    /// <summary>
    /// Each of these members shows the same unavailable-procedure message, so changing
    /// Msg_pas_init_sansNom changes them all.
    /// </summary>
    public static void Message40() { Msg_pas_init_sansNom(); }
    public static void Msg_pas_init_spirale() { Msg_pas_init_sansNom(); }
    public static void Msg_pas_init_wb() { Msg_pas_init_sansNom(); }
    public static void Msg_webNonTrouve() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_11() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_12() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_20() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_22() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_23() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_30() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_4() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_6() { Msg_pas_init_sansNom(); }
    public static void __BB_OBFUSCATOR_8() { Msg_pas_init_sansNom(); }
}
