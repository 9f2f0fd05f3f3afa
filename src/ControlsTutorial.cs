/*
 * Shows a centered, word-wrapped message at the top of the screen that fades in while enabled and
 * out while disabled, and locks the cursor on mouse clicks or Escape. Other code sets the text and
 * visibility; OnGUI reads both to step the alpha.
 */
using UnityEngine;

public class ControlsTutorial : MonoBehaviour
{
    bool showMsg;
    Rect textArea;
    GUIStyle style;
    Color textColor;
    string message = "";
    int w = 550, h = 100;
    void Update()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            Cursor.lockState = CursorLockMode.Locked; //verrouille le curseur au centre de l'écran
        }

        if (Input.GetKeyDown("escape"))
        {
            Cursor.lockState = CursorLockMode.Locked; //verrouille le curseur au centre de l'écran
            Cursor.visible = true;
        }
    }
    void Awake()
    {
        style = new GUIStyle();
        style.alignment = TextAnchor.MiddleCenter;
        style.fontSize = 36;

        style.wordWrap = true;

        textColor = Color.white;
        // Starts fully transparent, so nothing is visible until the message is shown.
        textColor.a = 0f;
        // Computed once, e.g. a 1920-pixel-wide screen gives x = (1920 - 550) / 2 = 685.
        textArea = new Rect((Screen.width - w) / 2, 0, w, h);
    }
    public void setShowMsg(bool show)
    {
        this.showMsg = show;
    }
    public void setMessage(string msg)
    {
        this.message = msg;
    }
    void OnGUI()
    {


        if (this.showMsg)
        {
            if (this.textColor.a <= 1f)
            {
                // At 0.5 per second, a full fade takes about two seconds.
                this.textColor.a += 0.5f * Time.deltaTime;
            }
        }
        else
        {
            if (this.textColor.a > 0f)
            {
                this.textColor.a -= 0.5f * Time.deltaTime;
            }
        }

        this.style.normal.textColor = this.textColor;
        GUI.Label(this.textArea, this.message, this.style);
    }
}
