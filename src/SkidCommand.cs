/*
 * Holds one named boolean command and its clue. After Save, Restore resubmits the name to
 * ActionsF.virtualBuilder as a skidbladnirCommand. The translated name is looked up by
 * "nameTranslation_" plus the name, through LoadTranslation or any GenerateZone method.
 */
using UnityEngine;

public class SkidCommand
{
    public string nom="";
    public string bookClue="";
    public bool value;
    public bool hasBeenSaved;
    
    StringValue translatedName;

    public SkidCommand(string _nom, string _bookClue)
    {
        value = false;
        hasBeenSaved = false;
        nom = _nom;
        bookClue = _bookClue;
    }

    public void Restore()
    {
        // Commands never saved leave the builder untouched.
        if (hasBeenSaved)
        {
            ActionsF.virtualBuilder.TrySubmitValue(nom, VirtualBuildValue.skidbladnirCommand);
        }
    }
    //Setting hasBeenSaved to true
    public void Save()
    {
        hasBeenSaved = true;
    }

    #region AllNearlyGetters
    public string GetTranslatedName()
    {
        // Call LoadTranslation first, because translatedName stays null until it runs.
        return translatedName.value;
    }

    public StringValue GetTranslatedName_AsStringValue()
    {
        return translatedName;
    }
    #endregion

    #region Translated DicName loader (as/s private StringValue translatedName;)
    public void LoadTranslation()
    {
        translatedName = StringValue.Get("nameTranslation_" + nom);
    }
    #endregion
    public void GenerateZone1Code() { LoadTranslation(); }
    public void GenerateZone2Code() { LoadTranslation(); }
    public void GenerateZone3Code() { LoadTranslation(); }
    /// <summary>
    /// Clears only the flag; hasBeenSaved stays as it is.
    /// </summary>
    public void ResetValue() { value = false; }
    public bool GetOperationMode() { return value; }
}
