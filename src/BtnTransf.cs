/*
 * Routes a button activation to one of four static BarreTransfert methods, chosen by the attached
 * object's name; an unmatched name does nothing.
 */
using UnityEngine;

public class BtnTransf : MonoBehaviour
{
    public void Activer()
    {
        string buttonName = this.name;
        // The match is exact and case-sensitive, and the suffixes are offset by one, so
        // "barreTransfert_btn1" calls Transfbtn2.
        if (buttonName == "barreTransfert_btn")
        {
            BarreTransfert.Transfbtn1();
        }
        else if (buttonName == "barreTransfert_btn1")
        {
            BarreTransfert.Transfbtn2();
        }
        else if (buttonName == "barreTransfert_btn2")
        {
            BarreTransfert.Transfbtn3();
        }
        else if (buttonName == "barreTransfert_btn3")
        {
            BarreTransfert.Transfbtn4();
        }
    }
}
