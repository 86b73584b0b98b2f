// The example plays the Unity player's part, not game logic: it builds the game's scene in code on the engine stand-in (stubs/).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scene
{
	static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
	static readonly HashSet<string> roots = new HashSet<string>();
	// what a button's OnClick, a pointer-down/up trigger and a scrollbar's OnValueChanged call, as the scene wires them
	public static readonly List<(GameObject button, Action click)> Clicks = new List<(GameObject, Action)>();
	public static readonly List<(GameObject button, Action press, Action release)> Holds = new List<(GameObject, Action, Action)>();
	public static readonly List<(GameObject bar, Action changed)> Scrolls = new List<(GameObject, Action)>();
	public static readonly List<string> Unresolved = new List<string>();

	// The whole scene: every part's objects first, then their wiring, then the fields left to the names, then the load (Awake).
	public static void Build()
	{
		Host.Reset();
		named.Clear(); roots.Clear(); Clicks.Clear(); Holds.Clear(); Scrolls.Clear(); Unresolved.Clear();
		CreateMenus(); CreatePlane(); CreateWeapons(); CreateEnemies(); CreateTown();
		WireMenus(); WirePlane(); WireWeapons(); WireEnemies(); WireTown();
		WireByName();
		Host.Load();
	}

	// A new object under the named parent (or at the root), with components; found later as "name" and "parent/name".
	public static GameObject Obj(string name, string parent = null, params Type[] components)
	{
		if (parent == null && !roots.Add(name)) throw new ArgumentException("two root objects named " + name);
		var go = new GameObject(name);
		foreach (var t in components) go.AddComponent(t);
		if (parent != null)
		{
			go.transform.parent = Find(parent).transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localRotation = Quaternion.identity;
			go.transform.localScale = new Vector3(1, 1, 1);
		}
		if (parent == null || !named.ContainsKey(name)) named[name] = go;
		if (parent != null) named[parent + "/" + name] = go;
		return go;
	}

	// A template that the code instantiates: out of the scene.
	public static GameObject Prefab(string name, params Type[] components)
	{
		var go = Obj(name, null, components);
		Host.MakePrefab(go);
		return go;
	}

	public static GameObject Find(string name)
	{
		GameObject go;
		if (!named.TryGetValue(name, out go)) throw new ArgumentException("the scene has no object " + name);
		return go;
	}

	public static bool Has(string name) => named.ContainsKey(name);

	public static T Get<T>(string name) where T : Component => (T)Find(name).GetComponent(typeof(T));

	public static GameObject At(this GameObject go, float x, float y, float z = 0)
	{
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	public static GameObject Off(this GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	// A box the physics sees (the rays and the trigger overlaps).
	public static GameObject Box(this GameObject go, float sx = 1, float sy = 1, float sz = 1)
	{
		var box = go.GetComponent<BoxCollider>() ?? go.AddComponent<BoxCollider>();
		box.size = new Vector3(sx, sy, sz);
		return go;
	}

	public static GameObject Body(this GameObject go, bool gravity = false)
	{
		var body = go.GetComponent<Rigidbody>() ?? go.AddComponent<Rigidbody>();
		body.useGravity = gravity;
		body.isKinematic = !gravity;
		return go;
	}

	public static GameObject Button(string name, string parent, Action click)
	{
		var go = Obj(name, parent, typeof(RectTransform), typeof(Image), typeof(UnityEngine.UI.Button));
		Clicks.Add((go, click));
		return go;
	}

	public static GameObject HoldButton(string name, string parent, Action press, Action release)
	{
		var go = Obj(name, parent, typeof(RectTransform), typeof(Image), typeof(UnityEngine.UI.Button));
		Holds.Add((go, press, release));
		return go;
	}

	public static GameObject Scrollbar(string name, string parent, Action changed)
	{
		var go = Obj(name, parent, typeof(RectTransform), typeof(UnityEngine.UI.Scrollbar));
		Scrolls.Add((go, changed));
		return go;
	}

	public static GameObject Label(string name, string parent, string text = "")
	{
		var go = Obj(name, parent, typeof(RectTransform), typeof(Text));
		go.GetComponent<Text>().text = text;
		return go;
	}

	// A named clip on the object's Animation, with events (time, method); curves are added with Curve.
	public static AnimationClip Clip(GameObject go, string name, float length, WrapMode mode = WrapMode.Once, params (float time, string function)[] events)
	{
		var anim = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
		var clip = new AnimationClip { wrapMode = mode, length = length };
		foreach (var e in events) clip.AddEvent(new AnimationEvent { time = e.time, functionName = e.function });
		anim.AddClip(clip, name);
		if (anim.clip == null) anim.clip = clip;
		anim.playAutomatically = false;
		return clip;
	}

	public static AnimationClip Curve(this AnimationClip clip, string path, string property, float t0, float v0, float t1, float v1)
	{
		clip.SetCurve(path, typeof(Transform), property, AnimationCurve.Linear(t0, v0, t1, v1));
		return clip;
	}

	public static AudioClip[] Sounds(int n) => Enumerable.Range(0, n).Select(i => new AudioClip()).ToArray();

	// The fields that a scene sets and no part set itself: an object of the field's name, or the field's component on it,
	// else the component on the script's own object; art and sound get blank placeholders.
	static void WireByName()
	{
		foreach (var go in named.Values.Distinct().ToList())
			foreach (var script in go.GetComponents<MonoBehaviour>())
				foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (f.GetValue(script) as UnityEngine.Object != null || f.FieldType.IsArray) continue;
					GameObject target;
					named.TryGetValue(f.Name, out target);
					object value = null;
					if (f.FieldType == typeof(GameObject)) value = target;
					else if (f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Texture) || f.FieldType == typeof(Sprite) || f.FieldType == typeof(Material))
						value = f.FieldType == typeof(Material) ? new Material(Shader.Find("Diffuse")) : Activator.CreateInstance(f.FieldType);
					else if (f.FieldType == typeof(Transform)) value = target != null ? target.transform : null;
					else if (typeof(Component).IsAssignableFrom(f.FieldType))
					{
						var owner = target ?? go;
						value = owner.GetComponent(f.FieldType);
						if (value == null && !typeof(MonoBehaviour).IsAssignableFrom(f.FieldType)) value = owner.AddComponent(f.FieldType);
					}
					else continue;
					if (value == null) Unresolved.Add(script.GetType().Name + "." + f.Name);
					else f.SetValue(script, value);
				}
	}
}
