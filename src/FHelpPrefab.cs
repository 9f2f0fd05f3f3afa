/*
 * Help content with fields only: page images, a scrollbar, two floats and a blank sprite.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class FHelpPrefab : FContentPrefab
{
	public List<Image> pages;

	public Scrollbar scb;

	public float newPosition;

	public float difference;

	public Sprite spriteBlank;
}
