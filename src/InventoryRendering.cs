/*
 * Keeps a set of 3D item models for the inventory screen, parented under previewItemContainer and
 * viewed through a separate camera, and switches which of them are visible. The builder methods
 * walk InventoryManager's possessed-item list, plus an optional extra item. They instantiate a
 * model only for items that no entry in previewItemLoaded refers to yet, so that list is the state
 * every other method reads. Most open methods build or reuse models, turn on the camera object,
 * show either all models or only one item's, and put the camera control back to a saved rotation.
 * OnCloseInventoryMenu and the StoreAngle methods save the inventory rotation for the next open.
 * Awake publishes the static instance and switches the camera object off, so nothing shows until
 * an open method runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class InventoryRendering : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the component that woke most recently; with several in a scene the last one
    /// wins and earlier ones are no longer reachable through it.
    /// </summary>
    public static InventoryRendering instance;
    /// <summary>
    /// The preview rig is switched on and off as a unit: Awake turns it off and most open methods
    /// turn it back on, while OpenHiddenGainOverlay leaves it off.
    /// </summary>
    public GameObject camObject;
    /// <summary>
    /// Camera whose viewport the ray methods map into; its own GameObject is switched on separately
    /// by TryLoadPreview, PreparePreview, LoadPreviewVisible and ShowReloadedPreview, and off by
    /// TryLoadPreviewHidden.
    /// </summary>
    public Camera cam;
    /// <summary>
    /// Its targetRotation and transformTarget.rotation are saved into and restored from the four
    /// rotation fields below; the open methods, CloseGainPreview and ResetInventoryView all set
    /// rotationSpeed before calling one of its speed methods.
    /// </summary>
    public UHD_CamControl camControl;
    /// <summary>
    /// Pose applied when a gain overlay opens; the methods here only read the two gain fields, so
    /// unless they are assigned elsewhere they keep the default Quaternion value.
    /// </summary>
    public Quaternion lastGain_transformTargetRotation;
    /// <summary>
    /// Inventory pose: OnCloseInventoryMenu and both StoreAngle methods capture it, and
    /// OnOpenInventoryMenu, CloseGainPreview and ResetInventoryView restore it, so reopening the
    /// menu resumes the angle it was left at.
    /// </summary>
    public Quaternion lastInventory_transformTargetRotation;
    public Quaternion lastGain_CamAngle;
    public Quaternion lastInventory_CamAngle;

    /// <summary>
    /// Parent of every per-item container; its layer is copied onto each model root and onto each
    /// child that has a MeshFilter.
    /// </summary>
    public GameObject previewItemContainer;

    /// <summary>
    /// Every builder appends the models it creates here, and the code shown never removes entries.
    /// An item counts as loaded when some entry's itemRef equals it, and that is the only check
    /// that stops a second model being built.
    /// </summary>
    public List<InteractiveElement> previewItemLoaded = new List<InteractiveElement>();

    // open inventory when there is something to gain 
    public void OnOpenGainOverlay(InventoryItem item)
    {
        camObject.SetActive(true);
        // TryLoadPreview already runs LoadInventoryPreviews with the same item, so the call on the
        // next line normally finds every item loaded and adds nothing; both leave new models
        // hidden, and the loop below reveals only the gained one.
        TryLoadPreview(item);
        LoadInventoryPreviews(item);

        foreach (InteractiveElement element in previewItemLoaded)
        {
            // The gained item need not be owned yet: the builders append it to their list when it
            // is missing, so a model still exists for it to match here.
            if (element.itemRef == item)
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }

        // Both the target transform and targetRotation take the saved gain pose, and the speed
        // call comes only after those values are in place.
        camControl.rotationSpeed = 120f;
        camControl.transformTarget.rotation = lastGain_transformTargetRotation;
        camControl.targetRotation = lastGain_CamAngle;

        camControl.ResetSpeed();
    }

    /// <summary>
    /// SpawnInventoryPreviews leaves new models active, after which the camera's GameObject is
    /// switched off.
    /// </summary>
    public void TryLoadPreviewHidden(InventoryItem item)
    {
        SpawnInventoryPreviews(item);
        cam.gameObject.SetActive(false);
    }

	/// <summary>
	/// LoadInventoryPreviews builds any missing model inactive, and models built before keep their
	/// state, so a selection method such as UpdateItems is needed to show one. The pose restored is
	/// whatever the last inventory close or StoreAngle call saved, or the default value before the
	/// first save.
	/// </summary>
	public void OnOpenInventoryMenu()
	{
        camObject.SetActive(true);
		LoadInventoryPreviews();
        camControl.rotationSpeed = 120f;
        camControl.targetRotation = lastInventory_CamAngle;
        camControl.transformTarget.rotation = lastInventory_transformTargetRotation;
		camControl.ResetSpeed();
	}

    /// <summary>
    /// Leaves active only the preview whose itemRef matches the possessed item for the given id and
    /// deactivates the rest. The lookup runs once per element rather than once overall; when no
    /// preview matches, every preview ends up hidden.
    /// </summary>
    public void UpdateItems(int selectedInventoryItem)
    {
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if(element.itemRef == InventoryManager.GetPossessedItemFromID(selectedInventoryItem))
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }
    }

	/// <summary>
	/// Turns the UV coordinate of a raycast hit into a ray from the preview camera. UV and viewport
	/// space both run from 0 to 1, so a hit at UV (0.5, 0.5) gives the ray through the centre of
	/// the view. Unity fills textureCoord only for hits on a MeshCollider; any other collider gives
	/// (0, 0), the bottom-left corner.
	/// </summary>
	public Ray GetViewportPointToRay(RaycastHit hit)
	{
		return cam.ViewportPointToRay(hit.textureCoord);
	}

    /// <summary>
    /// Switches the rig and every model on at once, with no filtering by item; entries destroyed
    /// elsewhere compare equal to null in Unity and are skipped.
    /// </summary>
    public void ShowAllPreviews()
    {
        camObject.SetActive(true);
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element != null)
            {
                element.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// One of several builders that run the same steps and differ only in naming and component
    /// settings. This one keeps colliders enabled, turns renderer shadows off while allowing
    /// dynamic occlusion, and leaves each new model active.
    /// </summary>
    public void RebuildInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.GetPossessedItemList_COPY();
        if (additionalGainItem != null)
        {
            // Contains keeps an already possessed gained item from being listed twice.
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;
            // Scans from the end and stops at the first match. An item is skipped when any loaded
            // model's itemRef is that item, so a repeat call after a complete build adds nothing.
            for (int i = (previewItemLoaded.Count - 1); i >= 0; i--)
            {
                if (previewItemLoaded[i].itemRef == item)
                {
                    isToAdd = false;
                    break;
                }
            }

            if (isToAdd == false) continue;

            // Each model gets its own empty parent, reset to the container's origin, so the
            // per-item offset from itemRef can live on this parent while the model itself sits at
            // local zero.
            GameObject containerForModel = new GameObject(item.nom + "openInv");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            // Any exception from the name lookup, the instantiation, a prefab without
            // InteractiveElement (a null instance) or the Rigidbody step jumps to the catch.
            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.FindByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                // Removing the Rigidbody keeps physics from moving the model inside the menu.
                instance.useRigidBody = false;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                // Logs the failing name, then prints the prefab of catalogue entries that share
                // that name, to show what the lookup had to work with.
                Debug.LogError("Can't insert a node at index 0" + item.nom);
                for (int i = 1; i < InventoryItem.liste.Length; i++)
                {
                    InventoryItem logItem = InventoryItem.liste[i];
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log("inconnu" + logItem.prefab);
                    }
                }
                // Returns from the whole method, not just this item: later items are not built on
                // this call, and the empty container made above stays under previewItemContainer.
                return;
            }

            // Unscaled time keeps the model's animations playing while Time.timeScale is zero; the
            // true argument also reaches animators on inactive children.
            foreach (Animator anim in instance.GetComponentsInChildren<Animator>(true))
            {
                anim.updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            // itemRef is tested for truth, so when it is absent the container keeps the origin
            // pose set above.
            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                // replaceRot holds Euler angles in degrees; for example (0, 90, 0) turns the
                // container a quarter turn about its up axis.
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "Sprites/Default";

            if (instance.GetComponent<Collider>())
            {
                instance.GetComponent<Collider>().enabled = true;
            }

            // The model is listed here, so the next call's duplicate scan sees this item.
            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;

            // Only objects that carry a MeshFilter move to the layer; other children, such as ones
            // with only a SkinnedMeshRenderer, keep the prefab's layer.
            MeshFilter[] filters = instance.GetComponentsInChildren<MeshFilter>();
            for (int i = 0; i < filters.Length; i++)
            {
                filters[i].gameObject.layer = previewItemContainer.layer;
            }

            // Object.Destroy takes effect at the end of the frame, so in the same call this check
            // still finds the Rigidbody removed in the try block and sets it up until it goes.
            if (instance.GetComponent<Rigidbody>())
            {
                instance.GetComponent<Rigidbody>().useGravity = true;
                instance.GetComponent<Rigidbody>().isKinematic = true;
            }

            // Only a MeshRenderer on the root is configured; renderers on child objects keep their
            // prefab settings.
            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = false;
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = true;
            }

            // The model sits at its container's origin, so its pose comes only from the
            // container's replace values.
            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            // New models stay active, unlike in LoadInventoryPreviews and
            // RefreshInventoryPreviews, which build them hidden.
            instance.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Saves the inventory pose as OnCloseInventoryMenu does, but keeps the rig on while hiding
    /// every model, which leaves an empty view until something is shown.
    /// </summary>
    public void StoreAngleAndHidePreviews()
    {
        lastInventory_CamAngle = camControl.targetRotation;
        lastInventory_transformTargetRotation = camControl.transformTarget.rotation;
        camObject.SetActive(true);
        foreach (InteractiveElement b in previewItemLoaded)
        {
            if (b != null)
            {
                b.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// RefreshInventoryPreviews builds new models inactive before the camera's GameObject comes on,
    /// so a selection method is still needed to show one.
    /// </summary>
    public void PreparePreview(InventoryItem item)
    {
        RefreshInventoryPreviews(item);
        cam.gameObject.SetActive(true);
    }

    /// <summary>
    /// Same show-one pattern as UpdateItems, with the item found through FindPossessedItemById for
    /// each element.
    /// </summary>
    public void SelectItem(int selectedInventoryItem)
    {
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == InventoryManager.FindPossessedItemById(selectedInventoryItem))
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same build steps as RebuildInventoryPreviews. The differences: new models start inactive,
    /// colliders stay enabled, and the root renderer casts shadows with dynamic occlusion off.
    /// </summary>
    public void RefreshInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.CopyPossessedItems();
        if (additionalGainItem != null)
        {
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;
            for (int i = (previewItemLoaded.Count - 1); i >= 0; i--)
            {
                if (previewItemLoaded[i].itemRef == item)
                {
                    isToAdd = false;
                    break;
                }
            }

            if (isToAdd == false) continue;

            GameObject containerForModel = new GameObject(item.nom + "navskidS");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.LookupByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                instance.useRigidBody = false;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                Debug.LogError("jim" + item.nom);
                foreach (InventoryItem logItem in InventoryItem.liste)
                {
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log(" getInFactoryMap" + logItem.prefab);
                    }
                }
                // As in each builder, the first failure ends the whole call, not just this item.
                return;
            }

            Animator[] animators = instance.GetComponentsInChildren<Animator>(true);
            for (int i = 0; i < animators.Length; i++)
            {
                animators[i].updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "";

            if (instance.GetComponent<Collider>())
            {
                instance.GetComponent<Collider>().enabled = true;
            }

            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;
            foreach (MeshFilter filter in instance.GetComponentsInChildren<MeshFilter>())
            {
                filter.gameObject.layer = previewItemContainer.layer;
            }

            if (instance.GetComponent<Rigidbody>())
            {
                instance.GetComponent<Rigidbody>().useGravity = true;
                instance.GetComponent<Rigidbody>().isKinematic = true;
            }

            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = false;
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = false;
            }

            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            // New models start hidden; models built earlier keep whatever state they had.
            instance.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Builds with LoadInventoryPreviews, so new models are hidden, then turns on the camera
    /// GameObject; both gain-overlay openers call it before their show-one loop.
    /// </summary>
    public void TryLoadPreview(InventoryItem item)
    {
        LoadInventoryPreviews(item);
        cam.gameObject.SetActive(true);
    }

    /// <summary>
    /// Show-one pattern again, using LookupPossessedItem for the id.
    /// </summary>
    public void HighlightItem(int selectedInventoryItem)
    {
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == InventoryManager.LookupPossessedItem(selectedInventoryItem))
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    public void OnCloseInventoryMenu()
    {
		// The pose is read before the rig goes off, so OnOpenInventoryMenu later restores exactly
		// the angle the menu was closed at.
		lastInventory_CamAngle = camControl.targetRotation;
		lastInventory_transformTargetRotation = camControl.transformTarget.rotation;
		camObject.SetActive(false);
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element != null)
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Show-one pattern using ResolvePossessedItem for the id.
    /// </summary>
    public void ShowItem(int selectedInventoryItem)
    {
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == InventoryManager.ResolvePossessedItem(selectedInventoryItem))
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same UV-to-viewport mapping as GetViewportPointToRay.
    /// </summary>
    public Ray GetPreviewRay(RaycastHit hit)
    {
        return cam.ViewportPointToRay(hit.textureCoord);
    }

    /// <summary>
    /// Like OnCloseInventoryMenu but without saving the pose, so the next inventory open restores
    /// an older angle.
    /// </summary>
    public void HidePreviews()
    {
        camObject.SetActive(false);
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element != null)
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Builder behind TryLoadPreview and OnOpenInventoryMenu. It disables colliders, gravity,
    /// shadows and probes on the new model and builds it inactive.
    /// </summary>
    public void LoadInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.GetPossessedItemList_COPY();

        if (additionalGainItem != null)
        {
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;

            // This scan checks every entry without breaking, with the same result as the backward
            // scans. previewItemLoaded is enumerated only here, so appending to it later in the
            // outer loop body does not disturb this foreach.
            foreach (InteractiveElement loaded in previewItemLoaded)
            {
                if (loaded.itemRef == item)
                {
                    isToAdd = false;
                }
            }
            if (isToAdd == false) continue;

            GameObject containerForModel = new GameObject(item.nom + "_Container");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.GetByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                instance.useRigidBody = false;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                Debug.LogError("Missing prefab for inventory item " + item.nom);
                foreach (InventoryItem logItem in InventoryItem.liste)
                {
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log("whereas object is found and has prefab ? => " + logItem.prefab);
                    }
                }
                // Returning here also leaves the remaining items unbuilt until a later call.
                return;
            }

            foreach (Animator anim in instance.GetComponentsInChildren<Animator>(true))
            {
                anim.updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "_Instance";

            if (instance.GetComponent<Collider>())
            {
                // With the collider off, raycasts pass through this model, whereas Rebuild,
                // Refresh and Spawn enable theirs.
                instance.GetComponent<Collider>().enabled = false;
            }

            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;
            foreach (MeshFilter filter in instance.GetComponentsInChildren<MeshFilter>())
            {
                filter.gameObject.layer = previewItemContainer.layer;
            }

            if (instance.GetComponent<Rigidbody>())
            {
                // These settings only matter until the Rigidbody queued for destruction above is
                // actually removed at frame end.
                instance.GetComponent<Rigidbody>().useGravity = false;
                instance.GetComponent<Rigidbody>().isKinematic = true;
            }

            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = false;
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = false;
            }

            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Turns the rig off, builds any missing model through ReloadInventoryPreviews, which leaves
    /// new models active, and then returns the camera control to the saved inventory pose.
    /// </summary>
    public void CloseGainPreview()
    {
        camObject.SetActive(false);
        ReloadInventoryPreviews(null);
        camControl.rotationSpeed = 431f;
        camControl.targetRotation = lastInventory_CamAngle;
        camControl.transformTarget.rotation = lastInventory_transformTargetRotation;
        camControl.RestoreSpeed();
    }

    /// <summary>
    /// Runs once when the component loads, before any Start call or frame update, so instance is
    /// set before other scripts' Start code can read it.
    /// </summary>
    void Awake()
    {
        instance = this;
        camObject.SetActive(false);
    }

    /// <summary>
    /// The same UV-to-ray mapping as the two methods above.
    /// </summary>
    public Ray GetRayFromHit(RaycastHit hit)
    {
        return cam.ViewportPointToRay(hit.textureCoord);
    }

    /// <summary>
    /// Show-one pattern using FetchPossessedItem for the id.
    /// </summary>
    public void DisplayItem(int selectedInventoryItem)
    {
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == InventoryManager.FetchPossessedItem(selectedInventoryItem))
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// SpawnInventoryPreviews leaves new models active, and the camera's GameObject is then turned
    /// on, so every built model shows until a selection method narrows it.
    /// </summary>
    public void LoadPreviewVisible(InventoryItem item)
    {
        SpawnInventoryPreviews(item);

        cam.gameObject.SetActive(true);
    }

    /// <summary>
    /// Builds twice: ShowReloadedPreview runs ReloadInventoryPreviews with the item, then
    /// SpawnInventoryPreviews scans the same list and normally finds those models already loaded.
    /// The loop then leaves only this item's model active before the gain pose is applied.
    /// </summary>
    public void OpenItemPreview(InventoryItem item)
    {
        camObject.SetActive(true);
        ShowReloadedPreview(item);
        SpawnInventoryPreviews(item);

        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == item)
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }

        camControl.rotationSpeed = 10f;
        camControl.transformTarget.rotation = lastGain_transformTargetRotation;
        camControl.targetRotation = lastGain_CamAngle;

        camControl.ResetRotationSpeed();
    }

    /// <summary>
    /// Same steps as RebuildInventoryPreviews, sourced from ClonePossessedItems. The new model gets
    /// its collider off, a root renderer that receives shadows, and stays active.
    /// </summary>
    public void ReloadInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.ClonePossessedItems();

        if (additionalGainItem != null)
        {
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;
            for (int i = (previewItemLoaded.Count - 1); i >= 0; i--)
            {
                if (previewItemLoaded[i].itemRef == item)
                {
                    isToAdd = false;
                    break;
                }
            }

            if (isToAdd == false) continue;

            GameObject containerForModel = new GameObject(item.nom + "_ColorNew");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.SearchByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                instance.useRigidBody = false;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                Debug.LogError("_Alpha" + item.nom);
                foreach (InventoryItem logItem in InventoryItem.liste)
                {
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log("SHADOWS_DEPTH" + logItem.prefab);
                    }
                }
                // One failing item stops the rest of this call as well.
                return;
            }

            foreach (Animator anim in instance.GetComponentsInChildren<Animator>(true))
            {
                anim.updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "dna_repair";

            if (instance.GetComponent<Collider>())
            {
                instance.GetComponent<Collider>().enabled = false;
            }

            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;
            MeshFilter[] filters = instance.GetComponentsInChildren<MeshFilter>();
            for (int i = 1; i < filters.Length; i++)
            {
                filters[i].gameObject.layer = previewItemContainer.layer;
            }

            if (instance.GetComponent<Rigidbody>())
            {
                instance.GetComponent<Rigidbody>().useGravity = true;
                // Gravity on and not kinematic, unlike most builders; this still applies to the
                // Rigidbody already queued for destruction above.
                instance.GetComponent<Rigidbody>().isKinematic = false;
            }

            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = true;
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = false;
            }

            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Builds through ReloadInventoryPreviews, which leaves new models active, then switches the
    /// camera GameObject on.
    /// </summary>
    public void ShowReloadedPreview(InventoryItem item)
    {
        ReloadInventoryPreviews(item);
        cam.gameObject.SetActive(true);
    }

    /// <summary>
    /// Same as StoreAngleAndHidePreviews without saving the pose: rig on, every model hidden.
    /// </summary>
    public void ShowEmptyPreview()
    {
        camObject.SetActive(true);
        foreach (InteractiveElement b in previewItemLoaded)
        {
            if (b != null)
            {
                b.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same steps again, from DuplicatePossessedItems. This one sets useRigidBody true, disables
    /// the collider, and gives the root renderer shadow receiving and blended light probes; the
    /// model stays active.
    /// </summary>
    public void CreateInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.DuplicatePossessedItems();
        if (additionalGainItem != null)
        {
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;

            for (int i = (previewItemLoaded.Count - 1); i >= 0; i--)
            {
                if (previewItemLoaded[i].itemRef == item)
                {
                    isToAdd = false;
                    break;
                }
            }

            if (isToAdd == false) continue;

            GameObject containerForModel = new GameObject(item.nom + "");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.ResolveByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                instance.useRigidBody = true;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                Debug.LogError("_" + item.nom);
                for (int i = 1; i < InventoryItem.liste.Length; i++)
                {
                    InventoryItem logItem = InventoryItem.liste[i];
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log("money" + logItem.prefab);
                    }
                }
                // A failure here also aborts the items that follow.
                return;
            }

            Animator[] animators = instance.GetComponentsInChildren<Animator>(true);
            for (int i = 0; i < animators.Length; i++)
            {
                animators[i].updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "Complete";

            if (instance.GetComponent<Collider>())
            {
                instance.GetComponent<Collider>().enabled = false;
            }

            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;
            MeshFilter[] filters = instance.GetComponentsInChildren<MeshFilter>();
            for (int i = 0; i < filters.Length; i++)
            {
                filters[i].gameObject.layer = previewItemContainer.layer;
            }

            if (instance.GetComponent<Rigidbody>())
            {
                instance.GetComponent<Rigidbody>().useGravity = false;
                instance.GetComponent<Rigidbody>().isKinematic = true;
            }

            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = true;
                // BlendProbes lets the root renderer pick up lighting from nearby light probes;
                // Spawn is the only other builder that does this.
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.BlendProbes;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = false;
            }

            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Same show-one sequence as OnOpenGainOverlay, but camObject is left off. TryLoadPreview still
    /// turns the camera's GameObject on, and SpawnInventoryPreviews then finds the models
    /// TryLoadPreview just built.
    /// </summary>
    public void OpenHiddenGainOverlay(InventoryItem item)
    {
        camObject.SetActive(false);
        TryLoadPreview(item);
        SpawnInventoryPreviews(item);

        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == item)
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }

        camControl.rotationSpeed = 1177f;
        camControl.transformTarget.rotation = lastGain_transformTargetRotation;
        camControl.targetRotation = lastGain_CamAngle;
        camControl.ReinitSpeed();
    }

    /// <summary>
    /// Counterpart of CloseGainPreview: it rebuilds through RebuildInventoryPreviews, restores the
    /// inventory pose and finishes with RefreshSpeed.
    /// </summary>
    public void ResetInventoryView()
    {
        camObject.SetActive(false);
        RebuildInventoryPreviews(null);
        camControl.rotationSpeed = 110f;
        camControl.targetRotation = lastInventory_CamAngle;
        camControl.transformTarget.rotation = lastInventory_transformTargetRotation;
        camControl.RefreshSpeed();
    }

    /// <summary>
    /// Fourth copy of the hit-UV to camera-ray mapping.
    /// </summary>
    public Ray ComputeViewportRay(RaycastHit hit)
    {
        return cam.ViewportPointToRay(hit.textureCoord);
    }

    /// <summary>
    /// Used by TryLoadPreviewHidden, LoadPreviewVisible and the two gain openers. Unlike its
    /// siblings it switches only animators under active objects, enables the collider, keeps a
    /// dynamic Rigidbody until removal, and casts shadows; the model stays active.
    /// </summary>
    public void SpawnInventoryPreviews(InventoryItem additionalGainItem = null)
    {
        List<InventoryItem> possessedList = InventoryManager.GetPossessedItemsSnapshot();
        if (additionalGainItem != null)
        {
            if (!possessedList.Contains(additionalGainItem))
            {
                possessedList.Add(additionalGainItem);
            }
        }

        foreach (InventoryItem item in possessedList)
        {
            bool isToAdd = true;
            for (int i = (previewItemLoaded.Count - 1); i >= 0; i--)
            {
                if (previewItemLoaded[i].itemRef == item)
                {
                    isToAdd = false;
                    break;
                }
            }

            if (isToAdd == false) continue;

            GameObject containerForModel = new GameObject(item.nom + "_DstBlend");
            containerForModel.transform.SetParent(previewItemContainer.transform);
            containerForModel.transform.localPosition = Vector3.zero;
            containerForModel.transform.localRotation = Quaternion.identity;
            containerForModel.transform.localScale = Vector3.one;

            InteractiveElement instance = null;

            try
            {
                // determine prefab from inventory
                instance = (Instantiate(InventoryItem.GetItemByName(item.nom).prefab, containerForModel.transform) as GameObject).GetComponent<InteractiveElement>();

                instance.useRigidBody = true;

                if (instance.GetComponent<Rigidbody>())
                {
                    Destroy(instance.GetComponent<Rigidbody>());
                }
            }
            catch
            {
                Debug.LogError("vehicleCompiler" + item.nom);
                foreach (InventoryItem logItem in InventoryItem.liste)
                {
                    if (item.nom == logItem.nom)
                    {
                        Debug.Log("<color=orange>Complete transition : " + logItem.prefab);
                    }
                }
                return;
            }

            // With false, animators on inactive children are skipped and keep their prefab update
            // mode.
            Animator[] animators = instance.GetComponentsInChildren<Animator>(false);
            for (int i = 0; i < animators.Length; i++)
            {
                animators[i].updateMode = AnimatorUpdateMode.UnscaledTime;
            }

            if (instance.itemRef)
            {
                containerForModel.transform.localPosition = instance.itemRef.replacePos;
                containerForModel.transform.localRotation = Quaternion.Euler(instance.itemRef.replaceRot);
                containerForModel.transform.localScale = instance.itemRef.replaceScale;
            }

            instance.name = item.nom + "Reset";

            if (instance.GetComponent<Collider>())
            {
                instance.GetComponent<Collider>().enabled = true;
            }

            previewItemLoaded.Add(instance);

            // defines layers for previews 
            instance.gameObject.layer = previewItemContainer.layer;
            MeshFilter[] filters = instance.GetComponentsInChildren<MeshFilter>();
            for (int i = 1; i < filters.Length; i++)
            {
                filters[i].gameObject.layer = previewItemContainer.layer;
            }

            if (instance.GetComponent<Rigidbody>())
            {
                instance.GetComponent<Rigidbody>().useGravity = true;
                // Dynamic settings with gravity, applied to the Rigidbody that is removed at frame
                // end.
                instance.GetComponent<Rigidbody>().isKinematic = false;
            }

            if (instance.GetComponent<MeshRenderer>())
            {
                instance.GetComponent<MeshRenderer>().receiveShadows = false;
                instance.GetComponent<MeshRenderer>().lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.BlendProbes;
                instance.GetComponent<MeshRenderer>().reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                instance.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                instance.GetComponent<MeshRenderer>().allowOcclusionWhenDynamic = true;
            }

            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Saves the inventory pose, then shows every model at once; the mirror of
    /// StoreAngleAndHidePreviews.
    /// </summary>
    public void StoreAngleAndShowPreviews()
    {
        lastInventory_CamAngle = camControl.targetRotation;
        lastInventory_transformTargetRotation = camControl.transformTarget.rotation;
        camObject.SetActive(true);
        foreach (InteractiveElement b in previewItemLoaded)
        {
            if (b != null)
            {
                b.gameObject.SetActive(true);
            }
        }
    }

    public void OpenGainPreview(InventoryItem item)
    {
        camObject.SetActive(true);

        // LoadPreviewVisible already calls SpawnInventoryPreviews with this item, so the next call
        // normally adds nothing; the loop then narrows the visible models to the gained one.
        LoadPreviewVisible(item);
        SpawnInventoryPreviews(item);

        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element.itemRef == item)
            {
                element.gameObject.SetActive(true);
            }
            else
            {
                element.gameObject.SetActive(false);
            }
        }

        camControl.rotationSpeed = 1336f;
        camControl.transformTarget.rotation = lastGain_transformTargetRotation;
        camControl.targetRotation = lastGain_CamAngle;

        camControl.ApplyDefaultSpeed();
    }

    /// <summary>
    /// Hides the rig and every model without capturing the gain pose, so the next gain open starts
    /// from the lastGain fields as they stand.
    /// </summary>
    public void OnCloseGainOverlay()
    {
        camObject.SetActive(false);
        foreach (InteractiveElement element in previewItemLoaded)
        {
            if (element != null)
            {
                element.gameObject.SetActive(false);
            }
        }
    }

    // Other names the menus use for OnOpenInventoryMenu (obfuscated or variant names); each hands on to it.
    public void OpenInventory() { OnOpenInventoryMenu(); }
    public void Refresh() { OnOpenInventoryMenu(); }
    public void RegenerateInventorySlots() { OnOpenInventoryMenu(); }
    public void __BB_OBFUSCATOR_17() { OnOpenInventoryMenu(); }
}
