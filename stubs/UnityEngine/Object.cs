// Stand-in for the Unity engine's object model: Object, GameObject, Component, Transform,
// Behaviour and MonoBehaviour, with the Unity 3/4 members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum Space { World, Self }
    public enum HideFlags { None = 0 }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
    [AttributeUsage(AttributeTargets.Class)] public class AddComponentMenu : Attribute { public AddComponentMenu(string s) { } }
    [AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }

    public class Object
    {
        static int nextId;
        internal int id = ++nextId;
        internal bool destroyed;
        string _name = "";
        public virtual string name { get => _name; set => _name = value; }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() => id;

        static bool IsNull(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object u ? this == u : o == null && IsNull(this);
        public override int GetHashCode() => id;
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (t <= 0) Engine.pendingDestroy.Add(obj);
            else Engine.timedDestroy.Add((Time.time + t, obj));
        }
        public static void DestroyImmediate(Object obj) { if (!IsNull(obj)) Engine.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static Object Instantiate(Object original) => Engine.Clone(original, null, null);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, position, rotation);
        public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, null);

        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object[] FindObjectsOfType(Type type)
        {
            var list = new List<Object>();
            foreach (var go in Engine.objects.ToArray())
            {
                if (go.destroyed || !go.active) continue;
                if (type.IsInstanceOfType(go)) { list.Add(go); continue; }
                foreach (var c in go.components) if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
            }
            return list.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        /// <summary>A prefab: outside the scene (not found, not run) until it is instantiated.</summary>
        internal bool asset;
        internal bool _active = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] comps)
        {
            this.name = name;
            Engine.objects.Add(this);
            AddComponent(typeof(Transform));
            foreach (var t in comps) AddComponent(t);
        }
        internal GameObject(string name, bool bare) { this.name = name; Engine.objects.Add(this); }

        public GameObject gameObject => this;
        public Transform transform => (Transform)components[0];
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Collider collider => GetComponent<Collider>();
        public Renderer renderer => GetComponent<Renderer>();
        public AudioSource audio => GetComponent<AudioSource>();
        public Camera camera => GetComponent<Camera>();
        public Light light => GetComponent<Light>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public GUIText guiText => GetComponent<GUIText>();
        public HingeJoint hingeJoint => GetComponent<HingeJoint>();
        public Animation animation => GetComponent<Animation>();

        public bool active
        {
            get => _active;
            set
            {
                if (_active == value) return;
                _active = value;
                foreach (var c in components.ToArray()) Engine.ActivationChanged(c, value);
            }
        }
        public bool activeSelf => _active;
        /// <summary>
        /// This returns only this object's own flag and ignores the parents, unlike Unity, where
        /// activeInHierarchy is false whenever any parent is inactive.
        /// </summary>
        public bool activeInHierarchy => _active;
        public void SetActive(bool v) => active = v;
        public void SetActiveRecursively(bool v)
        {
            active = v;
            foreach (Transform ch in transform.children.ToArray()) ch.gameObject.SetActiveRecursively(v);
        }
        public bool CompareTag(string t) => tag == t;

        public Component AddComponent(Type type)
        {
            var c = Engine.NewComponent(type);
            Attach(c);
            Engine.Awaken(c);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(string className) => AddComponent(Engine.FindType(className) ?? throw new ArgumentException("no script named " + className));
        internal void Attach(Component c) { c.go = this; components.Add(c); }

        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(string type)
        {
            foreach (var c in components)
                if (!c.destroyed)
                    for (var t = c.GetType(); t != null; t = t.BaseType) if (t.Name == type) return c;
            return null;
        }
        public Component[] GetComponents(Type type) => components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
        public T[] GetComponents<T>() where T : Component => components.OfType<T>().Where(c => !c.destroyed).ToArray();
        public Component GetComponentInChildren(Type type)
        {
            if (active) { var c = GetComponent(type); if (c) return c; }
            foreach (var ch in transform.children) { var c = ch.gameObject.GetComponentInChildren(type); if (c) return c; }
            return null;
        }
        public T GetComponentInChildren<T>() where T : Component => (T)GetComponentInChildren(typeof(T));
        /// <summary>
        /// This stub collects matching components from inactive objects as well, unlike Unity,
        /// whose overload without includeInactive skips inactive children.
        /// </summary>
        public Component[] GetComponentsInChildren(Type type)
        {
            var list = new List<Component>(GetComponents(type));
            foreach (var ch in transform.children) list.AddRange(ch.gameObject.GetComponentsInChildren(type));
            return list.ToArray();
        }
        public T[] GetComponentsInChildren<T>() where T : Component => GetComponentsInChildren(typeof(T)).Cast<T>().ToArray();

        /// <summary>
        /// The options argument is ignored in this stub, so a message that no component handles
        /// passes silently, unlike Unity, where RequireReceiver logs an error when nothing receives
        /// the message.
        /// </summary>
        public void SendMessage(string method, object value = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        {
            foreach (var c in components.ToArray()) if (c is MonoBehaviour mb && !c.destroyed) Engine.Call(mb, method, value);
        }
        public void BroadcastMessage(string method, object value = null, SendMessageOptions o = SendMessageOptions.RequireReceiver)
        {
            SendMessage(method, value, o);
            foreach (var ch in transform.children.ToArray()) ch.gameObject.BroadcastMessage(method, value, o);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.Trim('/').Split('/');
                foreach (var go in Engine.objects.ToArray())
                    if (!go.destroyed && go.name == parts[0] && go.transform.parent == null)
                    {
                        var t = go.transform.Find(string.Join("/", parts.Skip(1)));
                        if (t && t.gameObject.active) return t.gameObject;
                    }
                return null;
            }
            foreach (var go in Engine.objects.ToArray()) if (!go.destroyed && go.active && go.name == name) return go;
            return null;
        }
        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);
        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        public static GameObject[] FindGameObjectsWithTag(string tag)
            => Engine.objects.Where(g => !g.destroyed && g.active && g.tag == tag).ToArray();

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>();
            switch (type)
            {
                case PrimitiveType.Sphere: go.AddComponent<SphereCollider>(); break;
                case PrimitiveType.Capsule: case PrimitiveType.Cylinder: go.AddComponent<CapsuleCollider>(); break;
                default: go.AddComponent<BoxCollider>(); break;
            }
            go.AddComponent<MeshRenderer>();
            return go;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public Transform transform => go.transform;
        public Rigidbody rigidbody => go.rigidbody;
        public Collider collider => go.collider;
        public Renderer renderer => go.renderer;
        public AudioSource audio => go.audio;
        public Camera camera => go.camera;
        public Light light => go.light;
        public GUITexture guiTexture => go.guiTexture;
        public GUIText guiText => go.guiText;
        public HingeJoint hingeJoint => go.hingeJoint;
        public Animation animation => go.animation;
        public Component GetComponent(Type t) => go.GetComponent(t);
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();
        public Component GetComponent(string t) => go.GetComponent(t);
        public Component[] GetComponents(Type t) => go.GetComponents(t);
        public T[] GetComponents<T>() where T : Component => go.GetComponents<T>();
        public Component GetComponentInChildren(Type t) => go.GetComponentInChildren(t);
        public T GetComponentInChildren<T>() where T : Component => go.GetComponentInChildren<T>();
        public Component[] GetComponentsInChildren(Type t) => go.GetComponentsInChildren(t);
        public T[] GetComponentsInChildren<T>() where T : Component => go.GetComponentsInChildren<T>();
        public bool CompareTag(string t) => go.tag == t;
        public void SendMessage(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver) => go.SendMessage(m, v, o);
        public void BroadcastMessage(string m, object v = null, SendMessageOptions o = SendMessageOptions.RequireReceiver) => go.BroadcastMessage(m, v, o);
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (this is MonoBehaviour mb && go != null && go.active && mb.awoken) Engine.Call(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal object waiting;
        internal float resumeAt;
        internal int lastFrame;
        internal string methodName;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        public bool useGUILayout = true;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
        public Coroutine StartCoroutine(string method) => StartCoroutine(method, null);
        public Coroutine StartCoroutine(string method, object value)
        {
            var r = Engine.Call(this, method, value) as IEnumerator;
            return r == null ? null : Engine.StartCoroutine(this, r, method);
        }
        public void StopCoroutine(string method) { foreach (var c in coroutines.ToArray()) if (c.methodName == method) c.done = true; }
        public void StopAllCoroutines() { foreach (var c in coroutines.ToArray()) c.done = true; }
        public void Invoke(string method, float time) => Engine.invokes.Add((Time.time + time, 0f, this, method));
        public void InvokeRepeating(string method, float time, float rate) => Engine.invokes.Add((Time.time + time, rate, this, method));
        public void CancelInvoke() => Engine.invokes.RemoveAll(i => i.target == this);
        public void CancelInvoke(string method) => Engine.invokes.RemoveAll(i => i.target == this && i.method == method);
        public bool IsInvoking(string method) => Engine.invokes.Any(i => i.target == this && i.method == method);
        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component, IEnumerable
    {
        internal Vector3 lpos, lscale = Vector3.one;
        internal Quaternion lrot = Quaternion.identity;
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => _parent;
            set
            {
                Vector3 p = position; Quaternion r = rotation; Vector3 s = lossyScale;
                _parent?.children.Remove(this);
                _parent = value;
                value?.children.Add(this);
                position = p; rotation = r;
                Vector3 ps = value ? value.lossyScale : Vector3.one;
                lscale = new Vector3(Div(s.x, ps.x), Div(s.y, ps.y), Div(s.z, ps.z));
            }
        }
        static float Div(float a, float b) => b == 0 ? 0 : a / b;
        public Transform root { get { var t = this; while (t._parent) t = t._parent; return t; } }
        public int childCount => children.Count;
        public Transform GetChild(int i) => children[i];
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
        public void DetachChildren() { foreach (var c in children.ToArray()) c.parent = null; }
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                t = t.children.FirstOrDefault(c => !c.destroyed && c.gameObject.name == part);
                if (t == null) return null;
            }
            return t;
        }
        public Transform FindChild(string path) => Find(path);
        public bool IsChildOf(Transform p) { for (var t = this; t; t = t._parent) if (t == p) return true; return false; }

        public Vector3 localPosition { get => lpos; set => lpos = value; }
        public Quaternion localRotation { get => lrot; set => lrot = value.Normalized(); }
        public Vector3 localScale { get => lscale; set => lscale = value; }
        public Vector3 localEulerAngles { get => lrot.eulerAngles; set => lrot = Quaternion.Euler(value); }

        public Vector3 position
        {
            get => _parent ? _parent.TransformPoint(lpos) : lpos;
            set => lpos = _parent ? _parent.InverseTransformPoint(value) : value;
        }
        public Quaternion rotation
        {
            get => _parent ? _parent.rotation * lrot : lrot;
            set => lrot = (_parent ? Quaternion.Inverse(_parent.rotation) * value : value).Normalized();
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => _parent ? Vector3.Scale(_parent.lossyScale, lscale) : lscale;
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
        public Vector3 right { get => rotation * Vector3.right; set => rotation = Quaternion.FromToRotation(Vector3.right, value); }
        public Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
        public Vector3 TransformPoint(float x, float y, float z) => TransformPoint(new Vector3(x, y, z));
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 TransformDirection(float x, float y, float z) => rotation * new Vector3(x, y, z);
        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

        public void Translate(Vector3 v) => Translate(v, Space.Self);
        public void Translate(Vector3 v, Space s) => position += s == Space.Self ? TransformDirection(v) : v;
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
        public void Rotate(Vector3 euler) => Rotate(euler, Space.Self);
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z), Space.Self);
        public void Rotate(float x, float y, float z, Space s) => Rotate(new Vector3(x, y, z), s);
        public void Rotate(Vector3 euler, Space s)
        {
            var q = Quaternion.Euler(euler);
            if (s == Space.Self) localRotation = lrot * q;
            else rotation = q * rotation;
        }
        public void Rotate(Vector3 axis, float angle) => Rotate(axis, angle, Space.Self);
        public void Rotate(Vector3 axis, float angle, Space s)
        {
            if (s == Space.Self) localRotation = lrot * Quaternion.AngleAxis(angle, axis);
            else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void LookAt(Transform target) => LookAt(target.position, Vector3.up);
        public void LookAt(Transform target, Vector3 up) => LookAt(target.position, up);
        public void LookAt(Vector3 point) => LookAt(point, Vector3.up);
        public void LookAt(Vector3 point, Vector3 up) { var d = point - position; if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, up); }
    }
}
