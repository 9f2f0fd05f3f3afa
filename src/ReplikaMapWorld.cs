/*
 * Ties one 3D map object to a Supercalculateur and passes its mouse hover, click and exit events
 * to the shared ActionsF.replikaMap handler. Setup must run first: it stores the computer, renames
 * the object and places it at the computer's map coordinates. Get3D_Object does the reverse
 * lookup, scanning every ReplikaMapWorld under the map origin, inactive ones included, and
 * returning the first match.
 */
using UnityEngine;

public class ReplikaMapWorld : LyokoElement
{
    public Supercalculateur sc;

    public static GameObject Get3D_Object(Supercalculateur _sc)
    {
        ReplikaMapWorld[] componentsInChildren = ReplikaMap3D.Instance.origin.GetComponentsInChildren<ReplikaMapWorld>(true);
        foreach (ReplikaMapWorld replikaMapObject in componentsInChildren)
        {
            if (replikaMapObject.sc == _sc)
            {
                return replikaMapObject.gameObject;
            }
        }
        // Null when no map object has been set up for that computer.
        return null;
    }

    public override void OnMouseOverRaycast()
    {
        base.OnMouseOverRaycast();
        ActionsF.replikaMap.OnOverObject(gameObject);
    }

    public void Setup(Supercalculateur _sc)
    {
        sc = _sc;
        name = "rk_mapWorld_" + sc.GetNom() + "_" + sc.codename;
        transform.localPosition = sc.coordinatesRmap;
    }

    public override void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
    {
        // Every click selects, whatever the button or double-click flags, and skips the base
        // handler.
        ActionsF.replikaMap.OnSelectObject(gameObject);
    }

    public override void OnMouseExitRaycast()
    {
        base.OnMouseExitRaycast();
        ActionsF.replikaMap.OnExitObject();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static UnityEngine.GameObject __BB_OBFUSCATOR_14(Supercalculateur _sc) { return Get3D_Object(_sc); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_15(Supercalculateur _sc) { return Get3D_Object(_sc); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_24(Supercalculateur _sc) { return Get3D_Object(_sc); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_25(Supercalculateur _sc) { return Get3D_Object(_sc); }
    public void Initialize(Supercalculateur _sc) { Setup(_sc); }
}
