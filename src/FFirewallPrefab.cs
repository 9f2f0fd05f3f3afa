using UnityEngine;

public class FFirewallPrefab : FContentPrefab
{
    public Animator mainAnm;
    public GameObject filtre;

    private void Update()
    {
        // Unity calls Update each frame while enabled, so the shared firewall refreshes
        // continuously.
        ActionsF.firewall.UpdateFromGraph();
    }

    public void setCanCloseTrue()
    {
        // Sets the flag on the shared ActionsF.firewall object, not on this prefab.
        ActionsF.firewall.canClose = true;
    }
}
