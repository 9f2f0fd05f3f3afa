/*
 * Holds one string command per function key, F4 to F12, in a shared list. Initialisation must run
 * first, and each constructor appends its instance to that list, so a slot's index is its key
 * number minus four. SetValue changes one slot and saves the game options, while ChargerCommandes
 * refills the slots in list order from an array.
 */
using System.Collections.Generic;

public class FKeyCommandes {
    public static List<FKeyCommandes> liste = new List<FKeyCommandes>();
    private static bool init = false;
    public string currentValue = "";
    public string name = "";
    public static FKeyCommandes F4command;
    public static FKeyCommandes F5command;
    public static FKeyCommandes F6command;
    public static FKeyCommandes F7command;
    public static FKeyCommandes F8command;
    public static FKeyCommandes F9command;
    public static FKeyCommandes F10command;
    public static FKeyCommandes F11command;
    public static FKeyCommandes F12command;

    public FKeyCommandes(string newName) {
        this.name = newName;
        FKeyCommandes.liste.Add(this);
    }

    public static void SetValue(int cutValeurX0, string cutValeurS) {
        // Key 7 maps to index 3. When Initialisation has made the only instances, the list holds
        // nine slots, so numbers outside 4 to 12 throw.
        FKeyCommandes.liste[cutValeurX0 - 4].currentValue = cutValeurS;
        XmlHandler.SauvegarderGameOptions(false);
    }

    public static void ChargerCommandes(string[] shortcutFliste) {
        for(int i = 0; i < FKeyCommandes.liste.Count; i++) {
            // Slots beyond the array's length are cleared, and extra array entries are ignored.
            if(shortcutFliste.Length > i) {
                FKeyCommandes.liste[i].currentValue = shortcutFliste[i];
            } else {
                FKeyCommandes.liste[i].currentValue = "";
            }
        }
    }

    public static void Initialisation() {
        // Guards against a second call appending nine more slots, which would leave duplicate
        // entries in the list.
        if(FKeyCommandes.init == false) {
            FKeyCommandes.init = true;
            FKeyCommandes.F4command = new FKeyCommandes ("F4command");
            FKeyCommandes.F5command = new FKeyCommandes ("F5command");
            FKeyCommandes.F6command = new FKeyCommandes ("F6command");
            FKeyCommandes.F7command = new FKeyCommandes ("F7command");
            FKeyCommandes.F8command = new FKeyCommandes ("F8command");
            FKeyCommandes.F9command = new FKeyCommandes ("F9command");
            FKeyCommandes.F10command = new FKeyCommandes ("F10command");
            FKeyCommandes.F11command = new FKeyCommandes ("F11command");
            FKeyCommandes.F12command = new FKeyCommandes ("F12command");
        }
    }
}
