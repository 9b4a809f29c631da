// Stand-in for the Unity engine, not Unity's code: the host's side, which runs the scripts' frames in Unity's order.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FixedStep = 0.02f;
        /// <summary>Where Application.persistentDataPath points; null for the per-user folder.</summary>
        public static string DataPath;
        public static bool QuitRequested { get; internal set; }
        /// <summary>What GUI.Button and GUI.Label drew in the last frame.</summary>
        public static readonly List<(Rect rect, string text)> Drawn = new List<(Rect, string)>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> added = new List<Component>();
        internal static readonly HashSet<string> clicks = new HashSet<string>();
        static readonly List<(Object obj, double due)> doomed = new List<(Object, double)>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static double now, fixedTime;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float wait;
        }

        public static void Frame(float deltaTime)
        {
            // 1. New components wake as a loaded scene's would; scripts start before their first update.
            while (added.Count > 0)
            {
                Component[] batch = added.ToArray();
                added.Clear();
                foreach (MonoBehaviour b in batch.OfType<MonoBehaviour>().Where(b => b))
                {
                    Send(b, "Awake");
                    if (b.enabled) Send(b, "OnEnable");
                }
            }
            foreach (MonoBehaviour b in Scripts().Where(b => b.enabled && !b.started))
            {
                b.started = true;
                Send(b, "Start");
            }

            // 2. Physics in fixed steps.
            Time.deltaTime = FixedStep;
            for (fixedTime += deltaTime; fixedTime >= FixedStep - 1e-6; fixedTime -= FixedStep)
            {
                Each("FixedUpdate");
                Step();
            }

            // 3. Update, then coroutines.
            now += deltaTime;
            Time.deltaTime = deltaTime;
            Each("Update");
            foreach (Routine r in routines.ToArray())
            {
                if (!r.owner) routines.Remove(r);
                else if ((r.wait -= deltaTime) <= 0) Advance(r);
            }

            // 4. GUI: a click is an event pass of its own, then the repaint pass draws.
            if (clicks.Count > 0) Each("OnGUI");
            clicks.Clear();
            Drawn.Clear();
            Each("OnGUI");
            Input.down.Clear();

            // 5. Destroys that are due, then a requested scene.
            Object[] due;
            while ((due = doomed.Where(d => d.due <= now).Select(d => d.obj).ToArray()).Length > 0)
            {
                doomed.RemoveAll(d => due.Contains(d.obj));
                foreach (Object o in due) Kill(o);
            }
            if (SceneManager.requested != null)
            {
                foreach (GameObject go in objects.Where(go => !go.kept).ToArray()) Kill(go);
                SceneManager.active = SceneManager.requested;
                SceneManager.requested = null;
            }
        }

        public static void SetKey(KeyCode key, bool held)
        {
            if (held && Input.held.Add(key)) Input.down.Add(key);
            if (!held) Input.held.Remove(key);
        }

        public static void SetTilt(Vector3 acceleration) => Input.acceleration = acceleration;
        public static void SetTouches(params Vector2[] positions) => Input.touches = positions.Select(p => new Touch { position = p }).ToArray();
        /// <summary>GUI.Button with this text returns true in the next frame's event pass.</summary>
        public static void Click(string text) => clicks.Add(text);

        /// <summary>Destroys every object, kept ones too, without messages, and clears the engine's state.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
            }
            objects.Clear();
            added.Clear();
            doomed.Clear();
            routines.Clear();
            touching.Clear();
            clicks.Clear();
            Drawn.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.touches = new Touch[0];
            Input.acceleration = new Vector3();
            PlayerPrefs.ints.Clear();
            SceneManager.active = "";
            SceneManager.requested = null;
            QuitRequested = false;
            now = fixedTime = 0;
        }

        internal static void Destroy(Object obj, float t) => doomed.Add((obj, now + t));

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
        }

        static void Advance(Routine r)
        {
            if (r.body.MoveNext()) r.wait = (r.body.Current as WaitForSeconds)?.seconds ?? 0;
            else routines.Remove(r);
        }

        /// <summary>Calls a script's message by name, public or private, if it has one.</summary>
        internal static object Send(Component c, string message, object arg = null)
        {
            MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return null;
            return m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null);
        }

        static List<MonoBehaviour> Scripts() => objects.SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();

        static void Each(string message)
        {
            foreach (MonoBehaviour b in Scripts().Where(b => b.enabled && b.started)) Send(b, message);
        }

        static void Broadcast(GameObject go, string message, object arg)
        {
            foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>()) Send(b, message, arg);
        }

        /// <summary>Moves the bodies, then tells the objects of each pair of colliders that began to overlap.</summary>
        static void Step()
        {
            foreach (Rigidbody rb in objects.SelectMany(go => go.GetComponents<Rigidbody>()))
            {
                rb.velocity += rb.force / rb.mass * FixedStep;
                rb.transform.position += rb.velocity * FixedStep;
                rb.force = new Vector3();
            }
            Collider[] colliders = objects.SelectMany(go => go.GetComponents<Collider>()).ToArray();
            touching.RemoveWhere(p => !p.Item1 || !p.Item2);
            for (int i = 0; i < colliders.Length; i++)
                for (int j = i + 1; j < colliders.Length; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (a.gameObject == b.gameObject || (!a.GetComponent<Rigidbody>() && !b.GetComponent<Rigidbody>())) continue;
                    // Overlap here is centre distance under the sum of radii, and only enter
                    // messages are sent; Unity also sends stay and exit messages and keeps solid
                    // colliders apart.
                    if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) touching.Remove((a, b));
                    else if (touching.Add((a, b)))
                    {
                        bool trigger = a.isTrigger || b.isTrigger;
                        Broadcast(a.gameObject, trigger ? "OnTriggerEnter" : "OnCollisionEnter", trigger ? b : new Collision(b.gameObject));
                        Broadcast(b.gameObject, trigger ? "OnTriggerEnter" : "OnCollisionEnter", trigger ? a : new Collision(a.gameObject));
                    }
                }
        }

        /// <summary>Destroys now: OnDisable and OnDestroy for scripts, then the object counts as null.</summary>
        static void Kill(Object o)
        {
            if (o.destroyed) return;
            // Children linked through Transform.parent stay alive here, unlike Unity, which
            // destroys them with the parent.
            if (o is GameObject go)
            {
                go.components.ToList().ForEach(Kill);
                objects.Remove(go);
            }
            else if (o is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    if (b.enabled) Send(b, "OnDisable");
                    Send(b, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
            }
            o.destroyed = true;
        }
    }
}
