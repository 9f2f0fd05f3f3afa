/*
 * Content prefab with an Animator field, whose one method calls logicAction.Fermer(false).
 */
using UnityEngine;

public class FRebootPrefab : FContentPrefab {
    public Animator MainAnm;
    public void callAnmEndReboot()
    {
        logicAction.Fermer(false);
    }
}
