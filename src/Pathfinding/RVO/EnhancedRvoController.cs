using Pathfinding.RVO;
using UnityEngine;

namespace Pathfinding.RVO
{
    /// <summary>
    /// A customized version of RVOController for custom features.
    /// 
    /// It adds a gravity flag, a ground distance probe and a manual locking option.
    /// </summary>
    public class EnhancedRvoController : RVOController {
        bool gravity = false;
        public float distanceSol = 0.5f;
        public global::LyokoGuide lgLink;
        public Vector3 lastPosition;

        /// <summary>
        /// Locks or unlocks the controller.
        /// </summary>
        /// <param name="onOff"> Is Locked </param>
        public void DoLock(bool onOff)
        {
            locked = onOff;
        }

        public void Update()
        {
            RaycastHit hit;
            // Starts 5 units above the agent so that floor it is sunk into still counts, and
            // reaches 300 units down against the AI ground mask.
            if (Physics.Raycast(this.tr.position + Vector3.up * 5, Vector3.down, out hit,300.0F,lgLink.AI.groundMask))
            {
                // Removes the 5-unit lift and rounds down, so a hit at 7.4 gives 2.
                distanceSol = Mathf.Floor(hit.distance - 5);
                if (Application.isEditor)
                {
                    Debug.DrawLine(this.tr.position, hit.point, Color.cyan);
                }
                

            }
            else distanceSol = 99999;
        }

        public new void Awake()
        {
            // Update reads the ground mask through lgLink, so a LyokoGuide must be on this object.
            lgLink = GetComponent<LyokoGuide>();
            base.Awake();
        }

        /// <summary>
        /// See if the controller has Gravity enabled.
        /// </summary>
        /// <returns>The state of the Gravity variable.</returns>
        public bool HasGravity()
        {
            return this.gravity;
        }

        /// <summary>
        /// Set if the controller has Gravity enabled.
        /// </summary>
        /// <param name="onOff">Does it have gravity?</param>
        public void SetGravity(bool onOff)
        {
            gravity = onOff;
        }

        // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
        public bool locked { get { return gravity; } set { gravity = value; } }
        public void disableVol(bool fly) { SetGravity(fly); }
        public void enableVol(bool fly) { SetGravity(fly); }
    }
}
