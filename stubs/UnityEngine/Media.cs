// Stand-in for the Unity engine (UnityEngine.dll): audio, particles, renderers, animation, cameras and
// colliders. Nothing is heard or drawn: each object keeps the state the game sets and reads back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}

		/// <summary>The clip's length in seconds.</summary>
		public float length { get; private set; }
	}

	public enum AudioVelocityUpdateMode
	{
		Auto,
		Fixed,
		Dynamic
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;

		public float pitch = 1f;

		public AudioClip clip;

		public bool loop;

		public float time;

		public bool playOnAwake = true;

		public float dopplerLevel = 1f;

		public AudioVelocityUpdateMode velocityUpdateMode;

		private bool playing;

		public bool isPlaying { get { return playing; } }

		public void Play()
		{
			playing = clip != null;
			time = 0f;
		}

		public void Stop()
		{
			playing = false;
			time = 0f;
		}

		public void Pause()
		{
			playing = false;
		}

		/// <summary>A frame has passed: the clip plays on, and one that is not looped stops at its end.</summary>
		internal void Advance(float deltaTime)
		{
			if (playing && clip != null)
			{
				time += deltaTime;
				if (time >= clip.length)
				{
					if (loop) time -= clip.length;
					else Stop();
				}
			}
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class TrailRenderer : Renderer
	{
	}

	public class ParticleSystem : Component
	{
		public bool loop = true;

		private bool playing;

		public bool isPlaying { get { return playing; } }

		public bool isStopped { get { return !playing; } }

		public void Play()
		{
			playing = true;
		}

		public void Stop()
		{
			playing = false;
		}
	}

	public enum AnimationBlendMode
	{
		Blend,
		Additive
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public class AnimationState
	{
		public string name;

		public int layer;

		public AnimationBlendMode blendMode;

		public WrapMode wrapMode;

		public bool enabled;

		public float speed = 1f;

		public float weight;

		public float normalizedTime;
	}

	public class AnimationClip : Object
	{
	}

	/// <summary>The legacy animation component: each clip of the (placeholder) model has a state that keeps its settings.</summary>
	public class Animation : Behaviour
	{
		public bool playAutomatically = true;

		public AnimationClip clip;

		private Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
				{
					state = new AnimationState();
					state.name = name;
					states[name] = state;
				}
				return state;
			}
		}

		internal override Component CloneComponent()
		{
			Animation copy = (Animation)base.CloneComponent();
			copy.states = new Dictionary<string, AnimationState>();
			return copy;
		}
	}

	/// <summary>A pinhole camera looking along its transform's forward axis.</summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		/// <summary>The camera of the object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in EngineHost.objects)
				{
					if (!go.destroyed && go.tag == "MainCamera")
					{
						Camera cam = go.GetComponent<Camera>();
						if (cam != null)
						{
							return cam;
						}
					}
				}
				return null;
			}
		}

		/// <summary>Screen point (origin bottom left) of a world point; z is its depth in front of the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float f = 0.5f * Screen.height / (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float depth = local.z;
			float d = Math.Abs(depth) < 1E-06f ? 1E-06f : depth;
			return new Vector3(Screen.width * 0.5f + local.x * f / d, Screen.height * 0.5f + local.y * f / d, depth);
		}
	}

	public class Collider : Component
	{
		/// <summary>The size of the model's box; it sits centred on the transform.</summary>
		public Vector3 size = new Vector3(1f, 1f, 1f);

		public Bounds bounds { get { return new Bounds(transform.position, size); } }

		/// <summary>Ray against the collider's box.</summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 min = bounds.min;
			Vector3 max = bounds.max;
			float tMin = 0f;
			float tMax = maxDistance;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { min.x, min.y, min.z };
			float[] hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1E-09f)
				{
					if (o[i] < lo[i] || o[i] > hi[i])
					{
						return false;
					}
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i];
				float t2 = (hi[i] - o[i]) / d[i];
				tMin = Math.Max(tMin, Math.Min(t1, t2));
				tMax = Math.Min(tMax, Math.Max(t1, t2));
				if (tMin > tMax)
				{
					return false;
				}
			}
			hitInfo.point = ray.origin + ray.direction * tMin;
			return true;
		}
	}

	public class MeshCollider : Collider
	{
	}
}
