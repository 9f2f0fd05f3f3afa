/*
 * Drives an interactive 3D book built with MegaBookBuilder. While paused, clicks are raycast
 * through the pause menu and inventory view to the front or back cover colliders, which turn pages
 * or open and close the book. Page -1 means closed on the front cover and NumPages+1 means closed
 * on the back cover; every other page counts as open. Opening and closing also slide the parent
 * along local X with DOTween, using the item's XonOpen and replacePos values. The page is saved on
 * close and on disable, and OnEnable reopens it unless the book was left closed.
 */
using System;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class BookControlV2 : InteractiveElement
{
	private void TestBuilt(MegaBookBuilder book)
	{
		Debug.Log("Book Built");
	}

	private void TestTurn(MegaBookBuilder book, float delta)
	{
	}

	public override void Start()
	{
		base.Start();
		if (this.book)
		{
			this.book.pageTurnEvent.AddListener(new UnityAction<MegaBookBuilder, float>(this.TestTurn));
			this.book.bookBuiltEvent.AddListener(new UnityAction<MegaBookBuilder>(this.TestBuilt));
		}
		// Inside a parent whose name contains preview or container (case-insensitive), both covers
		// are clickable and the object's own collider is off; elsewhere only the back cover and
		// the own collider respond.
		if (base.transform.parent != null && (base.transform.parent.name.ToLower().Contains("preview") || base.transform.parent.name.ToLower().Contains("container")))
		{
			this.backCollider.enabled = true;
			this.frontCollider.enabled = true;
			this.baseCollider.enabled = false;
			if (base.GetComponent<Collider>())
			{
				base.GetComponent<Collider>().enabled = false;
				return;
			}
		}
		else
		{
			this.baseCollider.enabled = false;
			this.frontCollider.enabled = false;
			this.backCollider.enabled = true;
			if (base.GetComponent<Collider>())
			{
				base.GetComponent<Collider>().enabled = true;
				return;
			}
		}
	}

	private void OnBackClick()
	{
		// Closed on the back cover: reopens from the back, stepping one page back from the end.
		if (this.book.page == (float)(this.book.NumPages + 1))
		{
			this.Open_Book(false, false, 99f);
			return;
		}
		// Pages 1 and up step back with a flip sound; lower pages fall through to Close_Book,
		// which does nothing at -1.
		if (this.book.page >= 1f)
		{
			this.book.PrevPage();
			BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookFlipBack);
			return;
		}
		this.Close_Book(false);
	}

	private void OnEnable()
	{
		if (Application.isPlaying)
		{
			// The first activation snaps the book shut with no animation or sound.
			if (this.firstTimeAppear)
			{
				this.Close_Book(true);
				this.firstTimeAppear = false;
				return;
			}
			// Later activations restore the saved page instantly, but only if the book was left
			// open.
			if (this.savedLastPageOpened != -1f && this.savedLastPageOpened != (float)(this.book.NumPages + 1))
			{
				this.Open_Book(true, true, this.savedLastPageOpened);
			}
		}
	}

	private void OnDisable()
	{
		if (Application.isPlaying)
		{
			// Stores the current page so OnEnable can reopen it.
			this.savedLastPageOpened = this.book.page;
			this.book.page = this.savedLastPageOpened;
		}
	}

	private void Update()
	{
		// Clicks are handled only while the pause mode flag is set.
		if (!VarG.modePause)
		{
			return;
		}
		if (Input.GetMouseButtonDown(0))
		{
			this.CheckRaycastScreen();
		}
	}

	/// <summary>
	/// 99 is the sentinel for no forced page. With fromFront false and no forced page, the book
	/// only opens if it is closed on the back cover.
	/// </summary>
	public void Open_Book(bool direct = false, bool fromFront = true, float forcePage = 99f)
	{
		Debug.Log("open");
		// The book is asked to rebuild once, on the first open.
		if (this.firstTimeOpen)
		{
			this.book.rebuild = true;
			this.firstTimeOpen = false;
		}
		if (this.mbComplex)
		{
			foreach (GameObject gameObject in this.mbComplex.pages)
			{
				if (gameObject != null)
				{
					// Page texts, including those on inactive children, are reloaded on every
					// open.
					foreach (SetTextViaStringValue setTextViaStringValue in gameObject.GetComponentsInChildren<SetTextViaStringValue>(true))
					{
						setTextViaStringValue.LoadText();
					}
				}
			}
		}
		// The slide takes 0.25 s, or 0 for a direct open, which also skips the sound.
		float b = 0.25f;
		if (direct)
		{
			b = 0f;
		}
		else
		{
			BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookOpen);
		}
		if (forcePage != 99f)
		{
			this.book.SetPage(forcePage, true);
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				// SetUpdate(true) makes the tween ignore Time.timeScale, so it runs during pause.
				// In ResultsScene the book never slides.
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.XonOpen, b, false).SetUpdate(true);
				return;
			}
		}
		else if (fromFront)
		{
			// Resets to the closed front, snaps the parent to replacePos, then turns one page to
			// show the first spread.
			this.book.SetPage(-1f, true);
			this.gameObject.transform.parent.transform.localPosition = this.itemRef.replacePos;
			this.book.NextPage();
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.XonOpen, b, false).SetUpdate(true);
				return;
			}
		}
		else if (this.book.page == (float)(this.book.NumPages + 1))
		{
			this.book.SetPage((float)(this.book.NumPages + 1), true);
			this.book.PrevPage();
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.XonOpen, b, false).SetUpdate(true);
			}
		}
	}

	private void CheckRaycastScreen()
	{
		if (SceneManager.GetActiveScene().name != "GameScene" && QuickTest.instance == null)
		{
			return;
		}
		// The screen ray must hit within 100 units. That hit is converted into a ray inside the
		// inventory view, which is cast again with no distance limit.
		this.ray = GameScene.Instance.menuPause.GetScreenPointToRay();
		if (Physics.Raycast(this.ray, out this.hit, 100f))
		{
			this.ray = InventoryRendering.instance.GetViewportPointToRay(this.hit);
			if (Physics.Raycast(this.ray, out this.hit))
			{
				// Cover roles swap once the book is open: the back cover collider turns forward
				// and the front cover collider turns back.
				if (this.hit.transform.GetComponent<Collider>() == this.backCollider)
				{
					if (this.IsOpen())
					{
						this.OnFrontClick();
						return;
					}
					this.OnBackClick();
					return;
				}
				else if (this.hit.transform.GetComponent<Collider>() == this.frontCollider)
				{
					if (this.IsOpen())
					{
						this.OnBackClick();
						return;
					}
					this.OnFrontClick();
				}
			}
		}
	}

	private void OnFrontClick()
	{
		// Closed on either cover, a front click opens from the front. On the last page it closes
		// the book onto its back cover.
		if (this.book.page == -1f)
		{
			this.Open_Book(false, true, 99f);
			return;
		}
		if (this.book.page == (float)(this.book.NumPages + 1))
		{
			this.Open_Book(false, true, 99f);
			return;
		}
		if (this.book.page == (float)this.book.NumPages)
		{
			this.Close_Book(false);
			return;
		}
		this.book.NextPage();
		BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookFlipFront);
	}

	public bool IsOpen()
	{
		return this.book.page != -1f && this.book.page != (float)(this.book.NumPages + 1);
	}

	public override void Awake()
	{
		base.Awake();
		// Colliders are matched by name among all children, inactive included. If several match,
		// the last one found wins.
		Collider[] componentsInChildren = base.GetComponentsInChildren<Collider>(true);
		// book must already be assigned in the Inspector, because Awake reads it directly.
		this.mbComplex = this.book.GetComponent<MBComplexPage>();
		foreach (Collider collider in componentsInChildren)
		{
			if (collider.name.Contains("FrontCover"))
			{
				this.frontCollider = collider;
			}
			if (collider.name.Contains("BackCover"))
			{
				this.backCollider = collider;
			}
			if (collider.name.Contains("BookBase"))
			{
				this.baseCollider = collider;
			}
		}
		if (this.mbComplex)
		{
			foreach (GameObject gameObject in this.mbComplex.pages)
			{
				if (gameObject)
				{
					foreach (MeshRenderer meshRenderer in gameObject.GetComponentsInChildren<MeshRenderer>(true))
					{
						// A zero mask removes the page meshes from every rendering layer.
						meshRenderer.renderingLayerMask = 0U;
					}
				}
			}
		}
	}

	public void Close_Book(bool direct = false)
	{
		// Closed books are left alone, so repeated closes play no sound.
		if (!this.IsOpen())
		{
			return;
		}
		float b = 0.25f;
		if (direct)
		{
			b = 0f;
		}
		else
		{
			BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookClose);
		}
		// At page 0 the book folds onto its front cover and slides to replacePos.x. At the last
		// page it folds onto the back cover and slides to the mirrored X. Any other page jumps
		// straight to closed-front.
		if (this.book.page == 0f)
		{
			this.book.PrevPage();
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.replacePos.x, b, false).SetUpdate(true);
			}
		}
		else if (this.book.page == (float)this.book.NumPages)
		{
			this.book.NextPage();
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.replacePos.x * -1f, b, false).SetUpdate(true);
			}
		}
		else
		{
			this.book.SetPage(-1f, true);
			if (SceneManager.GetActiveScene().name != "ResultsScene" && this.gameObject.transform.parent != null)
			{
				this.gameObject.transform.parent.transform.DOLocalMoveX(this.itemRef.replacePos.x, b, false).SetUpdate(true);
			}
		}
		// Records the page after the turn request, for OnEnable to compare against the closed
		// values.
		this.savedLastPageOpened = this.book.page;
	}

	[Header("BookControlV2")]
	public MegaBookBuilder book;

	private Collider frontCollider;

	private Collider backCollider;

	private Collider baseCollider;

	/// <summary>
	/// -1 means no saved page.
	/// </summary>
	public float savedLastPageOpened = -1f;

	private MBComplexPage mbComplex;

	private Ray ray;

	private RaycastHit hit;

	private bool firstTimeAppear = true;

	[Header("EditorInfo")]
	public bool infoIsOpen;

	private bool firstTimeOpen = true;
}
