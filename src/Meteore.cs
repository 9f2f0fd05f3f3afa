/*
 * Nine shared countdown entries sit in the static array liste, and each counts minutes and seconds
 * down from a start time shortened by DifficultyManager.level. Initialisation fills them in, and
 * then every UpdateTimersFast call subtracts Time.deltaTime from each running entry. When an entry
 * reaches zero, EndCountdown raises a game over only for cibleID 0, and in every case resets the
 * entry to 90 and 90 through Raz. ConfirmAttack re-arms m1 with cibleID 0, so its countdown ends
 * the game.
 */
using UnityEngine;

public class Meteore
{

    public int departMinute;
    public int departSeconde;

    public float comptereboursseconde;
    public float comptereboursminute;

    private float pourcentageRestant;
    public int idM;
    public string nom = "";
    public uint cibleID = 1;
    public bool ended;

    public static Meteore m0 = new Meteore(), m1 = new Meteore(), m2 = new Meteore(), m3 = new Meteore(), m4 = new Meteore(), m5 = new Meteore(), m6 = new Meteore(), m7 = new Meteore(), m8 = new Meteore();
    public static Meteore[] liste = { m0, m1, m2, m3, m4, m5, m6, m7, m8};

    public Meteore()
    {
    }

    public static void Initialisation()
    {
        m0.Set(0, "VG155", 2, 59, 1U, false);
        m1.Set(1, "VG212", 39, 30, 2U, false);
        m2.Set(2, "VG653", 8, 10, 3U, false);
        m3.Set(3, "VG299", 25, 10, 4U, false);
        m4.Set(4, "VG120", 49, 55, 5U, false);
        m5.Set(5, "VG203", 22, 59, 1U, false);
        m6.Set(6, "VG404", 25, 49, 2U, false);
        m7.Set(7, "VG506", 28, 29, 3U, false);
        m8.Set(8, "VG809", 12, 24, 4U, false);
        foreach (Meteore me in liste)
        {
            me.ended = false;
        }
    }

    public static void RazALL()
    {
        foreach (Meteore me in liste)
        {
            me.Raz();
        }
    }

	public static void UpdateTimersFast()
	{
        foreach (Meteore me in liste)
        {
            // When difficulty pushes departMinute low enough that this sum is negative, the entry
            // is not decremented here and only ends if its counters are already at or below zero.
            if (me.departMinute + me.departSeconde >= 0)
            {
                // Seconds may dip slightly below zero before being clamped. A positive minute
                // count then lends 60 seconds, so 2:00 becomes 1:60.
                if (me.comptereboursseconde <= 0)
                {
                    me.comptereboursseconde = 0;
                    if (me.comptereboursminute <= 0)
                    {
                        me.EndCountdown();
                    }
                    else
                    {
                        me.comptereboursseconde = 60;
                        me.comptereboursminute--;
                    }
                }
                else
                {
                    me.comptereboursseconde -= Time.deltaTime;
                }
                if (ActionsF.satPlanif.selectMeteoreID == me.idM) ActionsF.satPlanif.majDecompteAnimation();
            }
            else
            {
                if (me.comptereboursseconde + me.comptereboursminute <= 0 && !me.ended) me.EndCountdown();
                if (ActionsF.satPlanif.selectMeteoreID == me.idM) ActionsF.satPlanif.majDecompteAnimation();
            }
        }
    }

    public void EndCountdown()
    {
        if (cibleID == 0U)
        {
            ended = true;
            IFSCL.GameScene.GameOver(MSG.GetSentence("gameOver_meteorite"), true, false);
        }
        Raz();
    }

	public static void ConfirmAttack()
	{
        m1.Raz();
        m1.cibleID = 0U;
        m1.ended = false;
        // Set runs after Raz and overwrites the 90/90 counters with 15:30, less the difficulty
        // offset.
        m1.Set(1, "VG747", 15, 30, 0U, true);
        Debug.Log("confirmAttack" + m1.cibleID);
        ActionsF.satControl.UpdateList();
        if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
        {
            ActionsF.satPlanif.Fermer(false);
        }
    }

    public void Raz()
    {
        comptereboursseconde = 90f;
        comptereboursminute = 90f;
        cibleID = 1U;
        ended = false;
    }

    public void Set(int id, string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1U, bool noAdd = false)
    {
        nom = NOM;
        idM = id;
        cibleID = CcibleID;
        // The offset is floor(level × 1.5), so level 2 subtracts 3 and turns a start minute of 39
        // into 36.
        departMinute = MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1.5f);
        departSeconde = SECONDE_depart;
        comptereboursseconde = departSeconde;
        comptereboursminute = departMinute;
    }

    public int getPourcentageRestant()
    {
        // Both counters are truncated to whole seconds. For example, 1 min 30.7 s gives 90, and
        // against a start of 3:00 (180 s) the method returns 50.
        float restant = (int)(comptereboursminute * 60f) + (int)comptereboursseconde;
        float total = departMinute * 60 + departSeconde;
        pourcentageRestant = restant / total * 100f;
        return (int)pourcentageRestant;
    }
	/// <summary>
	/// Only forwards to UpdateTimersFast.
	/// </summary>
	public static void DestructionMeteores() { UpdateTimersFast(); }
}
