/*
 * Draws a line from a guide to its current objective. FixedUpdate picks up objective changes and
 * shows the line only while both share a territory. Update moves the endpoints, and deactivates
 * the object once the guide is gone.
 */
using UnityEngine;

public class ObjectiveLine : MonoBehaviour
{
	private LyokoGuide from;

	private LyokoElement to;

	private Vector3 heightBonusTo = new Vector3(0f, 0f, 0f);

	public LineRenderer lr;

	public bool ModeObjectif;

	public void SetTarget(LyokoGuide _from = null)
	{
		from = _from;
		// Clearing the target makes the next FixedUpdate treat the objective as changed,
		// recomputing offset and visibility.
		to = null;
		base.gameObject.SetActive(true);
		lr.enabled = false;
	}

	private void Update()
	{
		if ((bool)from)
		{
			if ((bool)to)
			{
				lr.SetPosition(0, from.transform.position);
				lr.SetPosition(1, to.transform.position + heightBonusTo);
			}
			else
			{
				lr.enabled = false;
			}
		}
		else
		{
			SetNull();
		}
	}

	private void FixedUpdate()
	{
		LyokoGuide lyokoGuide = from;
		if ((bool)from)
		{
			if ((Object)lyokoGuide.objectif != (Object)to)
			{
				to = lyokoGuide.objectif;
				if ((bool)lyokoGuide.objectif)
				{
					if (to.elementType == ElementTypes.Tour)
					{
						// A Tour objective's endpoint is raised 5 units on Y.
						heightBonusTo = new Vector3(0f, 5f, 0f);
					}
					else
					{
						heightBonusTo = new Vector3(0f, 0f, 0f);
					}
					lr.enabled = to.GetTerritoire() == lyokoGuide.GetTerritoire();
				}
				else
				{
					lr.enabled = false;
				}
			}
			else if ((bool)to && (bool)lyokoGuide)
			{
				// Visibility is rechecked each step even without a change, because either side may
				// move to another territory.
				lr.enabled = to.GetTerritoire() == lyokoGuide.GetTerritoire();
			}
		}
	}

	public void SetNull()
	{
		if (base.gameObject.activeSelf)
		{
			base.gameObject.SetActive(false);
		}
	}
}
