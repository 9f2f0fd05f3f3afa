/*
 * Drives a pair of animated factory doors that sit next to the elevator, coordinating them with
 * the shared Elevator3D singleton. Awake finds the two door Animators and calls Reset to snap them
 * shut, and the Try methods then open or close both together. The door's own currentStatus and
 * hasbeenCalled, plus the elevator's lock, motion and sliding-door flags, decide whether a request
 * is refused. A non-direct open waits one second before animating through a delayed Invoke, while
 * a direct request jumps straight to the final pose and reports start and end at once.
 */
using UnityEngine;

public class FactoryDoorController : MonoBehaviour
{
	private Animator porteMC;

	private Animator porteS;

	public bool isShutter;

	public bool hasbeenCalled;

	public ParticleSystem[] particleSystems;

	public OpenCloseStatus currentStatus = OpenCloseStatus.Closed;

	public void AutoSetLayer()
	{
		// Layer 0 is Unity's Default layer; porteS instead takes the parent's layer through
		// GameObjectExtension.SetLayerRecursively.
		this.porteMC.gameObject.layer = 0;
		GameObjectExtension.SetLayerRecursively(this.porteS.gameObject, this.transform.parent.gameObject.layer);
	}

	public void Awake()
	{
		// GetComponentInChildren<Transform> returns this object's own Transform, so the loop
		// enumerates only its direct children; both named pivots must exist there with Animators,
		// or Reset fails when it calls Play on a null reference.
		foreach (Transform transform in base.GetComponentInChildren<Transform>(true))
		{
			if (transform.name == "PortesPivot MC")
			{
				this.porteMC = transform.GetComponent<Animator>();
			}
			if (transform.name == "PortesPivot S")
			{
				this.porteS = transform.GetComponent<Animator>();
			}
		}
		this.Reset();
		if (!this.isShutter)
		{
			this.AutoSetLayer();
		}
	}

