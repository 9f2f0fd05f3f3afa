/*
 * Extends BookControl so that a book shown in the pause menu can be opened, paged and closed by
 * clicking colliders among its children. Awake picks out the base, left and right colliders by
 * name. While VarG.modePause is set, each left mouse press casts a ray from the pause-menu screen
 * and then a second ray from the inventory view to find which collider was hit. Open_Book and
 * Close_Book swap which colliders are enabled, play a sound unless direct, and slide the parent
 * along local X before calling the base version. OnDisable records whether the book was open, and
 * OnEnable restores that state and the saved page.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;
using UnityEngine.Events;
using IFSCL;
using System;
using System.Linq;

public class AdvancedBookControl : BookControl
{
    Collider rightCollider;
    Collider leftCollider;
    Collider baseCollider;

    [Header("Additional Info")]
    public int savedLastPageOpened;
    public bool lastStateWasOpen;


    RaycastHit hit;
    Ray ray;
    InteractiveElement interactiveElement;

    public override void Awake()
    {
        // Inactive children are included. A name can contain more than one keyword and set several
        // fields, and a later match overwrites an earlier one, so the last matching child in array
        // order wins.
        var colliders = GetComponentsInChildren<Collider>( true);

        interactiveElement = GetComponent<InteractiveElement>( );

        for (int i = 0; i < colliders.Length; i++)
        {
            Collider child = colliders[i];

            if ( child.name.ToLower( ).Contains( "base" ) )
            {
                baseCollider = child;
            }

            if ( child.name.ToLower().Contains( "right" ) )
            {
                rightCollider = child;
            }

            if ( child.name.ToLower().Contains( "left" ) )
            {
                leftCollider = child;
            }
        }

        // The base Awake runs only after the three collider fields are assigned.
        base.Awake();
    }

    public override void Update()
    {
        base.Update();

        if (!VarG.modePause)
            return;
            
        if (Input.GetMouseButtonDown(0))
            CheckRaycastScreen();
    }

    void CheckRaycastScreen()
    {
        if (SceneManager.GetActiveScene().name == "ResultsScene")
            return;

        ray = GameScene.Instance.menuPause.GetScreenPointToRay();
        // There are two raycasts. The first hits the pause-menu surface within 100 units, and
        // InventoryRendering turns that hit into a second ray into the view holding the book. A
        // red debug ray means the first cast missed, and a yellow one means the second cast
        // missed.
        bool isHit = Physics.Raycast(ray, out hit, 100);
        if (isHit)
        {
            ray = InventoryRendering.instance.GetViewportPointToRay(hit);
            isHit = Physics.Raycast(ray, out hit);
            if (isHit)
            {
                // The first Collider on the hit transform is compared by reference against the
                // three stored colliders, and a hit on any other collider is ignored.
                if(hit.transform.GetComponent<Collider>() == leftCollider)
                {
                    OnLeftSideClick();
                }
                else if (hit.transform.GetComponent<Collider>() == rightCollider)
                {
                    OnRightSideClick();
                }
                else if (hit.transform.GetComponent<Collider>() == baseCollider)
                {
                    OnCoverClick();
                }
            }
            else
            {
                Debug.DrawRay(ray.origin, ray.direction * 100, Color.yellow, 1);
            }
        }
        else
        {
           Debug.DrawRay(ray.origin, ray.direction * 100, Color.red, 1);
        }
    }

    public void ImportPages()
    {
        // Every occurrence of "Prefab" is removed from the object name.
        gameObject.name = gameObject.name.Replace("Prefab", "");
    }

    void OnEnable()
    {
        if (!Application.isPlaying)
            return;
        
        // The book is closed instantly first, then reopened without animation at the saved page if
        // it was open when disabled.
        Close_Book(true);

        if (lastStateWasOpen)
        {
            Open_Book(true);
            ForcePageIndex(savedLastPageOpened);
        }
    }

    public override void Start()
    {
        // Under a parent named like "preview" or "container", only the cover collider stays
        // clickable. Otherwise the three child colliders are off and the book's own collider, if
        // any, is on.
        if (transform.parent != null
            && (transform.parent.name.ToLower().Contains("preview")
            || transform.parent.name.ToLower().Contains("container")))
        {
            leftCollider.enabled = false;
            rightCollider.enabled = false;
            baseCollider.enabled = true;

            if (GetComponent<Collider>())
                GetComponent<Collider>().enabled = false;
        }
        else
        {
            baseCollider.enabled = false;
            rightCollider.enabled = false;
            leftCollider.enabled = false;

            if ( GetComponent<Collider>( ) )
                GetComponent<Collider>( ).enabled = true;
        }

        base.Start( );

        SetBaseTextures();
    }

    void OnDisable()
    {
        if (!Application.isPlaying)
            return;

        // The state is captured before closing, because Close_Book makes IsOpen false.
        lastStateWasOpen = IsOpen();
        Close_Book(true);
    }

    void OnLeftSideClick()
    {
        // Clicks are ignored while a page turn animates or the book is closed.
        if (AreAnimInProgress()||!IsOpen())
            return;
            

        if (CanGoBackAPage())
        {
            Turn_BackPage();
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookFlipBack);
        }
        else
        {
            // Clearing the flag stops OnEnable from reopening a book the player closed on purpose.
            lastStateWasOpen = false;
            Close_Book(false);
        }
    }

    void OnRightSideClick()
    {
        if (AreAnimInProgress()||!IsOpen())
            return;

        // On the last page a right-side click does nothing.
        if (CanTurnPage())
        {
            Turn_Page();
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookFlipFront);
        }
    }

    void OnCoverClick()
    {
        // A cover click only opens a closed book.
        if (AreAnimInProgress() || IsOpen())
            return;

        Open_Book();
    }

    public override void Open_Book(bool direct = false)
    {

        leftCollider.enabled = true;
        rightCollider.enabled = true;
        baseCollider.enabled = false;

        // The move takes 0.25 seconds normally and snaps when direct. SetUpdate(true) makes the
        // tween ignore Time.timeScale, so it still plays while paused.
        float time = 0.25f;

        if ( direct )
        {
            time = 0;
        }
        else
        {
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookOpen);
        }

        // The parent moves to itemRef.XonOpen, but this is skipped in ResultsScene or when there
        // is no parent.
        if (SceneManager.GetActiveScene().name != "ResultsScene" && gameObject.transform.parent != null)
            gameObject.transform.parent.transform.DOLocalMoveX(interactiveElement.itemRef.XonOpen, time).SetUpdate(true);

        base.Open_Book(direct);
    }


    public override void Close_Book(bool direct = false)
    {
        if (IsOpen())
        {
            // The page index is saved only when the book is open, so closing an already closed
            // book keeps the earlier saved page.
            savedLastPageOpened = GetCurrentPageIndex();
        }

        leftCollider.enabled = false;
        rightCollider.enabled = false;
        baseCollider.enabled = true;

        float time = 0.25f;

        if (direct)
        {
            time = 0;
        }
        else
        {
            BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.bookClose);
        }

        // The parent moves back to replacePos.x on close.
        if ( SceneManager.GetActiveScene().name != "ResultsScene" && gameObject.transform.parent != null )
            gameObject.transform.parent.transform.DOLocalMoveX( interactiveElement.itemRef.replacePos.x, time ).SetUpdate( true );

        base.Close_Book(direct);
        
    }

    public bool AreAnimInProgress()
    {
        // The result is true if either a forward or a backward page turn is in progress.
        if (isPageTurning)
        {
            return true;
        }
        if (isPageBackTurning)
        {
            return true;
        }
        return false;
    }

    #region Special_SetupTributepage_And_Carte

    /// <summary>
    /// pageNum is 1-based. For example, pageNum 3 with letterIndex 1 searches for "Page_03b" and,
    /// on the first match, replaces PageList[2]. If nothing matches, PageList is unchanged.
    /// </summary>
    public void SetVariationPage(int pageNum = 1, int letterIndex = 0)
    {
        if (letterIndex == 0)
        {
            Debug.Log("No SetVariation For Page " + pageNum + " / " + gameObject.name);

            return;
        }

        string letter = "";

        // Only 1 and 2 map to a letter. Any other nonzero index leaves the suffix empty, so the
        // unlettered page name is searched.
        switch (letterIndex)
        {
            case 1:
                {
                    letter = "b";
                    break;
                }
            case 2:
                {
                    letter = "c";
                    break;
                }
        }


        Debug.Log("SetVariationPage " + pageNum + " / " + gameObject.name + " : letter " + letter);

        foreach (var aa in Book.PageListVariations)
        {
            if (aa.name == "Page_" + string.Format("{0:00}", pageNum) + letter)
            {
                Book.PageList[pageNum - 1] = aa;
                return;
            }
        }
    }
    #endregion
}
