// Stand-in for the Unity engine's player loop: object registry, script life cycle (Awake, Start,
// FixedUpdate, Update, LateUpdate, OnGUI), coroutines, Invoke, Destroy and level loading.
// The host program (player/) drives it: it sets SceneBuilder, calls Frame() and feeds Input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's player loop from one Frame() call made by the host, not from a real clock.
    /// Scripts are found by reflection and messaged by name. Objects are destroyed at the end of
    /// the frame, and a requested level is loaded after that.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<(float time, Object obj)> timedDestroy = new List<(float, Object)>();
        internal static readonly List<(float time, float rate, MonoBehaviour target, string method)> invokes = new List<(float, float, MonoBehaviour, string)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static float fixedAccum;

        /// <summary>Builds the scene of a build index (the host's part). Returns the scene's name.</summary>
        public static Func<int, string> SceneBuilder;
        /// <summary>Called each fixed step after FixedUpdate (physics contacts), and each frame for the mouse (OnMouse*).</summary>
        public static Action PhysicsStep, MouseStep;
        public static bool QuitRequested { get; internal set; }
        /// <summary>Exceptions thrown by scripts (logged and skipped, as the engine does).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        public static int FrameCount { get; private set; }
        public static IEnumerable<GameObject> AllObjects => objects.Where(o => !o.destroyed);

        public static void Reset()
        {
            foreach (var go in objects.ToArray()) go.destroyed = true;
            objects.Clear(); behaviours.Clear(); pendingDestroy.Clear(); timedDestroy.Clear(); invokes.Clear(); coroutines.Clear();
            Errors.Clear(); QuitRequested = false; FrameCount = 0; fixedAccum = 0;
            Time.Reset(); Application.Reset(); Input.Reset(); GUI.Reset(); Screen.Reset(); Physics.Reset();
        }

        /// <summary>Loads a scene at once (the first scene of the game, or a test's).</summary>
        public static void LoadScene(int index)
        {
            foreach (var go in objects.ToArray()) if (!go.destroyed && go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
            objects.RemoveAll(o => o.destroyed);
            Application.loadedLevel = index;
            Application.isLoadingLevel = true;
            Application.loadedLevelName = SceneBuilder(index);
            Application.isLoadingLevel = false;
            // In Unity, OnLevelWasLoaded also reaches the scripts of the newly loaded scene. This
            // stub sends it only to scripts on objects kept across loads.
            foreach (var mb in behaviours.ToArray()) if (!mb.destroyed && mb.gameObject.keepOnLoad) Call(mb, "OnLevelWasLoaded", index);
        }

        /// <summary>A new prefab: out of the scene (not found, not run, kept across loads) until it is instantiated.</summary>
        public static GameObject NewPrefab(string name, Transform parent = null)
        {
            var go = new GameObject(name, true) { asset = true };
            go.Attach(new Transform());
            objects.Remove(go);
            if (parent) { go.transform._parent = parent; parent.children.Add(go.transform); }
            return go;
        }

        internal static Type FindType(string name)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t;
                try { t = asm.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x)); }
                catch (ReflectionTypeLoadException) { continue; }
                if (t != null) return t;
            }
            return null;
        }

        internal static Component NewComponent(Type type) => (Component)Activator.CreateInstance(type, true);

        internal static void Awaken(Component c)
        {
            if (!(c is MonoBehaviour mb) || c.gameObject.asset) return;
            behaviours.Add(mb);
            if (!c.gameObject.active || mb.awoken) return;
            mb.awoken = true;
            Call(mb, "Awake");
            if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
        }

        internal static void ActivationChanged(Component c, bool active)
        {
            if (!(c is MonoBehaviour mb) || mb.destroyed) return;
            if (active && !mb.awoken) { mb.awoken = true; Call(mb, "Awake"); if (mb.enabled) Call(mb, "OnEnable"); return; }
            if (!mb.enabled || !mb.awoken) return;
            if (active) Call(mb, "OnEnable");
            else { foreach (var co in mb.coroutines) co.done = true; Call(mb, "OnDisable"); }
        }

        static MethodInfo Method(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out var m)) return m;
            for (var b = t; b != null && m == null; b = b.BaseType)
                m = b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return methods[(t, name)] = m;
        }

        internal static bool Has(MonoBehaviour mb, string name) => Method(mb.GetType(), name) != null;

        /// <summary>Sends a message by name, as the engine does: public or not, with or without its argument.</summary>
        internal static object Call(MonoBehaviour mb, string name, object arg = null)
        {
            var m = Method(mb.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
            catch (ArgumentException e) { Report(e); }
            return null;
        }

        internal static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.active;

        static void Each(string message)
        {
            foreach (var mb in behaviours.ToArray())
                if (mb.started && Live(mb) && Has(mb, message)) Call(mb, message);
        }

        static void RunStarts()
        {
            for (int pass = 0; pass < 10; pass++)
            {
                var todo = behaviours.Where(mb => !mb.started && mb.awoken && Live(mb)).ToArray();
                if (todo.Length == 0) return;
                foreach (var mb in todo)
                {
                    if (mb.started || !Live(mb)) continue;
                    mb.started = true;
                    if (Call(mb, "Start") is IEnumerator r) StartCoroutine(mb, r, "Start");
                }
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            var co = new Coroutine { owner = owner, methodName = name };
            co.stack.Push(routine);
            owner.coroutines.Add(co);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            co.waiting = null;
            co.lastFrame = FrameCount;
            while (!co.done)
            {
                if (co.owner.destroyed) { co.done = true; break; }
                var top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); co.done = true; break; }
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                var cur = top.Current;
                if (cur is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (cur is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                co.waiting = cur ?? Next;
                return;
            }
            co.owner.coroutines.Remove(co);
        }
        static readonly object Next = new object();

        static void Resume(Func<Coroutine, bool> ready)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed) { co.done = true; continue; }
                if (ready(co)) Step(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static bool ReadyAfterUpdate(Coroutine co)
        {
            switch (co.waiting)
            {
                case WaitForSeconds _: return Time.time >= co.resumeAt - 1e-5f;
                case WaitForFixedUpdate _: case WaitForEndOfFrame _: return false;
                case Coroutine c: return c.done;
                case WWW www: return www.isDone;
                default: return co.lastFrame < FrameCount;
            }
        }

        // ---- the frame ----
        public static void Frame()
        {
            FrameCount++;
            Time.Advance();
            RunStarts();
            // Unity adds the real frame time to this accumulator. This stub adds one fixed step
            // per frame, scaled by timeScale. At timeScale 1 there is exactly one FixedUpdate per
            // frame, whatever the frame's deltaTime. At timeScale 2 there are two.
            fixedAccum += Time.fixedDeltaTime * Time.timeScale;
            var frameDelta = Time.deltaTime;
            while (fixedAccum >= Time.fixedDeltaTime - 1e-6f && Time.timeScale > 0)
            {
                fixedAccum -= Time.fixedDeltaTime;
                Time.deltaTime = Time.fixedDeltaTime;
                Each("FixedUpdate");
                PhysicsStep?.Invoke();
                Resume(co => co.waiting is WaitForFixedUpdate);
            }
            Time.deltaTime = frameDelta;
            MouseStep?.Invoke();
            RunStarts();
            Each("Update");
            foreach (var inv in invokes.ToArray())
            {
                if (inv.time > Time.time + 1e-5f) continue;
                invokes.Remove(inv);
                if (inv.target.destroyed) continue;
                if (inv.rate > 0) invokes.Add((inv.time + inv.rate, inv.rate, inv.target, inv.method));
                Call(inv.target, inv.method);
            }
            Resume(ReadyAfterUpdate);
            Each("LateUpdate");
            GUI.RunPasses(behaviours.Where(mb => mb.started && Live(mb) && Has(mb, "OnGUI")).ToArray());
            Resume(co => co.waiting is WaitForEndOfFrame || co.waiting is Type);
            foreach (var td in timedDestroy.ToArray())
                if (td.time <= Time.time) { timedDestroy.Remove(td); pendingDestroy.Add(td.obj); }
            foreach (var o in pendingDestroy.ToArray()) if (!o.destroyed) DestroyNow(o);
            pendingDestroy.Clear();
            objects.RemoveAll(o => o.destroyed);
            behaviours.RemoveAll(b => b.destroyed);
            Input.EndFrame();
            if (Application.pendingLevel >= 0)
            {
                int level = Application.pendingLevel;
                Application.pendingLevel = -1;
                LoadScene(level);
            }
        }

        internal static void Quit()
        {
            foreach (var mb in behaviours.ToArray()) if (!mb.destroyed) Call(mb, "OnApplicationQuit");
            QuitRequested = true;
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var ch in go.transform.children.ToArray()) DestroyNow(ch.gameObject);
                foreach (var c in go.components.ToArray()) DestroyComponent(c);
                go.transform._parent?.children.Remove(go.transform);
                go.destroyed = true;
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c) { DestroyComponent(c); c.go?.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.awoken && mb.enabled && mb.gameObject.active) Call(mb, "OnDisable");
                if (mb.awoken) Call(mb, "OnDestroy");
                foreach (var co in mb.coroutines) co.done = true;
                invokes.RemoveAll(i => i.target == mb);
            }
            c.destroyed = true;
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Vector3? pos, Quaternion? rot)
        {
            if (original is GameObject g) return CloneTree(g, pos, rot);
            if (original is Component c)
            {
                var map = new Dictionary<object, object>();
                CloneTree(c.gameObject, pos, rot, map);
                return (Object)map[c];
            }
            var copy = (Object)Activator.CreateInstance(original.GetType(), true);
            CopyFields(original, copy, new Dictionary<object, object>());
            copy.name = original.name + "(Clone)";
            return copy;
        }

        static GameObject CloneTree(GameObject src, Vector3? pos, Quaternion? rot, Dictionary<object, object> map = null)
        {
            map = map ?? new Dictionary<object, object>();
            var root = MakeCopies(src, map);
            root.name = src.name + "(Clone)";
            foreach (var kv in map.ToArray())
                if (kv.Key is Component s) CopyFields(s, (Component)kv.Value, map);
            var rt = root.transform;
            rt._parent = null;
            if (pos.HasValue) rt.lpos = pos.Value;
            else rt.lpos = src.transform.position;
            if (rot.HasValue) rt.lrot = rot.Value;
            else rt.lrot = src.transform.rotation;
            rt.lscale = src.transform.localScale;
            foreach (var kv in map.ToArray()) if (kv.Value is Component c) Awaken(c);
            return root;
        }

        static GameObject MakeCopies(GameObject src, Dictionary<object, object> map)
        {
            var dst = new GameObject(src.name, true) { tag = src.tag, layer = src.layer, _active = src._active };
            map[src] = dst;
            foreach (var c in src.components)
            {
                if (c.destroyed) continue;
                var nc = NewComponent(c.GetType());
                dst.Attach(nc);
                map[c] = nc;
            }
            foreach (var ch in src.transform.children)
            {
                var cc = MakeCopies(ch.gameObject, map);
                cc.transform._parent = dst.transform;
                dst.transform.children.Add(cc.transform);
            }
            return dst;
        }

        static readonly Assembly engineAsm = typeof(Object).Assembly;

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (var t = src.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                bool engine = t.Assembly == engineAsm;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (engine)
                    {
                        if (t == typeof(Component) || t == typeof(MonoBehaviour)) continue;
                        if (t == typeof(Transform) && (f.Name == "_parent" || f.Name == "children")) continue;
                    }
                    else if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    // Unity does not serialize types such as Dictionary or HashSet. A clone made
                    // in Unity gets such a field's initializer value. This stub copies any public
                    // or [SerializeField] field. Values that are not arrays, generic lists or
                    // engine objects are assigned by reference, so the clone shares them with the
                    // original.
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            }
        }

        static object Remap(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (v is Object) return map.TryGetValue(v, out var m) ? m : v;
            if (v is Array a)
            {
                var copy = (Array)a.Clone();
                for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (var x in list) copy.Add(Remap(x, map));
                return copy;
            }
            return v;
        }
    }
}
