// A plain stand-in for the Unity engine (simple rigidbodies, box triggers, raycasts, camera rays), not Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// This enum lacks Unity's Impulse and VelocityChange modes, so AddForce here handles only
    /// Acceleration and treats every other mode as Force.
    /// </summary>
    public enum ForceMode { Force = 0, Acceleration = 5 }

    public sealed class Rigidbody : Component
    {
        internal Vector3 vel, angVel, forceAcc, accelAcc;
        internal float massF = 1f;
        internal bool gravity = true, kinematic;
        internal Rigidbody() { }

        public Vector3 velocity { get { return vel; } set { vel = value; } }
        public Vector3 angularVelocity { get { return angVel; } set { angVel = value; } }
        public float mass { get { return massF; } set { massF = value; } }
        public bool useGravity { get { return gravity; } set { gravity = value; } }
        public bool isKinematic { get { return kinematic; } set { kinematic = value; } }

        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (mode == ForceMode.Acceleration) accelAcc = Vector3.Add(accelAcc, force);
            else forceAcc = Vector3.Add(forceAcc, force);
        }

        internal void Step(float dt)
        {
            if (kinematic) { forceAcc = accelAcc = Vector3.zero; return; }
            Vector3 a = Vector3.Add(accelAcc, Vector3.Mul(forceAcc, massF != 0 ? 1f / massF : 0f));
            // Gravity is fixed at 9.81 downward in this stub, unlike Unity, which uses the
            // settable Physics.gravity. Angular velocity is never damped here, while Unity applies
            // angularDrag.
            if (gravity) a.y -= 9.81f;
            forceAcc = accelAcc = Vector3.zero;
            vel = Vector3.Add(vel, Vector3.Mul(a, dt));
            Transform t = transform;
            t.position = Vector3.Add(t.position, Vector3.Mul(vel, dt));
            float w = Vector3.Magnitude(angVel);
            if (w > 1e-7f) t.rotation = Quaternion.Mul(Quaternion.AngleAxisRad(w * dt, angVel), t.rotation);
        }
    }

    public class Collider : Component
    {
        internal bool enabledF = true, trigger;
        internal Collider() { }
        public bool enabled { get { return enabledF; } set { enabledF = value; } }
        public bool isTrigger { get { return trigger; } set { trigger = value; } }

        internal Rigidbody Attached
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parentT)
                {
                    var rb = t.go.GetComponent<Rigidbody>();
                    if (rb != null && !rb.destroyed) return rb;
                }
                return null;
            }
        }
        internal virtual bool Bounds(out Vector3 min, out Vector3 max) { min = max = Vector3.zero; return false; }
    }

    public sealed class BoxCollider : Collider
    {
        internal Vector3 c, s = Vector3.one;
        internal BoxCollider() { }
        public Vector3 center { get { return c; } set { c = value; } }
        public Vector3 size { get { return s; } set { s = value; } }

        /// <summary>
        /// Bounds gives the world axis-aligned box around the rotated box. Raycasts and overlaps in
        /// this stub therefore test that larger box, not the oriented box that Unity tests.
        /// </summary>
        internal override bool Bounds(out Vector3 min, out Vector3 max)
        {
            min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
            Transform t = transform;
            for (int i = 0; i < 8; i++)
            {
                var p = new Vector3(c.x + s.x * ((i & 1) != 0 ? 0.5f : -0.5f), c.y + s.y * ((i & 2) != 0 ? 0.5f : -0.5f), c.z + s.z * ((i & 4) != 0 ? 0.5f : -0.5f));
                Vector3 w = t.TP(p);
                for (int k = 0; k < 3; k++) { if (w[k] < min[k]) min[k] = w[k]; if (w[k] > max[k]) max[k] = w[k]; }
            }
            return true;
        }
    }

    public struct RaycastHit
    {
        internal Vector3 pt;
        internal float dist;
        internal Transform tr;
        internal Collider col;
        public Vector3 point { get { return pt; } set { pt = value; } }
        public float distance { get { return dist; } }
        public Transform transform { get { return tr; } }
    }

    public static class Physics
    {
        internal static List<Collider> ActiveColliders()
        {
            var l = new List<Collider>();
            foreach (var g in Scene.objects)
                if (g.LiveActive)
                    foreach (var c in g.comps)
                        if (c is Collider col && col.enabledF && !col.destroyed) l.Add(col);
            return l;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Cast(ray.origin, ray.direction, out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Cast(origin, direction, out hitInfo); }

        static bool Cast(Vector3 o, Vector3 d, out RaycastHit hit)
        {
            hit = new RaycastHit();
            d = d.normalized;
            if (Vector3.Magnitude(d) == 0) return false;
            float best = float.PositiveInfinity; Collider bestC = null;
            foreach (var c in ActiveColliders())
            {
                if (!c.Bounds(out var mn, out var mx)) continue;
                float t0 = float.NegativeInfinity, t1 = float.PositiveInfinity;
                bool miss = false;
                for (int k = 0; k < 3 && !miss; k++)
                {
                    if (Math.Abs(d[k]) < 1e-9f) { if (o[k] < mn[k] || o[k] > mx[k]) miss = true; continue; }
                    float a = (mn[k] - o[k]) / d[k], b = (mx[k] - o[k]) / d[k];
                    if (a > b) { float tmp = a; a = b; b = tmp; }
                    if (a > t0) t0 = a;
                    if (b < t1) t1 = b;
                    if (t0 > t1) miss = true;
                }
                if (miss || t0 < 0) continue; // behind, or the ray starts inside the box
                if (t0 < best) { best = t0; bestC = c; }
            }
            if (bestC == null) return false;
            hit.pt = Vector3.Add(o, Vector3.Mul(d, best));
            hit.dist = best;
            hit.col = bestC;
            var rb = bestC.Attached;
            hit.tr = rb != null ? rb.transform : bestC.transform;
            return true;
        }

        // one fixed step: rigidbodies move, then trigger overlaps that begin are reported
        internal static void Step(float dt)
        {
            // Colliders never block or push each other in this stub. Only the start of an overlap
            // is reported, and whether isTrigger is set makes no difference. Unity sends
            // OnTriggerEnter only when one of the two colliders is a trigger, and it also reports
            // stay and exit.
            foreach (var g in Scene.objects.ToArray())
                if (g.LiveActive)
                    foreach (var c in g.comps.ToArray())
                        if (c is Rigidbody rb && !rb.destroyed) rb.Step(dt);

            var cols = ActiveColliders();
            var boxes = new List<(Collider c, Vector3 mn, Vector3 mx, Rigidbody rb)>();
            foreach (var c in cols) if (c.Bounds(out var mn, out var mx)) boxes.Add((c, mn, mx, c.Attached));
            var now = new HashSet<(long, long)>();
            var begun = new List<(Collider, Rigidbody, Collider, Rigidbody)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    var A = boxes[i]; var B = boxes[j];
                    if (A.c.go == B.c.go) continue;
                    if (A.rb == null && B.rb == null) continue;
                    if (A.rb != null && A.rb == B.rb) continue;
                    bool overlap = true;
                    for (int k = 0; k < 3; k++) if (A.mx[k] < B.mn[k] || B.mx[k] < A.mn[k]) overlap = false;
                    if (!overlap) continue;
                    var key = A.c.uid < B.c.uid ? (A.c.uid, B.c.uid) : (B.c.uid, A.c.uid);
                    now.Add(key);
                    if (!Scene.overlaps.Contains(key)) begun.Add((A.c, A.rb, B.c, B.rb));
                }
            Scene.overlaps = now;
            foreach (var (a, ra, b, rbB) in begun)
            {
                Deliver(a, ra, b);
                Deliver(b, rbB, a);
            }
        }

        static void Deliver(Collider self, Rigidbody rb, Collider other)
        {
            if (self.go.LiveActive) Messages.Send(self.go, "OnTriggerEnter", other);
            if (rb != null && rb.go != self.go && rb.go.LiveActive) Messages.Send(rb.go, "OnTriggerEnter", other);
        }
    }

    public sealed class Camera : Behaviour
    {
        internal float fov = 60f;
        internal Camera() { }
        public float fieldOfView { get { return fov; } set { fov = value; } }

        public static Camera main
        {
            get
            {
                foreach (var g in Scene.objects)
                    if (g.LiveActive && g.tagF == "MainCamera")
                        foreach (var c in g.comps) if (c is Camera cam && cam.enabledF && !cam.destroyed) return cam;
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float w = Screen.width, h = Screen.height;
            float nx = w > 0 ? position.x / w * 2f - 1f : 0f, ny = h > 0 ? position.y / h * 2f - 1f : 0f;
            float tanHalf = (float)Math.Tan(fov * Math.PI / 360.0);
            float aspect = h > 0 ? w / h : 1f;
            var local = new Vector3(nx * tanHalf * aspect, ny * tanHalf, 1f);
            Transform t = transform;
            // The ray in this stub starts at the camera position, whereas Unity starts it on the
            // near clip plane. The projection here is always perspective.
            return new Ray(t.position, Quaternion.Rotate(t.rotation, local));
        }
    }
}
