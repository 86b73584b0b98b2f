// A plain stand-in for the Unity engine (the host side that plays the scene: frames, clock, input), not Unity.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace StandIn
{
    public static class Host
    {
        public static void Reset()
        {
            foreach (var g in Scene.objects) { g.destroyed = true; foreach (var c in g.comps) c.destroyed = true; }
            Scene.objects.Clear();
            Scene.invokes.Clear();
            Scene.pendingDestroy.Clear();
            Scene.overlaps = new HashSet<(long, long)>();
            Scene.keysDown.Clear(); Scene.keysPending.Clear();
            Scene.frame = 0;
            Touches.Clear();
            PlayerPrefs.ints.Clear();
            Scene.quit = false;
            UnityEngine.Random.Seed(1);
            SetScreen(800, 480);
            Scene.loading = true;
        }

        public static void Load()
        {
            Scene.loading = false;
            foreach (var g in Scene.objects.ToArray())
                if (g.LiveActive) Scene.AwakeObject(g, false);
        }

        public static void MakePrefab(GameObject go)
        {
            if (go == null) return;
            if (go.tr.parentT != null) { go.tr.parentT.children.Remove(go.tr); go.tr.parentT = null; }
            Mark(go);
        }
        static void Mark(GameObject g)
        {
            g.isPrefab = true;
            foreach (var c in g.comps) Scene.invokes.RemoveAll(e => e.mb == c);
            foreach (var ch in g.tr.children) Mark(ch.go);
        }

        public static void Frame()
        {
            if (Scene.loading) Load();
            Scene.frame++;
            Scene.keysDown = new HashSet<KeyCode>(Scene.keysPending);
            Scene.keysPending.Clear();
            Scene.RunInvokes();
            Scene.StartPass();
            // FixedUpdate runs exactly once per frame at a fixed 0.02 s step, while Unity may run
            // it zero or several times per rendered frame depending on the real time that has
            // passed.
            Scene.Pass("FixedUpdate");
            UnityEngine.Physics.Step(UnityEngine.Time.step);
            // Only the FixedUpdate and Update passes are sent; Unity also sends LateUpdate after
            // Update, which this stub never does.
            Scene.Pass("Update");
            foreach (var g in Scene.objects.ToArray())
                if (g.LiveActive)
                    foreach (var c in g.comps.ToArray())
                    {
                        if (c.destroyed || !g.LiveActive) continue;
                        if (c is Animation a && a.enabledF) a.Advance(UnityEngine.Time.step);
                        else if (c is AudioSource s) s.Advance(UnityEngine.Time.step);
                    }
            Scene.DestroyPending();
            Scene.keysDown.Clear();
        }

        public static void Run(float seconds)
        {
            double end = Scene.Now + seconds - 1e-6;
            while (Scene.Now < end && !Scene.quit) Frame();
        }

        public static float Time { get { return (float)Scene.Now; } }
        public static bool Quit { get { return Scene.quit; } }
        public static List<Vector2> Touches { get { return touches; } set { touches = value ?? new List<Vector2>(); } }
        static List<Vector2> touches = new List<Vector2>();
        public static void PressKey(KeyCode k) { Scene.keysPending.Add(k); }
        // the PlayerPrefs ints, which the player keeps between launches
        public static Dictionary<string, int> Prefs { get { return PlayerPrefs.ints; } }
        public static void SetScreen(int w, int h) { Screen.w = w; Screen.h = h; }
        public static void Seed(int s) { UnityEngine.Random.Seed(s); }
        public static IEnumerable<GameObject> Objects
        {
            get { foreach (var g in Scene.objects.ToArray()) if (g.Live) yield return g; }
        }
    }
}

namespace UnityEngine
{
    internal sealed class InvokeEntry
    {
        public MonoBehaviour mb; public string name; public double due, rate; public long seq; public bool cancelled;
    }

    // the scene the host plays (internal)
    internal static class Scene
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal static List<Object> pendingDestroy = new List<Object>();
        internal static HashSet<(long, long)> overlaps = new HashSet<(long, long)>();
        internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysPending = new HashSet<KeyCode>();
        internal static bool loading = true, quit;
        internal static long frame, invokeSeq;
        /// <summary>
        /// The clock comes from the frame count alone (frame 50 gives 1.0 s), unlike Unity, where
        /// time follows the real time that has passed.
        /// </summary>
        internal static double Now { get { return frame * 0.02; } }

