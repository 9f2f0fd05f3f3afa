// Stand-in for MegaBook (MegaBookBuilder, MBComplexPage: page-turning 3D books): the book holds its page and raises its events; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class MegaBookBuilder : MonoBehaviour
{
	/// <summary>-1 is closed on the front cover, NumPages + 1 closed on the back cover.</summary>
	public float page = -1f;
	public int NumPages;
	public bool rebuild = true;
	public UnityEvent<MegaBookBuilder> bookBuiltEvent = new UnityEvent<MegaBookBuilder>();
	public UnityEvent<MegaBookBuilder, float> pageTurnEvent = new UnityEvent<MegaBookBuilder, float>();

	public void NextPage() { SetPage(page + 1f, false); }
	public void PrevPage() { SetPage(page - 1f, false); }

	public void SetPage(float newPage, bool force)
	{
		newPage = Mathf.Clamp(newPage, -1f, NumPages + 1);
		float delta = newPage - page;
		page = newPage;
		if (delta != 0f) pageTurnEvent.Invoke(this, delta);
	}

	void Update()
	{
		if (!rebuild) return;
		rebuild = false;
		bookBuiltEvent.Invoke(this);
	}
}

public class MBComplexPage : MonoBehaviour
{
	public List<GameObject> pages = new List<GameObject>();
}
