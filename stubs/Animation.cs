// A plain stand-in for the Unity engine (legacy Animation: clips, curves on localPosition, events), not Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only three modes here; Unity's WrapMode also has Default, Clamp and PingPong.
    /// </summary>
    public enum WrapMode { Once = 1, Loop = 2, ClampForever = 8 }

    public sealed class AnimationCurve
    {
        internal struct Key { public float t, v, inT, outT; }
        internal List<Key> keys = new List<Key>();
        /// <summary>
        /// The constructor is internal, so curves come only from EaseInOut and Linear, unlike
        /// Unity, where new AnimationCurve() is public.
        /// </summary>
        internal AnimationCurve() { }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            var c = new AnimationCurve();
            c.keys.Add(new Key { t = timeStart, v = valueStart });
            if (timeEnd != timeStart) c.keys.Add(new Key { t = timeEnd, v = valueEnd });
            return c;
        }
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            var c = new AnimationCurve();
            float s = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
            c.keys.Add(new Key { t = timeStart, v = valueStart, inT = s, outT = s });
            if (timeEnd != timeStart) c.keys.Add(new Key { t = timeEnd, v = valueEnd, inT = s, outT = s });
            return c;
        }
        public float Evaluate(float time)
        {
            if (keys.Count == 0) return 0f;
            if (time <= keys[0].t) return keys[0].v;
            if (time >= keys[keys.Count - 1].t) return keys[keys.Count - 1].v;
            for (int i = 0; i + 1 < keys.Count; i++)
            {
                Key a = keys[i], b = keys[i + 1];
                if (time > b.t) continue;
                float dt = b.t - a.t;
                if (dt <= 0) return b.v;
                float s = (time - a.t) / dt, s2 = s * s, s3 = s2 * s;
                return (2 * s3 - 3 * s2 + 1) * a.v + (s3 - 2 * s2 + s) * dt * a.outT + (-2 * s3 + 3 * s2) * b.v + (s3 - s2) * dt * b.inT;
            }
            return keys[keys.Count - 1].v;
        }
        internal float LastTime { get { return keys.Count > 0 ? keys[keys.Count - 1].t : 0f; } }
    }

    public sealed class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; }
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public string stringParameter { get; set; }
    }

    public sealed class AnimationClip : Object
    {
        internal class Binding { public string path, prop; public AnimationCurve curve; }
        internal List<Binding> curves = new List<Binding>();
        internal List<AnimationEvent> events = new List<AnimationEvent>();
        internal float setLength = -1f;
        internal WrapMode wrap = WrapMode.Once;

        public AnimationClip() { }

        public WrapMode wrapMode { get { return wrap; } set { wrap = value; } }
        /// <summary>
        /// Settable here, unlike Unity, where an AnimationClip's length is read-only.
        /// </summary>
        public float length
        {
            get
            {
                if (setLength >= 0) return setLength;
                float l = 0f;
                foreach (var b in curves) l = Math.Max(l, b.curve.LastTime);
                foreach (var e in events) l = Math.Max(l, e.time);
                return l;
            }
            set { setLength = value; }
        }
        /// <summary>
        /// The type argument is ignored in this stub, while Unity binds the curve to that component
        /// type; here a curve is keyed only by path and property.
        /// </summary>
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            relativePath = relativePath ?? "";
            curves.RemoveAll(b => b.path == relativePath && b.prop == propertyName);
            if (curve != null) curves.Add(new Binding { path = relativePath, prop = propertyName, curve = curve });
        }
        public void ClearCurves() { curves.Clear(); }
        public void AddEvent(AnimationEvent evt) { if (evt != null) events.Add(evt); }
    }

    public sealed class AnimationState
    {
        internal AnimationClip clipA;
        internal string nm;
        internal bool playing, fresh;
        internal float spd = 1f, tm;
        internal AnimationState() { }

        public float speed { get { return spd; } set { spd = value; } }
        public float time { get { return tm; } set { tm = value; } }
        public float length { get { return clipA != null ? clipA.length : 0f; } }
        internal AnimationState Copy() { return (AnimationState)MemberwiseClone(); }
    }

    public sealed class Animation : Behaviour
    {
        internal List<AnimationState> states = new List<AnimationState>();
        internal AnimationClip defaultClip;
        internal bool playAuto = true;
        internal Animation() { }

        public AnimationClip clip
        {
            get { return defaultClip; }
            set { defaultClip = value; if (value != null && StateOf(value) == null) AddClip(value, value.name); }
        }
        public bool playAutomatically { get { return playAuto; } set { playAuto = value; } }
        public bool isPlaying { get { foreach (var s in states) if (s.playing) return true; return false; } }
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.playing; }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            states.RemoveAll(s => s.nm == newName);
            states.Add(new AnimationState { clipA = clip, nm = newName });
            if (defaultClip == null) defaultClip = clip;
        }

        public AnimationState this[string name]
        {
            get { foreach (var s in states) if (s.nm == name) return s; return null; }
        }
        AnimationState StateOf(AnimationClip c) { foreach (var s in states) if (s.clipA == c) return s; return null; }

        public bool Play()
        {
            if (defaultClip == null) return false;
            var s = StateOf(defaultClip);
            if (s == null) { AddClip(defaultClip, defaultClip.name); s = StateOf(defaultClip); }
            return PlayState(s);
        }
        public bool Play(string animation)
        {
            var s = this[animation];
            return s != null && PlayState(s);
        }
        bool PlayState(AnimationState s)
        {
            foreach (var o in states) if (o != s && o.playing) { o.playing = false; o.tm = 0f; }
            if (!s.playing) { s.playing = true; s.fresh = true; }
            return true;
        }
        public void Stop() { foreach (var s in states) { s.playing = false; s.tm = 0f; } }
        public void Stop(string name) { var s = this[name]; if (s != null) { s.playing = false; s.tm = 0f; } }

        internal override void AfterClone(Dictionary<Object, Object> map)
        {
            var l = new List<AnimationState>();
            foreach (var s in states) l.Add(s.Copy());
            states = l;
        }

        internal void OnStart() { if (playAuto && defaultClip != null) Play(); }

        // advance the playing states by dt: curves move localPosition, events call methods
        internal void Advance(float dt)
        {
            foreach (var s in states.ToArray())
            {
                if (!s.playing || s.clipA == null) continue;
                var clipC = s.clipA;
                float len = clipC.length, old = s.tm, nw = old + s.spd * dt;
                bool incl = s.fresh; s.fresh = false;
                var fire = new List<AnimationEvent>();
                float sample;
                WrapMode wm = clipC.wrap;
                if (s.spd >= 0)
                {
                    if (wm == WrapMode.Loop && len > 0)
                    {
                        int guard = 0; float t = old;
                        while (nw >= len && guard++ < 10000) { Collect(clipC, t, len, incl, true, fire); nw -= len; t = 0; incl = true; }
                        Collect(clipC, t, nw, incl, true, fire);
                        s.tm = nw; sample = nw;
                    }
                    else if (wm == WrapMode.ClampForever || wm == WrapMode.Loop)
                    {
                        if (old <= len) Collect(clipC, old, Math.Min(nw, len), incl, true, fire);
                        s.tm = nw; sample = Math.Min(nw, len);
                    }
                    else if (nw >= len)
                    {
                        Collect(clipC, old, len, incl, true, fire);
                        sample = len; s.playing = false; s.tm = 0f;
                    }
                    else { Collect(clipC, old, nw, incl, true, fire); s.tm = nw; sample = nw; }
                }
                else
                {
                    if (wm == WrapMode.Loop && len > 0)
                    {
                        int guard = 0; float t = old;
                        while (nw < 0 && guard++ < 10000) { Collect(clipC, 0, t, true, incl, fire); nw += len; t = len; incl = true; }
                        Collect(clipC, nw, t, true, incl, fire);
                        s.tm = nw; sample = nw;
                    }
                    else if (wm == WrapMode.ClampForever || wm == WrapMode.Loop)
                    {
                        if (old >= 0) Collect(clipC, Math.Max(nw, 0), old, true, incl, fire);
                        s.tm = nw; sample = Math.Max(nw, 0);
                    }
                    else if (nw <= 0)
                    {
                        Collect(clipC, 0, old, true, incl, fire);
                        sample = 0; s.playing = false; s.tm = 0f;
                    }
                    else { Collect(clipC, nw, old, false, incl, fire); s.tm = nw; sample = nw; }
                    fire.Reverse();
                }
                Apply(clipC, sample);
                foreach (var e in fire) FireEvent(e);
            }
        }

        // events with lo < time < hi, the ends included as asked
        static void Collect(AnimationClip c, float lo, float hi, bool inclLo, bool inclHi, List<AnimationEvent> into)
        {
            var found = new List<AnimationEvent>();
            foreach (var e in c.events)
            {
                float t = e.time;
                bool ok = (t > lo || (inclLo && t == lo)) && (t < hi || (inclHi && t == hi));
                if (ok) found.Add(e);
            }
            found.Sort((a, b) => a.time.CompareTo(b.time));
            into.AddRange(found);
        }

        /// <summary>
        /// Only localPosition and localScale axes are applied; a curve on any other property is
        /// kept but does nothing here, while Unity animates it.
        /// </summary>
        void Apply(AnimationClip c, float t)
        {
            foreach (var b in c.curves.ToArray())
            {
                Transform target = transform.FindPath(b.path);
                if (target == null) continue;
                string p = b.prop ?? "";
                int axis = p.EndsWith(".x") ? 0 : p.EndsWith(".y") ? 1 : p.EndsWith(".z") ? 2 : -1;
                if (axis < 0) continue;
                float v = b.curve.Evaluate(t);
                string basis = p.Substring(0, p.Length - 2).ToLowerInvariant();
                if (basis == "localposition" || basis == "m_localposition") { var lp = target.lp; lp[axis] = v; target.lp = lp; }
                else if (basis == "localscale" || basis == "m_localscale") { var ls = target.ls; ls[axis] = v; target.ls = ls; }
            }
        }

        void FireEvent(AnimationEvent e)
        {
            if (string.IsNullOrEmpty(e.functionName)) return;
            foreach (var c in go.comps.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;

                foreach (var m in Messages.Methods(c.GetType(), e.functionName))
                {
                    var ps = m.GetParameters();
                    if (ps.Length > 1) continue;
                    object[] args;
                    if (ps.Length == 0) args = new object[0];
                    else
                    {
                        Type pt = ps[0].ParameterType;
                        if (pt == typeof(float)) args = new object[] { e.floatParameter };
                        else if (pt == typeof(int)) args = new object[] { e.intParameter };
                        else if (pt == typeof(string)) args = new object[] { e.stringParameter };
                        else if (pt == typeof(AnimationEvent)) args = new object[] { e };
                        else if (pt == typeof(object)) args = new object[] { e.stringParameter ?? (object)e.floatParameter };
                        else continue;
                    }
                    Messages.Run(c, m, args); break;
                }
            }
        }
    }
}
