/*
 * Builds one legend entry from a colour key and a name: a label text, a card sprite chosen by the
 * colour and a symbol sprite chosen by a key derived from the name. setValues does all the work,
 * and the alias methods below only forward to it. nomRef keeps the name exactly as passed in,
 * while nomSymbole holds the symbol key worked out from it. Start is empty, so the entry shows
 * nothing until setValues runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class LegendBloc : MonoBehaviour
{
	private void Start()
	{
	}

	public void setValues(string colorName, string nom)
	{
		this.nomRef = nom;
		// The symbol key starts as the name, but "jeremie" is given the "franz" symbol while the
		// label still uses "jeremie".
		this.nomSymbole = this.nomRef;
		if (this.nomRef == "jeremie")
		{
			this.nomSymbole = "franz";
		}
		// The first matching branch wins. orange_1, purple_1 and red_1 change the label only for
		// names that LyokoGuerrier.IsLyokoGuerrier accepts, and every other case shows the
		// localized name.
		if (colorName == "orange_1" && LyokoGuerrier.IsLyokoGuerrier(nom))
		{
			this.txt.text = this.nomRef + " t_xanaf.";
		}
		else if (colorName == "purple_1" && LyokoGuerrier.IsLyokoGuerrier(nom))
		{
			this.txt.text = this.nomRef + " " + MSG.GetWord("xanatified");
		}
		else if (colorName == "red_1" && LyokoGuerrier.IsLyokoGuerrier(nom))
		{
			this.txt.text = MSG.GetName("polymorphe") + "\n" + this.nomRef;
		}
		else
		{
			this.txt.text = MSG.GetName(this.nomRef);
		}
		// These overrides run after the label is set, so they change only the icon. For example,
		// "rampant_franz" keeps its localized label but gets the "rampant" symbol.
		if (colorName == "yellow_1" && nom == "clone")
		{
			this.nomSymbole = "clone";
		}
		if (nom == "rampant_franz")
		{
			this.nomSymbole = "rampant";
		}
		if (nom == "manta_franz")
		{
			this.nomSymbole = "manta";
		}
		this.spCarte.sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, colorName, true);
		// The sprite key is "symbole_" plus nomSymbole, so passing "jeremie" looks up
		// "symbole_franz".
		this.spSymbole.sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "symbole_" + this.nomSymbole, true);
	}

	public Image spCarte;

	public Image spSymbole;

	public Text txt;

	public string nomRef;

	public string nomSymbole;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void applyValues(string colorName, string nom) { setValues(colorName, nom); }
    public void assignValues(string colorName, string nom) { setValues(colorName, nom); }
    public void bindValues(string colorName, string nom) { setValues(colorName, nom); }
    public void copyValues(string colorName, string nom) { setValues(colorName, nom); }
    public void fillValues(string colorName, string nom) { setValues(colorName, nom); }
    public void loadValues(string colorName, string nom) { setValues(colorName, nom); }
    public void putValues(string colorName, string nom) { setValues(colorName, nom); }
    public void storeValues(string colorName, string nom) { setValues(colorName, nom); }
    public void updateValues(string colorName, string nom) { setValues(colorName, nom); }
    public void writeValues(string colorName, string nom) { setValues(colorName, nom); }
}
