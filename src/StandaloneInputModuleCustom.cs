using UnityEngine;
using UnityEngine.EventSystems;

public class StandaloneInputModuleCustom : StandaloneInputModule
{
    /// <summary>
    /// Exposes the protected base lookup so other scripts can read the last pointer data.
    /// </summary>
    public PointerEventData GetLastPointerEventDataPublic(int id)
    {
        return GetLastPointerEventData(id);
    }
}
