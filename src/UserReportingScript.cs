using Unity.Cloud.UserReporting;
using UnityEngine;

/// <summary>
/// The in-game user report form. The game reads its state to keep keys, cursor and tests away
/// while a report is being made or sent.
/// </summary>
public class UserReportingScript : MonoBehaviour
{
    public static UserReportingScript instance;
    public Canvas UserReportForm;
    public bool isCreatingUserReport;
    private bool isSubmitting;

    public UserReport CurrentUserReport { get; private set; }

    /// <summary>
    /// An existing report outranks isCreatingUserReport, and submitting counts only while a report
    /// exists.
    /// </summary>
    public UserReportingState State
    {
        get
        {
            if (CurrentUserReport != null)
            {
                return isSubmitting ? UserReportingState.SubmittingForm : UserReportingState.ShowingForm;
            }
            return isCreatingUserReport ? UserReportingState.CreatingUserReport : UserReportingState.Idle;
        }
    }

    private void Start()
    {
        instance = this;
    }

    public bool IsSubmitting()
    {
        return isSubmitting;
    }

    /// <summary>
    /// The report made and not sent yet, or null.
    /// </summary>
    public UserReport GetPendingReport()
    {
        return CurrentUserReport;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public UserReport GetCurrentSession() { return GetPendingReport(); }
    public UserReport GetSession() { return GetPendingReport(); }
    public bool IsFormSubmitted() { return IsSubmitting(); }
    public bool IsSubmitted() { return IsSubmitting(); }
}
