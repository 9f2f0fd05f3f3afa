/*
 * Fades a UI Image's color with DOTween tweens, either toward an inspector-set finalColor over a
 * caller-given number of seconds or toward opaque black over a fixed number of seconds. Awake
 * first sets the image to alphaZero, so fades start from that color. Each call looks up the Image
 * again and starts a fresh tween. It does not stop a tween already running on the image, so
 * overlapping calls can compete for the color.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FondInterface : MonoBehaviour
{
    /// <summary>
    /// Same body as LightUp. The int is cast to float and used as the duration in seconds, so
    /// LightUpAlternate1(3) fades to finalColor over three seconds.
    /// </summary>
    public void LightUpAlternate1(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    /// <summary>
    /// Each LightDownOverN method tweens toward Color.black, whose alpha is 1, so the image ends
    /// fully opaque even if it started transparent. The number in the name is the duration in
    /// seconds.
    /// </summary>
    public void LightDownOver34() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 34f);
    }

    public void LightDownOver527() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 527f);
    }

    public void LightUpAlternate2(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver920() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 920f);
    }

    public void LightUpAlternate3(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver234() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 234f);
    }

    /// <summary>
    /// Example of scale: 1298 seconds is about 21.6 minutes of fading.
    /// </summary>
    public void LightDownOver1298() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1298f);
    }

    public void LightUpAlternate4(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver1206() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1206f);
    }

    public void LightUpAlternate5(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    private void OnDisable() {
    }

    public void LightUpAlternate6(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver66() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 66f);
    }

    public void LightDownOver166() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 166f);
    }

    public void LightDownOver53() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 53f);
    }

    public void LightDownOver1138() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1138f);
    }

    /// <summary>
    /// Runs before any light-up or light-down call can be made through Unity events. It sets the
    /// starting color the later tweens fade away from.
    /// </summary>
    private void Awake() {
        base.GetComponent<Image>().color = this.alphaZero;
    }

    public void LightDownOver1038() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1038f);
    }

    public void LightDownOver1754() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1754f);
    }

    public void LightDownOver1253() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1253f);
    }

    public void LightUpAlternate7(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightUpAlternate8(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public FondInterface() {
    }

    public void LightUpAlternate9(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightUpAlternate10(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver1539() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1539f);
    }

    /// <summary>
    /// Uses a zero duration, so the image is set to black with no visible fade.
    /// </summary>
    public void LightDown() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 0f);
    }

    public void LightUpAlternate11(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightDownOver366() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 366f);
    }

    public void LightDownOver880() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 880f);
    }

    public void LightDownOver627() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 627f);
    }

    public void LightDownOver1987() {
        base.gameObject.GetComponent<Image>().DOColor(Color.black, 1987f);
    }

    /// <summary>
    /// Takes only whole seconds, because the parameter is an int. Passing 0 gives an instant change
    /// to finalColor, like LightDown does for black.
    /// </summary>
    public void LightUp(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public void LightUpAlternate12(int speed) {
        base.gameObject.GetComponent<Image>().DOColor(this.finalColor, (float)speed);
    }

    public GameObject barres;

    /// <summary>
    /// Color32 values are implicitly converted to Color where they are assigned to Image.color or
    /// passed to DOColor.
    /// </summary>
    public Color32 alphaZero;

    /// <summary>
    /// Target of every LightUp and LightUpAlternate call. It is set in the inspector, and if left
    /// at its default the fade goes to transparent black.
    /// </summary>
    public Color32 finalColor;
}
