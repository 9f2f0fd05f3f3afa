/*
 * Keeps one integer option that cycles through 0..maxValue when hasNoneValue is set, and through
 * 1..maxValue otherwise. Each instance registers itself at construction in one of two static
 * lists, chosen by its LevelableType. Increase and Decrease step with wrap-around. SetValue forces
 * any value into range, while NeedReclamp only reports whether the value is out of range. toBool
 * and toLevelValue turn the value into a boolean or a localized level word.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelableOption
{
	/// <summary>
	/// A LevelableType other than game or setting leaves the option in neither list. Each
	/// construction adds another entry, and the initial choice is stored without being clamped.
	/// </summary>
	public LevelableOption(LevelableType lType, string newNom, int newMaxValues = 2, int initialChoice = 0, bool hasNONEValue = false)
	{
		this.nom = newNom;
		this.maxValue = newMaxValues;
		this.hasNoneValue = hasNONEValue;
		this.initialValue = initialChoice;
		this.currentValue = initialChoice;
		if (lType == LevelableType.game)
		{
			LevelableOption.listeGame.AddMany(new LevelableOption[]
			{
				this
			});
		}
		if (lType == LevelableType.setting)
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

	/// <summary>
	/// The value is still tested against zero when the warning fires.
	/// </summary>
	public bool toBool()
	{
		if (this.maxValue > 1)
		{
			Debug.LogWarning("errorLevelableOptionValue of " + this.nom + " is not meant to be a Boolean");
		}
		return this.currentValue != 0;
	}

	/// <summary>
	/// Walks downward with wrap-around. For example, with maxValue 3 and no none value the sequence
	/// is 1, 3, 2, 1. With a none value, 1 goes to 0 and 0 goes to 3.
	/// </summary>
	public void Decrease()
	{
		Debug.Log(string.Concat(new object[]
		{
			"Decrease: currentValue ",
			this.currentValue,
			" maxValue ",
			this.maxValue
		}));
		if (this.currentValue == 0)
		{
			this.currentValue = this.maxValue;
		}
		else
		{
			if (this.currentValue == 1)
			{
				if (this.hasNoneValue)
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

	/// <summary>
	/// Walks upward with wrap-around. For example, with maxValue 3 and a none value the sequence is
	/// 3, 0, 1. Without a none value, 3 goes to 1.
	/// </summary>
	public void Increase()
	{
		if (this.currentValue == this.maxValue)
		{
			if (this.hasNoneValue)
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
	/// Runs the same three checks as SetValue in the same order, without changing the value.
	/// </summary>
	public bool NeedReclamp()
	{
		bool result;
		if (this.currentValue > this.maxValue)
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
			if (!this.hasNoneValue)
			{
				if (this.currentValue == 0)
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
			if (this.currentValue < 0)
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
	/// The checks run in a fixed order: first the cap at maxValue, then 0 raised to 1 when there is
	/// no none value, then negatives set to 0. For example, with maxValue 2, setting 5 stores 2.
	/// </summary>
	public void SetValue(int value)
	{
		this.currentValue = value;
		if (this.currentValue > this.maxValue)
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
		if (!this.hasNoneValue)
		{
			if (this.currentValue == 0)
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
		if (this.currentValue < 0)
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
		string result;
		// An option whose maxValue is 1 reads as yes or no.
		if (this.maxValue == 1)
		{
			if (this.currentValue == 0)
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
			string feminineSuffix = "";
			if (isFeminine)
			{
				feminineSuffix = "_fem";
			}
			// A none value shifts the levels up by one. With it, 0 to 4 read "aucun", low, normal,
			// high, veryhigh. Without it, 0 to 3 read low to veryhigh, so a value of 2 reads
			// "normal" with a none value and "high" without. isFeminine adds "_fem" to each key.
			if (this.hasNoneValue)
			{
				if (this.currentValue == 4)
				{
					result = MSG.GetWord("veryhigh" + feminineSuffix);
				}
				else
				{
					if (this.currentValue == 3)
					{
						result = MSG.GetWord("high" + feminineSuffix);
					}
					else
					{
						if (this.currentValue == 2)
						{
							result = MSG.GetWord("normal" + feminineSuffix);
						}
						else
						{
							if (this.currentValue == 1)
							{
								result = MSG.GetWord("low" + feminineSuffix);
							}
							else
							{
								result = MSG.GetWord("aucun" + feminineSuffix);
							}
						}
					}
				}
			}
			else
			{
				if (this.currentValue == 3)
				{
					result = MSG.GetWord("veryhigh" + feminineSuffix);
				}
				else
				{
					if (this.currentValue == 2)
					{
						result = MSG.GetWord("high" + feminineSuffix);
					}
					else
					{
						if (this.currentValue == 1)
						{
							result = MSG.GetWord("normal" + feminineSuffix);
						}
						else
						{
							result = MSG.GetWord("low" + feminineSuffix);
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Filled only by the constructor, according to LevelableType.
	/// </summary>
	public static List<LevelableOption> listeGame = new List<LevelableOption>();

	public static List<LevelableOption> listeSettings = new List<LevelableOption>();

	public int currentValue;

	/// <summary>
	/// Restored by ResetValue.
	/// </summary>
	private int initialValue;

	public bool hasNoneValue;

	public string nom = "";

	public int maxValue = 2;
}
