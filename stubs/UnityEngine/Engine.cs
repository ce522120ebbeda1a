// Stand-in for Unity: the player loop, scenes, messages and coroutines; the host API (Engine) is not part of Unity
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.PortableExecutable;
using System.Text;

namespace UnityEngine
{
	/// <summary>Drives the stand-in engine: what Unity's player does, for the example and the tests.</summary>
	public static class Engine
	{
		/// <summary>
		/// Every frame advances time by exactly 1/60 s, and FixedUpdate steps by the same amount,
		/// so there is one fixed step per frame. In Unity, frame times vary and the default fixed
		/// timestep is 0.02 s.
		/// </summary>
		const float Step = 1f / 60f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Component> startQueue = new List<Component>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly Dictionary<string, string[]> scenes = new Dictionary<string, string[]>();
		static readonly List<string> sceneOrder = new List<string>();
		static readonly Dictionary<(Type, string), (MethodInfo, Type)> handlers = new Dictionary<(Type, string), (MethodInfo, Type)>();
		static List<Assembly> assemblies;
		static string pendingScene;
		static bool busy, quietLoad;

		sealed class Invocation { public MonoBehaviour owner; public string name; public double at; public float repeat; public bool dead; }

		// ---- host API ----

		/// <summary>Each entry is "Path" or "Path:TypeName": the prefab Resources/Path.json, or a blank object with that component.</summary>
		public static void RegisterScene(string scene, params string[] prefabs)
		{
			scenes[scene] = prefabs;
			if (!sceneOrder.Contains(scene)) sceneOrder.Add(scene);
		}

		/// <summary>A fresh world: everything destroyed, clock and input reset, prefs loaded, init methods run, then firstScene loaded
		/// (as in Unity, the first scene sends no OnLevelWasLoaded).</summary>
		public static void Start(string firstScene)
		{
			busy = true;
			// Scene objects go before the persistent ones they may still use in OnDisable.
			foreach (var g in objects.ToArray()) if (g.transform.parent == null && !g.keep) DestroyNow(g);
			foreach (var g in objects.ToArray()) if (g.transform.parent == null) DestroyNow(g);
			objects.Clear(); startQueue.Clear(); invokes.Clear(); pendingDestroy.Clear();
			foreach (var co in coroutines) Finish(co);
			coroutines.Clear();
			pendingScene = null;
			Time.Reset();
			// Each new world seeds Random with 0, so runs repeat exactly, whereas Unity seeds it
			// differently on each launch.
			Random.InitState(0);
			Input.Reset();
			Application.loadedLevelName = "";
			Application.loadedLevel = 0;
			Cursor.SetCursor(null, default, CursorMode.Auto);
			RenderTexture.active = null;
			Resources.Clear();
			PlayerPrefs.Load();
			// Those of the stand-ins come first (Stubs is the first assembly): they drop the statics of the old world.
			foreach (var m in InitMethods())
				try { m.Invoke(null, null); }
				catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
			busy = false;
			quietLoad = true;
			LoadLevel(firstScene);
		}

		public static void RunFrames(int n) { for (int i = 0; i < n; i++) Frame(); }
		public static void RunSeconds(float unscaledSeconds) => RunFrames((int)Math.Ceiling(unscaledSeconds / Step - 1e-4));

		public static void SetMouse(float x, float y) => Input.mousePosition = new Vector3(x, y, 0);
		public static void SetMouseButton(int button, bool down) => Input.SetButton(button, down);
		/// <summary>The key goes down for the next frame and up the frame after.</summary>
		public static void PressKey(KeyCode key) => Input.Press(key);
		public static void SetPlatform(RuntimePlatform p) => Application.platform = p;
		public static void ApplicationPause(bool paused) => SendToAll("OnApplicationPause", paused);
		public static void ApplicationFocus(bool focused) => SendToAll("OnApplicationFocus", focused);
		/// <summary>The player quitting: as Unity does, PlayerPrefs are written to disk.</summary>
		public static void Quit() => PlayerPrefs.Save();

