using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using System.Globalization;
using System.IO;

public class LauncherScene : MonoBehaviour
{
    public bool pauseTimeWhenMenuOpen;
    public static string[] outPut = new string[] {"4%", "9%", "18%", "27%", "35%", "55%", "70%", "95%" };
    public static string[] splitLine = new string[] { "<", ">" };
    public static string[] inPut = new string[] { "3%", "6%", "15%", "24%", "30%", "50%", "68%", "92%" };
    private string lineToRead;
    private int lineCounter;
    bool setMenu;
    bool openMenu;
    bool showFPS;
    bool toggleVSync;
    public Slider qualityLevelSlider;
    public Slider antiAliasSlider;
    public Slider anisotropicModeSlider;
    public Slider anisotropicLevelSlider;
    public Text antiAliasText;
    public Text anisotropicModeText;
    public Text anisotropicLevelText;
    public Text fpsCounterText;
    public GameObject resolutionsPanel;
    public GameObject qualityPanel;
    public GameObject launcherButtonPrefab;
    public GameObject resolutionScrollContent;
    Resolution[] resolutions;
    string[] qualities;
    public Text currentResolutionText;
    public Text currentQualityText;
    public GameObject cover;
    public GameObject drpR;
    public GameObject drpQ;
    public GameObject checkmark;
    public static Toggle fullscreenToggleST;
    public Toggle fullscreenToggle;
    public Camera cam;
    public GameObject stage;
    public static Vector2Int launcherRes = new Vector2Int(350, 480);
    public GameObject deletePlayerPrefsBtn;
    public static bool hasBeenLoadedOnce = false;
    public Image icon;
    public static bool isBugReportOutdated = false;
    public IEnumerator CheckBuildReportAvailability_FromStreamingAssets(string _path) 
    {
        string filePath = Path.Combine(Application.streamingAssetsPath, _path);
        UnityWebRequest www = new UnityWebRequest(filePath);

        
        yield return www;

        DateTime reportLimitDate = DateTime.ParseExact(File.ReadAllText(filePath), "dd/MM/yyyy", CultureInfo.InvariantCulture);
        if (reportLimitDate > DateTime.Now)
        {
            Debug.Log("reportLimitDate is OK");
            isBugReportOutdated = false;
        }
        else
        {
            Debug.Log("reportLimitDate is now OUTDATED");
            isBugReportOutdated = true;
        }
    }

    public void BtnClicStart()
    {
        stage.SetActive(false);
        ChangeRes(SavedSettingsOptions.wantedResX, SavedSettingsOptions.wantedResY, SavedSettingsOptions.fullscreenMode.toBool());
       
        XmlHandler.SauvegarderSettingsOptions();
        SceneManager.LoadScene("IntroScene");
        
    }

    public void openDropdown(GameObject drp)
    {
        drp.SetActive(!drp.activeSelf);
    }

    public void forceCloseDropdown(GameObject drp)
    {
        drp.SetActive(false);
    }

    DateTime reportLimitDate = new DateTime(2000, 1, 1);
    DateTime zeroDate = new DateTime(2000, 1, 1);

    void UpdateTogglesOnLoad()
    {
        DoResetIfNeeded();
        Debug.Log("wantedQualityIndex: " + SavedSettingsOptions.wantedQualityIndex.currentValue);

        fullscreenToggle.isOn = SavedSettingsOptions.fullscreenMode.toBool(); // Oui car fwat que je gère moi même la fullscreen, et pas Unity
        currentResolutionText.text = string.Format("{0} x {1} @ {2}Hz", SavedSettingsOptions.wantedResX, SavedSettingsOptions.wantedResY, SavedSettingsOptions.wantedRefRate);
        currentQualityText.text = QualitySettings.names[SavedSettingsOptions.wantedQualityIndex.currentValue];
        QualitySettings.SetQualityLevel(SavedSettingsOptions.wantedQualityIndex.currentValue, true); //C la ligne qui compte GG!!
    }

    

    

