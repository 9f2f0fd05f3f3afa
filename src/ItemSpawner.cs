/*
 * Spawns one copy of the item's prefab per frame at this object's position until totalSpawn copies
 * exist, then optionally destroys itself.
 */
using UnityEngine; 
public class ItemSpawner : MonoBehaviour {

	public InventoryItem item;
	public int totalSpawn = 100;
	int totalSpawned;

	public bool enableRigidBody = true;
	public bool andDestroy;

    private void Update()
    {
        if (item == null) { return; }
        if (this.totalSpawned >= this.totalSpawn)
        {
            if (this.andDestroy) { GameObject.Destroy (base.gameObject);}
            return;
        }
		// The damaged flag picks which prefab path is loaded.
		GameObject gameObject = ((GameObject) GameObject.Instantiate(Resources.Load(item.GetPrefabPath(item.inventoryInstanceIsDamaged))));
		gameObject.transform.position = base.transform.position;
		// Ensures the component exists so the next line can set useRigidBody.
		if (gameObject.GetComponent(typeof(InteractiveElement)) == null) {gameObject.AddComponent(typeof(InteractiveElement));}
		gameObject.GetComponent<InteractiveElement>().useRigidBody = enableRigidBody;
		totalSpawned ++;
    }

    private void Start()
    {
        
    }
}
