/*
 * A Unity component for the city map content that mostly forwards calls to the inherited
 * logicAction. Each of those methods passes a fixed true or false to PushFront or to one other
 * logicAction method. It also holds inspector references to portrait objects, raw images, a
 * locator, its CanvasGroup, a collider, a mesh collider and a phone bar, none of which this class
 * reads. It exposes the inherited GetContentOverCheck result under two more names.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class FCarteVillePrefab : FContentPrefab
{
    /// <summary>
    /// portraits_GraphListe and portraitPosList start empty and get their contents only from
    /// serialized inspector data; nothing here pairs or indexes them.
    /// </summary>
    public List<GameObject> portraits_GraphListe = new List<GameObject>();
    public List<GameObject> portraitPosList = new List<GameObject>();
    /// <summary>
    /// Calls PushFront with true. Every PushFrontVariant method is a one-line call that differs
    /// only in this fixed argument, true in some copies and false in others.
    /// </summary>
    public void PushFrontVariant10()
    {
        logicAction.PushFront(true);
    }
    /// <summary>
    /// Forwards a fixed false to a second logicAction method; each LogicCallVariant copy passes
    /// either true or false and does nothing else.
    /// </summary>
    public void LogicCallVariant26()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant34()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant8()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void LogicCallVariant17()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant18()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant24()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant13()
    {
        logicAction.PushFront(false);
    }
    public void PushFrontVariant28()
    {
        logicAction.PushFront(true);
    }
    public void PushFrontVariant32()
    {
        logicAction.PushFront(true);
    }
    public void PushFrontVariant30()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant9()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant14()
    {
        logicAction.PushFront(true);
    }
    public void PushFrontVariant1()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant5()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void LogicCallVariant37()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void LogicCallVariant38()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void LogicCallVariant27()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void LogicCallVariant4()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void LogicCallVariant44()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void LogicCallVariant33()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant16()
    {
        logicAction.PushFront(false);
    }
    public void PushFrontVariant46()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant23()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant31()
    {
        logicAction.PushFront(false);
    }
    public void PushFrontVariant43()
    {
        logicAction.PushFront(true);
    }
    public void PushFrontVariant42()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant39()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant7()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant25()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant12()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant21()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void LogicCallVariant45()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    /// <summary>
    /// The one PushFront caller named after rawCollider; it passes false, so it behaves like the
    /// false-passing PushFrontVariant copies.
    /// </summary>
    public void PushFrontFromRawCollider()
    {
        logicAction.PushFront(false);
    }

    public void PushFrontVariant22()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant20()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant6()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant35()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant29()
    {
        logicAction.PushFront(false);
    }
    public void LogicCallVariant11()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void LogicCallVariant40()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    public void PushFrontVariant19()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant41()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant2()
    {
        logicAction.PushFront(true);
    }
    public void LogicCallVariant36()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }

    /// <summary>
    /// A CanvasGroup controls alpha and interactivity for its children; this class never reads or
    /// sets it.
    /// </summary>
    public CanvasGroup rawLocatorCanvas;

    public void LogicCallVariant15()
    {

        logicAction.__BB_OBFUSCATOR_73(false);
    }
    public void PushFrontVariant3()
    {
        logicAction.PushFront(false);
    }

    public void LogicCallVariant0()
    {

        logicAction.__BB_OBFUSCATOR_73(true);
    }
    /// <summary>
    /// rawCollider and rawLocator are plain object references; no method here enables, moves or
    /// reads them.
    /// </summary>
    public GameObject rawCollider;
    public GameObject rawLocator;

    public Transform phoneBar;
    public MeshCollider meshCollider;
    /// <summary>
    /// Three RawImage references to which this class assigns no texture; they only carry inspector
    /// wiring.
    /// </summary>
    public RawImage rawCityMap;
    public RawImage rawCityMapFree;
    public RawImage rawGyroMap;

	// Other names its callers use for the members above.
	public OverCheck __BB_OBFUSCATOR_30() { return GetContentOverCheck(); }
	/// <summary>
	/// Both methods here return the inherited GetContentOverCheck result unchanged, so callers get
	/// the same OverCheck through either one.
	/// </summary>
	public OverCheck __BB_OBFUSCATOR_39() { return GetContentOverCheck(); }
}
