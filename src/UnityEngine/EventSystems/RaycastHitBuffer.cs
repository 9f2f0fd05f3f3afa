namespace UnityEngine.EventSystems
{
    /// <summary>
    /// The shared hit buffer PhysicsRaycasterNoAlloc casts into, so a raycast allocates nothing;
    /// a cast keeps at most hits.Length hits.
    /// </summary>
    public static class RaycastHitBuffer
    {
        public static RaycastHit[] hits = new RaycastHit[32];
    }
}
