/*
 * Drives an animated 3D book. It finds the book animator, the book mesh and two spare page objects
 * under this object, then paints textures from BOOK_DATA onto the mesh's two inside pages and onto
 * the front and back materials of each spare page. pageIndex is the right-hand page of the open
 * spread, with pageIndex - 1 on the left, and it starts at 1. A forward turn plays the front spare
 * page's animation, and Update polls that animator until it reaches its end state, then adds two
 * to pageIndex and repaints; a back turn mirrors this with the back spare page and subtracts two.
 * Awake must run GetObjects before SetBookArt, because the materials come from the objects it
 * finds.
 */
using UnityEngine;

public class BookControl : MonoBehaviour
{
    /// <summary>
    /// Source of every texture shown; GetPage(n) supplies page n and GetCoverTexture the cover.
    /// </summary>
    public BOOK_DATA Book;

    // Book Objects
    GameObject mainBook;
    Animator bookAnimator;
    // First page
    GameObject page_TurnBack;
    /// <summary>
    /// Spare page animated for backward turns; page_TurnFront below is the one animated for forward
    /// turns.
    /// </summary>
    GameObject page_TurnFront;
    GameObject pageArt_TurnBack;
    GameObject pageArt_TurnFront;
    Animator pageAnimator_TurnBack;
    Animator pageAnimator_TurnFront;
    /// <summary>
    /// Materials 0 and 1 of each spare page's "Page" child renderer, taken as its front and back
    /// faces.
    /// </summary>
    Material pageTurnBack_FrontMat;
    Material pageTurnBack_BackMat;
    Material pageTurnFront_FrontMat;
    Material pageTurnFront_BackMat;
    /// <summary>
    /// Cover and inside-page materials of the book mesh, matched by name in SetBookArt;
    /// SetBaseTextures skips any that stay null.
    /// </summary>
    Material bookCover;
    Material bookInSideFrontPage;
    Material bookInSideBackPage;

    // Book status
    public bool isPageTurning { get; set; }
    public bool bookOpen { get; set; }

    /// <summary>
    /// Right-hand page of the resting spread; moves by two per completed turn, so from 1 it runs 1,
    /// 3, 5 and so on.
    /// </summary>
    int pageIndex { get; set; }

    public bool isPageBackTurning { get; set; }

    /// <summary>
    /// Full-path hashes of the end states, compared each frame in Update against
    /// AnimatorStateInfo.fullPathHash.
    /// </summary>
    static int TurnedAnimationHash_Turn = Animator.StringToHash("Base Layer.TurnFront_End");
    static int TurnedAnimationHash_BackWait = Animator.StringToHash("Base Layer.TurnBack_End");



    #region Private_Methods

