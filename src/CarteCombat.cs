/*
 * Component exposing a CarteGraph and a CarteGraphDos as public fields.
 */
using IFSCL;
using UnityEngine;

public class CarteCombat : MonoBehaviour
{
	public CarteGraph carteface;

	public CarteGraphDos cartedos;
}
