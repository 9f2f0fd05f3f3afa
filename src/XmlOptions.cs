/*
 * Reads the public fields of the object's runtime type, including a subclass's own fields, and
 * returns either their values or their names. Each method keeps only fields that are exactly int
 * or exactly string. The value and name methods for one type use the same filter and follow the
 * order GetFields returns.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// Valeurs sauvegardées dans le XML
public class XmlOptions
{
	public List<int> GetIntList()
	{
		var type = GetType();
		var fields = type.GetFields();
		List<int> opt = new List<int>();

		foreach (var field in fields) {
			var fieldType = field.FieldType;
			// This is an exact type match, so long, nullable int and enum fields are skipped.
			if (fieldType == typeof(int)) {
				var fieldVal = (int)(field.GetValue(this));

				opt.Add(fieldVal);
			}
		}
		return opt;
	}

	public List<string> GetStringList()
	{
		var type = GetType();
		var fields = type.GetFields();
		List<string> opt = new List<string> ();

		foreach (var field in fields) {
			var fieldType = field.FieldType;
			if (fieldType == typeof(string)) {
				// A string field that holds null is added to the list as null.
				var fieldVal = (string)(field.GetValue(this));
				
				opt.Add(fieldVal);
			}
		}
		return opt;
	}
	public List<string> GetIntValue_NamesList()
	{
		var type = GetType();
		var fields = type.GetFields();
		List<string> opt = new List<string> ();

		foreach (var field in fields) {
			var fieldType = field.FieldType;
			if (fieldType == typeof(int)) {

				string fieldName = field.Name;
				opt.Add(fieldName);
			}
		}
		return opt;
	}
	public List<string> GetStringValue_NamesList()
	{
		var type = GetType();
		var fields = type.GetFields();
		List<string> opt = new List<string> ();

		foreach (var field in fields) {
			var fieldType = field.FieldType;
			if (fieldType == typeof(string)) {
				
				string fieldName = field.Name;
				opt.Add(fieldName);
			}
		}
		return opt;
	}
}