    void GetObjects()
    {
        // Passing true also returns inactive children, so the parts are found even while hidden.
        Transform[] trList = GetComponentsInChildren<Transform>(true);

        // Each name is checked on every transform, so if a name appears twice, the last one found
        // wins.
        foreach (Transform tr in trList)
        {
            if (tr.name == "Book_Holder")
                bookAnimator = tr.GetComponent<Animator>();
            if (tr.name == "Book_Mesh")
                mainBook = tr.gameObject;

            if (tr.name == "Page_TurnBack")
            {
                page_TurnBack = tr.gameObject;
                pageAnimator_TurnBack = page_TurnBack.GetComponent<Animator>();
            }
            if (tr.name == "Page_TurnFront")
            {
                page_TurnFront = tr.gameObject;
                pageAnimator_TurnFront = page_TurnFront.GetComponent<Animator>();
            }
        }

        if (bookAnimator == null)
            TraceMessage_Error("EOP0001 : Failed to find the animator object on the main book named 'Book_Holder'");

        if (mainBook == null)
            TraceMessage_Error("EOP0002 : Failed to find the main book object mesh named 'Book_Mesh'");

        if (page_TurnFront == null)
            TraceMessage_Error("EOP0003 : Failed to find the page object where the page FRONT should be found.");

        if (page_TurnBack == null)
            TraceMessage_Error("EOP0003 : Failed to find the page object where the page BACK should be found.");

        // Set the Parameters for the Turnfront Page.
        foreach (Transform tr in page_TurnFront.GetComponentsInChildren<Transform>(true))
        {
            if (tr.name == "Page")
            {
                pageArt_TurnFront = tr.gameObject;
                // Reading .materials gives this renderer its own material instances, so setting a
                // page texture affects only this page; the renderer needs at least two materials.
                pageTurnFront_FrontMat = pageArt_TurnFront.GetComponent<Renderer>().materials[0];
                pageTurnFront_BackMat = pageArt_TurnFront.GetComponent<Renderer>().materials[1];
            }
        }
        if (pageArt_TurnFront == null)
            TraceMessage_Error("EOP0004 : Failed to find the page object");
        if (pageTurnFront_FrontMat == null)
            TraceMessage_Error("EOP0005 : Failed to find the page front material");
        if (pageTurnFront_BackMat == null)
            TraceMessage_Error("EOP0006 : Failed to find the page back material");

        // Set the parameters for the TurnBack Page.
        foreach (Transform tr in page_TurnBack.GetComponentsInChildren<Transform>(true))
        {
            if (tr.name == "Page")
            {
                pageArt_TurnBack = tr.gameObject;
                pageTurnBack_FrontMat = pageArt_TurnBack.GetComponent<Renderer>().materials[0];
                pageTurnBack_BackMat = pageArt_TurnBack.GetComponent<Renderer>().materials[1];
            }
        }
        if (pageArt_TurnBack == null)
            TraceMessage_Error("EOP0004 : Failed to find the page object");
        if (pageTurnBack_FrontMat == null)
            TraceMessage_Error("EOP0005 : Failed to find the page front material");
        if (pageTurnBack_BackMat == null)
            TraceMessage_Error("EOP0006 : Failed to find the page back material");

        // The spare pages start hidden; Start and the turn methods turn their renderers back on.
        HidePage();
    }
    public void SetBaseTextures()
    {
        if (bookCover != null)
        {
            // Matches the starting spread, with page 0 on the left and page 1 on the right.
            bookCover.mainTexture = Book.GetCoverTexture();
        }
        if (bookInSideFrontPage != null)
        {
            bookInSideFrontPage.mainTexture = Book.GetPage(0);
        }
        if (bookInSideBackPage != null)
        {
            bookInSideBackPage.mainTexture = Book.GetPage(1);
        }
    }
    #endregion


    /// <summary>
    /// Unity MonoBehaviour CallBacks
    /// </summary>
    #region MonoBehaviour_CallBacks

    public void SetBookArt()
    {
        if (mainBook == null) { return; }

        // These are per-renderer instances, which Unity names with an " (Instance)" suffix, hence
        // the names compared below.
        Material[] Mats = mainBook.GetComponent<Renderer>().materials;

        for (int i = 0; i < Mats.Length; i++)
        {
            Material mat = Mats[i];
            // The null check keeps the first match, so a later duplicate or a repeat call does not
            // replace a material already found.
            if (bookCover == null && mat.name == "Cover (Instance)")
            {
                bookCover = mat;
            }
            if (bookInSideFrontPage == null && mat.name == "InSidePageA (Instance)")
            {
                bookInSideFrontPage = mat;
            }
            if (bookInSideBackPage == null && mat.name == "InSidePageB (Instance)")
            {
                bookInSideBackPage = mat;
            }
        }
        SetBaseTextures();
    }
    public virtual void Awake()
    {
        // Get Objects
        GetObjects();
        // Set base art
        pageIndex = 0;
        SetBookArt();
        pageIndex = 1;
        // Checks
        if (Book.PageList.Length % 2 != 0)
        {
            TraceMessage_Error("EOP0007 : You need to have an even number of pages in a book.");
        }
    }
    public virtual void Start()
    {
        // Make sure the pages are visible
        pageArt_TurnFront.GetComponent<Renderer>().enabled = true;
        pageArt_TurnBack.GetComponent<Renderer>().enabled = true;

        // Reset states

        pageAnimator_TurnFront.SetBool("OpeningPage", true);
        pageAnimator_TurnBack.SetBool("ClosingPage", true);
        pageAnimator_TurnBack.Play("TurnBack_AfterEnd", 0, 1f);
        pageAnimator_TurnFront.Play("TurnFront_AfterEnd", 0, 1f);

        // Scale zero keeps the spare pages invisible until Set_Book_Open(true) restores scale one.
        page_TurnFront.transform.localScale = Vector3.zero;
        page_TurnBack.transform.localScale = Vector3.zero;

        // Spread 0/1 with the next page 2 ready on the back of the forward-turning page.
        Set_TurnBackPage_BackMAT(0);
        Set_TurnBackPage_FrontMAT(0);

        Set_TurnFrontPage_FrontMAT(1);
        Set_TurnFrontPage_BackMAT(2);
    }

