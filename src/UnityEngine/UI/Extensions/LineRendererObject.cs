/*
 * Each frame, moves the line's second point to the guide's on-screen position once the scene is
 * initialized and the guide's owner is virtual.
 */
using IFSCL;

namespace UnityEngine.UI.Extensions
{
	public class LineRendererObject : MonoBehaviour
	{
		public UILineRenderer uil;

        void Start () {
			
		}

		void Update()
		{
            if (GameScene.initEnd && VarG.aelita.IsVirt())
            {
                // The screen point's depth is dropped, keeping only x and y.
                uil.Points[1] = new Vector2(GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).x, GameScene.Instance.strategyCam.WorldToScreenPoint(VarG.aelita.GetGuide().transform.position).y);
            }
        }
	}
}
