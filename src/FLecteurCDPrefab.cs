/*
 * Stores only serialized references: two Animators, a Text label, two background Sprites and three
 * GameObjects.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLecteurCDPrefab : FContentPrefab
{
	public Animator cdTournant;

	public Animator cdBarre;

	public Text cdText;

	public Sprite fond1;

	public Sprite fond2;

	public GameObject cdBlocBleu;

	public GameObject cdOnde;

	public GameObject cdFondAppli;
}