		/// <summary>The active scene objects, one a line, indented by hierarchy, with what their components show.</summary>
		public static string Describe()
		{
			var sb = new StringBuilder();
			if (Cursor.CurrentTexture != null) sb.Append("(cursor ").Append(Cursor.CurrentTexture.name).Append(")\n");
			foreach (var g in objects) if (g.transform.parent == null) Describe(g, 0, sb);
			return sb.ToString();
		}
		static void Describe(GameObject g, int depth, StringBuilder sb)
		{
			if (g.destroyed || !g.activeInHierarchy) return;
			sb.Append(' ', depth * 2).Append(g.name);
			var tr = g.transform;
			if (tr.localPosition != Vector3.zero) sb.Append(" at ").Append(tr.localPosition);
			if (tr.localRotation != Quaternion.identity) sb.Append(" rot ").Append(tr.localEulerAngles.z.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture));
			if (tr.localScale != Vector3.one) sb.Append(" scale ").Append(tr.localScale);
			foreach (var c in g.components)
			{
				string d = c.destroyed ? null : c.Describe();
				if (d != null) sb.Append(" [").Append(d).Append(']');
			}
			sb.Append('\n');
			foreach (var t in g.transform.children) Describe(t.gameObject, depth + 1, sb);
		}

		// ---- frame loop ----

		static void Frame()
		{
			busy = true;
			Time.Advance(Step);
			RunStarts();
			while (Time.fixedNow + Step <= Time.now + 1e-9) { Time.fixedNow += Step; SendToAll("FixedUpdate", null, true); }
			SendToAll("Update", null, true);
			RunInvokes();
			RunCoroutines();
			SendToAll("LateUpdate", null, true);
			Input.EndFrame();
			Settle();
		}

