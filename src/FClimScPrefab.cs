/*
 * Each public method forwards to one ClimStep method or to AnimEnd on ActionsF.climSc, with no
 * checks and no state of its own. Several entry points share a target: ClimStepE has three,
 * ClimStepI and ClimStepJ have two each, and AnimEnd is reached through both animEnd and
 * AnimEndAlt.
 */
using UnityEngine;

public class FClimScPrefab : FContentPrefab
{
	public Animator lumiere;

	public Animator mainAnim;

	public void TriggerClimStepI()
	{
		ActionsF.climSc.ClimStepI();
	}

	public void TriggerClimStepJ()
	{
		ActionsF.climSc.ClimStepJ();
	}

	public void TriggerClimStepE()
	{
		ActionsF.climSc.ClimStepE();
	}

	/// <summary>
	/// Shares its target with AnimEndAlt; both only call ActionsF.climSc.AnimEnd.
	/// </summary>
	public void animEnd()
	{
		ActionsF.climSc.AnimEnd();
	}

	public void TriggerClimStepF()
	{
		ActionsF.climSc.ClimStepF();
	}

	public void TriggerClimStepH()
	{
		ActionsF.climSc.ClimStepH();
	}

	public void TriggerClimStepA()
	{
		ActionsF.climSc.ClimStepA();
	}

	public void TriggerClimStepL()
	{
		ActionsF.climSc.ClimStepL();
	}

	/// <summary>
	/// Second of three entry points, with TriggerClimStepE and TriggerClimStepE3, that reach
	/// ClimStepE.
	/// </summary>
	public void TriggerClimStepE2()
	{
		ActionsF.climSc.ClimStepE();
	}

	public void TriggerClimStepC()
	{
		ActionsF.climSc.ClimStepC();
	}

	public void TriggerClimStepG()
	{
		ActionsF.climSc.ClimStepG();
	}

	public void AnimEndAlt()
	{
		ActionsF.climSc.AnimEnd();
	}

	public void TriggerClimStepI2()
	{
		ActionsF.climSc.ClimStepI();
	}

	public void TriggerClimStepJ2()
	{
		ActionsF.climSc.ClimStepJ();
	}

	public void TriggerClimStepD()
	{
		ActionsF.climSc.ClimStepD();
	}

	public void TriggerClimStepB()
	{
		ActionsF.climSc.ClimStepB();
	}

	public void TriggerClimStepE3()
	{
		ActionsF.climSc.ClimStepE();
	}

	public void TriggerClimStepK()
	{
		ActionsF.climSc.ClimStepK();
	}
}
