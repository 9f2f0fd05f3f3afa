using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the crypto smasher window: the digits being cracked, the text and crypto
/// animators, and the scene's 3D crypto object shown while the window is open.
/// </summary>
public class FCryptoSmasherPrefab : FContentPrefab
{
	public List<Image> listeChiffres = new List<Image>();

	public Animator animTexte;

	public Animator animCrypto;

	public GameObject crypto3D;

	/// <summary>
	/// Takes the 3D crypto object the game scene loaded.
	/// </summary>
	public void Init()
	{
		crypto3D = IFSCL.GameScene.crypto3D;
	}
}