		static void RunStarts()
		{
			while (startQueue.Count > 0)
			{
				var batch = startQueue.ToArray();
				startQueue.Clear();
				foreach (var c in batch)
				{
					if (c.started || !IsRunning(c)) continue;
					c.started = true;
					if (Call(c, "Start", null, out var r) && r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
				}
			}
		}

		static void SendToAll(string message, object arg, bool startedOnly = false)
		{
			foreach (var g in objects.ToArray())
				if (!g.destroyed && g.activeInHierarchy)
					foreach (var c in g.components.ToArray())
						if ((c.started || !startedOnly) && IsRunning(c)) Call(c, message, arg, out _);
		}
		static void SendToAll(string message, bool arg) => SendToAll(message, arg, false);

		/// <summary>Runs pending destroys and scene loads (the end of a frame, or a load outside one).</summary>
		static void Settle()
		{
			busy = true;
			try
			{
				FlushDestroys();
				while (pendingScene != null)
				{
					string s = pendingScene;
					pendingScene = null;
					LoadLevelNow(s);
					FlushDestroys();
				}
			}
			finally { busy = false; }
		}

		// ---- scenes ----

		internal static void LoadLevel(string name)
		{
			pendingScene = name;
			if (!busy) Settle();
		}

		static void LoadLevelNow(string name)
		{
			var survivors = new List<GameObject>();
			foreach (var g in objects.ToArray())
				if (!g.destroyed && g.transform.parent == null) { if (g.keep) survivors.Add(g); else DestroyNow(g); }
			Application.loadedLevelName = name;
			Application.loadedLevel = sceneOrder.IndexOf(name);
			if (!scenes.TryGetValue(name, out var prefabs))
			{
				Debug.Log("Scene '" + name + "' is not registered: it is empty.");
				prefabs = new string[0];
			}
			foreach (var entry in prefabs) Build(entry);
			if (quietLoad) { quietLoad = false; return; }
			// Here only objects kept across the load receive OnLevelWasLoaded. Unity also sends it
			// to the objects of the newly loaded scene.
			foreach (var g in survivors)
				foreach (var c in g.GetComponentsInChildren<Component>())
					if (IsRunning(c)) Call(c, "OnLevelWasLoaded", Application.loadedLevel, out _);
		}

		static void Build(string entry)
		{
			int colon = entry.IndexOf(':');
			string path = colon < 0 ? entry : entry.Substring(0, colon);
			string typeName = colon < 0 ? path.Substring(path.LastIndexOf('/') + 1) : entry.Substring(colon + 1);
			var type = FindType(typeName);
			if (type == null || !typeof(Component).IsAssignableFrom(type)) { Debug.LogError("Scene entry " + entry + ": no component type " + typeName); return; }
			if (Resources.Load(path, type) is Component prefab) Clone(prefab, null, default, prefab.gameObject.name);
			else new GameObject(path).AddComponent(type);
		}

		/// <summary>A type by name, global or in UnityEngine, from Stubs and the assemblies built on it.</summary>
		internal static Type FindType(string name)
		{
			foreach (var a in Assemblies())
			{
				var t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
				if (t != null) return t;
			}
			return null;
		}

		static List<Assembly> Assemblies()
		{
			if (assemblies != null) return assemblies;
			var stubs = typeof(Engine).Assembly;
			foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
				try
				{
					using var pe = new PEReader(File.OpenRead(file));
					if (!pe.HasMetadata) continue;
					var md = System.Reflection.Metadata.PEReaderExtensions.GetMetadataReader(pe);
					if (md.AssemblyReferences.Any(h => md.GetString(md.GetAssemblyReference(h).Name) == stubs.GetName().Name))
						Assembly.Load(AssemblyName.GetAssemblyName(file));
				}
				catch (Exception) { }
			assemblies = new List<Assembly> { stubs };
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
				if (a != stubs && a.GetReferencedAssemblies().Any(n => n.Name == stubs.GetName().Name)) assemblies.Add(a);
			return assemblies;
		}

		static List<MethodInfo> initMethods;
		static List<MethodInfo> InitMethods()
		{
			if (initMethods != null) return initMethods;
			initMethods = new List<MethodInfo>();
			foreach (var a in Assemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
					if (!t.ContainsGenericParameters)
						foreach (var m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute)) && m.GetParameters().Length == 0) initMethods.Add(m);
			}
			return initMethods;
		}

		// ---- messages ----

		/// <summary>Calls the instance method of that name (any visibility, on the type or its bases, at most one parameter).</summary>
		internal static bool Call(Component c, string name, object arg, out object result)
		{
			result = null;
			var type = c.GetType();
			if (!handlers.TryGetValue((type, name), out var h))
			{
				for (var t = type; t != null && h.Item1 == null; t = t.BaseType)
					foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1)
						{
							var ps = m.GetParameters();
							h = (m, ps.Length == 1 ? ps[0].ParameterType : null);
							break;
						}
				handlers[(type, name)] = h;
			}
			if (h.Item1 == null) return false;
			try { result = h.Item1.Invoke(c, h.Item2 == null ? null : new[] { Convert(arg, h.Item2) }); }
			catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
			catch (Exception e) { Debug.LogError(type.Name + "." + name + ": " + e.Message); }
			return true;
		}

		static object Convert(object arg, Type to)
		{
			if (arg == null || to.IsInstanceOfType(arg)) return arg == null && to.IsValueType ? Activator.CreateInstance(to) : arg;
			if (arg is string s && to.IsEnum) return Enum.Parse(to, s, true);
			if (arg is IConvertible && typeof(IConvertible).IsAssignableFrom(to)) return System.Convert.ChangeType(arg, to, System.Globalization.CultureInfo.InvariantCulture);
			return arg;
		}

		internal static bool SendToObject(GameObject go, string name, object arg)
		{
			bool any = false;
			foreach (var c in go.components.ToArray())
				if (!c.destroyed) any |= Call(c, name, arg, out _);
			return any;
		}

		// ---- life cycle ----

		/// <summary>True when the component takes part in the loop: awake, in the scene, active and enabled.</summary>
		internal static bool IsRunning(Component c) =>
			!c.destroyed && c.awoken && c.go != null && c.go.live && c.go.activeInHierarchy && (!(c is Behaviour b) || b.enabled);

		internal static void Wake(Component c)
		{
			if (c is Transform) return;
			if (!c.awoken) { c.awoken = true; Call(c, "Awake", null, out _); }
			if (!IsRunning(c)) return;
			Call(c, "OnEnable", null, out _);
			if (!c.started) startQueue.Add(c);
		}

		static void Sleep(Component c)
		{
			Call(c, "OnDisable", null, out _);
			if (c is MonoBehaviour mb) StopCoroutines(mb);
		}

		internal static void EnabledChanged(Behaviour b, bool was)
		{
			if (was == IsRunning(b)) return;
			if (was) Sleep(b);
			else
			{
				Call(b, "OnEnable", null, out _);
				if (!b.started) startQueue.Add(b);
			}
		}

		/// <summary>go became active or inactive in the hierarchy: wake or sleep it and the children that follow it.</summary>
		internal static void ActiveChanged(GameObject go, bool active)
		{
			if (!go.live || go.destroyed) return;
			foreach (var c in go.components.ToArray())
				if (c.destroyed || c is Transform) continue;
				else if (active) Wake(c);
				else if (c.awoken && (!(c is Behaviour b) || b.enabled)) Sleep(c);
			foreach (var t in go.transform.children.ToArray())
				if (t.gameObject.activeSelf) ActiveChanged(t.gameObject, active);
		}

		internal static void Keep(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.go;
			if (go != null) go.transform.root.gameObject.keep = true;
		}

		/// <summary>The active objects, or components of active objects, of that type, in scene order.</summary>
		internal static IEnumerable<Object> FindObjectsOfType(Type type)
		{
			foreach (var g in objects.ToArray())
				if (!g.destroyed && g.activeInHierarchy)
				{
					if (type.IsInstanceOfType(g)) yield return g;
					foreach (var c in g.components.ToArray()) if (!c.destroyed && type.IsInstanceOfType(c)) yield return c;
				}
		}

		// ---- destroy ----

		internal static void QueueDestroy(Object obj)
		{
			if (obj == null || pendingDestroy.Contains(obj)) return;
			if ((obj as GameObject ?? (obj as Component)?.go)?.live == false) Debug.LogError("Destroying assets is not permitted to avoid data loss.");
			else pendingDestroy.Add(obj);
		}

		static void FlushDestroys()
		{
			while (pendingDestroy.Count > 0)
			{
				var batch = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (var o in batch) DestroyNow(o);
			}
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject g)
			{
				Retire(g);
				g.transform.parent?.children.Remove(g.transform);
			}
			else if (o is Transform) Debug.LogError("Destroying the transform component is not allowed.");
			else if (o is Component c)
			{
				Retire(c);
				c.go.components.Remove(c);
			}
			else o.destroyed = true;
		}

		static void Retire(GameObject g)
		{
			foreach (var c in g.components.ToArray()) Retire(c);
			foreach (var t in g.transform.children.ToArray()) Retire(t.gameObject);
			g.transform.destroyed = true;
			g.destroyed = true;
			objects.Remove(g);
		}

		static void Retire(Component c)
		{
			if (c.destroyed || c is Transform) return;
			if (IsRunning(c)) Call(c, "OnDisable", null, out _);
			if (c.awoken && c.go.live) Call(c, "OnDestroy", null, out _);
			if (c is MonoBehaviour mb) { StopCoroutines(mb); CancelInvokes(mb); }
			c.destroyed = true;
		}

		// ---- instantiate ----

		/// <summary>Object.Instantiate: a deep copy in the scene, references inside the copy remapped, then woken.</summary>
		internal static Object Clone(Object original, Vector3? position, Quaternion rotation, string name = null)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var src = original as GameObject ?? (original as Component)?.go;
			if (src == null)
			{
				var copy = original.Copy();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var root = CopyTree(src, null, map);
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform && from.GetType() == typeof(Transform)))
				{
					Serial.CopyFields(from, pair.Value, map);
					if (from is Behaviour b) ((Behaviour)pair.Value).enabled = b.enabled;
				}
			root.name = name ?? src.name + "(Clone)";
			root.transform.localPosition = position ?? src.transform.position;
			root.transform.localRotation = position.HasValue ? rotation : src.transform.rotation;
			MakeLive(root);
			if (root.activeInHierarchy) ActiveChanged(root, true);
			return original is Component oc ? (Object)map[oc] : root;
		}

		static GameObject CopyTree(GameObject src, GameObject parent, Dictionary<object, object> map)
		{
			var g = new GameObject(src.name, false);
			g.SetActive(src.activeSelf);
			g.tag = src.tag;
			g.layer = src.layer;
			map[src] = g;
			if (src.transform.GetType() != typeof(Transform)) g.AddComponent(src.transform.GetType());
			map[src.transform] = g.transform;
			if (parent != null) g.transform.SetParent(parent.transform, false);
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			foreach (var c in src.components)
				if (!c.destroyed && !(c is Transform))
				{
					var copy = (Component)Activator.CreateInstance(c.GetType(), true);
					copy.go = g;
					g.components.Add(copy);
					map[c] = copy;
				}
			foreach (var t in src.transform.children) CopyTree(t.gameObject, g, map);
			return g;
		}

		static void MakeLive(GameObject g)
		{
			g.live = true;
			objects.Add(g);
			foreach (var t in g.transform.children) MakeLive(t.gameObject);
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) throw new NullReferenceException("routine is null");
			if (owner.destroyed || owner.go == null || !owner.go.live || !owner.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		/// <summary>Runs the routine up to its next wait; a yielded IEnumerator runs nested, at once.</summary>
		static void Advance(Coroutine co)
		{
			co.frame = Time.frameCount;
			while (!co.done)
			{
				var top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogError(e); Finish(co); return; }
				if (co.done) return;
				if (!more)
				{
					co.stack.Pop();
					if (co.stack.Count == 0) Finish(co);
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.wait = y;
				if (y is WaitForSeconds w) co.resumeAt = Time.now + w.seconds;
				return;
			}
		}

		static bool Ready(Coroutine co) => co.wait switch
		{
			WaitForSeconds _ => Time.now >= co.resumeAt - 1e-6,
			Coroutine c => c.done,
			_ => true,
		};

		static void RunCoroutines()
		{
			foreach (var co in coroutines.ToArray())
				if (!co.done && co.frame != Time.frameCount && Ready(co)) Advance(co);
			coroutines.RemoveAll(c => c.done);
		}

		static void Finish(Coroutine co)
		{
			co.done = true;
			co.stack.Clear();
			co.wait = null;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (var co in coroutines) if (ReferenceEquals(co.owner, owner)) Finish(co);
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat) =>
			invokes.Add(new Invocation { owner = owner, name = name, at = Time.now + time, repeat = repeat });

		static void CancelInvokes(MonoBehaviour owner)
		{
			foreach (var i in invokes) if (ReferenceEquals(i.owner, owner)) i.dead = true;
		}

		static void RunInvokes()
		{
			foreach (var i in invokes.ToArray())
			{
				if (i.dead || Time.now + 1e-6 < i.at) continue;
				if (i.owner.destroyed) { i.dead = true; continue; }
				if (i.repeat > 0) i.at += i.repeat; else i.dead = true;
				if (!Call(i.owner, i.name, null, out _)) Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.name + " couldn't be called.");
			}
			invokes.RemoveAll(i => i.dead);
		}
	}
}
