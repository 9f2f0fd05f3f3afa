using System;
using System.Collections.Generic;
using UnityEngine.Serialization;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Raycaster for casting against 3D Physics components.
    /// </summary>
    /// <remarks>
    /// Attach to scene Camera objects that you want to use for raycasting against 3D physics (Collider3D, e.g. BoxCollider).
    /// </remarks>
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("Event/Physics Raycaster")]
    public class PhysicsRaycasterNoAlloc : BaseRaycaster, IComparer<RaycastHit>
    {
        /// <summary>
        /// Not serialized, so it is never saved with the component.
        /// </summary>
        [NonSerialized]
        RaycastHit m_LastHit;

        /// <summary>
        /// Compares two RaycastHits by their distance.
        /// </summary>
        public int Compare(RaycastHit a, RaycastHit b)
        {
            // Orders hits by ascending distance, so the nearest hit sorts first when used by
            // Array.Sort.
            if (a.distance < b.distance)
                return -1;

            if (a.distance > b.distance)
                return 1;

            return 0;
        }

        /// <summary>
        /// GetComponent runs on every access; RequireComponent guarantees a Camera is present
        /// unless it is destroyed.
        /// </summary>
        public override Camera eventCamera
        {
            get
            {
                return GetComponent<Camera>();
            }
        }

        [SerializeField]
        LayerMask m_EventMask = -1;

        /// <summary>
        /// Layer mask used to filter events. Always combined with the camera's culling mask if a camera is used.
        /// </summary>
        public virtual LayerMask finalEventMask
        {
            get
            {
                // Only layers that both the camera renders and the mask allows are hit; the
                // default of -1 means all layers.
                return (eventCamera != null) ? eventCamera.cullingMask & m_EventMask : m_EventMask;
            }
        }

        public LayerMask eventMask
        {
            get { return m_EventMask; }
            set { m_EventMask = value; }
        }

        [NonSerialized]
        private Ray m_LastRay;

        public override void Raycast(PointerEventData eventData, System.Collections.Generic.List<RaycastResult> resultAppendList)
        {
            // With no camera there is no ray to cast, and nothing is appended.
            if (eventCamera == null)
                return;

            m_LastRay = eventCamera.ScreenPointToRay(eventData.position);

            // Reuses a shared hit buffer instead of allocating, so at most the buffer's length of
            // hits is returned and further hits are dropped.
            var hitCount = Physics.RaycastNonAlloc(m_LastRay, RaycastHitBuffer.hits, eventCamera.farClipPlane, finalEventMask);
            // Sorts only the filled part of the buffer; older entries beyond hitCount are stale
            // and must be ignored.
            if (hitCount > 1)
                Array.Sort(RaycastHitBuffer.hits, 0, hitCount, this);
            if (hitCount != 0)
            {
                // Index follows distance order, with 0 being the nearest hit.
                for (int b = 0; b < hitCount; ++b)
                {
                    RaycastResult result = new RaycastResult
                    {
                        gameObject = RaycastHitBuffer.hits[b].collider.gameObject,
                        module = this,
                        distance = RaycastHitBuffer.hits[b].distance,
                        worldPosition = RaycastHitBuffer.hits[b].point,
                        worldNormal = RaycastHitBuffer.hits[b].normal,
                        screenPosition = eventData.position,
                        index = b,
                        sortingLayer = 0,
                        sortingOrder = 0
                    };
                    // Appends after any results already in the list and never clears it.
                    resultAppendList.Add(result);
                }
            }
        }
    }
}