    public virtual void Update()
    {
        // Both flags are polled each frame, and each turn ends on the first frame its animator
        // reports the end state.
        if (isPageTurning)
        {
            AnimatorStateInfo pageState = pageAnimator_TurnFront.GetCurrentAnimatorStateInfo(0);
            if (pageState.fullPathHash == TurnedAnimationHash_Turn)
            {
                PageTurnFinished();
            }
        }

        if (isPageBackTurning)
        {
            AnimatorStateInfo pageState = pageAnimator_TurnBack.GetCurrentAnimatorStateInfo(0);
            if (pageState.fullPathHash == TurnedAnimationHash_BackWait)
            {
                PageBackTurnFinished();
            }
        }
    }

    #endregion


    /// <summary>
    /// Member Methods
    /// </summary>
    #region Member_Methods

    /// <summary>
    /// Open/Close
    /// </summary>
    public virtual void Close_Book(bool direct = false)
    {
        // Closing leaves the spare pages at their current scale; only their renderers are hidden
        // below.
        Set_Book_Open(false, direct);
        // The spare page renderers are hidden and pageIndex reset to 1, so the next open starts at
        // the first spread; the inside and spare page textures are reset to match.
        HidePage();
        pageIndex = 1;
        SetBaseTextures();
        Set_TurnBackPage_BackMAT(0);
        Set_TurnBackPage_FrontMAT(0);
        Set_TurnFrontPage_FrontMAT(1);
        Set_TurnFrontPage_BackMAT(2);
    }
    public virtual void Open_Book(bool direct = false)
    {
        Set_Book_Open(true, direct);
    }
    void Set_Book_Open(bool bVal, bool direct = false)
    {
        // The flag is stored before the guard, so IsOpen reports the new value even when the
        // animator or object is inactive and nothing animates.
        bookOpen = bVal;

        if (!bookAnimator || !bookAnimator.isActiveAndEnabled || !this.gameObject.activeInHierarchy || !this.gameObject.activeSelf)
            return;

        if (bVal)
        {
            // Opening restores the spare pages to full scale but keeps their art hidden until a
            // turn starts.
            page_TurnFront.transform.localScale = Vector3.one;
            page_TurnBack.transform.localScale = Vector3.one;
            pageArt_TurnFront.GetComponent<Renderer>().enabled = false;
            pageArt_TurnBack.GetComponent<Renderer>().enabled = false;
        }
        bookAnimator.SetBool("Open", bVal);

        // With direct set, the wait state is played at once instead of waiting for the animator to
        // react to the "Open" bool.
        if (direct)
        {
            if (bookOpen == true)
            {
                bookAnimator.Play("Book_Open_Wait", 0, -1);
            }
            else
            {
                bookAnimator.Play("Book_Close_Wait", 0, -1);
            }
        }
    }