	public void Reset()
	{
		// Cancels a pending delayed open so it cannot fire and reopen the door after the reset.
		base.CancelInvoke("OpenDoorDelayed");
		this.hasbeenCalled = false;
		this.currentStatus = OpenCloseStatus.Closed;
		// A normalized time of 1 jumps to the last frame of "close", so the doors appear shut at
		// once with no visible motion.
		this.porteMC.Play("close", 0, 1f);
		this.porteS.Play("close", 0, 1f);
		// The particle list is gathered again on every reset and hidden until OpenDoorDelayed
		// turns it on.
		this.particleSystems = this.porteS.GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem particleSystem in this.particleSystems)
		{
			particleSystem.gameObject.SetActive(false);
		}
	}

	public void InvertDoorAction()
	{
		// Ignored while the player rides an elevator whose destination differs from its current
		// position, that is, while it travels between floors.
		if (RealPlayerParameters.instance.isInsideElevator && Elevator3D.Instance.destinationFloat != Elevator3D.Instance.positionFloat)
		{
			return;
		}
		if (this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			return;
		}
		// The Opening and Closing states match no case, so a toggle during a transition does
		// nothing.
		switch (this.currentStatus)
		{
		case OpenCloseStatus.Open:
			this.TryCloseDoor(false);
			break;
		case OpenCloseStatus.Closed:
			this.TryOpenDoor(false);
			break;
		}
	}

	public void TryOpenDoor(bool direct = false)
	{
		if (Elevator3D.Instance.isMoving || Elevator3D.locked)
		{
			return;
		}
		if (Elevator3D.dbgMSG)
		{
			Debug.Log(string.Concat(new object[]
			{
				"TryOpenDoor: ",
				this.currentStatus,
				" | direct = ",
				direct,
				" | delayed = ",
				Elevator3D.Instance.delayedOpenDoor,
				"  | hasBeenCalled = ",
				this.hasbeenCalled,
				" | ",
				Elevator3D.Instance.porteCoulissante_hasbeenCalled
			}));
		}
		// A request is refused unless the door is Closed and no open is pending on either this
		// door or the sliding door.
		if (this.currentStatus != OpenCloseStatus.Closed || Elevator3D.Instance.delayedOpenDoor || this.hasbeenCalled || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log("TryOpenDoor => fail");
			}
			return;
		}
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("TryOpenDoor => success");
		}
		if (direct)
		{
			Elevator3D.Instance.CallDirectOpen_PorteCoulissante(Elevator3D.Instance.isAt(0));
			// Direct opens skip the animation by jumping to the end of "open", then report start
			// and end back to back.
			this.porteMC.Play("open", 0, 1f);
			this.porteS.Play("open", 0, 1f);
			Elevator3D.Instance.OnOpenDoorStarted(this.isShutter);
			Elevator3D.Instance.OnOpenDoorEnded(this.isShutter);
			return;
		}
		// Blocks further open, close and toggle requests until hasbeenCalled is cleared; Reset
		// clears it.
		this.hasbeenCalled = true;
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("hasbeenCalled=true ( portes de " + this.transform.parent.name + " )");
		}
		Elevator3D.Instance.CallOpen_PorteCoulissante(!Elevator3D.Instance.isAt(0));
		this.currentStatus = OpenCloseStatus.Opening;
		if (!this.isShutter)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen, 0f);
		}
		// The string must match the method name exactly, or Invoke silently calls nothing.
		base.Invoke("OpenDoorDelayed", 1f);
		Elevator3D.Instance.OnOpenDoorStarted(this.isShutter);
	}

	private void OpenDoorDelayed()
	{
		if (Elevator3D.dbgMSG)
		{
			Debug.Log("OpenDoorDelayed");
		}
		// A normalized time of 0 plays "open" from its first frame. A shutter plays its sound
		// here, one second after the request, while an ordinary door played its sound at request
		// time.
		this.porteMC.Play("open", 0, 0f);
		this.porteS.Play("open", 0, 0f);
		if (this.isShutter)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter, 0f);
		}
		foreach (ParticleSystem particleSystem in this.particleSystems)
		{
			particleSystem.gameObject.SetActive(true);
			particleSystem.Play();
		}
	}

	public void TryCloseDoor(bool direct = false)
	{
		if (Elevator3D.locked)
		{
			return;
		}
		if (Elevator3D.dbgMSG)
		{
			Debug.Log(string.Concat(new object[]
			{
				"TryCloseDoor >> (direct=",
				direct,
				") ( portes de ",
				this.transform.parent.name,
				") currentStatus=",
				this.currentStatus
			}));
		}
		// An already closed door that the elevator holds as dc only closes the sliding door
		// directly and changes none of its own state.
		if (this.currentStatus == OpenCloseStatus.Closed && Elevator3D.Instance.dc == this)
		{
			Elevator3D.Instance.CallDirectClose_PorteCoulissante(!Elevator3D.Instance.isAt(0));
			return;
		}
		if (this.currentStatus != OpenCloseStatus.Open || this.hasbeenCalled || Elevator3D.Instance.delayedOpenDoor == this || Elevator3D.Instance.porteCoulissante_hasbeenCalled)
		{
			if (Elevator3D.dbgMSG)
			{
				Debug.Log(string.Concat(new object[]
				{
					"Cannot Close Door >> (direct=",
					direct,
					") ( portes de ",
					this.transform.parent.name,
					")"
				}));
				Debug.Log("  hasbeenCalled IS " + this.hasbeenCalled);
				Debug.Log("  Elevator3D.Instance.porteCoulissante_hasbeenCalled IS " + Elevator3D.Instance.porteCoulissante_hasbeenCalled);
			}
			return;
		}
		if (direct)
		{
			this.porteMC.Play("close", 0, 1f);
			this.porteS.Play("close", 0, 1f);
			Elevator3D.Instance.CallDirectClose_PorteCoulissante(!Elevator3D.Instance.isAt(0));
			Elevator3D.Instance.OnCloseDoorStarted(this.isShutter);
			Elevator3D.Instance.OnCloseDoorEnded(this.isShutter);
			return;
		}
		// The notice uses the elevator's current floor index and is sent before the close
		// animation starts.
		ActionsElevator.OnCloseDoor_From3DElement(Elevator3D.Instance.positionIndex);
		this.porteMC.Play("close", 0, 0f);
		this.porteS.Play("close", 0, 0f);
		if (this.isShutter)
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_shutter, 0f);
		}
		else
		{
			Elevator3D.Instance.PlayElevatorSound(BanqueSonore.Instance.factory_doorOpen, 0f);
		}
		// Closing falls through InvertDoorAction's switch, so toggles are ignored until the status
		// changes again.
		this.currentStatus = OpenCloseStatus.Closing;
		Elevator3D.Instance.OnCloseDoorStarted(this.isShutter);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void CloseDoor(bool direct = false) { TryCloseDoor(direct); }
    /// <summary>
    /// Both inside variants toggle the door rather than forcing one direction.
    /// </summary>
    public void CloseDoorFromInside() { InvertDoorAction(); }
    public void CloseSlidingDoor(bool direct = false) { TryCloseDoor(direct); }
    public void ForceClose(bool direct = false) { TryCloseDoor(direct); }
    public void MoveDoor(bool direct = false) { TryOpenDoor(direct); }
    public void OpenDoor(bool direct = false) { TryOpenDoor(direct); }
    public void OpenDoorFromInside() { InvertDoorAction(); }
    public void ResetDoor(bool direct = false) { TryCloseDoor(direct); }
    public void Stack(bool direct = false) { TryOpenDoor(direct); }
    public void __BB_OBFUSCATOR_48() { Reset(); }
    public void __BB_OBFUSCATOR_74() { Reset(); }
    public void __BB_OBFUSCATOR_77() { Reset(); }
    public void __BB_OBFUSCATOR_79() { Reset(); }
    public void __BB_OBFUSCATOR_8() { Reset(); }
    public void __BB_OBFUSCATOR_82() { Reset(); }
    public void InvertDoorActionAlt() { InvertDoorAction(); }
    public void CallDoor() { InvertDoorAction(); }
    public void TryForceCloseDoor() { InvertDoorAction(); }
    public void SetOpenStateAlt(bool direct = false) { TryOpenDoor(direct); }
}
