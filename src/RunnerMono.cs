using UnityEngine;

/// <summary>
/// The runner game driven by ActionsRunner: it runs while its object is active.
/// </summary>
public class RunnerMono : MonoBehaviour
{
	public void startGame()
	{
		gameObject.SetActive(true);
	}

	public void quitter()
	{
		gameObject.SetActive(false);
	}
}
