/*
 * Scales a target transform by an animation curve while a pointer presses this object: pointer
 * down plays the curve forward, and pointer up plays it backward and then restores the scale
 * captured in Awake. Both coroutines are started and stopped by string name, so each press or
 * release cancels the opposite animation.
 */
using System.Collections;
using UnityEngine.EventSystems;

namespace UnityEngine.UI.Extensions
{
    [RequireComponent(typeof(Button)), AddComponentMenu("UI/Extensions/Selectable Scalar")]
    public class SelectableScaler : MonoBehaviour, IPointerUpHandler, IPointerDownHandler
    {
        [Tooltip("Animation speed multiplier")]
        public float speed = 1;

        public AnimationCurve animCurve;
        //store the initial scaling of the object
        private Vector3 initScale;
        //which transform to scale. Does not have to be the same as the current
        public Transform target;
        private Selectable selectable;

        public void OnPointerUp(PointerEventData eventData)
        {
            // Presses on a non-interactable Selectable are ignored, leaving any running animation
            // untouched.
            if(Target != null && !Target.interactable)
                return;
            
            StopCoroutine("ScaleIN");
            StartCoroutine("ScaleOUT");
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if(Target != null && !Target.interactable)
                return;
            StopCoroutine("ScaleOUT");
            StartCoroutine("ScaleIN");
        }

        public Selectable Target
        {
            get
            {
                if(selectable == null)
                    selectable = GetComponent<Selectable>();
                return selectable;
            }
        }

        void Awake()
        {
            if(target == null)
            {
                target = transform;
            }
            
            // initScale is captured once here, and OnEnable and ScaleOUT reset to it.
            initScale = target.localScale;
        }

        private IEnumerator ScaleOUT()
        {
            // An empty curve plays nothing, and on release the scale is not restored, because this
            // exits before the final reset.
            if(animCurve.keys.Length == 0)
                yield break;

            float currentTime = 0;
            // The curve's last key time sets the duration; with speed 2 and a last key at 1, the
            // animation takes 0.5 seconds of unscaled time.
            float maxTime = animCurve.keys[animCurve.length-1].time;
            while(currentTime < maxTime)
            {
                currentTime += speed * Time.unscaledDeltaTime;
                // Samples the curve backwards, so the release retraces the press, and applies the
                // value to all three axes alike.
                target.localScale = Vector3.one * animCurve.Evaluate(maxTime - currentTime);
                yield return null;
            }
            target.localScale = initScale;

        }

        private IEnumerator ScaleIN()
        {
            if(animCurve.keys.Length == 0)
                yield break;

            target.localScale = initScale;

            float currentTime = 0;
            float maxTime = animCurve.keys[animCurve.length-1].time;
            while(currentTime < maxTime)
            {
                currentTime += speed * Time.unscaledDeltaTime;
                target.localScale = Vector3.one * animCurve.Evaluate(currentTime);
                yield return null;
            }
        }

        private void OnEnable()
        {
            target.localScale = initScale;
        }
    }
}
