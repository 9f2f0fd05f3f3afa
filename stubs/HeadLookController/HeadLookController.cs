// Stand-in for the Head Look Controller (turns a character's head toward a point): holds the point to look at.
using UnityEngine;

public class HeadLookController : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
}
