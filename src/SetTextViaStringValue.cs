/*
 * Copies an assigned StringValue's text into the attached TextMeshPro on every GUI pass, in edit
 * mode too, or shows "not found" otherwise.
 */
using System.Runtime.CompilerServices;
using TMPro;
using UnityEngine;

[ExecuteInEditMode]
public class SetTextViaStringValue : MonoBehaviour
{
	public void LoadText()
	{
		if (this.stringValue)
		{
			this.GetComponent<TextMeshPro>().text = this.stringValue.value;
			return;
		}
		this.GetComponent<TextMeshPro>().text = "not found";
	}
	public void OnGUI()
	{
		this.LoadText();
	}
	public StringValue stringValue;
}
