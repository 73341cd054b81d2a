// Stand-in for the Unity engine (UnityEngine.dll): the frame loop, scenes, time, screen, input, saved
// preferences and resources. EngineHost is the host's side: the player (or a test) builds scenes, scripts
// the input and steps frames through it; the game itself only sees the Unity API.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal static List<GameObject> objects = new List<GameObject>();

		internal static List<Object> destroyQueue = new List<Object>();

		/// <summary>What the GUI drew in the last frame.</summary>
		public static readonly List<GuiDraw> Drawn = new List<GuiDraw>();

		/// <summary>Builds a scene's objects by name; false when the scene is unknown.</summary>
		public static Func<string, bool> SceneBuilder;

		/// <summary>Told of each scene once it is loaded.</summary>
		public static Action<string> SceneLoaded;

		/// <summary>Answers Resources.Load; by default a blank texture named after the path.</summary>
		public static Func<string, Object> ResourceLoader;

		/// <summary>The file that keeps PlayerPrefs; null keeps them in memory only.</summary>
		public static string PrefsPath;

		public static NetworkReachability Reachability = NetworkReachability.NotReachable;

		/// <summary>Exceptions that scripts threw; as in Unity, each is logged and the frame goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		/// <summary>Told of each exception a script throws.</summary>
		public static Action<Exception> ErrorLogged;

		internal static void ReportException(Exception e)
		{
			Errors.Add(e);
			if (ErrorLogged != null)
			{
				ErrorLogged(e);
			}
		}

		public static bool QuitRequested { get; internal set; }

		internal static bool loading;

		internal static string pendingLevel;

		internal static AsyncOperation pendingOperation;

		private static readonly List<ScriptedTouch> script = new List<ScriptedTouch>();

		private static bool focusLent;

		private class ScriptedTouch
		{
			public Vector2 guiPosition;
			public int frames;
			public int age;
			public int fingerId;
		}

		/// <summary>Clears every object, the clock, the input and the cached resources, and reloads PlayerPrefs.</summary>
		public static void Reset()
		{
			objects.Clear();
			destroyQueue.Clear();
			Errors.Clear();
			script.Clear();
			focusLent = false;
			pendingLevel = null;
			pendingOperation = null;
			QuitRequested = false;
			loading = false;
			Time.frameCount = 0;
			Time.time = 0f;
			Time.deltaTime = Time.fixedDeltaTime;
			Input.Clear();
			Input.acceleration = new Vector3(0f, 0f, -1f);
			Resources.cache.Clear();
			PlayerPrefs.Reload();
			Application.loadedLevelName = null;
			GUI.Reset();
		}

		public static void SetScreen(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}

		/// <summary>Loads a scene now, as the first scene of the program.</summary>
		public static bool LoadScene(string name)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.transform.root.gameObject.keepOnLoad)
				{
					DestroyNow(go);
				}
			}
			objects.RemoveAll(o => o.destroyed);
			int first = objects.Count;
			loading = true;
			bool known;
			try
			{
				known = SceneBuilder != null && SceneBuilder(name);
			}
			finally
			{
				loading = false;
			}
			Application.loadedLevelName = name;
			foreach (GameObject go in objects.GetRange(first, objects.Count - first))
			{
				if (go.transform.parent == null)
				{
					go.SendAwakeAll();
				}
			}
			if (known && SceneLoaded != null)
			{
				SceneLoaded(name);
			}
			return known;
		}

		/// <summary>A tap at a point of the GUI (origin top left): the finger is down this frame, up the next.</summary>
		public static void Tap(float x, float y)
		{
			Hold(x, y, 1);
		}

		/// <summary>A finger held at a point of the GUI for that many frames, then lifted.</summary>
		public static void Hold(float x, float y, int frames)
		{
			ScriptedTouch t = new ScriptedTouch();
			t.guiPosition = new Vector2(x, y);
			t.frames = System.Math.Max(1, frames);
			t.fingerId = script.Count;
			script.Add(t);
		}

		/// <summary>A key pressed this frame and released the next.</summary>
		public static void PressKey(KeyCode key)
		{
			Input.pendingKeys.Add(key);
		}

		public static void SetAxis(string axis, float value)
		{
			Input.axes[axis] = value;
		}

		/// <summary>The device's tilt as the accelerometer reads it (flat: 0, 0, -1).</summary>
		public static void SetTilt(Vector3 acceleration)
		{
			Input.acceleration = acceleration;
		}

		/// <summary>One frame: Start, FixedUpdate, the playing sounds, Update, coroutines, LateUpdate, OnGUI, then destroys and scene loads.</summary>
		public static void Frame()
		{
			Time.frameCount++;
			Time.deltaTime = Time.fixedDeltaTime;
			Time.time += Time.deltaTime;
			AdvanceInput();
			foreach (MonoBehaviour mb in Behaviours())
			{
				if (!mb.started && mb.awoken && mb.enabled)
				{
					mb.started = true;
					mb.SendMessageInternal("Start");
				}
			}
			Send("FixedUpdate");
			foreach (GameObject go in objects.ToArray())
			{
				foreach (AudioSource source in go.components.OfType<AudioSource>())
				{
					source.Advance(Time.deltaTime);
				}
			}
			Send("Update");
			foreach (MonoBehaviour mb in Behaviours())
			{
				foreach (Coroutine co in mb.coroutines.ToArray())
				{
					if (!mb.destroyed)
					{
						co.Step();
					}
				}
				mb.coroutines.RemoveAll(c => c.done);
			}
			Send("LateUpdate");
			GUI.BeginFrame();
			Send("OnGUI");
			GUI.click = null;
			if (focusLent)
			{
				focusLent = false;
				Send("OnApplicationFocus", false);
				Send("OnApplicationFocus", true);
			}
			EndOfFrame();
		}

		/// <summary>Tells every script that the application was paused or resumed, as a phone does: focus is lost
		/// before the pause and comes back after the resume.</summary>
		public static void SendApplicationPause(bool paused)
		{
			if (paused)
			{
				Send("OnApplicationFocus", false);
			}
			foreach (MonoBehaviour mb in Behaviours())
			{
				mb.SendMessageInternal("OnApplicationPause", paused);
			}
			if (!paused)
			{
				Send("OnApplicationFocus", true);
			}
		}

		/// <summary>Another app's screen (a service's view) takes the focus at the end of this frame and gives it back.</summary>
		public static void LendFocus()
		{
			focusLent = true;
		}

		private static void Send(string message, bool value)
		{
			foreach (MonoBehaviour mb in Behaviours())
			{
				mb.SendMessageInternal(message, value);
			}
		}

		/// <summary>A prefab as Resources.Load gives it: an object with those components that is not in the scene.</summary>
		public static GameObject Prefab(string name, params Type[] components)
		{
			GameObject go = GameObject.CreateAsset(name);
			foreach (Type type in components)
			{
				go.AddComponentInternal((Component)Activator.CreateInstance(type));
			}
			return go;
		}

		/// <summary>Ends the program as Unity does: scripts hear OnApplicationQuit and PlayerPrefs are written.</summary>
		public static void Shutdown()
		{
			foreach (MonoBehaviour mb in Behaviours())
			{
				mb.SendMessageInternal("OnApplicationQuit");
			}
			PlayerPrefs.Save();
		}

		/// <summary>The live objects of the scene, roots and children.</summary>
		public static GameObject[] Objects()
		{
			return objects.FindAll(o => !o.destroyed).ToArray();
		}

		private static void Send(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
			{
				if (mb.started && mb.enabled && !mb.destroyed && mb.gameObject.active)
				{
					mb.SendMessageInternal(message);
				}
			}
		}

		private static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed)
				{
					continue;
				}
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && !mb.destroyed)
					{
						list.Add(mb);
					}
				}
			}
			return list;
		}

		private static void AdvanceInput()
		{
			Input.BeginFrame();
			List<Touch> touches = new List<Touch>();
			foreach (ScriptedTouch t in script.ToArray())
			{
				Touch touch = new Touch();
				touch.fingerId = t.fingerId;
				touch.position = new Vector2(t.guiPosition.x, Screen.height - t.guiPosition.y);
				if (t.age == 0)
				{
					touch.phase = TouchPhase.Began;
				}
				else if (t.age < t.frames)
				{
					touch.phase = TouchPhase.Stationary;
				}
				else
				{
					touch.phase = TouchPhase.Ended;
					GUI.click = t.guiPosition;
					script.Remove(t);
				}
				t.age++;
				touches.Add(touch);
			}
			Input.touches = touches.ToArray();
			if (Input.touches.Length > 0)
			{
				Input.mousePosition = Input.touches[0].position;
				Input.mouseDown = Input.touches[0].phase != TouchPhase.Ended;
			}
			else
			{
				Input.mouseDown = false;
			}
		}

		private static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object[] queue = destroyQueue.ToArray();
				destroyQueue.Clear();
				foreach (Object obj in queue)
				{
					DestroyNow(obj);
				}
			}
			objects.RemoveAll(o => o.destroyed);
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				AsyncOperation op = pendingOperation;
				pendingLevel = null;
				pendingOperation = null;
				LoadScene(level);
				if (op != null)
				{
					op.isDone = true;
				}
			}
		}

		private static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
			{
				return;
			}
			GameObject go = obj as GameObject;
			Component comp = obj as Component;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray())
				{
					DestroyNow(child.gameObject);
				}
				foreach (Component c in go.components.ToArray())
				{
					DestroyComponent(c);
				}
				if (go.transform.parent != null)
				{
					go.transform.parent.children.Remove(go.transform);
				}
			}
			else if (comp != null)
			{
				DestroyComponent(comp);
				if (comp.gameObject != null)
				{
					comp.gameObject.components.Remove(comp);
				}
			}
			obj.destroyed = true;
		}

		private static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && mb.awoken && !mb.destroyed)
			{
				mb.SendMessageInternal("OnDisable");
				mb.SendMessageInternal("OnDestroy");
				mb.StopAllCoroutines();
			}
			c.destroyed = true;
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;

		public static float fixedDeltaTime = 0.02f;

		public static float time;

		public static int frameCount;
	}

	public static class Screen
	{
		public static int width = 480;

		public static int height = 320;

		public static bool fullScreen;

		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;

		public const int SystemSetting = -2;
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static NetworkReachability internetReachability { get { return EngineHost.Reachability; } }

		/// <summary>A level asked for is still loading (it loads at the end of the frame).</summary>
		public static bool isLoadingLevel { get { return EngineHost.pendingLevel != null; } }

		public static void LoadLevel(string name)
		{
			EngineHost.pendingLevel = name;
			EngineHost.pendingOperation = null;
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			AsyncOperation op = new AsyncOperation();
			EngineHost.pendingLevel = name;
			EngineHost.pendingOperation = op;
			return op;
		}

		public static void Quit()
		{
			EngineHost.QuitRequested = true;
		}
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public int fingerId;

		public Vector2 position;

		public TouchPhase phase;
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
		Menu = 319
	}

	/// <summary>Input as the host scripts it: taps, held fingers, keys, axes and tilt.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static Vector3 mousePosition;

		public static Vector3 acceleration = new Vector3(0f, 0f, -1f);

		internal static bool mouseDown;

		internal static Dictionary<string, float> axes = new Dictionary<string, float>();

		internal static List<KeyCode> pendingKeys = new List<KeyCode>();

		private static List<KeyCode> keysDown = new List<KeyCode>();

		private static List<KeyCode> keysUp = new List<KeyCode>();

		public static int touchCount { get { return touches.Length; } }

		public static bool GetMouseButton(int button)
		{
			return button == 0 && mouseDown;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return keysUp.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static bool GetButton(string buttonName)
		{
			return GetAxis(buttonName) != 0f;
		}

		public static bool GetButtonUp(string buttonName)
		{
			return false;
		}

		public static void ResetInputAxes()
		{
			axes.Clear();
			keysUp.Clear();
		}

		internal static void BeginFrame()
		{
			keysUp = keysDown;
			keysDown = pendingKeys;
			pendingKeys = new List<KeyCode>();
		}

		internal static void Clear()
		{
			touches = new Touch[0];
			axes.Clear();
			pendingKeys.Clear();
			keysDown.Clear();
			keysUp.Clear();
			mouseDown = false;
		}
	}

	/// <summary>Preferences kept in the host's file, one "kind key value" line each.</summary>
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> values;

		private static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					Reload();
				}
				return values;
			}
		}

		internal static void Reload()
		{
			values = new Dictionary<string, object>();
			if (EngineHost.PrefsPath == null || !File.Exists(EngineHost.PrefsPath))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(EngineHost.PrefsPath))
			{
				string[] part = line.Split('\t');
				if (part.Length != 3)
				{
					continue;
				}
				string key = Unescape(part[1]);
				string value = Unescape(part[2]);
				if (part[0] == "i")
				{
					values[key] = int.Parse(value, CultureInfo.InvariantCulture);
				}
				else if (part[0] == "f")
				{
					values[key] = float.Parse(value, CultureInfo.InvariantCulture);
				}
				else
				{
					values[key] = value;
				}
			}
		}

		public static void Save()
		{
			if (EngineHost.PrefsPath == null)
			{
				return;
			}
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string kind = kv.Value is int ? "i" : (kv.Value is float ? "f" : "s");
				string text = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(text)).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(EngineHost.PrefsPath));
			Directory.CreateDirectory(dir);
			File.WriteAllText(EngineHost.PrefsPath, sb.ToString());
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void DeleteKey(string key) { Values.Remove(key); }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key) { return GetFloat(key, 0f); }

		public static float GetFloat(string key, float defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
		}

		public static string GetString(string key) { return GetString(key, ""); }

		public static string GetString(string key, string defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		public static void SetInt(string key, int value) { Values[key] = value; }

		public static void SetFloat(string key, float value) { Values[key] = value; }

		public static void SetString(string key, string value) { Values[key] = value ?? ""; }

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : (c == 'n' ? '\n' : (c == 'r' ? '\r' : c)));
				}
				else
				{
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>Assets by path: what the host's loader gives, by default a blank texture.</summary>
	public static class Resources
	{
		internal static Dictionary<string, Object> cache = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			if (!cache.TryGetValue(path, out asset))
			{
				asset = EngineHost.ResourceLoader != null ? EngineHost.ResourceLoader(path) : new Texture2D(path);
				cache[path] = asset;
			}
			return asset;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
			if (assetToUnload != null)
			{
				cache.Remove(assetToUnload.name ?? "");
			}
		}

		public static void UnloadUnusedAssets()
		{
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		DontShow = -1,
		Large = 0
	}

	/// <summary>The device's busy spinner: only its state is kept.</summary>
	public static class Handheld
	{
		public static bool activityIndicatorShown;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
		}

		public static void StartActivityIndicator()
		{
			activityIndicatorShown = true;
		}

		public static void StopActivityIndicator()
		{
			activityIndicatorShown = false;
		}
	}

	/// <summary>Loads local files only ("file://"); there is no network.</summary>
	public class WWW
	{
		public readonly string error;

		public readonly bool isDone = true;

		private WWW(string url)
		{
			const string scheme = "file://";
			if (!url.StartsWith(scheme))
			{
				error = "Could not resolve host: no network";
			}
			else if (!File.Exists(url.Substring(scheme.Length)))
			{
				error = "Couldn't open file " + url.Substring(scheme.Length);
			}
		}

		public static WWW LoadFromCacheOrDownload(string url, int version)
		{
			return new WWW(url);
		}
	}
}