    public void Turn_Page()
    {
        Set_TurnPage();
    }
    public void Turn_BackPage()
    {
        Set_TurnBackPage();
    }
    /// <summary>
    /// Example: with PageTotal() at 6, a turn is allowed at pageIndex 1 and 3 but not at 5.
    /// </summary>
    public bool CanTurnPage()
    {
        if (isPageTurning)
            return false;
        if (isPageBackTurning)
            return false;
        // Turn_Page does not call this check itself, so callers must check first.
        if (pageIndex >= Book.PageTotal() - 1)
            return false;
        return true;
    }
    public bool CanGoBackAPage()
    {
        if (isPageTurning)
            return false;
        if (isPageBackTurning)
            return false;
        // 1 is the first spread, so there is nothing to turn back to.
        if (pageIndex == 1)
            return false;
        return true;
    }
    public int GetCurrentPageIndex()
    {
        return pageIndex;
    }
    /// <summary>
    /// The spare and inside pages are set to the resting spread, with pageIndex as the right page
    /// and pageIndex - 1 as the left page.
    /// </summary>
    public void ForcePageIndex(int index)
    {
        Debug.Log("ForcePageIndex " + index);
        // Neither the range of index nor a turn in progress is checked. Example: index 5 puts 3
        // and 4 on the back spare page, 5 and 6 on the front spare page, and 4 and 5 on the inside
        // pages.
        pageIndex = index;

        Set_TurnBackPage_BackMAT(pageIndex - 1);
        Set_TurnBackPage_FrontMAT(pageIndex - 2);

        Set_TurnFrontPage_FrontMAT(pageIndex);
        Set_TurnFrontPage_BackMAT(pageIndex + 1);

        bookInSideFrontPage.mainTexture = Book.GetPage(pageIndex - 1);
        bookInSideBackPage.mainTexture = Book.GetPage(pageIndex);
    }
    void Set_TurnPage()
    {
        // Index 0 is only logged; the turn still goes ahead.
        if (pageIndex == 0)
        {
            Debug.LogError("SHOULDN'T BE PAGE INDEX 0!!");
        }

        // The lifting page shows the current right page on its front and the next left page on its
        // back.
        Set_TurnFrontPage_FrontMAT(pageIndex + 0);
        Set_TurnFrontPage_BackMAT(pageIndex + 1);

        pageAnimator_TurnFront.Play("TurnFront", 0);

        pageArt_TurnFront.GetComponent<Renderer>().enabled = true;
        pageArt_TurnBack.GetComponent<Renderer>().enabled = false;

        isPageTurning = true;

        // Set the destination page to open up, for later
        bookInSideBackPage.mainTexture = Book.GetPage(pageIndex + 2);
    }
    void Set_TurnBackPage()
    {
        if (pageIndex == 0)
        {
            Debug.LogError("SHOULDN'T BE PAGE INDEX 0!!");
        }

        // The back spare page shows the current left page on its back face (pageIndex - 1) and the
        // page before it on its front face.
        Set_TurnBackPage_FrontMAT(pageIndex - 2);
        Set_TurnBackPage_BackMAT(pageIndex - 1);

        pageAnimator_TurnBack.Play("TurnBack", 0);

        pageArt_TurnBack.GetComponent<Renderer>().enabled = true;
        pageArt_TurnFront.GetComponent<Renderer>().enabled = false;

        isPageBackTurning = true;

        // Page pageIndex - 3 is the new left page uncovered by the back turn; when GetPage returns
        // null for it, pageIndex - 2 is shown instead.
        if (Book.GetPage(pageIndex - 3) == null)
        {
            Debug.LogWarning("pageIndexIssue: currentIndex " + pageIndex + " trying to go to " + (pageIndex - 3));
            bookInSideFrontPage.mainTexture = Book.GetPage(pageIndex - 2);
        }
        else
        {
            bookInSideFrontPage.mainTexture = Book.GetPage(pageIndex - 3);
        }
    }

