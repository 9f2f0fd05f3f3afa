/*
 * Forwards Unity's Awake, Start, Update, LateUpdate and FixedUpdate messages to overridable Custom
 * hooks, so subclasses override those hooks instead of declaring the messages themselves. Awake
 * caches the transform, game object and starting world pose before calling CustomAwake, so the
 * hooks and the public setters depend on Awake having run first. Update calls DrawDebug only while
 * debugMode is set, after CustomUpdate.
 */
using UnityEngine;

public class BaseObject : MonoBehaviour
{
	public bool debugMode;
	protected Transform _transform;

	protected GameObject _gameObject;

	protected Vector3 _initialPosition;

	protected Quaternion _initialRotation;

	protected virtual void CustomUpdate()
	{
	}

	protected virtual void CustomAwake()
	{
	}

	public void SmartRotateTowardsHeading(Vector3 targetHeading, float strength, Vector3 up)
	{
		Quaternion to = Quaternion.LookRotation(targetHeading, up);
		// Clamping t at 1 makes a large step snap straight to the target instead of overshooting;
		// with strength 5 and deltaTime 0.02, t is 0.1, closing a tenth of the remaining angle
		// each frame.
		float t = Mathf.Min(strength * Time.deltaTime, 1f);
		_transform.rotation = Quaternion.Lerp(_transform.rotation, to, t);
	}

	public void SetPositionX(float newValue)
	{
		Vector3 position = _transform.position;
		// Vector3 is a struct, so the copy must be edited and assigned back; writing
		// _transform.position.x directly would not compile.
		position.x = newValue;
		_transform.position = position;
	}

	private void Start()
	{
		CustomStart();
	}

	public void SetRotationY(float newValue)
	{
		Vector3 eulerAngles = _transform.eulerAngles;
		eulerAngles.y = newValue;
		_transform.eulerAngles = eulerAngles;
	}

	protected virtual void DrawDebug()
	{
	}

	public void SetRotationX(float newValue)
	{
		Vector3 eulerAngles = _transform.eulerAngles;
		eulerAngles.x = newValue;
		_transform.eulerAngles = eulerAngles;
	}

	public void SetPositionY(float newValue)
	{
		Vector3 position = _transform.position;
		position.y = newValue;
		_transform.position = position;
	}

	protected virtual void CustomStart()
	{
	}

	private void Update()
	{
		CustomUpdate();
		if (debugMode)
		{
			DrawDebug();
		}
	}

	private void Awake()
	{
		_transform = base.transform;
		_gameObject = base.gameObject;
		// Recorded in world space before CustomAwake, so subclasses see the pose from before they
		// move anything.
		_initialPosition = _transform.position;
		_initialRotation = _transform.rotation;
		CustomAwake();
	}

	protected virtual void CustomLateUpdate()
	{
	}

	protected virtual void CustomFixedUpdate()
	{
	}

	private void LateUpdate()
	{
		CustomLateUpdate();
	}

	private void FixedUpdate()
	{
		CustomFixedUpdate();
	}

	public void SetPositionZ(float newValue)
	{
		Vector3 position = _transform.position;
		position.z = newValue;
		_transform.position = position;
	}

	public void SetRotationZ(float newValue)
	{
		Vector3 eulerAngles = _transform.eulerAngles;
		eulerAngles.z = newValue;
		_transform.eulerAngles = eulerAngles;
	}
}
