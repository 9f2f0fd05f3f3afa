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

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public PointerEventData GetCurrentPointerEventData(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData GetPointerEventDataCached(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData GetPointerEventDataForId(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData GetTouchPointerEventData(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData __BB_OBFUSCATOR_5(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData __BB_OBFUSCATOR_6(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData __BB_OBFUSCATOR_7(int id) { return GetLastPointerEventDataPublic(id); }
    public PointerEventData __BB_OBFUSCATOR_11(int id) { return GetLastPointerEventDataPublic(id); }
}
