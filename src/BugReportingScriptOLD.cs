/*
 * Runs an in-game bug report flow on top of the Unity Cloud bug reporting client. A button starts
 * creation, a delayed step takes screenshots and builds the report, a form collects a summary and
 * a description, and submitting sends the report. The State property is worked out from
 * CurrentBugReport, isCreatingBugReport and isSubmitting, and Update reads it every frame to
 * switch the button, the form canvas and the submitting popup on or off. CreateBugReport must run
 * before SubmitBugReport, because submitting does nothing until CurrentBugReport is set.
 */
#pragma warning disable 0108

using System;
using Unity.Cloud.BugReporting;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class BugReportingScriptOLD : MonoBehaviour
{
    /// <summary>
    /// Set only in Start while playing, so the last started instance is the one kept here.
    /// </summary>
    public static BugReportingScriptOLD instance;
    public Button BugReportButton;
    public Canvas UserReportForm;
    public Text summaryInputPlaceholder;
    public Text descriptionInputPlaceholder;
    public Text cancelText;
    public Text submitText;
    public Text titleText;
    public Text warningText;
    public UnityEvent BugReportSubmitting = new UnityEvent();
    public InputField DescriptionInput;
    /// <summary>
    /// Guards CreateBugReport against running twice and is cleared inside the report creation
    /// callback.
    /// </summary>
    public bool isCreatingBugReport = false;
    public bool IsSelfReporting;
    bool isSubmitting = false;
    public bool SendEventsToAnalytics = false;
    public Canvas SubmittingPopup;
    public InputField SummaryInput;
    public Image ThumbnailViewer;
    UnityBugReportingUpdater unityBugReportingUpdater = new UnityBugReportingUpdater();

    /// <summary>
    /// Non-null from the moment the client returns a built report until the user cancels or the
    /// send callback runs.
    /// </summary>
    public BugReport CurrentBugReport { get; private set; }

    /// <summary>
    /// A present report outranks isCreatingBugReport. For example, with a report set and
    /// isSubmitting true the result is SubmittingForm, and with no report and isCreatingBugReport
    /// true it is CreatingUserReport.
    /// </summary>
    public UserReportingState State
    {
        get
        {
            if (CurrentBugReport != null)
            {
                if (isSubmitting)
                {
                    return UserReportingState.SubmittingForm;
                }

                return UserReportingState.ShowingForm;
            }

            if (isCreatingBugReport)
            {
                return UserReportingState.CreatingUserReport;
            }

            return UserReportingState.Idle;
        }
    }

    void Start()
    {
        if (Application.isPlaying)
        {
            instance = this;
            // Creates an EventSystem when the scene has none, so the button and input fields can
            // still receive input.
            if (FindObjectOfType<UnityEngine.EventSystems.EventSystem>() == null)
            {
                GameObject eventSystem = new GameObject("EventSystem");
                eventSystem.AddComponent<UnityEngine.EventSystems.EventSystem>();
                eventSystem.AddComponent<UnityEngine.EventSystems.StandaloneInputModule>();
            }

            SubmittingPopup.GetComponentInChildren<Text>(true).text = MSG.GetSentence("submittingBugReport").ToUpper() + "...";
            BugReportButton.GetComponentInChildren<Text>(true).text = MSG.GetSentence("createBugReport").ToUpper();
            summaryInputPlaceholder.text = MSG.GetWord("summary").ToUpper();
            descriptionInputPlaceholder.text = MSG.GetWord("description").ToUpper();
            cancelText.text = MSG.GetWord("annulerV").ToUpper();
            submitText.text = MSG.GetWord("submit").ToUpper();
            titleText.text = MSG.GetWord("bugReport").ToUpper();
        }

        // Runs even when Application.isPlaying is false, unlike the label setup above.
        UnityBugReporting.Configure();
    }

    void Update()
    {
        // The client flags are copied every frame, so changes to these fields take effect while
        // the game runs.
        UnityBugReporting.CurrentClient.IsSelfReporting = IsSelfReporting;
        UnityBugReporting.CurrentClient.SendEventsToAnalytics = SendEventsToAnalytics;
        if (BugReportButton != null)
            BugReportButton.interactable = State == UserReportingState.Idle;
        if (UserReportForm != null)
            UserReportForm.enabled = State == UserReportingState.ShowingForm;
        if (SubmittingPopup != null)
            SubmittingPopup.enabled = State == UserReportingState.SubmittingForm;
        // The same updater object is reset and started again as a coroutine on every frame.
        unityBugReportingUpdater.Reset();
        StartCoroutine(unityBugReportingUpdater);
    }

    public void CreateBugReport()
    {
        if (isCreatingBugReport)
        {
            return;
        }

        warningText.text = MSG.GetSentence("bugReportWarning") + "\nBeltator";
        ReadmeOverlay.Instance.ForceQuit();
        isCreatingBugReport = true;
        ActionsF.KillAllKeyboardFocus();
        // CreateBugReportSuite is called by name 0.6 seconds later, so renaming that method breaks
        // this call without a compile error.
        Invoke("CreateBugReportSuite", 0.6f);
    }

    public void CreateBugReportSuite()
    {
        UnityEngine.Debug.Log("CreateBugReportSuite called");
        // Both screenshot callbacks are empty, so nothing here handles the captured images.
        UnityBugReporting.CurrentClient.TakeScreenshot(2048, 2048, s => { });
        UnityBugReporting.CurrentClient.TakeScreenshot(512, 512, s => { });
        UnityBugReporting.CurrentClient.CreateBugReport((BugReport br) =>
        {
            if (string.IsNullOrEmpty(br.ProjectIdentifier))
            {
                UnityEngine.Debug.LogWarning("The bug report's project identifier is not set. Please setup cloud services using the Services tab or manually specify a project identifier when calling UnityBugReporting.Configure().");
            }

            br.Attachments.Add(new BugReportAttachment("Sample Attachment", "SampleAttachment.txt", "text/plain",
                System.Text.Encoding.UTF8.GetBytes("This is a sample attachment.")));
            string platformName = "Unknown";
            string platformVersion = "0.0";
            // The last matching entry wins, and missing entries keep the defaults. For example,
            // metadata with neither name produces the dimension "Unknown.0.0".
            foreach (BugReportNamedValue namedValue in br.DeviceMetadata)
            {
                if (namedValue.Name == "Platform")
                {
                    platformName = namedValue.Value;
                }

                if (namedValue.Name == "Version")
                {
                    platformVersion = namedValue.Value;
                }
            }

            br.Dimensions.Add(
                new BugReportNamedValue("Platform.Version",
                    string.Format("{0}.{1}", platformName, platformVersion)));
            // Example: an application version "1.2" on an operating system string with no "32"
            // anywhere in it gives "1.2.win64".
            string appVersion = Application.version + ".";
            if (SystemInfo.operatingSystem.Contains("32"))
            {
                appVersion += "win32";
            }
            else
            {
                appVersion += "win64";
            }

            br.Dimensions.Add(new BugReportNamedValue("Application.Version", appVersion));
            // Setting the report here moves State from CreatingUserReport to ShowingForm, which
            // Update then shows.
            CurrentBugReport = br;
            isCreatingBugReport = false;
            SetThumbnail(br);
        });
    }

    public void SubmitBugReport()
    {
        // Blocks a second submission while one is in flight, and any submission before a report
        // exists.
        if (isSubmitting || CurrentBugReport == null)
        {
            return;
        }

        isSubmitting = true;
        if (SummaryInput != null)
        {
            CurrentBugReport.Summary = SummaryInput.text;
            // Summaries sent after the game has been restarted once get the prefix "R-".
            if (IFSCL.VarG.hasRestartedGameOnce)
            {
                CurrentBugReport.Summary = "R-" + CurrentBugReport.Summary;
            }
        }

        if (DescriptionInput != null)
        {
            BugReportNamedValue namedValue = new BugReportNamedValue
            {
                Name = "Description",
                Value = DescriptionInput.text
            };
            CurrentBugReport.Fields.Add(namedValue);
        }

        // The form is cleared only after its text has been copied into the report.
        ClearForm();
        RaiseBugReportSubmitting();
        // The callback clears the report whether or not sending succeeded, which returns State to
        // Idle.
        UnityBugReporting.CurrentClient.SendBugReport(CurrentBugReport, (success, br2) =>
        {
            CurrentBugReport = null;
            isSubmitting = false;
        });
        ActionsF.KillAllKeyboardFocus();
    }

    public void CancelBugReport()
    {
        CurrentBugReport = null;
        ClearForm();
        ActionsF.KillAllKeyboardFocus();
    }

    public bool IsSubmitting()
    {
        return isSubmitting;
    }

    /// <summary>
    /// Marked virtual so a subclass can change how the submitting event is raised.
    /// </summary>
    protected virtual void RaiseBugReportSubmitting()
    {
        if (BugReportSubmitting != null)
        {
            BugReportSubmitting.Invoke();
        }
    }

    void ClearForm()
    {
        SummaryInput.text = null;
        DescriptionInput.text = null;
    }

    void SetThumbnail(BugReport bugReport)
    {
        if (bugReport != null && ThumbnailViewer != null)
        {
            // LoadImage replaces the 1x1 placeholder size with the decoded image's own dimensions,
            // and the sprite covers the whole texture with a centred pivot.
            byte[] bytes = Convert.FromBase64String(bugReport.Thumbnail.DataBase64);
            Texture2D texture = new Texture2D(1, 1);
            texture.LoadImage(bytes);
            ThumbnailViewer.sprite = Sprite.Create(
                texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            ThumbnailViewer.preserveAspect = true;
        }
    }
}
