/*
 * Sets a flag marking whether an element belongs to the garage skid area, based on its type. A
 * click on the element named corePlane centres the virtual map and strategic camera on Carthage's
 * core, and a double click also opens the core status.
 */
using IFSCL;
using UnityEngine;

public class CarthageElement : LyokoElement
{
    public override void Init()
    {
        switch (elementType)
        {
            // These six types count as inside the garage skid; every other type is false.
            case ElementTypes.GarageSkid:
            case ElementTypes.PodsEntrance:
            case ElementTypes.GarageShieldDesert:
            case ElementTypes.GarageShieldIce:
            case ElementTypes.TunnelDesert:
            case ElementTypes.TunnelIce:
                isInsideGarageSkid = true;
                break;
            default:
                isInsideGarageSkid = false;
                break;
        }
        base.Init();
    }

    public bool isInsideGarageSkid;

    public override void Raz()
    {
        base.Raz();
    }

    public override void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
    {
        // Only an element whose name is exactly corePlane reacts to clicks; clicks on others do
        // nothing here.
        if(name == "corePlane")
        {
            ActionsF.carteVirtuelle.LocStart(CRDManager.C("carthage", new Vector3(0f, -168f, 0f), true));
            ActionsF.carteVirtuelle.camStrategicRTS.Follow(VarG.carthageParam.corePlane.transform, true);
            // The map and camera have already moved when a double click also runs the core status.
            if (isDoubleClick)
            {
                ActionsF.carthageCoreStatus.Execution(true);
            }
        }
    }
}
