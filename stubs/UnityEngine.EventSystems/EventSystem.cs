// Stand-in for Unity's event system: the selected object of a click, and the UI raycast that lists
// the active graphics under a screen point, topmost first.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get; private set; }

        public EventSystem() { current = this; }

        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            Camera camera = Camera.main;
            if (camera == null) return;
            List<(int order, GameObject go)> hits = new List<(int, GameObject)>();
            int order = 0;
            for (int i = -1; i < SceneManagement.SceneManager.sceneCount; i++)
            {
                int handle = i < 0 ? SceneManagement.SceneManager.PersistentHandle : SceneManagement.SceneManager.GetSceneAt(i).handle;
                foreach (GameObject root in Runtime.sObjects.ToArray())
                    if (!root.mDestroyed && root.transform.mParent == null && root.mScene == handle)
                        Collect(root.transform, camera, eventData.position, hits, ref order);
            }
            hits.Sort((a, b) => b.order.CompareTo(a.order));
            foreach (var hit in hits) raycastResults.Add(new RaycastResult { gameObject = hit.go });
        }

        static void Collect(Transform t, Camera camera, Vector2 point, List<(int, GameObject)> hits, ref int order)
        {
            if (!t.gameObject.mActiveSelf || t.mDestroyed) return;
            order++;
            // A hit needs only an enabled Graphic whose box, centered on the rect's position,
            // contains the point. The pivot, rotation and the raycastTarget flag that Unity's
            // GraphicRaycaster checks are all ignored.
            if (t is RectTransform rect && t.gameObject.GetComponent<Graphic>() is Graphic g && g.enabled)
            {
                Vector2 center = camera.WorldToScreenPoint(rect.position);
                Vector3 scale = rect.lossyScale;
                float halfW = rect.sizeDelta.x * System.Math.Abs(scale.x) * camera.PixelsPerUnit / 2;
                float halfH = rect.sizeDelta.y * System.Math.Abs(scale.y) * camera.PixelsPerUnit / 2;
                if (System.Math.Abs(point.x - center.x) <= halfW && System.Math.Abs(point.y - center.y) <= halfH)
                    hits.Add((order, t.gameObject));
            }
            foreach (Transform child in t.mChildren.ToArray()) Collect(child, camera, point, hits, ref order);
        }
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }
        public Vector2 position { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }
}
