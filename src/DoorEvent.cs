/*
 * Reports finished door opening or closing to the Elevator3D singleton, skipping the report when
 * dc already shows that status.
 */
using UnityEngine;

public class DoorEvent : MonoBehaviour
{
    public FactoryDoorController dc;

    /// <summary>
    /// dc must be assigned before either method runs, or reading its status throws.
    /// </summary>
    public void ConfirmOpenStatus()
    {
        if (dc.currentStatus != OpenCloseStatus.Open)
        {
            Elevator3D.Instance.OnOpenDoorEnded(dc.isShutter);
        }
    }

    public void ConfirmCloseStatus()
    {
        if (dc.currentStatus != OpenCloseStatus.Closed)
        {
            Elevator3D.Instance.OnCloseDoorEnded(dc.isShutter);
        }
    }
}
