// Stand-in for the Unity engine (UnityEngine), not Unity's code: objects, components and the transform
// hierarchy, written from what the scripts in src/ call so that they run here. EngineHost drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags { None = 0, DontSave = 52 }

    public enum Space { World = 0, Self = 1 }

    public class Object
    {
        string objectName;
        internal bool destroyed;
        public HideFlags hideFlags;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o ? this == o : other is null && destroyed; }

        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj, float t = 0f) { EngineHost.Destroy(obj, t); }

        public static void DestroyImmediate(Object obj) { EngineHost.Remove(obj); }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject clone = Clone(source, null, map);
            foreach (Object copy in map.Values)
                if (copy is MonoBehaviour) Remap(copy, map);
            clone.name = source.name + "(Clone)";
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return (T)map[original];
        }

        static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var clone = new GameObject(source.name) { tag = source.tag };
            clone.activeFlag = source.activeFlag;
            map[source] = clone;
            map[source.transform] = clone.transform;
            clone.transform.CopyLocal(source.transform, parent);
            foreach (Component part in source.components)
            {
                if (part is Transform) continue;
                // Components are copied with MemberwiseClone, so a clone's array and list fields
                // share the original's instances. Unity's Instantiate gives the clone its own
                // copies of serialized arrays and lists.
                var copy = (Component)part.MemberwiseClone();
                copy.owner = clone;
                if (copy is MonoBehaviour behaviour) behaviour.started = false;
                clone.components.Add(copy);
                map[part] = copy;
            }
            foreach (Transform child in source.transform.children.ToArray())
                Clone(child.gameObject, clone.transform, map);
            return clone;
        }

        static void Remap(Object copy, Dictionary<Object, Object> map)
        {
            for (Type t = copy.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (field.GetValue(copy) is Object value && map.TryGetValue(value, out Object mapped))
                        field.SetValue(copy, mapped);
        }
    }

    public sealed class GameObject : Object
    {
        internal bool activeFlag = true;
        internal readonly List<Component> components = new List<Component>();
        readonly Transform ownTransform;

        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            ownTransform = new Transform { owner = this };
            components.Add(ownTransform);
            EngineHost.scene.Add(this);
        }

        public Transform transform { get { return ownTransform; } }

        public bool activeSelf { get { return activeFlag; } }

        public bool activeInHierarchy
        {
            get { return activeFlag && !destroyed && (ownTransform.parent is null || ownTransform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Only the flag changes here. Unity also sends OnEnable or OnDisable to the object's
        /// behaviours when SetActive changes its state.
        /// </summary>
        public void SetActive(bool value) { activeFlag = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // This stub only creates and adds the component. Unity runs the new behaviour's Awake,
            // and OnEnable if active, inside AddComponent.
            var part = new T { owner = this };
            components.Add(part);
            return part;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component part in components)
                if (type.IsInstanceOfType(part)) return part;
            return null;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        /// <summary>
        /// Names are compared whole here. Unity's Find also treats a name containing '/' as a path
        /// through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in EngineHost.scene)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public string tag { get { return owner.tag; } set { owner.tag = value; } }

        public override string name { get { return owner.name; } set { owner.name = value; } }

        public Component GetComponent(Type type) { return owner.GetComponent(type); }

        public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartCoroutine(this, routine); }

        /// <summary>
        /// Writes straight to the console, whereas Unity's print logs through Debug.Log.
        /// </summary>
        public static void print(object message) { Console.WriteLine(message); }
    }

    public class Transform : Component
    {
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = new Vector3(1, 1, 1);
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform() { }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; } }

        public Quaternion localRotation { get { return localRot; } set { localRot = value.Normalized(); } }

        public Vector3 localScale { get { return localScl; } set { localScl = value; } }

        internal Vector3 lossyScale { get { return parentTransform is null ? localScl : Vector3.Scale(parentTransform.lossyScale, localScl); } }

        public Quaternion rotation
        {
            get { return parentTransform is null ? localRot : parentTransform.rotation * localRot; }
            set { localRot = parentTransform is null ? value.Normalized() : (parentTransform.rotation.Inverse() * value.Normalized()).Normalized(); }
        }

        public Vector3 position
        {
            get { return parentTransform is null ? localPos : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPos); }
            set
            {
                if (parentTransform is null) { localPos = value; return; }
                Vector3 local = parentTransform.rotation.Inverse() * (value - parentTransform.position), scale = parentTransform.lossyScale;
                localPos = new Vector3(local.x / scale.x, local.y / scale.y, local.z / scale.z);
            }
        }

        /// <summary>
        /// This stub has only a setter, while Unity's eulerAngles can also be read.
        /// </summary>
        public Vector3 eulerAngles { set { rotation = Quaternion.Euler(value); } }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPos = position;
                Quaternion worldRot = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = worldPos;
                rotation = worldRot;
            }
        }

        public Vector3 up { get { return rotation * Vector3.up; } }

        public void Translate(float x, float y, float z) { position = position + rotation * new Vector3(x, y, z); }

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            rotation = relativeTo == Space.Self ? rotation * Quaternion.Euler(eulers) : Quaternion.Euler(eulers) * rotation;
        }

        public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position, Vector3.up); }

        internal void CopyLocal(Transform source, Transform newParent)
        {
            parentTransform = newParent;
            newParent?.children.Add(this);
            localPos = source.localPos;
            localRot = source.localRot;
            localScl = source.localScl;
        }
    }
}
