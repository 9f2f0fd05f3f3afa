// Stand-in for ZenFulcrum Portal (ZenFulcrum.Portal.Portal, the portal component): renders nothing.
using UnityEngine;

namespace ZenFulcrum.Portal
{
	public class Portal : MonoBehaviour
	{
		/// <summary>Positive values are a size in pixels, others a negated percentage of the camera size.</summary>
		public enum TextureSize { }
	}
}
