/*
 * Prefab content that holds only a list of ScannerObject entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class FScannersPrefab : FContentPrefab
{
	public List<ScannerObject> scannersListe;
}
