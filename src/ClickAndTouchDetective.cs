/*
 * Tracks a single pointer each frame, raycasting from this object's camera to find what it hits
 * and counting rapid repeated presses. Update first runs the press bookkeeping and clears
 * HasResult, then raycasts only while ClickOrTouchActive is true. The query methods read this
 * per-frame hit state.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ClickAndTouchDetective : MonoBehaviour
{
	private static ClickAndTouchDetective _Instance;

	private bool _hasResult;

	private bool _clickOrTouchStarted;

	private bool _clickOrTouchEnded;

	private bool _clickOrTouchActive;

	private int _clickChainCount;

	private Vector2 _screenCoords;

	private RaycastHit _RayHitInfo;

	private float _ClickChainTimer;

	private int _layerMask;

	private Camera _cam;

	private Ray ray;

	public bool ClickOrTouchActive
	{
		get
		{
			return _clickOrTouchActive;
		}
		private set
		{
			_clickOrTouchActive = value;
		}
	}

    public static ClickAndTouchDetective Instance
	{
		get
		{
			// Finds an existing instance, or adds one to the main camera, so a Camera is present
			// for Awake to pick up.
			if (!_Instance)
			{
				_Instance = (ClickAndTouchDetective)Object.FindObjectOfType(typeof(ClickAndTouchDetective));
				if (!_Instance)
				{
					_Instance = Camera.main.gameObject.AddComponent<ClickAndTouchDetective>();
				}
			}
			return _Instance;
		}
	}

	private void Awake()
	{
		_cam = GetComponent<Camera>();
	}

	public bool ClickOrTouchStarted
	{
		get
		{
			return _clickOrTouchStarted;
		}
		private set
		{
			_clickOrTouchStarted = value;
		}
	}

	private float _ClickChainTimeLimit = 0.3f;

	public bool IsTouchingObject(GameObject obj)
	{
		if (!HasResult)
		{
			return false;
		}
		// HasResult is reset every frame and set only by an active raycast, so this is true only
		// in a frame where the press is held over obj.
		return _RayHitInfo.collider.gameObject == obj && ClickOrTouchActive;
	}

    public Vector2 ScreenCoords
	{
		get
		{
			return _screenCoords;
		}
		private set
		{
			_screenCoords = value;
		}
	}

	public bool CheckSpecificLayer(int layer, out RaycastHit hitResult)
	{
		// layer is passed directly as a bit mask, so callers pass values such as 1 << 8, not a
		// layer index.
		return Physics.Raycast(_cam.ScreenPointToRay(ScreenCoords), out hitResult, float.PositiveInfinity, layer);
	}

	public bool WasObjectTouched(GameObject obj)
	{
		if (!HasResult)
		{
			return false;
		}
		return _RayHitInfo.collider.gameObject == obj && ClickOrTouchStarted;
	}

	private void Update()
	{
		_CheckForInput();
		if (ClickOrTouchActive)
		{
			Debug.Log(ScreenCoords + "   aspect: " + _cam.aspect);
			ray = _cam.ScreenPointToRay(ScreenCoords);
			// The mask clears the Shadow layer's bit, and & -5 (that is, ~4) also clears layer 2.
			HasResult = Physics.Raycast(ray, out _RayHitInfo, float.PositiveInfinity, ~(1 << LayerMask.NameToLayer("Shadow")) & -5);
		}
		if (HasResult)
		{
			Debug.DrawLine(transform.position, _RayHitInfo.point, Color.yellow);
			return;
		}
		// When nothing was hit, this draws the ray from the last active frame.
		Debug.DrawRay(transform.position, ray.direction * 1000f, Color.yellow);
	}

    public RaycastHit RayHitInfo
	{
		get
		{
			return _RayHitInfo;
		}
	}

    public int ClickChainCount
	{
		get
		{
			return _clickChainCount;
		}
		private set
		{
			_clickChainCount = value;
		}
	}

	private void _CheckForInput()
	{
		HasResult = false;
		_ClickChainTimer += Time.deltaTime;
		if (ClickOrTouchStarted)
		{
			// Presses within 0.3 s of each other chain. For presses at 0, 0.2 and 0.6 s, the count
			// goes 1, 2, 1.
			if (_ClickChainTimer > _ClickChainTimeLimit)
			{
				ClickChainCount = 1;
			}
			else
			{
				ClickChainCount++;
			}
			_ClickChainTimer = 0f;
		}
	}

    public bool HasResult
	{
		get
		{
			return _hasResult;
		}
		private set
		{
			_hasResult = value;
		}
	}

	public bool ClickOrTouchEnded
	{
		get
		{
			return _clickOrTouchEnded;
		}
		private set
		{
			_clickOrTouchEnded = value;
		}
	}
}
