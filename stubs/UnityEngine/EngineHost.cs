// Stand-in for the Unity engine's player loop, not Unity's code: the host's side of the engine, what a scene
// file and a device would supply. It runs frames (triggers, Start, Update, coroutines, LateUpdate, OnGUI,
// destroys, level switches), takes touches, builds levels by name and resets everything between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long frame;
            public double due;
            public AsyncOperation load;
            public Coroutine handle = new Coroutine(), wait;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static List<Touch> touches = new List<Touch>();
        internal static string pendingLevel;
        internal static double now;

        static List<Touch> given = new List<Touch>();
        static long frame;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>The last URL the game opened.</summary>
        public static string OpenedURL { get; internal set; }

        /// <summary>Whether the game asked to quit.</summary>
        public static bool QuitAsked { get; internal set; }

        /// <summary>Gives a touch for the next frame, at a screen point.</summary>
        public static void Touch(Vector2 point, TouchPhase phase, int finger = 0)
        {
            given.Add(new Touch { position = point, phase = phase, fingerId = finger });
        }

        /// <summary>Registers what builds the level of that name when it is loaded.</summary>
        public static void OnLevel(string name, Action build) { builders[name] = build; }

        /// <summary>Runs frames until that much game time has passed.</summary>
        public static void Run(float seconds)
        {
            double end = now + seconds;
            while (now < end - 1e-6) Frame();
        }

        /// <summary>Runs one frame.</summary>
        public static void Frame()
        {
            now += Time.deltaTime;
            frame++;
            touches = given;
            given = new List<Touch>();
            // Triggers are checked once per frame, and a pair needs only one trigger, not a
            // Rigidbody; Unity checks them in its physics steps and sends trigger messages only
            // when one of the pair has a Rigidbody.
            Triggers();
            foreach (MonoBehaviour b in Behaviours(false))
                if (!b.started && Live(b)) { b.started = true; Send(b, "Start"); }
            foreach (MonoBehaviour b in Behaviours(true)) Send(b, "Update");
            foreach (Routine r in routines.ToArray())
            {
                // A coroutine here keeps running while its object is inactive, unlike Unity, which
                // stops coroutines when the GameObject is deactivated.
                if (r.handle.done || r.owner.destroyed) routines.Remove(r);
                else if (r.frame < frame && now >= r.due - 1e-6 && (r.load == null || r.load.isDone) && (r.wait == null || r.wait.done)) Step(r);
            }
            foreach (MonoBehaviour b in Behaviours(true)) Send(b, "LateUpdate");
            foreach (MonoBehaviour b in Behaviours(true)) Send(b, "OnGUI");
            foreach (KeyValuePair<Object, double> d in doomed.ToArray())
                if (d.Value <= now + 1e-6) { doomed.Remove(d); Remove(d.Key); }
            foreach (AsyncOperation load in loads.ToArray())
            {
                load.frames++;
                if (load.frames < 4) { load.progress = 0.3f * load.frames; continue; }
                loads.Remove(load);
                load.progress = 1;
                load.isDone = true;
                Switch(load.level);
            }
            if (pendingLevel != null) Switch(pendingLevel);
        }

        /// <summary>Empties the scene and sets time, touches, levels, the screen and the ad back to their start.</summary>
        public static void Reset()
        {
            Clear();
            loads.Clear();
            builders.Clear();
            touches = new List<Touch>();
            given = new List<Touch>();
            now = 0;
            frame = 0;
            Time.deltaTime = 0.02f;
            Screen.width = 1136;
            Screen.height = 639;
            Screen.sleepTimeout = -2;
            Application.loadedLevelName = "";
            OpenedURL = null;
            QuitAsked = false;
            AppLovin.loaded = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
            return r.handle;
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (!(obj is null)) doomed.Add(new KeyValuePair<Object, double>(obj, now + delay));
        }

        /// <summary>
        /// Removal sends no OnDisable or OnDestroy to the removed scripts, unlike Unity, which
        /// calls them.
        /// </summary>
        internal static void Remove(Object obj)
        {
            if (obj is null || obj.destroyed || obj is Transform) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
                go.transform.parent?.children.Remove(go.transform);
                foreach (Component part in go.components) part.destroyed = true;
                scene.Remove(go);
            }
            else if (obj is Component part) part.gameObject.components.Remove(part);
            obj.destroyed = true;
        }

        internal static List<Collider> Colliders()
        {
            return scene.ToArray().SelectMany(go => go.components.OfType<Collider>()).Where(c => c.Live).ToList();
        }

        static IEnumerable<MonoBehaviour> Behaviours(bool started)
        {
            return scene.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>().ToArray()).Where(b => b.started || !started).ToList();
        }

        static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        static void Send(MonoBehaviour b, string message, Collider other = null)
        {
            if (!Live(b)) return;
            Type type = b.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                Type[] args = other is null ? Type.EmptyTypes : new[] { typeof(Collider) };
                method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
                messages[(type, message)] = method;
            }
            if (method == null) return;
            try
            {
                if (method.Invoke(b, other is null ? null : new object[] { other }) is IEnumerator routine) StartCoroutine(b, routine);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(b.GetType().Name + "." + message + ": " + e.InnerException);
            }
        }

        static void Step(Routine r)
        {
            try
            {
                if (!r.body.MoveNext()) { r.handle.done = true; return; }
            }
            catch (Exception e)
            {
                Console.WriteLine(r.owner.GetType().Name + " coroutine: " + e);
                r.handle.done = true;
                return;
            }
            object wait = r.body.Current;
            r.frame = frame;
            r.due = wait is WaitForSeconds seconds ? now + seconds.seconds : 0;
            r.load = wait as AsyncOperation;
            r.wait = wait as Coroutine;
        }

        static void Triggers()
        {
            List<Collider> all = Colliders();
            var touching = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger)) continue;
                    a.Box(out Vector3 amin, out Vector3 amax);
                    b.Box(out Vector3 bmin, out Vector3 bmax);
                    if (amin.x < bmax.x && bmin.x < amax.x && amin.y < bmax.y && bmin.y < amax.y && amin.z < bmax.z && bmin.z < amax.z)
                        touching.Add(contacts.Contains((b, a)) ? (b, a) : (a, b));
                }
            foreach ((Collider a, Collider b) in contacts)
                if (!touching.Contains((a, b))) Pair(a, b, "OnTriggerExit");
            foreach ((Collider a, Collider b) in touching)
            {
                if (!contacts.Contains((a, b))) Pair(a, b, "OnTriggerEnter");
                Pair(a, b, "OnTriggerStay");
            }
            contacts = touching;
        }

        static void Pair(Collider a, Collider b, string message)
        {
            foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>().ToArray()) Send(m, message, b);
            foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour>().ToArray()) Send(m, message, a);
        }

        static void Switch(string level)
        {
            pendingLevel = null;
            Clear();
            Application.loadedLevelName = level;
            if (builders.TryGetValue(level, out Action build)) build();
        }

        static void Clear()
        {
            foreach (GameObject go in scene.ToArray()) Remove(go);
            scene.Clear();
            routines.Clear();
            doomed.Clear();
            contacts = new HashSet<(Collider, Collider)>();
            pendingLevel = null;
        }
    }
}