    void Start()
    {
        
        hasBeenLoadedOnce = true;

        ChangeRes(launcherRes[0], launcherRes[1], false);
        fullscreenToggleST = fullscreenToggle; //besoin d'avoir une référence statique au fullscreenToggle pour pouvoir l'utiliser dans une méthode statique

        StartCoroutine(CheckBuildReportAvailability_FromStreamingAssets("dataD.dat"));
        
        deletePlayerPrefsBtn.SetActive(false);

        cam = GetComponent<Camera>(); // Specifically this.gameObject
        cover.SetActive(false);

        resolutions = Screen.resolutions;
        currentResolutionText.text = Screen.currentResolution.ToString();
       
        qualities = QualitySettings.names;

        for (int i = 0; i < resolutions.Length; i++)
        {
            int n_index = i;
            GameObject button = Instantiate(launcherButtonPrefab);
            button.SetActive(true);
            button.GetComponentInChildren<Text>().text = resolutions[i].ToString();
            button.GetComponent<Toggle>().onValueChanged.AddListener(value => SetResolution(n_index));
            button.transform.SetParent(resolutionScrollContent.transform, false);
        }

        for (int i = 0; i < qualities.Length; i++)
        {
            int n_index = i;
            GameObject button = Instantiate(launcherButtonPrefab);
            button.SetActive(true);
            button.GetComponentInChildren<Text>().text = qualities[i].ToString();
            button.GetComponent<Toggle>().onValueChanged.AddListener(value => SetQuality(n_index));
            button.transform.SetParent(qualityPanel.transform, false);
        }

        XmlHandler.ChargerSettingsOptions();
        UpdateTogglesOnLoad();
    }

    void Update()
    {
        if(Screen.fullScreen)
            Screen.fullScreen = false;

        if (drpR.activeSelf || drpQ.activeSelf)
        {
            cover.SetActive(true);
        } else
        {
            cover.SetActive(false);
        }
        checkmark.SetActive(fullscreenToggle.isOn);
    }

    public void SwitchFullscreen()
    {
        if(fullscreenToggleST.isOn)
        {
            SavedSettingsOptions.fullscreenMode.SetValue(1);
        } else {
            SavedSettingsOptions.fullscreenMode.SetValue(0);
        }
        XmlHandler.SauvegarderSettingsOptions();
    }

    public void ChangeRes(int wid, int hei, bool full)
    {
        UnityEngine.Screen.SetResolution(wid, hei, full);
    }

    public void SetResolution(int index)
    {
        SavedSettingsOptions.wantedResX = resolutions[index].width;
        SavedSettingsOptions.wantedResY = resolutions[index].height;
        SavedSettingsOptions.wantedRefRate = resolutions[index].refreshRate;
        currentResolutionText.text = resolutions[index].ToString();
        drpR.SetActive(false);
        XmlHandler.SauvegarderSettingsOptions();
    }

    public void SetQuality(int index)
    {
        SavedSettingsOptions.wantedQualityIndex.SetValue(index);
        currentQualityText.text = QualitySettings.names[index];
        drpQ.SetActive(false);
        QualitySettings.SetQualityLevel(index);
        XmlHandler.SauvegarderSettingsOptions();
    }

    public static void DoResetIfNeeded()
    {
        if (SavedSettingsOptions.wantedResX == 0) // Si les resolutions sauvegardées sont mtmtmt et que XmlHandler n'a pas pu les charger , c à dire qu'elles sont restées a leurs valeurs par défaut (0x 0y 0hz)
        {
            SavedSettingsOptions.wantedResX = Screen.currentResolution.width;
            SavedSettingsOptions.wantedResY = Screen.currentResolution.height;
            SavedSettingsOptions.wantedRefRate = Screen.currentResolution.refreshRate;
        }

        if (SavedSettingsOptions.wantedQualityIndex.NeedReclamp())
        {
            SavedSettingsOptions.wantedQualityIndex.SetValue(1);
        }
    }

  

    public IEnumerator SetIcon_FromStreamingAsset(string _path)
    {
       #if UNITY_EDITOR_WIN || UNITY_STANDALONE_WIN || UNITY_WEBGL
        string filePath = "file://" + Path.Combine(Application.streamingAssetsPath, _path);
        #else
        string filePath = Path.Combine(Application.streamingAssetsPath, _path);
        #endif
        
        UnityWebRequest www = new UnityWebRequest(filePath);
        DownloadHandlerTexture textureDownloder = new DownloadHandlerTexture();
        www.downloadHandler = textureDownloder;
        yield return www.SendWebRequest();
        Texture tex;
        Sprite s;
        tex = textureDownloder.texture;
        s = Sprite.Create(tex as Texture2D, new Rect(0, 0, tex.width, tex.height), Vector2.zero);
        icon.sprite = s;
    }
}
