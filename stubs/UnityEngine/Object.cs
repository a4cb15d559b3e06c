// Stand-in for the Unity engine (not served by any registry): the object model of UnityEngine, plain
// but working, so that the game's scripts run unchanged. Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and RectTransform, with Unity's null rule for destroyed objects.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public class Object
    {
        internal bool mDestroyed;
        internal float mDestroyAt = -1f;
        string mName = "";

        public virtual string name { get => mName; set => mName = value; }

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.mDestroyed;

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public static implicit operator bool(Object exists) => !IsNull(exists);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name;

        /// <summary>Removes the object at the end of the frame, or after t seconds.</summary>
        public static void Destroy(Object obj, float t = 0f) => Runtime.Destroy(obj, t);

        public static void DontDestroyOnLoad(Object target) => Runtime.DontDestroyOnLoad(target);

        /// <summary>
        /// The rotation argument is ignored. A component passed as original reaches Runtime.Clone
        /// as null, because only a GameObject survives the cast, whereas Unity clones the
        /// component's whole object and returns the copy's matching component.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Runtime.Clone(original as GameObject, position) as T;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> mComponents = new List<Component>();
        internal bool mActiveSelf = true;
        internal bool mIsAsset;
        internal int mScene;
        internal int mOrder;

        public Transform transform { get; private set; }
        public GameObject gameObject => this;
        /// <summary>
        /// Any string is accepted as a tag here, whereas Unity throws when a tag that isn't defined
        /// in its tag manager is set.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0;
            transform = rect ? new RectTransform() : new Transform();
            transform.gameObject = this;
            mComponents.Add(transform);
            Runtime.Register(this);
            if (components != null)
                foreach (Type t in components)
                    if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        public Scene scene => SceneManager.SceneOf(mScene);

        public bool activeSelf => mActiveSelf;

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; t != null; t = t.mParent)
                    if (!t.gameObject.mActiveSelf) return false;
                return !mDestroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            bool wasActive = activeInHierarchy;
            mActiveSelf = value;
            // Only becoming active is reported to Runtime; going inactive triggers nothing here,
            // whereas Unity calls OnDisable on the object's behaviours.
            if (!wasActive && activeInHierarchy) Runtime.Activated(this);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in mComponents)
                if (type.IsInstanceOfType(c) && !c.mDestroyed) return c;
            return null;
        }

        public T GetComponentInChildren<T>() => (T)(object)FindInChildren(typeof(T));

        Component FindInChildren(Type type)
        {
            if (!activeInHierarchy && !mIsAsset) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform child in transform.mChildren)
                if (child.gameObject.mActiveSelf && (c = child.gameObject.FindInChildren(type)) != null) return c;
            return null;
        }

        /// <summary>Components of the type on this object and its active children.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> list = new List<T>();
            if (activeInHierarchy) Collect(list);
            return list.ToArray();
        }

        void Collect<T>(List<T> list)
        {
            foreach (Component c in mComponents)
                if (c is T t && !c.mDestroyed) list.Add(t);
            foreach (Transform child in transform.mChildren)
                if (child.gameObject.mActiveSelf) child.gameObject.Collect(list);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            mComponents.Add(c);
            Runtime.Added(c);
            return c;
        }

        /// <summary>Finds an active object by name, or by path "A/B/C" from a root ("/A/B" too).</summary>
        public static GameObject Find(string name) => Runtime.Find(name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        internal Component CloneFor(GameObject owner)
        {
            Component c = (Component)MemberwiseClone();
            c.gameObject = owner;
            c.mDestroyed = false;
            c.mDestroyAt = -1f;
            c.AfterClone();
            return c;
        }

        internal virtual void AfterClone() { }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain flag in this stub: changing it calls no OnEnable or OnDisable, which Unity's
        /// enabled setter does on a MonoBehaviour.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool mAwoken;
        internal bool mStarted;
    }

    public class Transform : Component
    {
        internal Transform mParent;
        internal List<Transform> mChildren = new List<Transform>();
        internal Vector3 mEuler;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        /// <summary>
        /// Internal here, while Unity exposes lossyScale publicly.
        /// </summary>
        internal Vector3 lossyScale
        {
            get
            {
                Vector3 s = localScale;
                for (Transform p = mParent; p != null; p = p.mParent)
                    s = new Vector3(s.x * p.localScale.x, s.y * p.localScale.y, s.z * p.localScale.z);
                return s;
            }
        }

        /// <summary>World position: the parent's position plus the parent's scale times the local one.</summary>
        public Vector3 position
        {
            get => mParent == null ? localPosition : mParent.TransformPoint(localPosition);
            set => localPosition = mParent == null ? value : mParent.InverseTransformPoint(value);
        }

        Vector3 TransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            return position + new Vector3(p.x * s.x, p.y * s.y, p.z * s.z);
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 s = lossyScale, d = position - this.position;
            return new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
        }

        static float Div(float a, float b) => b == 0 ? 0 : a / b;

        /// <summary>Rotation is kept but not applied, so a direction is unchanged.</summary>
        public Vector3 TransformDirection(Vector3 direction) => direction;

        public Transform root => mParent == null ? this : mParent.root;
        public int childCount => mChildren.Count;
        public Transform GetChild(int index) => mChildren[index];

        public Transform parent
        {
            get => mParent;
            set
            {
                Vector3 world = position, scale = lossyScale;
                mParent?.mChildren.Remove(this);
                mParent = value;
                value?.mChildren.Add(this);
                if (value != null) gameObject.mScene = value.gameObject.mScene;
                position = world;
                Vector3 ps = value == null ? new Vector3(1, 1, 1) : value.lossyScale;
                localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
        }

        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                t = t.mChildren.Find(c => c.gameObject.name == part && !c.mDestroyed);
                if (t == null) return null;
            }
            return t;
        }

        public void Rotate(Vector3 eulers) => mEuler += eulers;
        public void Rotate(float xAngle, float yAngle, float zAngle) => mEuler += new Vector3(xAngle, yAngle, zAngle);

        internal override void AfterClone()
        {
            mParent = null;
            mChildren = new List<Transform>();
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    }
}
