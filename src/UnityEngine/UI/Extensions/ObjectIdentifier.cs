using System;
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
	/// <summary>
	/// Unique object identifier (GUID). This can be used to identify objects in the game.
	/// </summary>
	public class ObjectIdentifier : MonoBehaviour {
		/// <summary>
		/// Object name (path) for spawning the prefab from a Resources prefab
		/// </summary>
		public string prefabName;
		/// <summary>
		/// Unique ID string
		/// </summary>
		public string id;
		/// <summary>
		/// Prent ID string. 
		/// Should be NULL when this object is the parent object.
		/// </summary>
		public string idParent;
		/// <summary>
		/// Bool to indicate whether or not to save the object when saving
		/// </summary>
		public bool dontSave;

		private void CheckForRelatives() {
			// Relatives will need a new ID since the parent object will be sharing it's ID.
			// Clear out parent ID when this is the parent object
			if (transform.parent == null) {
				// An object with no parent transform gets its parent ID cleared; its children
				// still get new IDs below.
				idParent = null;
			}
			// Loop through all of the child object identifiers and give them a new ID
			ObjectIdentifier[] childObjectIdentifiers = GetComponentsInChildren<ObjectIdentifier>();
			// The returned array includes this object's own component as well as every
			// descendant's, so deeper descendants can be given new IDs more than once. It runs
			// from the last entry back, so each object is handled after its descendants, and the
			// SetID of its nearest identified ancestor is the last to set its idParent.
			for (int t = childObjectIdentifiers.Length - 1; t >= 0; --t) {
				ObjectIdentifier childObjectIdentifier = childObjectIdentifiers[t];
				if(childObjectIdentifier.transform.gameObject != this.gameObject) {
					childObjectIdentifier.idParent = id;
					// Assign idParent before SetID, because that call recurses into the child's
					// own descendants.
					childObjectIdentifier.SetID();
				}
			}
		}

		public void SetID() {
			id = Guid.NewGuid().ToString();

			CheckForRelatives();
		}
	}
}
