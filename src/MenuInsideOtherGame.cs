/*
 * Keeps references to the UI elements of a panel describing one game: two images, a name and a
 * description text, and three ButtonOtherGame components. Its public parameterless methods have
 * empty bodies, so calling them has no effect.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class MenuInsideOtherGame : MonoBehaviour
{
    /// <summary>
    /// Unity serializes public fields, so these references can be assigned in the Inspector; any
    /// left unassigned are null when read.
    /// </summary>
    public Image gameMiniature, gameScreen;
    public Text gameName, gameDescription;
    /// <summary>
    /// Each field holds a separate ButtonOtherGame component, one for the news, social and trailer
    /// entries.
    /// </summary>
    public ButtonOtherGame gameNews, gameSocial, gameTrailer;

    public void EmptyHandler0() {

    }

    public void EmptyHandler1() {

    }

    public void EmptyHandler2() {

    }

    public void EmptyHandler3() {

    }

    public void EmptyHandler4() {

    }

    public void EmptyHandler5() {

    }

    public void EmptyHandler6() {

    }

    public void EmptyHandler7() {

    }

    public void EmptyHandler8() {

    }

    public void EmptyHandler9() {

    }

    public void EmptyHandler10() {

    }

    public void EmptyHandler11() {

    }

    public void EmptyHandler12() {

    }

    public void Initialisation() {

    }

    public void EmptyHandler13() {

    }

    public void EmptyHandler14() {

    }

    public void EmptyHandler15() {

    }

    public void EmptyHandler16() {

    }

    public void EmptyHandler17() {

    }

    public void EmptyHandler18() {

    }

    public void EmptyHandler19() {

    }

    public void EmptyHandler20() {

    }

    public void EmptyHandler21() {

    }

    public void EmptyHandler22() {

    }

    public void EmptyHandler23() {

    }

    public void EmptyHandler24() {

    }

    public void EmptyHandler25() {

    }

    public void EmptyHandler26() {

    }

    public void EmptyHandler27() {

    }

    public void EmptyHandler28() {

    }

    public void EmptyHandler29() {

    }

    public void EmptyHandler30() {

    }

    public void EmptyHandler31() {

    }

    public void EmptyHandler32() {

    }
}
