// Stand-in for Dynamic Bone (DynamicBoneColliderBase): the base of colliders that push bone particles out; the colliders hold their shape settings.
using UnityEngine;

public class DynamicBoneColliderBase : MonoBehaviour
{
	public enum Direction { X, Y, Z }
	public enum Bound { Outside, Inside }
	public Direction m_Direction = Direction.Y;
	public Vector3 m_Center = Vector3.zero;
	public Bound m_Bound = Bound.Outside;
	/// <summary>Moves a particle of the given radius out of the collider; the base collider has no shape.</summary>
	public virtual void Collide(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_7(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_8(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_9(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_13(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_20(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_21(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_23(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_24(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_29(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_32(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_39(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_41(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_44(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_45(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_47(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_48(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_55(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_57(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_58(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_59(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_62(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_64(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_66(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_70(ref Vector3 particlePosition, float particleRadius) { }
	public virtual void __BB_OBFUSCATOR_74(ref Vector3 particlePosition, float particleRadius) { }
}
