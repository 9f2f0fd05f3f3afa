using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gestion de la de la difficulté
/// </summary>
public class DifficultyManager : MonoBehaviour
{
    /// <summary> level == 1, de base </summary>
    public static int level = 1;



    // ATTENTION: l'ordre de d'ajout est important, car c'est cela qui défini la difficulté
    private static List<DifficultyParameter> difficultyAtk = new List<DifficultyParameter>();
    /// <summary>
    /// Each of these lists must hold one entry per level, in the same order as difficultyAtk, or a
    /// level would mix settings from different rows.
    /// </summary>
    private static List<int> coutPolymorphage = new List<int>();
    private static List<float> battleTurnSpeed = new List<float>();
    /// <summary>
    /// This list is public, so outside code can change it. Init clears and refills it.
    /// </summary>
    public static List<int> completeTurnBeforeAtkVehicule = new List<int>();



    // Les atk difficile
    private static DifficultyParameter d_ATK1 = new DifficultyParameter(0, 1, 0, 2, 3, 1);
    /// <summary>
    /// The arguments follow the constructor order: Normale, Puissante, Massive, Speciale, Combo,
    /// Sacrifice.
    /// </summary>
    private static DifficultyParameter d_ATK2 = new DifficultyParameter(0, 2, 0, 3, 4, 1);
    private static DifficultyParameter d_ATK3 = new DifficultyParameter(0, 3, 0, 4, 5, 2);




    /// <summary> Initialise le niveau de difficulté </summary>
    public static void Init()
    {
        #region Initialisation de l'utilisation des Atk en fonction de la difficulté
        // Clearing first lets Init run more than once without the lists growing, which would shift
        // which entry each level reads.
        difficultyAtk.Clear();
        
        // Entries are read by level as a zero-based index, so position 0 is level 0. With three
        // entries, only levels 0 to 2 are valid, and any other level throws when read.
        difficultyAtk.AddMany(new []
        {
            d_ATK1,
            d_ATK2,
            d_ATK3
        });
        #endregion

        #region Initialisation des coût polymorphage
        coutPolymorphage.Clear();
        
        // With the default level of 1, the getter returns 4 here.
        coutPolymorphage.AddMany(new []
        {
            6,
            4,
            2
        });
        #endregion

        #region Initialisation de la vitesse du combat tour par tour
        battleTurnSpeed.Clear();
        
        // With the default level of 1, the speed is .02f.
        battleTurnSpeed.AddMany(new float[]
        {
            .03f,
            .02f,
            .01f
        });
        #endregion

        #region tour joueur avant attque d'aile de vehicule
        completeTurnBeforeAtkVehicule.Clear();
        
        // With the default level of 1, the vehicle waits 2 complete turns.
        completeTurnBeforeAtkVehicule.AddMany(new []
        {
            3,
            2,
            1
        });
        #endregion
    }


    #region GET IN CLASS
    /// <summary> Retourne le cout du polymorphage en fonction du niveau de difficulté </summary>
    public static int GetCoutPolymorphage() => coutPolymorphage[level];

    /// <summary> Retourne le parametres en fonction du niveau de difficulté </summary>
    public static DifficultyParameter GetDifficultyAtk() => difficultyAtk[level];

    /// <summary> Retourne la vitesse du combat tour par tour en fonction du niveau de difficulté </summary>
    public static float GetBattleTurnSpeed() => battleTurnSpeed[level];

    /// <summary> Retourne le nombre de tour complet à attendre en fonction du niveau de difficulté </summary>
    public static int GetCompleteTurn_BeforeAtkVehicule() => completeTurnBeforeAtkVehicule[level];
    #endregion
}




/// <summary>
/// Holds one point cost per attack type, read back by fixed position.
/// </summary>
public class DifficultyParameter
{
    // ATTENTION: l'ordre d'ajout est important, car c'est cela qui renvoi aux parametres
    private List<int> parametres = new List<int>();


    public DifficultyParameter(int param_AtkNormale = 0, int param_AtkPuissante = 0, int param_AtkMassive = 0, int param_AtkSpeciale = 0, int param_AtkCombo = 0, int param_AtkSacrifice = 0)
    {
        // The index is the attack type: 0 is Normale and 5 is Sacrifice. GetAPcost_byIndex accepts
        // 0 to 5.
        parametres.AddMany(new[]
        {
            param_AtkNormale,
            param_AtkPuissante,
            param_AtkMassive,
            param_AtkSpeciale,
            param_AtkCombo,
            param_AtkSacrifice
        });
    }


    #region GetAPcost_byIndex
    /// <summary> Retourne l'APcost par rapport à l'index </summary>
    public int GetAPcost_byIndex(int index) => parametres[index];
    #endregion

    #region GetAPcost_by Atk
    /// <summary> Retourne l'APcost de Normale </summary>
    public int GetAPcost_atkNormale() => parametres[0];

    /// <summary> Retourne l'APcost de Puissante </summary>
    public int GetAPcost_atkPuissante() => parametres[1];

    /// <summary> Retourne l'APcost de Massive </summary>
    public int GetAPcost_atkMassive() => parametres[2];

    /// <summary> Retourne l'APcost de Speciale </summary>
    public int GetAPcost_atkSpeciale() => parametres[3];

    /// <summary> Retourne l'APcost de Combo </summary>
    public int GetAPcost_atkCombo() => parametres[4];

    /// <summary> Retourne l'APcost de Sacrifice </summary>
    public int GetAPcost_atkSacrifice() => 0;
    #endregion
}
