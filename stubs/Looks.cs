// A plain stand-in for the Unity engine (sound, looks, input, screen, time, prefs, app, debug), not Unity: state only, no rendering or audio.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        internal float len = 1f;
        public AudioClip() { }
        public float length { get { return len; } set { len = value; } }
    }

    public sealed class AudioSource : Behaviour
    {
        internal AudioClip clipF;
        internal float vol = 1f, pit = 1f, played;
        internal bool loopF, playing;
        internal AudioSource() { }

        public AudioClip clip { get { return clipF; } set { clipF = value; } }
        public float volume { get { return vol; } set { vol = value < 0 ? 0 : value > 1 ? 1 : value; } }
        public float pitch { get { return pit; } set { pit = value; } }
        public bool loop { get { return loopF; } set { loopF = value; } }
        public bool isPlaying { get { return playing; } }
        public void Play() { if (clipF == null) return; playing = true; played = 0f; }
        public void Stop() { playing = false; played = 0f; }

        internal void Advance(float dt)
        {
            if (!playing || loopF) return;
            if (clipF == null) { playing = false; return; }
            played += dt * Math.Abs(pit);
            if (played >= clipF.len) { playing = false; played = 0f; }
        }
    }

    public class Texture : Object { public Texture() { } }
    public sealed class Sprite : Object { public Sprite() { } }

    public sealed class Shader : Object
    {
        internal Shader() { }
        /// <summary>
        /// Always returns a new shader and never null, unlike Unity, which returns null when no
        /// shader of that name exists.
        /// </summary>
        public static Shader Find(string name) { return new Shader { nm = name ?? "" }; }
    }

    public sealed class Material : Object
    {
        internal Shader shader;
        internal Color col = Color.white;
        internal Texture tex;
        public Material(Shader shader) { this.shader = shader; nm = shader != null ? shader.nm : ""; }
        public Color color { get { return col; } set { col = value; } }
        public Texture mainTexture { get { return tex; } set { tex = value; } }
        internal Material Copy() { return (Material)MemberwiseClone(); }
    }

    public class Renderer : Component
    {
        internal bool enabledF = true;
        internal Material mat;
        internal Renderer() { }
        public bool enabled { get { return enabledF; } set { enabledF = value; } }
        public Material material
        {
            get { if (mat == null) mat = new Material(null); return mat; }
            set { mat = value; }
        }
        internal override void AfterClone(Dictionary<Object, Object> map)
        {
            if (mat != null) { mat = mat.Copy(); mat.uid = ++counter; }
        }
    }

    public sealed class LineRenderer : Renderer
    {
        internal List<Vector3> points = new List<Vector3>();
        internal LineRenderer() { }
        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0) return;
            while (points.Count <= index) points.Add(Vector3.zero);
            points[index] = position;
        }
        internal override void AfterClone(Dictionary<Object, Object> map)
        {
            base.AfterClone(map);
            points = new List<Vector3>(points);
        }
    }

    public sealed class ParticleEmitter : Component
    {
        internal bool emitF = true;
        internal Vector3 localVel, worldVel;
        internal float minEm, maxEm, minSz, maxSz;
        internal int cleared;
        internal ParticleEmitter() { }
        public bool emit { get { return emitF; } set { emitF = value; } }
        public Vector3 localVelocity { get { return localVel; } set { localVel = value; } }
        public Vector3 worldVelocity { get { return worldVel; } set { worldVel = value; } }
        public float minEmission { get { return minEm; } set { minEm = value; } }
        public float maxEmission { get { return maxEm; } set { maxEm = value; } }
        public float minSize { get { return minSz; } set { minSz = value; } }
        public float maxSize { get { return maxSz; } set { maxSz = value; } }
        public void ClearParticles() { cleared++; }
    }

    public sealed class Light : Behaviour
    {
        internal Color col = Color.white;
        internal Light() { }
        public Color color { get { return col; } set { col = value; } }
    }

    /// <summary>
    /// Only Escape is defined, while Unity's KeyCode lists every key.
    /// </summary>
    public enum KeyCode { Escape = 27 }

    public struct Touch
    {
        internal Vector2 pos;
        public Vector2 position { get { return pos; } }
    }

    public static class Input
    {
        public static int touchCount { get { return StandIn.Host.Touches.Count; } }
        public static Touch GetTouch(int index) { return new Touch { pos = StandIn.Host.Touches[index] }; }
        public static bool GetKeyDown(KeyCode key) { return Scene.keysDown.Contains(key); }
    }

    public static class Screen
    {
        internal static int w = 800, h = 480;
        public static int width { get { return w; } }
        public static int height { get { return h; } }
    }

    public static class Time
    {
        internal const float step = 0.02f;
        /// <summary>
        /// Always a fixed 0.02 s, unlike Unity, where deltaTime is the measured duration of the
        /// last frame.
        /// </summary>
        public static float deltaTime { get { return step; } }
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) { return ints.TryGetValue(key, out var v) ? v : 0; }
        /// <summary>
        /// Values live only in memory and are cleared by Host.Reset, whereas Unity writes
        /// PlayerPrefs to persistent storage.
        /// </summary>
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class Application
    {
        /// <summary>
        /// Only sets a flag that Host.Run checks between frames, instead of shutting down the
        /// player as Unity does.
        /// </summary>
        public static void Quit() { Scene.quit = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message == null ? "Null" : Convert.ToString(message, System.Globalization.CultureInfo.InvariantCulture)); }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal Type[] types;
        public RequireComponent(Type requiredComponent) { types = new[] { requiredComponent }; }
    }
}
