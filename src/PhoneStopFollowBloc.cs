/*
 * Fills the stopFollow label with the word MSG returns for "stopFollow" on start.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhoneStopFollowBloc : MonoBehaviour
{
	public Text stopFollow;

	public PhoneFollowerButton buttonStopFollow;

	private void Start()
	{
		stopFollow.text = MSG.GetWord("stopFollow");
	}
}
