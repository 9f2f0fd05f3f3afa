/*
 * Holds the planning window's references: countdown and clock texts, an animator, a failure trace
 * at two zooms, five numbered traces and asteroid course objects at four scales.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fenêtre SatPlanif : décompte et traces sur le planisphère du résultat de la planification.
/// </summary>
public class FSatPlanifPrefab : FContentPrefab {
    [Header("SatPlanif")]
    public Text decompte;
    public Text dateJour;
    public Text heureJour;
    public Text secondesJour;
    public Text heureDepart;
    public Animator animator;
    public TracePoints traceEchec;
    public TracePoints traceEchecBigZoom;
    /// <summary>
    /// The numbered traces are separate fields rather than an array, so adding one means adding a
    /// field and linking it in the inspector.
    /// </summary>
    public TracePoints trace01;
    public TracePoints trace02;
    public TracePoints trace03;
    public TracePoints trace04;
    public TracePoints trace05;
    public GameObject courseAsteroideEspace;
    public GameObject courseAsteroideTerre;
    public GameObject courseAsteroideKadic;
    public GameObject courseAsteroideFrance;
    public GameObject satObject;
    public Color colorPoint;
}