    void PageTurnFinished()
    { // Gets caught from above
        // The page that just turned now rests on the left, so the back spare page takes over its
        // two faces.
        Set_TurnBackPage_FrontMAT(pageIndex + 0);
        Set_TurnBackPage_BackMAT(pageIndex + 1);

        pageIndex++;

        // Example: from 1, the first increment makes 2, which becomes the left inside page; the
        // second makes 3, the new right page.
        bookInSideFrontPage.mainTexture = Book.GetPage(pageIndex);

        pageIndex++;

        Set_TurnFrontPage_FrontMAT(pageIndex); // now default

        // Starting the AfterEnd state moves the animator off TurnFront_End, so Update stops
        // calling this again.
        pageAnimator_TurnFront.Play("TurnFront_AfterEnd", 0, 0);

        pageArt_TurnBack.GetComponent<Renderer>().enabled = true;


        isPageTurning = false;
    }
    void PageBackTurnFinished()
    { // Gets caught from above
        // The front spare page takes the faces of the page that has just come back to the right
        // side.
        Set_TurnFrontPage_FrontMAT(pageIndex - 2);
        Set_TurnFrontPage_BackMAT(pageIndex - 1);

        pageIndex--;
        pageIndex--;

        // A null page after the step back resets pageIndex to the first spread, 1.
        if (Book.GetPage(pageIndex) == null)
        {
            pageIndex = 1;
        }

        bookInSideBackPage.mainTexture = Book.GetPage(pageIndex);

        // The back face of the back spare page shows the new left page.
        Set_TurnBackPage_BackMAT(pageIndex - 1);

        pageAnimator_TurnBack.Play("TurnBack_AfterEnd", 0, 0);

        pageArt_TurnFront.GetComponent<Renderer>().enabled = true;

        isPageBackTurning = false;
    }

    public bool IsOpen()
    {
        return this.bookOpen;
    }
    #endregion Member_Methods

    /// <summary>
    /// Page Helper Methods
    /// </summary>
    #region Page_Helper_Methods

    void HidePage()
    {
        // Null checks allow a call from GetObjects even when a page was not found.
        if (pageArt_TurnFront != null)
            pageArt_TurnFront.GetComponent<Renderer>().enabled = false;

        if (pageArt_TurnBack != null)
            pageArt_TurnBack.GetComponent<Renderer>().enabled = false;
    }
    void Set_TurnBackPage_FrontMAT(int _index)
    {
        if (pageTurnBack_FrontMat != null)
        {
            // The texture is always whatever GetPage returns, so out-of-range indexes pass
            // straight through to BOOK_DATA.
            pageTurnBack_FrontMat.mainTexture = Book.GetPage(_index);
        }
    }
    void Set_TurnBackPage_BackMAT(int _index)
    {
        if (pageTurnBack_BackMat != null)
        {
            pageTurnBack_BackMat.mainTexture = Book.GetPage(_index);
        }
    }
    void Set_TurnFrontPage_FrontMAT(int _index)
    {
        if (pageTurnFront_FrontMat != null)
        {
            pageTurnFront_FrontMat.mainTexture = Book.GetPage(_index);
        }
    }
    void Set_TurnFrontPage_BackMAT(int _index)
    {
        if (pageTurnFront_BackMat != null)
        {
            pageTurnFront_BackMat.mainTexture = Book.GetPage(_index);
        }
    }
    #endregion Page_Helper_Methods


    /// <summary>
    /// Traces
    /// </summary>
    public void TraceMessage_Info(string _sMessage)
    {
        // Each level goes through Debug.Log with a prefix and the object's name, so none of them
        // stops execution.
        Debug.Log("OpenBook Info [" + this.gameObject.name + "] " + _sMessage);
    }
    public void TraceMessage_Warning(string _sMessage)
    {
        Debug.Log("OpenBook Warning [" + this.gameObject.name + "] " + _sMessage);
    }
    public void TraceMessage_Error(string _sMessage)
    {
        Debug.Log("OpenBook Error [" + this.gameObject.name + "] " + _sMessage);
    }
    public void TraceMessage_CodeError(string _sMessage)
    {
        Debug.Log("OpenBook Code Error [" + this.gameObject.name + "] " + _sMessage);
    }

}
