using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelableOption
{
	/// <summary>
	/// Registers itself in a static list at construction, so each instance stays in listeGame or
	/// listeSettings for the program's lifetime.
	/// </summary>
	public LevelableOption(LevelableType lType, string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue = false)
	{
		this.nom = newNom;
		this.maxValue = newMaxValues;
		this.hasNoneValue = hasNONEValue;
		this.initialValue = initialChoice;
		this.currentValue = initialChoice;
		bool flag = lType == LevelableType.game;
		if (flag)
		{
			LevelableOption.listeGame.AddMany(new LevelableOption[]
			{
				this
			});
		}
		bool flag2 = lType == LevelableType.setting;
		if (flag2)
		{
			LevelableOption.listeSettings.AddMany(new LevelableOption[]
			{
				this
			});
		}
	}

	public void ResetValue()
	{
		this.currentValue = this.initialValue;
	}

	public bool toBool()
	{
		// A boolean option is expected to have maxValue 1; larger ranges only log a warning and
		// still map any nonzero value to true.
		bool flag = this.maxValue > 1;
		if (flag)
		{
			Debug.LogWarning("errorLevelableOptionValue of " + this.nom + " is not meant to be a Boolean");
		}
		return this.currentValue != 0;
	}

	public void Decrease()
	{
		Debug.Log(string.Concat(new object[]
		{
			"Decrease: currentValue ",
			this.currentValue,
			" maxValue ",
			this.maxValue
		}));
		// Decrease wraps around: from 0 it jumps to maxValue, and from 1 it goes to 0 only when a
		// none level exists. With maxValue 3 and no none level: 1 -> 3.
		bool flag = this.currentValue == 0;
		if (flag)
		{
			this.currentValue = this.maxValue;
		}
		else
		{
			bool flag2 = this.currentValue == 1;
			if (flag2)
			{
				bool flag3 = this.hasNoneValue;
				if (flag3)
				{
					this.currentValue = 0;
				}
				else
				{
					this.currentValue = this.maxValue;
				}
			}
			else
			{
				this.currentValue--;
			}
		}
		Debug.Log("DecreaseResult: currentValue " + this.currentValue);
	}

	public void Increase()
	{
		// Increase wraps from maxValue back to 0 with a none level, or to 1 without. With maxValue
		// 3: 3 -> 1, or 3 -> 0.
		bool flag = this.currentValue == this.maxValue;
		if (flag)
		{
			bool flag2 = this.hasNoneValue;
			if (flag2)
			{
				this.currentValue = 0;
			}
			else
			{
				this.currentValue = 1;
			}
		}
		else
		{
			this.currentValue++;
		}
	}

	/// <summary>
	/// Reports the same out-of-range cases that SetValue corrects, but leaves the value unchanged.
	/// </summary>
	public bool NeedReclamp()
	{
		bool flag = this.currentValue > this.maxValue;
		bool result;
		if (flag)
		{
			Debug.Log(string.Concat(new object[]
			{
				"survalue detected on option ",
				this.nom,
				" (",
				this.currentValue,
				" / maxValue=",
				this.maxValue,
				")"
			}));
			result = true;
		}
		else
		{
			bool hasNoneValue = this.hasNoneValue;
			if (!hasNoneValue)
			{
				bool flag2 = this.currentValue == 0;
				if (flag2)
				{
					Debug.Log(string.Concat(new object[]
					{
						"none value detected on option ",
						this.nom,
						" (",
						this.currentValue,
						") which shouldn't have noneValue"
					}));
					return true;
				}
			}
			bool flag3 = this.currentValue < 0;
			if (flag3)
			{
				Debug.Log(string.Concat(new object[]
				{
					"undervalue detected on option ",
					this.nom,
					" (",
					this.currentValue,
					" / maxValue=",
					this.maxValue,
					")"
				}));
				result = true;
			}
			else
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Clamps in a fixed order: above max goes to max, 0 without a none level goes to 1, and below
	/// 0 goes to 0. A negative value without a none level therefore ends at 0.
	/// </summary>
	public void SetValue(int value)
	{
		this.currentValue = value;
		bool flag = this.currentValue > this.maxValue;
		if (flag)
		{
			Debug.Log(string.Concat(new object[]
			{
				"survalue detected on option ",
				this.nom,
				" (",
				this.currentValue,
				" / maxValue=",
				this.maxValue,
				"), fix applied"
			}));
			this.currentValue = this.maxValue;
		}
		bool hasNoneValue = this.hasNoneValue;
		if (!hasNoneValue)
		{
			bool flag2 = this.currentValue == 0;
			if (flag2)
			{
				Debug.Log(string.Concat(new object[]
				{
					"none value detected on option ",
					this.nom,
					" (",
					this.currentValue,
					") which shouldn't have noneValue, fix applied"
				}));
				this.currentValue = 1;
			}
		}
		bool flag3 = this.currentValue < 0;
		if (flag3)
		{
			Debug.Log(string.Concat(new object[]
			{
				"undervalue detected on option ",
				this.nom,
				" (",
				this.currentValue,
				" / maxValue=",
				this.maxValue,
				"), fix applied"
			}));
			this.currentValue = 0;
		}
	}

	public string toLevelValue(bool isFeminine = false)
	{
		// maxValue 1 is shown as no/yes. Any other maxValue uses the level words, so values beyond
		// 4 fall through to the lowest word.
		bool flag = this.maxValue == 1;
		string result;
		if (flag)
		{
			bool flag2 = this.currentValue == 0;
			if (flag2)
			{
				result = MSG.GetWord("non");
			}
			else
			{
				result = MSG.GetWord("oui");
			}
		}
		else
		{
			string text = "";
			bool flag3 = isFeminine;
			if (flag3)
			{
				text = "_fem";
			}
			bool hasNoneValue = this.hasNoneValue;
			if (hasNoneValue)
			{
				// With a none level, 0 is "aucun" and 1..4 map from low to veryhigh. Without one,
				// 1..3 map from normal to veryhigh, and anything else is shown as low.
				bool flag4 = this.currentValue == 4;
				if (flag4)
				{
					result = MSG.GetWord("veryhigh" + text);
				}
				else
				{
					bool flag5 = this.currentValue == 3;
					if (flag5)
					{
						result = MSG.GetWord("high" + text);
					}
					else
					{
						bool flag6 = this.currentValue == 2;
						if (flag6)
						{
							result = MSG.GetWord("normal" + text);
						}
						else
						{
							bool flag7 = this.currentValue == 1;
							if (flag7)
							{
								result = MSG.GetWord("low" + text);
							}
							else
							{
								result = MSG.GetWord("aucun" + text);
							}
						}
					}
				}
			}
			else
			{
				bool flag8 = this.currentValue == 3;
				if (flag8)
				{
					result = MSG.GetWord("veryhigh" + text);
				}
				else
				{
					bool flag9 = this.currentValue == 2;
					if (flag9)
					{
						result = MSG.GetWord("high" + text);
					}
					else
					{
						bool flag10 = this.currentValue == 1;
						if (flag10)
						{
							result = MSG.GetWord("normal" + text);
						}
						else
						{
							result = MSG.GetWord("low" + text);
						}
					}
				}
			}
		}
		return result;
	}

	public static List<LevelableOption> listeGame = new List<LevelableOption>();

	public static List<LevelableOption> listeSettings = new List<LevelableOption>();

	public int currentValue;

	private int initialValue;

	public bool hasNoneValue;

	public string nom = "";

	public int maxValue = 2;
}
