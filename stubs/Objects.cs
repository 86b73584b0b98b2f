// A plain stand-in for the Unity engine (objects, components, transforms, messages), not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static long counter;
        internal long uid;
        internal bool destroyed;
        internal string nm = "";

        internal Object() { uid = ++counter; }

        public string name { get { return GetName(); } set { SetName(value); } }
        internal virtual string GetName() { return nm; }
        internal virtual void SetName(string v) { nm = v ?? ""; }

        internal static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object u ? this == u : (o == null && destroyed); }
        public override int GetHashCode() { return uid.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            if (!Scene.pendingDestroy.Contains(obj)) Scene.pendingDestroy.Add(obj);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.go;
            if (srcGo == null) return original.CloneAsset();
            var map = new Dictionary<Object, Object>();
            var made = new List<GameObject>();
            GameObject copy = Cloner.CopyTree(srcGo, null, map, made);
            copy.nm = srcGo.nm + "(Clone)";
            copy.tr.lp = position;
            copy.tr.lr = rotation.Norm();
            foreach (var g in made)
                foreach (var c in g.comps) Cloner.Remap(c, map);
            if (!Scene.loading)
                foreach (var g in made)
                    if (g.activeInHierarchy) Scene.AwakeObject(g);
            return original is GameObject ? copy : map[original];
        }

        internal virtual Object CloneAsset() { return (Object)MemberwiseClone(); }
    }

    internal static class Cloner
    {
        internal static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
        {
            var g = new GameObject(src.nm, false);
            g.tagF = src.tagF;
            g.activeSelfF = src.activeSelfF;
            map[src] = g;
            made.Add(g);
            foreach (var comp in src.comps)
            {
                var c = comp.ShallowCopy();
                c.go = g; c.awoken = false; c.started = false; c.destroyed = false; c.uid = ++counter;
                map[comp] = c;
                g.comps.Add(c);
                if (comp == src.tr) g.tr = (Transform)c;
            }
            g.tr.parentT = parent;
            g.tr.children = new List<Transform>();
            if (parent != null) parent.children.Add(g.tr);
            foreach (var ch in src.tr.children.ToArray())
                CopyTree(ch.go, g.tr, map, made);
            return g;
        }
        static long counter { get { return Object.counter; } set { Object.counter = value; } }

        internal static void Remap(Component c, Dictionary<Object, Object> map)
        {
            c.AfterClone(map);
            var engine = typeof(Object).Assembly;
            for (Type t = c.GetType(); t != null && t.Assembly != engine; t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly && f.FieldType.IsValueType) continue;
                    object v = f.GetValue(c);
                    object r = RemapValue(v, map);
                    if (!ReferenceEquals(v, r)) f.SetValue(c, r);
                }
            }
        }

        internal static object RemapValue(object v, Dictionary<Object, Object> map)
        {
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var r) ? r : v;
            if (v is Array arr && arr.Rank == 1)
            {
                Type et = arr.GetType().GetElementType();
                if (!(typeof(Object).IsAssignableFrom(et) || et == typeof(object))) return v;
                var copy = Array.CreateInstance(et, arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(RemapValue(arr.GetValue(i), map), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                Type et = v.GetType().GetGenericArguments()[0];
                if (!(typeof(Object).IsAssignableFrom(et) || et == typeof(object))) return v;
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (var e in list) copy.Add(RemapValue(e, map));
                return copy;
            }
            return v;
        }
    }

    public sealed class GameObject : Object
    {
        internal List<Component> comps = new List<Component>();
        internal Transform tr;
        internal bool activeSelfF = true;
        internal string tagF = "Untagged";
        internal bool isPrefab;

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool withTransform)
        {
            nm = name ?? "";
            if (withTransform) { tr = new Transform(); tr.go = this; comps.Add(tr); }
            Scene.objects.Add(this);
        }

        internal bool Live { get { return !destroyed && !isPrefab; } }
        internal bool LiveActive { get { return Live && activeInHierarchy; } }

        public Transform transform { get { return tr; } }
        public GameObject gameObject { get { return this; } }
        public string tag { get { return tagF; } set { tagF = value ?? "Untagged"; } }
        public bool activeSelf { get { return activeSelfF; } }
        public bool activeInHierarchy
        {
            get { return activeSelfF && (tr == null || tr.parentT == null || tr.parentT.go.activeInHierarchy); }
        }
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelfF = value;
            // Reactivation only sends Awake to components not yet awoken; Unity also sends
            // OnEnable on activation and OnDisable on deactivation, which this stub never does.
            if (!was && activeInHierarchy && Live && !Scene.loading) Scene.AwakeObject(this);
        }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

        public Component GetComponent(Type type)
        {
            foreach (var c in comps) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T[] GetComponents<T>()
        {
            var l = new List<T>();
            foreach (var c in comps) if (c is T t) l.Add(t);
            return l.ToArray();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent rq in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in rq.types)
                    if (rt != null && GetComponent(rt) == null) AddComponent(rt);
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            if (c is RectTransform rtf)
            {
                if (tr is RectTransform) return tr;
                Transform old = tr;
                if (old != null)
                {
                    rtf.lp = old.lp; rtf.lr = old.lr; rtf.ls = old.ls; rtf.parentT = old.parentT; rtf.children = old.children;
                    if (old.parentT != null) { int i = old.parentT.children.IndexOf(old); if (i >= 0) old.parentT.children[i] = rtf; }
                    foreach (var ch in rtf.children) ch.parentT = rtf;
                    comps[comps.IndexOf(old)] = rtf;
                    old.destroyed = true;
                }
                else comps.Insert(0, rtf);
                tr = rtf;
            }
            else comps.Add(c);
            if (!Scene.loading && LiveActive) Scene.Awake(c);
            return c;
        }

        public static GameObject Find(string name)
        {
            // Compares the object's own name only, unlike Unity, where a name containing '/' is
            // followed as a path through the hierarchy.
            foreach (var g in Scene.objects) if (g.LiveActive && g.nm == name) return g;
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var l = new List<GameObject>();
            // A tag that nothing uses gives an empty array in this stub, whereas Unity throws when
            // the tag is not defined in the project's tag list.
            foreach (var g in Scene.objects) if (g.LiveActive && g.tagF == tag) l.Add(g);
            return l.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, started;
        internal Component() { }

        internal override string GetName() { return go != null ? go.nm : nm; }
        internal override void SetName(string v) { if (go != null) go.nm = v ?? ""; else nm = v ?? ""; }

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go != null ? go.tr : null; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Light light { get { return go.GetComponent<Light>(); } }
        public Renderer renderer { get { return go.GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return go.GetComponent<Rigidbody>(); } }

        internal Component ShallowCopy() { return (Component)MemberwiseClone(); }
        // engine components copy their own state here (Instantiate)
        internal virtual void AfterClone(Dictionary<Object, Object> map) { }
    }

    public class Behaviour : Component
    {
        internal bool enabledF = true;
        internal Behaviour() { }
        public bool enabled { get { return enabledF; } set { enabledF = value; } }
    }

    public class MonoBehaviour : Behaviour
    {
        protected MonoBehaviour() { }

        public void Invoke(string methodName, float time) { Scene.AddInvoke(this, methodName, time, -1); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Scene.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke(string methodName)
        {
            foreach (var e in Scene.invokes) if (e.mb == this && e.name == methodName) e.cancelled = true;
            Scene.invokes.RemoveAll(e => e.cancelled);
        }
    }

    public class Transform : Component
    {
        internal Vector3 lp;
        internal Quaternion lr = Quaternion.identity;
        internal Vector3 ls = Vector3.one;
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();
        internal Transform() { }

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Quaternion localRotation { get { return lr; } set { lr = value.Norm(); } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }

        public Vector3 position
        {
            get { return parentT == null ? lp : parentT.TP(lp); }
            set { lp = parentT == null ? value : parentT.ITP(value); }
        }
        public Quaternion rotation
        {
            get { return parentT == null ? lr.Norm() : Quaternion.Mul(parentT.rotation, lr).Norm(); }
            set { lr = parentT == null ? value.Norm() : Quaternion.Mul(Quaternion.Inverse(parentT.rotation), value).Norm(); }
        }
        internal Vector3 lossyScale { get { return parentT == null ? ls : Vector3.Scale(parentT.lossyScale, ls); } }

        public Transform parent
        {
            get { return parentT; }
            set
            {
                Transform p = IsNull(value) ? null : value;
                if (p == parentT) return;
                for (var a = p; a != null; a = a.parentT) if (a == this) return;
                Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
                bool wasActive = go.activeInHierarchy;
                if (parentT != null) parentT.children.Remove(this);
                parentT = p;
                if (p != null) p.children.Add(this);
                position = wp; rotation = wr;
                ls = p == null ? ws : Vector3.InvScale(ws, p.lossyScale);
                if (!wasActive && go.activeInHierarchy && go.Live && !Scene.loading) Scene.AwakeObject(go);
            }
        }

        internal Vector3 TP(Vector3 p)
        {
            Vector3 v = Vector3.Add(lp, Quaternion.Rotate(lr, Vector3.Scale(ls, p)));
            return parentT == null ? v : parentT.TP(v);
        }
        internal Vector3 ITP(Vector3 w)
        {
            Vector3 v = parentT == null ? w : parentT.ITP(w);
            return Vector3.InvScale(Quaternion.Rotate(Quaternion.Inverse(lr), Vector3.Sub(v, lp)), ls);
        }

        public Vector3 TransformDirection(Vector3 direction) { return Quaternion.Rotate(rotation, direction); }
        public Vector3 TransformDirection(float x, float y, float z) { return TransformDirection(new Vector3(x, y, z)); }
        public Vector3 TransformPoint(float x, float y, float z) { return TP(new Vector3(x, y, z)); }

        internal Transform FindPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return this;
            Transform cur = this;
            foreach (var part in path.Split('/'))
            {
                Transform next = null;
                foreach (var ch in cur.children) if (ch.go.nm == part) { next = ch; break; }
                if (next == null) return null;
                cur = next;
            }
            return cur;
        }
    }

    public sealed class RectTransform : Transform
    {
        internal Vector2 size = new Vector2(100, 100);
        internal RectTransform() { }
        public Vector2 sizeDelta { get { return size; } set { size = value; } }
        /// <summary>
        /// The rect is always centred on the pivot, as if the pivot were (0.5, 0.5), while Unity
        /// offsets the rect by the actual pivot.
        /// </summary>
        public Rect rect { get { return new Rect(-size.x * 0.5f, -size.y * 0.5f, size.x, size.y); } }
    }

    // message calls by name, found by reflection (any access, inherited too)
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), List<MethodInfo>> cache = new Dictionary<(Type, string), List<MethodInfo>>();

        internal static List<MethodInfo> Methods(Type t, string name)
        {
            if (cache.TryGetValue((t, name), out var l)) return l;
            l = new List<MethodInfo>();
            for (Type ty = t; ty != null && ty != typeof(MonoBehaviour); ty = ty.BaseType)
                foreach (var m in ty.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition) l.Add(m);
            cache[(t, name)] = l;
            return l;
        }

        // calls the method with these arguments (or with none if a no-argument version is the only one); false if none
        internal static bool Call(Component c, string name, params object[] args)
        {
            MethodInfo pick = null; object[] use = null;
            foreach (var m in Methods(c.GetType(), name))
            {
                var ps = m.GetParameters();
                if (ps.Length == args.Length)
                {
                    bool ok = true;
                    for (int i = 0; i < ps.Length; i++)
                        if (args[i] != null && !ps[i].ParameterType.IsInstanceOfType(args[i])) ok = false;
                    if (ok) { pick = m; use = args; break; }
                }
            }
            if (pick == null)
                foreach (var m in Methods(c.GetType(), name))
                    if (m.GetParameters().Length == 0) { pick = m; use = new object[0]; break; }
            if (pick == null) return false;
            Run(c, pick, use);
            return true;
        }

        internal static void Run(Component c, MethodInfo m, object[] args)
        {
            try { m.Invoke(c, args); }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine("Exception in " + c.GetType().Name + "." + m.Name + " on '" + c.name + "': " + ex.InnerException);
            }
        }

        internal static bool CallNoArgs(Component c, string name)
        {
            foreach (var m in Methods(c.GetType(), name))
                if (m.GetParameters().Length == 0) { Run(c, m, new object[0]); return true; }
            return false;
        }

        internal static void Send(GameObject g, string name, params object[] args)
        {
            // Components with no matching method are skipped silently, whereas Unity's SendMessage
            // logs an error by default when no component receives the message.
            foreach (var c in g.comps.ToArray())
                if (c is MonoBehaviour && !c.destroyed) Call(c, name, args);
        }
    }
}