        internal static void Awake(Component c)
        {
            if (c.awoken || c.destroyed) return;
            c.awoken = true;
            // Only Awake is sent here; Unity also sends OnEnable right after Awake to enabled
            // behaviours, which this stub never does.
            if (c is MonoBehaviour) Messages.Call(c, "Awake");
        }

        // Awake every component not yet awoken on this object and its active children
        internal static void AwakeObject(GameObject g, bool children = true)
        {
            if (!g.Live || !g.activeInHierarchy) return;
            foreach (var c in g.comps.ToArray()) Awake(c);
            if (children)
                foreach (var ch in g.tr.children.ToArray()) AwakeObject(ch.go, true);
        }

        internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate)
        {
            if (mb == null || mb.destroyed || mb.go == null || mb.go.isPrefab) return;
            invokes.Add(new InvokeEntry { mb = mb, name = name, due = Now + time, rate = rate, seq = ++invokeSeq });
        }

        internal static void RunInvokes()
        {
            double now = Now + 1e-6;
            for (int guard = 0; guard < 100000; guard++)
            {
                InvokeEntry next = null;
                foreach (var e in invokes)
                    if (!e.cancelled && e.due <= now && (next == null || e.due < next.due || (e.due == next.due && e.seq < next.seq))) next = e;
                if (next == null) break;
                if (next.mb.destroyed || next.mb.go == null || next.mb.go.destroyed) { invokes.Remove(next); continue; }
                if (next.rate >= 0) next.due += Math.Max(next.rate, 0.02);
                else invokes.Remove(next);
                if (!Messages.CallNoArgs(next.mb, next.name))
                    Console.Error.WriteLine("Trying to Invoke method: " + next.mb.GetType().Name + "." + next.name + " couldn't be called.");
            }
            invokes.RemoveAll(e => e.cancelled);
        }

        static bool Runs(Component c)
        {
            if (c.destroyed || !c.go.LiveActive) return false;
            return !(c is Behaviour b) || b.enabledF;
        }

        internal static void StartPass()
        {
            foreach (var g in objects.ToArray())
            {
                if (!g.LiveActive) continue;
                foreach (var c in g.comps.ToArray())
                {
                    if (c.started || !c.awoken || !Runs(c)) continue;
                    c.started = true;
                    if (c is MonoBehaviour) Messages.CallNoArgs(c, "Start");
                    else if (c is Animation a) a.OnStart();
                }
            }
        }

        internal static void Pass(string message)
        {
            foreach (var g in objects.ToArray())
            {
                if (!g.LiveActive) continue;
                foreach (var c in g.comps.ToArray())
                    if (c is MonoBehaviour && c.started && Runs(c)) Messages.CallNoArgs(c, message);
            }
        }

        internal static void DestroyPending()
        {
            for (int guard = 0; pendingDestroy.Count > 0 && guard < 100; guard++)
            {
                var list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in list)
                {
                    if (o.destroyed) continue;
                    if (o is GameObject g)
                    {
                        if (g.tr.parentT != null) g.tr.parentT.children.Remove(g.tr);
                        g.tr.parentT = null;
                        // Objects and their children are only flagged as destroyed, and OnDisable
                        // and OnDestroy are never sent, unlike Unity, which sends them before
                        // removing the object.
                        Kill(g);
                    }
                    else if (o is Component c)
                    {
                        // Destroying a Transform is silently skipped here, whereas Unity logs an
                        // error saying a Transform cannot be destroyed.
                        if (c is Transform) continue;
                        c.destroyed = true;
                        c.go?.comps.Remove(c);
                    }
                    else o.destroyed = true;
                }
                objects.RemoveAll(x => x.destroyed);
                invokes.RemoveAll(e => e.mb.destroyed);
            }
        }
        static void Kill(GameObject g)
        {
            g.destroyed = true;
            foreach (var c in g.comps) c.destroyed = true;
            foreach (var ch in g.tr.children) Kill(ch.go);
        }
    }
}
