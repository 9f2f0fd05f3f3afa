/// <summary>
/// Stores two names and a monster name; Init sets them and builds descr from localized text.
/// </summary>
public class Combo
{
    public Combo()
    {
    }

    public string nom1;
    public string nom2;
    public string descr;
    public string nomMonstre;

    public void Init(string NOM1, string NOM2, string NOM_MONSTRE)
    {
        this.nom1 = NOM1;
        this.nom2 = NOM2;
        this.nomMonstre = NOM_MONSTRE;
        // The plural lookup key is the monster name with "Pluriel" appended.
        this.descr = MSG.GetWord("comboDegats")+" "+MSG.GetName(NOM_MONSTRE+ "Pluriel");
    }
}
