/*
 * On start, shows one flag object per language in the global list, setting its index and sprite,
 * and hides surplus flags.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpawnLangageFlags : MonoBehaviour
{
    public List<GameObject> langageFlags = new List<GameObject>();

    void Start()
    {
        for (int i = 0; i < langageFlags.Count; i++) {
            // With 5 flags and 3 languages, indices 3 and 4 are hidden.
            if(i < IFSCL.VarG.langagesListe.Length) {
                langageFlags[i].GetComponentInChildren<FlagButton>().SetupFlag(i);
                langageFlags[i].GetComponent<UnityEngine.UI.Image>().overrideSprite = FlagSprite.Get(IFSCL.VarG.langagesListe[i]).sprite;
                langageFlags[i].SetActive(true);
            } else {
                langageFlags[i].SetActive(false);
            }
        }
    }
}
