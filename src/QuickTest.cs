/*
 * Prepares a quick test scene at startup: marks scene initialization as finished, calls
 * FlashbackManager.CallKag for the kawa type, moves subtitles under RealWorldCanvas, and clears
 * RAZ.restarting.
 */
using IFSCL;
using UnityEngine;

public class QuickTest : MonoBehaviour
{
    public static QuickTest instance;

    public QuickTestType quickTestType;

    public PlayVoice playVoice;

    void Awake()
    {
        // Awake runs before any Start in the scene, so other scripts can read instance from their
        // own Start.
        instance = this;
    }

    void Start()
    {
        GameScene.initEnd = true;
        switch (this.quickTestType)
        {
            case QuickTestType.kawa:
                FlashbackManager.CallKag();
                break;
        }
        GameObject.Find("subtitles").transform.SetParent(RealWorldCanvas.instance.transform);
        RAZ.restarting = false;
    }
}
