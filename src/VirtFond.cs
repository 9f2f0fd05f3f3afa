using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The background of the virtualisation window: the turning Earth, the sector and Carthage
/// miniatures, the coordinates text and the progress squares.
/// </summary>
public class VirtFond : MonoBehaviour
{
    public Animator terreTourneBlanche;
    public Animator terreTourneBleu;
    public GameObject carthageMiniBleu;
    public GameObject lyokomapSector;
    public GameObject lyokomapSectorBG;
    public GameObject barretteVerteSector;
    public Text nomCRD;
    public Text nomCRD2;
    public CarreauxSept carreauxSept;
}
