using UnityEngine;
using UnityEngine.EventSystems;




namespace UnityEngine.UI.Extensions
{
    [AddComponentMenu("Event/VR Input Module")]
    public class VRInputModule : BaseInputModule
    {
        /// <summary>
        /// Last object passed to PointerSubmit; it stays set after the call, and Process checks it
        /// on each update.
        /// </summary>
        public static GameObject targetObject;
        /// <summary>
        /// Set in Awake; every static method reads its eventSystem, so an instance must have awoken
        /// before any of them is called.
        /// </summary>
        private static VRInputModule _singleton;
        private int counter;
        private static bool mouseClicked;
        /// <summary>
        /// PointerEnter copies this into the raycast world position it sends, so callers should set
        /// it before entering.
        /// </summary>
        public static Vector3 cursorPosition;

         public static void PointerExit( GameObject obj )
        {
            MonoBehaviour.print("PointerExit " + obj.name);
            var data = new PointerEventData(_singleton.eventSystem);
            ExecuteEvents.Execute(obj, data, ExecuteEvents.pointerExitHandler);
// Exit and deselect go to the same object with the same event data, exit first.
ExecuteEvents.Execute(obj, data, ExecuteEvents.deselectHandler);
        }

         protected override void Awake()
        {
            _singleton = this;
        }

         public static void PointerSubmit( GameObject obj )
        {
            targetObject = obj;
            // The flag is set and cleared within this call, so submit is always sent and
            // mouseClicked is false afterwards.
            mouseClicked = true;
            if (mouseClicked)
            {
                var data = new BaseEventData(_singleton.eventSystem) { selectedObject = targetObject };
                ExecuteEvents.Execute(targetObject, data, ExecuteEvents.submitHandler);
                MonoBehaviour.print("clicked " + targetObject.name);
                mouseClicked = false;
            }
        }

         public static void PointerEnter( GameObject obj )
        {
            MonoBehaviour.print("PointerEnter " + obj.name);
            var data = new PointerEventData(_singleton.eventSystem);
            data.pointerEnter = obj;
            data.pointerCurrentRaycast = new RaycastResult()
            {
                worldPosition = cursorPosition
            };
            ExecuteEvents.Execute(obj, data, ExecuteEvents.pointerEnterHandler);
        }

         public override void Process()
         {
             // Only the no-target case does anything: it clears mouseClicked and returns.
             if (targetObject == null)
             {
                 mouseClicked = false;
                 return;
             }
         }
    }
}
