/*
 * Unity UI button that passes clicks, cross clicks and hover events to its ActionsComCarte owner,
 * and shows its label, grey state, an optional QTE gauge and an optional charge gauge. Init has to
 * run first because it sets acc and the parent menu type, and the click and hover handlers use acc
 * without checking it. Every setName overload goes through setNameEnd, which applies the text,
 * grey state, cross and gauges in one pass and keeps greyedCharge in step with the charge gauge's
 * fill.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BtnCom : MonoBehaviour
{
	[HideInInspector]
	public ActionsComCarte acc;
	[HideInInspector]
	public TypeMenu typeParentMenu;
	public TypeButtonAction buttonAction;

	public GameObject cross;
	public GameObject auto;
	public GameObject btn;

	public int index;

	public Text txt;

	public bool isSecondary;

	public bool greyed;
	public bool greyedCharge;

    /// <summary>
    /// Does nothing while greyed. The QTE result is sent to acc.BTN only when a gauge exists, is
    /// active and the target is in battle, and a sound plays first on a good result. In every other
    /// case false is sent.
    /// </summary>
    public void Btn()
    {
		if(!greyed)
        {
			if(jaugeQTE != null && acc.guideCible.inBattle && jaugeQTE.gameObject.activeSelf)
            {
				if(jaugeQTE.isGood())
                {
					acc.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
				}
				acc.BTN(typeParentMenu, index, buttonAction, jaugeQTE.isGood());
            }
			else
            {
				acc.BTN(typeParentMenu, index, buttonAction, false);
			}
        }
    }

	public void CrossBtn()
	{
		acc.BTNcross(typeParentMenu, buttonAction);
	}

	/// <summary>
	/// Attack info shows only in battle, outside a wait for the turn, and either outside the
	/// secondary menu or inside the combo one. The vehicle-related actions show their hint only
	/// while greyed.
	/// </summary>
	public void OnPointerEnter()
	{
		if (acc.guideCible.inBattle && !acc.guideCible.attendsBattleTurn)
		{
			if (!acc.graph.inSecondaryMenu || (acc.graph.inSecondaryMenu && acc.chosenSMenu == SecondaryMenu.combo))
				acc.affInfoAttaque(index);
		}

		switch (buttonAction)
		{
			case TypeButtonAction.sendVisual:
				acc.AffInfoVisual("envoyerVisuel_needsAlone");
				break;
			case TypeButtonAction.reloadAP:
				acc.AffInfoVisual("reloadAP_description");
				break;
			case TypeButtonAction.remonterSurface:
				acc.AffInfoVisual("backUpVehicleDESCR");
				break;
			case TypeButtonAction.monterTour:
			case TypeButtonAction.repairDNA:
			case TypeButtonAction.repairEarthCode:
			case TypeButtonAction.exchangeDNA:
				if (greyed)
					acc.AffInfoVisual("letVehicleOutside");
				break;
		}
	}

	/// <summary>
	/// Hides the info that OnPointerEnter showed for the same action, using the same greyed
	/// condition for the vehicle-related actions.
	/// </summary>
	public void OnPointerExit()
	{
		if (!acc.graph.inSecondaryMenu && acc.guideCible.inBattle && !acc.guideCible.attendsBattleTurn)
			acc.HideInfo();

		switch (buttonAction)
		{
			case TypeButtonAction.sendVisual:
			case TypeButtonAction.remonterSurface:
			case TypeButtonAction.reloadAP:
				acc.HideInfo();
				break;
			case TypeButtonAction.monterTour:
			case TypeButtonAction.repairDNA:
			case TypeButtonAction.repairEarthCode:
			case TypeButtonAction.exchangeDNA:
				if (greyed)
					acc.HideInfo();
				break;
		}
	}

    /// <summary>
    /// The cross is hidden only when withCross is true, while auto and both gauges are always
    /// hidden. buttonAction keeps its inspector value unless a value other than nothing is passed.
    /// </summary>
    public void Init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false, bool withAuto = false, TypeButtonAction _buttonAction = TypeButtonAction.nothing)
	{
		acc = a;
		typeParentMenu = typeM;

		if (withCross)
			if (cross != null)
				cross.SetActive(false);
		if (auto != null)
			auto.SetActive(false);
		if (jaugeQTE != null)
			jaugeQTE.gameObject.SetActive(false);
		if (jaugeChargement != null)
			jaugeChargement.gameObject.SetActive(false);

		setName(nom, false);

		if (!gameObject.activeSelf)
			gameObject.SetActive(true);

		if (_buttonAction != TypeButtonAction.nothing)
			buttonAction = _buttonAction;
	}

	public void setName(string n, bool crossON)
	{
		setNameEnd(n, crossON, false, false, 0f);
	}
	public void setName(string n, bool crossON, bool DOgrey)
	{
		setNameEnd(n, crossON, DOgrey, false, 0f);
	}
	public void setName(string n, bool crossON, bool DOgrey, bool jaugeQTE_ON)
	{
		setNameEnd(n, crossON, DOgrey, jaugeQTE_ON, 0f);
	}
    #region setNames
    /// <summary>
    /// Returns at once when there is no txt, so grey, cross and gauges stay as they were.
    /// </summary>
    private void setNameEnd(string n, bool crossON = false, bool DOgrey = false, bool jaugeQTE_ON = false, float jaugeChargementV = -99f)					// Appelé par autres setName
	{
		if (txt == null)
			return;

		gameObject.SetActive(true);
		txt.text = n;


		setGrey(DOgrey);



		if (cross != null)
		{
			cross.SetActive(crossON);

			// An active cross forces white text, overriding the grey that setGrey applied just
			// before.
			if (crossON)
				txt.color = Color.white;
			else
            {
				if (!DOgrey)
					txt.color = ColorParameterList.instance.accTextColor;
			}
		}
		if (jaugeQTE != null)
		{
			if (jaugeQTE_ON)
			{
				if (!jaugeQTE.gameObject.activeSelf)
					jaugeQTE.gameObject.SetActive(true);
			}
			else
			{
				if (jaugeQTE.gameObject.activeSelf)
					jaugeQTE.gameObject.SetActive(false);
			}

		}

		if (jaugeChargement != null)
		{
			// -99 hides the gauge and returns before greyedCharge is touched, so the flag keeps
			// its old value.
			if (jaugeChargementV == -99f)
            {
				jaugeChargement.gameObject.SetActive(false);
				return;
			}

			// Example: 50 gives fillAmount 0.5 and greyedCharge true, and 100 gives 1 and
			// greyedCharge false. When the value is zero or less and the gauge is already
			// inactive, fillAmount keeps its old value, and that value decides greyedCharge below.
			if (jaugeChargementV > 0f)
			{
				if (!jaugeChargement.gameObject.activeSelf)
					jaugeChargement.gameObject.SetActive(true);

				jaugeChargement.fillAmount = jaugeChargementV / 100;
			}
			else
			{
				if (jaugeChargement.gameObject.activeSelf)
                {
					jaugeChargement.fillAmount = 0;
					jaugeChargement.gameObject.SetActive(false);
				}
			}

			if (jaugeChargement.fillAmount == 1f)
            {
				if (greyedCharge)
					greyedCharge = false;
				return;
            }
			else
            {
				if (!greyedCharge)
					greyedCharge = true;
				return;
            }
		}
        else
        {
			if (greyedCharge)
				greyedCharge = false;
		}
	}
	#endregion





	/// <summary>
	/// Greying is skipped when the button is already greyed. Ungreying also restores the colour
	/// when only the text colour differs from accTextColor.
	/// </summary>
	public void setGrey(bool DOgrey = false)
    {
		if (DOgrey)
		{
			if (!greyed)
			{
				if (txt)
					txt.color = Color.grey;
				greyed = true;
			}
		}
		else
		{
			if (greyed || txt.color != ColorParameterList.instance.accTextColor)
			{
				if (txt)
					txt.color = ColorParameterList.instance.accTextColor;
				greyed = false;
			}
		}
	}

	public void setName(string n, bool crossON, bool DOgrey, int jaugeChargementV)
	{
		setNameEnd(n, crossON, DOgrey, false, jaugeChargementV);
	}
	#region setC
	public void setColorNormal()
	{
		if (txt != null)
		{
			// The colour is left alone while the cross is visible, because the cross sets the text
			// to white.
			if (cross == null || (cross != null && !cross.activeSelf))
			{
				txt.color = ColorParameterList.instance.accTextColor;
			}
		}
	}
    #endregion
    #region setG
    /// <summary>
    /// These gauge colour setters show a full gauge without changing greyedCharge, so a later
    /// setName with a charge value still decides that flag.
    /// </summary>
    public void setColorGauge_White()
	{
		if (jaugeChargement == null)
			return;

		jaugeChargement.gameObject.SetActive(true);
		jaugeChargement.fillAmount = 1;
		jaugeChargement.color = Color.white;
	}
	
	public void setColorGauge_Red()
	{
		if (jaugeChargement == null)
			return;

		jaugeChargement.gameObject.SetActive(true);
		jaugeChargement.fillAmount = 1;
		jaugeChargement.color = ColorParameterList.instance.accTextRed;
	}

	public void setColorGauge_Green()
	{
		if (jaugeChargement == null)
			return;

		jaugeChargement.gameObject.SetActive(true);
		jaugeChargement.fillAmount = 1;
		jaugeChargement.color = ColorParameterList.instance.accTextGreen;
	}

	public void setColorGauge_Cyan()
	{
		if (jaugeChargement == null)
			return;

		jaugeChargement.gameObject.SetActive(true);
		jaugeChargement.fillAmount = 1;
		jaugeChargement.color = Color.cyan;
	}
	#endregion







	/// <summary>
	/// Both gauges are optional, and every use checks them for null first.
	/// </summary>
	public JaugeQTE jaugeQTE;
	public Image jaugeChargement;
}
