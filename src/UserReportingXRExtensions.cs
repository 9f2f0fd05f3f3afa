using UnityEngine;
using UnityEngine.XR;
using Unity.Cloud.UserReporting.Plugin;

/// <summary>
/// Example MonoBehaviour that uses the UserReporting API to add and sample custom session data for reports.
/// </summary>
public class UserReportingXRExtensions : MonoBehaviour
{
    /// <summary>
    /// Start is called on the frame when a script is enabled just before
    /// any of the Update methods are called the first time.
    /// </summary>
    void Start()
{
        // Add static metadata to your bug reports.
        // For example, device model:
        if (XRDevice.isPresent)
        {
            // Recorded once per session at startup, so a headset connected after Start never gets
            // a model entry; only the per-frame metrics below would reflect it.
            UnityUserReporting.CurrentClient.AddDeviceMetadata("XRDeviceModel", XRDevice.model);
        }
    }

    /// <summary>
    /// Update is called every frame, if the MonoBehaviour is enabled.
    /// </summary>
    void Update()
    {
        // Add dynamically updated metadata to your bug reports.
        // For example, XR device statistics:
        if (XRDevice.isPresent)
        {
            int droppedFrameCount;
            // Each Try call returns false when the runtime cannot supply that statistic, and the
            // sample is then skipped for this frame rather than recorded as zero.
            if (XRStats.TryGetDroppedFrameCount(out droppedFrameCount))
            {
                UnityUserReporting.CurrentClient.SampleMetric("XR.DroppedFrameCount", (double)droppedFrameCount);
            }

            int framePresentCount;
            if (XRStats.TryGetFramePresentCount(out framePresentCount))
            {
                UnityUserReporting.CurrentClient.SampleMetric("XR.FramePresentCount", (double)framePresentCount);
            }

            float gpuTimeLastFrame;
            if (XRStats.TryGetGPUTimeLastFrame(out gpuTimeLastFrame))
            {
                // Converted to double only because SampleMetric takes a double; the value's unit
                // is whatever XRStats reports.
                UnityUserReporting.CurrentClient.SampleMetric("XR.GPUTimeLastFrame", (double)gpuTimeLastFrame);
            }
        }
    }
}
