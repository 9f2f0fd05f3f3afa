/*
 * A component with no behaviour of its own; its Start is empty.
 */
using UnityEngine;

public class CacheTerritoire : MonoBehaviour
{
	public void Start()
	{
	}
}
