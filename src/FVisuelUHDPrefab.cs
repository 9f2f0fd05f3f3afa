/*
 * Keeps the scene's directional light angled for forest territories while the visuelUHD view is
 * open, checking each frame and rotating only when forest mode changes. It also builds a
 * CarteGraph under the annexe's moving object and forwards raw collider presses to PushFront.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public class FVisuelUHDPrefab : FContentPrefab
{

	[HideInInspector] public GameObject camPivot;
	[HideInInspector] public Camera camVisuel;
	public RectTransform rawImageContainer;
    public Image maskComplet;
	public Animator scanLineJitterAnm;

    public Annexe annexe;
	public CarteGraph carteanim;

	public ActionsF af;
	public ActionsVisuelUHD av;

	//box more unstable
	public GameObject unstableBox;
	public Text unstableBoxTXT;
	public Text unstableBoxTXT2;
	public Text unstableBoxTXT3;

	//lumiere
	public bool lightUHD_forestMode ;
	public Light lightUHD;

	//raycast
	public LayerMask territoireUHD;
	public LayerMask towerInteriorUHD;
	public LayerMask nothing;

	public GameObject rawCollider;

	public UHD_CamControl camControl;

	public Image transitionFader;

	public void Awake()
	{
		// Assumes GameScene.Instance already exists when this prefab wakes.
		lightUHD = IFSCL.GameScene.Instance.directionalLightUHD.GetComponent<Light>();
		av = ActionsF.visuelUHD;
	}

	#region LIGHT

	public void Update()
	{
		if (av != null && av.IsOpen(false) && av.g != null)
		{
			if (av.g.GetTerritoire() == IFSCL.VarG.foret || av.g.GetTerritoire() == IFSCL.VarG.replika_foret)
			{
				if (lightUHD_forestMode == false)
				{
					lightUHD_forestMode = true;
					// Forest tilt: X of 20 instead of the near-vertical 85 used elsewhere.
					lightUHD.transform.localEulerAngles = new Vector3(20, -25, -50);
				}
			}
			else
			{
				if (lightUHD_forestMode == true)
				{
					lightUHD_forestMode = false;
					lightUHD.transform.localEulerAngles = new Vector3(85, -25, -50);
				}
			}
		}
	}

	#endregion
	
	public CarteGraph AddCG()
	{
		carteanim = Instantiate(IFSCL.GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity) as CarteGraph;
		annexe.setOrigins (af, this.transform);
		carteanim.transform.SetParent(annexe.objectMove.transform);
		// SetParent keeps world position by default, so this resets it to objectMove's origin.
		carteanim.transform.localPosition = new Vector2(0, 0);

		return carteanim;
	}

	public void PushFrontFromRawCollider()
	{
		// Uses the static ActionsF.visuelUHD, not the cached av field.
		ActionsF.visuelUHD.PushFront(false);
	}
}
