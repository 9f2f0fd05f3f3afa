/*
 * Flickers a random number in a UI Text every frame until a boot animation reports state 6, which
 * freezes the text at "99,99"; every reported state is passed on to the PupitreSupercalculateur
 * singleton.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChargeurCLP : MonoBehaviour
{
    public Text texte;
    public bool stopNums;

    void OnDisable()
    {
        stopNums = false;
    }
    void Start()
    {
        stopNums = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The integer Range gives 1000 to 9999, and dividing by 100 shows 10 to 99.99, so 4567
        // appears as 45.67.
        if(stopNums == false)
            texte.text = (Mathf.Floor(UnityEngine.Random.Range(1000, 10000)) / 100).ToString();
    }

    public void callFromChargeurAnm(int chargeurState) {
                                    if (chargeurState == 6)
                            {
                                    stopNums = true;
                            texte.text = "99,99";
                            }
                                PupitreSupercalculateur.instance.OnNewBootUpSequenceState(chargeurState);
                    }
}
