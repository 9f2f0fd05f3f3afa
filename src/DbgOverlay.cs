/*
 * Builds rich-text summaries for a debug overlay by scanning static character lists and
 * concatenating the names that pass each filter, most of them wrapped by ColorName in Unity color
 * tags. Each GetList method starts from an empty string and appends one entry per match, so an
 * empty list or no match yields "". Display toggles the shared Instance on or off, and AddButton
 * creates a prefab button that teleports the player to a location.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class DbgOverlay : MonoBehaviour
{
    public Text debugText;
    public Text commandsText;
    public Text inventoryText;
    public Text buildCodesText;
    public GameObject buttonGroup;
    public Button[] buttonList;
    /// <summary>
    /// Static, so all overlays share it; GetListFactoryScanners compares warriors' last reached
    /// objective against it.
    /// </summary>
    static RealObjectif sc;

    public static DbgOverlay Instance;

    public GameObject dbgButtonPrefab;

    private void Start()
    {
    }

    public DbgOverlay()
    {
    }

    public string GetListPuppets()
    {
        string str = "";

        foreach (CineCharacterPuppet puppet in CineCharacterPuppet.liste)
        {
            // Only puppets that are both active and enabled are listed, each written as its name
            // followed by its character in parentheses.
            if(puppet.isActiveAndEnabled)
            {
                str += puppet.name + " (" + puppet.character + ")";
            }
        }

        return str;
    }

    public string GetListCity()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            // The city and factory lists differ only in the worldType tested; a space follows each
            // match, so a non-empty result ends with one.
            if (warrior.IsMissionAvailable() && warrior.worldType == WorldType.city)
            {
                str += ColorName(warrior.nom) + " ";
            }
        }
        return str;
    }

    public string GetListFactory()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            if (warrior.IsMissionAvailable() && warrior.worldType == WorldType.factory)
            {
                str += ColorName(warrior.nom) + " ";
            }
        }
        return str;
    }


    public string GetListFactoryScanners()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {

            // Narrows the factory list to warriors whose last reached objective is the same object
            // as sc.
            if (warrior.IsMissionAvailable() && warrior.worldType == WorldType.factory && warrior.objectifLastReached != null && warrior.objectifLastReached == sc)
            {
                str += ColorName(warrior.nom) + " ";
            }

        }
        return str;
    }

    public string GetListFactoryCathedral()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            // The null test must stay ahead of .name, because && stops before dereferencing a null
            // objective; Contains is case-sensitive, so a name holding "Cat" would not match.
            if (warrior.IsMissionAvailable() && warrior.worldType == WorldType.factory && warrior.objectifLastReached != null && warrior.objectifLastReached.name.Contains("cat"))
            {
                str += ColorName(warrior.nom) + " ";
            }
        }
        return str;
    }

    public string GetListEmbarquement()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            // These entries are not colored and each ends with " - ", e.g. nom "odd" with
            // defaultSeaVname "X" gives "odd(X) - ".
            if (warrior.IsVirt() && warrior.defaultSeaVname != "")
            {
                str += warrior.nom + "(" + warrior.defaultSeaVname + ") - ";
            }
        }
        return str;
    }

    public string GetListXanafiedDEF()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            // The two controleXana lists split those warriors by isDefinitiveControl, so each
            // controlled warrior appears in exactly one of them.
            if (warrior.controleXana && warrior.isDefinitiveControl)
            {
                str += ColorName(warrior.nom) + " ";
            }
        }
        return str;
    }

    public string GetListXanafiedTEMP()
    {
        string str = "";

        foreach (LyokoGuerrier warrior in LyokoGuerrier.liste)
        {
            if (warrior.controleXana && !warrior.isDefinitiveControl)
            {
                str += ColorName(warrior.nom) + " ";
            }
        }
        return str;
    }


    public string GetListContent(List<string> liste)
    {
        string str = "";

        foreach (string warrior in liste)
        {
            str += ColorName(warrior) + " ";
        }

        return str;


    }

    public string ColorName(string nomWarrior)
    {
        // Matching is exact and case-sensitive: "odd" becomes "<color=yellow>odd</color>", while
        // "Odd" or any unlisted name comes back unchanged.
        switch (nomWarrior)
        {
            case "aelita":
                return "<color=magenta>" + nomWarrior + "</color>";
            case "yumi":
                return "<color=red>" + nomWarrior + "</color>";
            case "odd":
                return "<color=yellow>" + nomWarrior + "</color>";
            case "ulrich":
                return "<color=cyan>" + nomWarrior + "</color>";
            case "william":
                return "<color=orange>" + nomWarrior + "</color>";
            default:
                return nomWarrior;
        }
    }

    public static void Display()
    {
        // Activates the object when the overlay is not active and enabled, otherwise deactivates
        // it; Instance must be set before this is called or it throws.
        Instance.gameObject.SetActive(!(Instance.isActiveAndEnabled));
        CursorManager.Check();
    }

    public bool IsDisplayed()
    {
        // Reads the static Instance rather than this component, so every overlay reports the same
        // state.
        return Instance.isActiveAndEnabled;
    }


    private void AddButton(LocationProperty locationProperty)
    {
        GameObject button = (GameObject)Instantiate(dbgButtonPrefab, buttonGroup.transform);
        // The delegate captures locationProperty, so each button keeps teleporting to its own
        // location.
        button.GetComponent<Button>().onClick.AddListener(delegate { RealPlayerParameters.instance.TeleportTo(locationProperty); });
        // Requires the prefab to carry a Button and a child Text; the label comes from the
        // location's ToString.
        button.GetComponentInChildren<Text>().text = locationProperty.ToString();
    }
}
