// Stand-in for the Unity engine (UnityEngine.dll): the object model. GameObjects with components and a
// transform hierarchy, MonoBehaviour messages and coroutines driven by EngineHost's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		internal bool keepOnLoad;

		/// <summary>
		/// Gives the bare name, while Unity's ToString also appends the object's type in
		/// parentheses.
		/// </summary>
		public override string ToString() { return name; }

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			if (go != null)
			{
				return go.Clone(null);
			}
			Component c = original as Component;
			if (c != null)
			{
				// If the object holds several components of that type, this returns the first one
				// on the copy, whereas Unity returns the copy of the very component passed.
				return c.gameObject.Clone(null).GetComponent(c.GetType());
			}
			Object copy = (Object)original.MemberwiseClone();
			copy.destroyed = false;
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			GameObject go = copy as GameObject ?? (copy is Component ? ((Component)copy).gameObject : null);
			if (go != null)
			{
				go.transform.position = position;
				go.transform.rotation = rotation;
			}
			return copy;
		}

		public static void Destroy(Object obj)
		{
			if (obj != null)
			{
				EngineHost.destroyQueue.Add(obj);
			}
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target is Component ? ((Component)target).gameObject : null);
			if (go != null)
			{
				go.transform.root.gameObject.keepOnLoad = true;
			}
		}

		/// <summary>A destroyed object compares equal to null, as in Unity.</summary>
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		/// <summary>
		/// Plain reference equality: a destroyed object's Equals(null) is false here, while Unity's
		/// Equals treats it as null, as the == operator above does.
		/// </summary>
		public override bool Equals(object other) { return ReferenceEquals(this, other); }

		public override int GetHashCode() { return base.GetHashCode(); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";

		internal readonly List<Component> components = new List<Component>();

		private bool activeSelf = true;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			AddComponentInternal(new Transform());
			EngineHost.objects.Add(this);
		}

		private GameObject(string name, bool register)
		{
			this.name = name;
		}

		internal static GameObject CreateAsset(string name)
		{
			GameObject go = new GameObject(name, false);
			go.AddComponentInternal(new Transform());
			return go;
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		public bool active
		{
			get { return activeSelf; }
			set { activeSelf = value; }
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			AddComponentInternal(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !EngineHost.loading)
			{
				mb.SendAwake();
			}
			return c;
		}

		internal void AddComponentInternal(Component c)
		{
			c.owner = this;
			c.name = name;
			components.Add(c);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (!c.destroyed && type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components)
			{
				if (!c.destroyed && c.GetType().Name == type)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// The active flag is not checked here, while Unity by default returns components only from
		/// active GameObjects.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			T c = GetComponent<T>();
			if (c != null)
			{
				return c;
			}
			foreach (Transform child in transform)
			{
				c = child.gameObject.GetComponentInChildren<T>();
				if (c != null)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>The first live object of that name, or of that path of names below a root.</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			foreach (GameObject go in EngineHost.objects.ToArray())
			{
				// Inactive objects are matched too, while Unity's GameObject.Find returns only
				// active GameObjects.
				if (!go.destroyed && go.name == path[0] && (path.Length == 1 || go.transform.parent == null))
				{
					Transform t = path.Length == 1 ? go.transform : go.transform.Find(name.Substring(path[0].Length + 1));
					if (t != null)
					{
						return t.gameObject;
					}
				}
			}
			return null;
		}

		internal GameObject Clone(Transform parent)
		{
			// A name that already ends in "(Clone)" is kept as it is, whereas Unity appends
			// "(Clone)" again, giving "X(Clone)(Clone)". Children cloned under a new parent keep
			// their plain names, as in Unity.
			GameObject copy = new GameObject(name.EndsWith("(Clone)") || parent != null ? name : name + "(Clone)", false);
			copy.tag = tag;
			copy.activeSelf = activeSelf;
			EngineHost.objects.Add(copy);
			foreach (Component c in components)
			{
				Component cc = c.CloneComponent();
				copy.AddComponentInternal(cc);
			}
			Transform t = copy.transform;
			t.children.Clear();
			t.parentTransform = null;
			if (parent != null)
			{
				t.SetParent(parent);
			}
			foreach (Transform child in transform.children)
			{
				child.gameObject.Clone(t);
			}
			if (parent == null)
			{
				copy.SendAwakeAll();
			}
			return copy;
		}

		/// <summary>
		/// Sends Awake whatever the object's active flag, whereas Unity holds back Awake for
		/// scripts on inactive GameObjects until they are activated.
		/// </summary>
		internal void SendAwakeAll()
		{
			foreach (Component c in components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null)
				{
					mb.SendAwake();
				}
			}
			foreach (Transform child in transform.children.ToArray())
			{
				child.gameObject.SendAwakeAll();
			}
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner == null ? null : owner.transform; } }

		public string tag
		{
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public AudioSource audio { get { return owner.audio; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Collider collider { get { return owner.collider; } }
		public Animation animation { get { return owner.animation; } }
		public Camera camera { get { return owner.camera; } }
		public ParticleSystem particleSystem { get { return owner.particleSystem; } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public Component GetComponent(string type) { return owner.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : Component { return owner.GetComponentInChildren<T>(); }

		internal virtual Component CloneComponent()
		{
			Component copy = (Component)MemberwiseClone();
			copy.owner = null;
			copy.destroyed = false;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout = true;

		internal bool awoken;

		internal bool started;

		internal List<Coroutine> coroutines = new List<Coroutine>();

		private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();

		internal override Component CloneComponent()
		{
			MonoBehaviour copy = (MonoBehaviour)base.CloneComponent();
			copy.awoken = false;
			copy.started = false;
			copy.coroutines = new List<Coroutine>();
			return copy;
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine(this, routine);
			coroutines.Add(co);
			co.Step();
			return co;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in coroutines)
			{
				co.done = true;
			}
			coroutines.Clear();
		}

		internal void SendAwake()
		{
			if (!awoken)
			{
				awoken = true;
				SendMessageInternal("Awake");
			}
		}

		/// <summary>Calls the message handler of that name, public or not, if the script has one.</summary>
		internal bool SendMessageInternal(string message, params object[] args)
		{
			Type type = GetType();
			string key = type.FullName + ":" + message + ":" + args.Length;
			MethodInfo method;
			if (!methodCache.TryGetValue(key, out method))
			{
				for (Type t = type; t != null && method == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == message && m.GetParameters().Length == args.Length)
						{
							method = m;
							break;
						}
					}
				}
				methodCache[key] = method;
			}
			if (method == null)
			{
				return false;
			}
			object result;
			try
			{
				result = method.Invoke(this, args.Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				EngineHost.ReportException(e.InnerException);
				return true;
			}
			IEnumerator routine = result as IEnumerator;
			if (routine != null)
			{
				StartCoroutine(routine);
			}
			return true;
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		private readonly MonoBehaviour owner;

		private readonly IEnumerator routine;

		internal bool done;

		private object waitFor;

		private float resumeTime;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		/// <summary>Runs the routine to its next yield once what it waits for is over.</summary>
		internal void Step()
		{
			if (done)
			{
				return;
			}
			if (waitFor is WaitForSeconds && Time.time < resumeTime)
			{
				return;
			}
			if (waitFor is AsyncOperation && !((AsyncOperation)waitFor).isDone)
			{
				return;
			}
			if (waitFor is Coroutine && !((Coroutine)waitFor).done)
			{
				return;
			}
			bool more;
			try
			{
				more = routine.MoveNext();
			}
			catch (Exception e)
			{
				EngineHost.ReportException(e);
				more = false;
			}
			if (!more)
			{
				done = true;
				return;
			}
			waitFor = routine.Current;
			WaitForSeconds wait = waitFor as WaitForSeconds;
			if (wait != null)
			{
				resumeTime = Time.time + wait.seconds;
			}
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone;

		/// <summary>
		/// Only 0 or 1 in this stub, while Unity reports intermediate progress as the operation
		/// runs.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parentTransform;

		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Quaternion localRotation = Quaternion.identity;

		public Vector3 localScale = Vector3.one;

		internal override Component CloneComponent()
		{
			Transform copy = (Transform)base.CloneComponent();
			copy.children = new List<Transform>();
			return copy;
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public void SetParent(Transform newParent)
		{
			Vector3 p = position;
			Quaternion r = rotation;
			if (parentTransform != null)
			{
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (newParent != null)
			{
				newParent.children.Add(this);
			}
			position = p;
			rotation = r;
		}

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		/// <summary>
		/// Applies only this transform's own localScale, not its ancestors'. Unity uses the scale
		/// of the whole parent chain, so nested scales differ here, and the same holds for
		/// InverseTransformPoint.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 scaled = new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			return position + rotation * scaled;
		}

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(local.x / localScale.x, local.y / localScale.y, local.z / localScale.z);
		}

		/// <summary>Euler rotation in degrees about the local axes.</summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}

		/// <summary>A child by name, or by a path of names.</summary>
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform found = null;
				foreach (Transform child in t.children)
				{
					if (child.gameObject.name == part && !child.gameObject.destroyed)
					{
						found = child;
						break;
					}
				}
				if (found == null)
				{
					return null;
				}
				t = found;
			}
			return t;
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}
	}
}
