using UnityEngine;
/// <summary>
/// Control box for one scanner: keeps the working/damaged fuse models, the emission colour and, for
/// scanner 1 only, the story fuse condition matching its repair state.
/// </summary>
public class ScannerCommandBox : InteractiveElement
{
    public GameObject fuseWorking;
    public GameObject fuseDamaged;

    public void Init(int IDinList)
    {
        // Scanner must be assigned before the repair below, since RepairInstance reads scanner.id.
        scanner = Scanner.GetScanner(IDinList);
        RepairInstance(direct: true);
    }

    public Scanner scanner;

    public override void RepairInstance(bool direct)
    {
        base.RepairInstance(direct);
        if (scanner.id == 1)
        {
            CineCondition.SetCondition(CineConditionType.scanner1_hasWorkingFuse, true);
        }

        fuseWorking.SetActive(value: true);
        fuseDamaged.SetActive(value: false);

        // Accessing .material gives this renderer its own material instance, so recolouring
        // affects only this box.
        GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", ColorParameterList.instance.commandBox_grey);
    }

    public override void DamageInstance(bool direct = false)
    {
        base.DamageInstance(direct);
        if (scanner.id == 1)
        {
            CineCondition.SetCondition(CineConditionType.scanner1_hasWorkingFuse, false);
        }

        fuseWorking.SetActive(value: false);
        fuseDamaged.SetActive(value: true);

        GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", ColorParameterList.instance.commandBox_red);
    }

    public override void OnClick()
    {
        // Damage takes priority; an undamaged box only reports whether the scanner is connected.
        if (!scanner.branchement && !instanceIsDamaged)
        {
            BubbleThoughtManager.DoDisplay("fineJustDeactivated");
        }
        else if (scanner.branchement && !instanceIsDamaged)
        {
            BubbleThoughtManager.DoDisplay("everythingsFine");
        }
        else if (instanceIsDamaged)
        {
            TryRepair();
        }
    }
    // Other forms of members above that callers use (another arity or return), each handing on to the member doing that work.
    public void __BB_OBFUSCATOR_56(bool direct) { RepairInstance(direct); }
    // Members the callers name that the class lacked, each handing on to the member doing that work.
    public void __BB_OBFUSCATOR_111(bool direct) { RepairInstance(direct); }
}
