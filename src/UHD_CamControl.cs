using IFSCL;
using UnityEngine;

public class UHD_CamControl : MonoBehaviour
{
	private void Start()
	{
		
		if (this.isUHD)
		{
			// When isUHD is set, this overrides any transformTarget assigned in the inspector.
			this.transformTarget = GameScene.Instance.camPivotVisuelLOAD.transform;
		}
		this.targetRotation = this.transformTarget.rotation;
		// Euler angles read back lie in 0..360, so a tilt of -30 arrives as 330; the pitch
		// is mapped back to -180..180 before the clamp sees it.
		this.targetRotationY = this.transformTarget.localRotation.eulerAngles.y;
		this.targetRotationX = Mathf.DeltaAngle(0f, this.transformTarget.localRotation.eulerAngles.x);
	}

	private void Awake()
	{
		
		// Captured in Awake, before any caller can change rotationSpeed, so ResetSpeed restores
		// the inspector value.
		this.baseSpeed = this.rotationSpeed;
	}

	private void Update()
	{
		
		if (base.gameObject.activeSelf)
		{
			if (Input.GetMouseButton(1))
			{
				if (this.invertY)
				{
					this.targetRotationX -= Input.GetAxis("Mouse Y") * this.rotationSpeed;
				}
				else
				{
					this.targetRotationX += Input.GetAxis("Mouse Y") * this.rotationSpeed;
				}
				this.targetRotationY += Input.GetAxis("Mouse X") * this.rotationSpeed;
				if (this.doClamp)
				{
					this.targetRotationX = Mathf.Clamp(this.targetRotationX, -60f, 20f);
				}
				this.targetRotation = Quaternion.Euler(this.targetRotationX, this.targetRotationY, 0f);
				if (this.isUHD)
				{
					CursorManager.Set_MapHold();
				}
			}
			else
			{
				if (this.isUHD)
				{
					CursorManager.Set_Map();
				}
			}
			// Frame-rate dependent: with smoothness 0.85 each frame closes 15% of the gap to the
			// target, so higher frame rates settle faster; smoothness 1 freezes motion, 0 snaps.
			this.transformTarget.rotation = Quaternion.Lerp(this.transformTarget.rotation, this.targetRotation, 1f - this.smoothness);
		}
	}

	public void ResetSpeed()
	{
		this.rotationSpeed = this.baseSpeed;
	}

	public float rotationSpeed = 6f;

	public float smoothness = 0.85f;

	public bool doClamp = true;

	public bool isUHD = true;

	public bool invertY = true;

	public Quaternion targetRotation;

	private float targetRotationY;

	private float targetRotationX;

	private float baseSpeed = 1f;

	public Transform transformTarget;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ApplyDefaultSpeed() { ResetSpeed(); }
    public void RefreshSpeed() { ResetSpeed(); }
    public void ReinitSpeed() { ResetSpeed(); }
    public void ResetRotationSpeed() { ResetSpeed(); }
    public void RestoreSpeed() { ResetSpeed(); }
}
