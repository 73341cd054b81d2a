// The engine's host part: starts the engine stand-in at a scene, steps its frames, plays the input
// script and prints what is on the screen and each scene change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

namespace ValleRaPlayer
{
	public class Host
	{
		private readonly TextWriter output;

		private readonly Queue<string[]> steps = new Queue<string[]>();

		private int waitFrames;

		private string waitScene;

		private string lastScreen = "";

		/// <summary>Print the screen whenever what it shows changes (not only on "screen" steps).</summary>
		public bool PrintChanges = true;

		public Host(TextWriter output, string prefsPath)
		{
			this.output = output ?? TextWriter.Null;
			EngineHost.PrefsPath = prefsPath;
			EngineHost.SceneBuilder = Scenes.Build;
			EngineHost.SceneLoaded = OnSceneLoaded;
			EngineHost.ErrorLogged = e => Print("error: " + e.GetType().Name + ": " + e.Message + FirstFrame(e));
			EngineHost.ResourceLoader = ResourceKinds.Load;
			EngineHost.Reset();
		}

		public string Scene { get { return Application.loadedLevelName; } }

		/// <summary>Loads the first scene; false (with the reason printed) when it is not in the build.</summary>
		public bool Start(string scene)
		{
			bool built = EngineHost.LoadScene(scene);
			if (!built)
			{
				Print(Scenes.Missing);
			}
			return built;
		}

		/// <summary>Adds input steps: "tap X Y", "hold X Y FRAMES", "key escape|menu", "tilt X Y Z",
		/// "axis NAME VALUE", "pause", "resume", "wait FRAMES", "scene NAME", "screen"; separated by ';' or new lines.</summary>
		public void Script(string text)
		{
			foreach (string raw in text.Split(new[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] words = raw.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length > 0)
				{
					steps.Enqueue(words);
				}
			}
		}

		/// <summary>Runs up to that many frames; stops early when the game quits or the script ends with "quit".</summary>
		public int Run(int frames)
		{
			int run = 0;
			while (run < frames && !EngineHost.QuitRequested)
			{
				RunSteps();
				string scene = Scene;
				EngineHost.Frame();
				run++;
				if (Scene != scene && Scenes.Missing != null)
				{
					Print("load of " + Scene + ": " + Scenes.Missing);
				}
				if (PrintChanges)
				{
					PrintScreen(false);
				}
			}
			return run;
		}

		/// <summary>Runs frames until that scene is loaded, at most the given number; true if it was.</summary>
		public bool RunUntilScene(string scene, int maxFrames)
		{
			for (int i = 0; i < maxFrames && Scene != scene && !EngineHost.QuitRequested; i++)
			{
				Run(1);
			}
			return Scene == scene;
		}

		/// <summary>Ends the run as the phone ends the app.</summary>
		public void Stop()
		{
			EngineHost.Shutdown();
		}

		/// <summary>The text of what the last frame drew, one item a line.</summary>
		public static string Screen()
		{
			StringBuilder sb = new StringBuilder();
			foreach (GuiDraw d in EngineHost.Drawn)
			{
				sb.Append("  ").Append(d).Append('\n');
			}
			return sb.ToString();
		}

		public void PrintScreen(bool always)
		{
			string screen = Screen();
			string content = Content();
			if (always || content != lastScreen)
			{
				lastScreen = content;
				Print("screen:\n" + screen.TrimEnd('\n'));
			}
		}

		private static string Content()
		{
			StringBuilder sb = new StringBuilder();
			foreach (GuiDraw d in EngineHost.Drawn)
			{
				sb.Append(d.kind).Append(d.text).Append(d.texture).Append('\n');
			}
			return sb.ToString();
		}

		private void RunSteps()
		{
			if (waitScene != null)
			{
				if (Scene != waitScene)
				{
					return;
				}
				waitScene = null;
			}
			if (waitFrames > 0)
			{
				waitFrames--;
				return;
			}
			while (steps.Count > 0 && waitFrames == 0 && waitScene == null)
			{
				string[] w = steps.Dequeue();
				switch (w[0].ToLowerInvariant())
				{
				case "tap":
					EngineHost.Tap(F(w, 1), F(w, 2));
					break;
				case "hold":
					EngineHost.Hold(F(w, 1), F(w, 2), (int)F(w, 3));
					break;
				case "key":
					EngineHost.PressKey(w[1].ToLowerInvariant() == "menu" ? KeyCode.Menu : KeyCode.Escape);
					break;
				case "tilt":
					EngineHost.SetTilt(new Vector3(F(w, 1), F(w, 2), F(w, 3)));
					break;
				case "axis":
					EngineHost.SetAxis(w[1], F(w, 2));
					break;
				case "pause":
					EngineHost.SendApplicationPause(true);
					break;
				case "resume":
					EngineHost.SendApplicationPause(false);
					break;
				case "wait":
					waitFrames = (int)F(w, 1);
					break;
				case "scene":
					waitScene = w[1];
					break;
				case "screen":
					PrintScreen(true);
					break;
				default:
					Print("unknown input step: " + string.Join(" ", w));
					break;
				}
			}
		}

		private static float F(string[] words, int index)
		{
			return float.Parse(words[index], CultureInfo.InvariantCulture);
		}

		private void OnSceneLoaded(string scene)
		{
			lastScreen = "";
			Print("scene " + scene);
		}

		private void Print(string line)
		{
			output.WriteLine("[frame " + Time.frameCount + "] " + line);
		}

		private static string FirstFrame(Exception e)
		{
			string trace = e.StackTrace ?? "";
			int at = trace.IndexOf(" at ", StringComparison.Ordinal);
			if (at < 0)
			{
				return "";
			}
			int end = trace.IndexOf('\n', at);
			return " (" + (end < 0 ? trace.Substring(at + 4) : trace.Substring(at + 4, end - at - 4)).Trim() + ")";
		}
	}

	/// <summary>What Resources.Load gives for a path: a blank placeholder of the kind that the game loads there.</summary>
	public static class ResourceKinds
	{
		/// <summary>The music that the music controller loads by name.</summary>
		private static readonly string[] music = { "MenuMusic", "InFlightMusic", "DebriefSuccess", "DebriefFail" };

		/// <summary>The flight's sound clips: the engine, gun and explosion bank (dgx5bxy9) and the cockpit sounds
		/// (SoundManager).</summary>
		private static readonly string[] flightClips = { "JetEngine", "JetBurner", "merlin", "Cannon", "Vulcan", "BigExplosion",
			"SmallExplosion", "AirBrakes", "Breathing", "IRgrowl", "IRgrowlLock", "RWRLockSound", "RWRTrackSound", "StallSound",
			"ObjectHit", "Decoy" };

		/// <summary>The radio voice's clips (vean58bq): one name, or a prefix and a three-digit number.</summary>
		private static readonly string[] voices = { "T1start", "T1clen", "T1msac", "T1msfl", "A1ckll", "A1bndt", "A1gnat", "A1aaml",
			"A1saml", "A1kllg" };

		/// <summary>The effects (ParticleEmitterManager) that are trails; the other effects are particle systems.</summary>
		private static readonly string[] trails = { "Effect_WingtipVortex", "Effect_MissileTrail", "Effect_AircraftExhaustTrail" };

		public static UnityEngine.Object Load(string path)
		{
			if (path.StartsWith("InfoFont", StringComparison.Ordinal) || path.StartsWith("HUDFont", StringComparison.Ordinal))
			{
				return new Font(path);
			}
			if (Array.IndexOf(music, path) >= 0 || Array.IndexOf(flightClips, path) >= 0 || IsVoice(path))
			{
				return Placeholders.Clip(path);
			}
			if (path.StartsWith("AudioSource_", StringComparison.Ordinal))
			{
				return SoundPrefab(path, typeof(AudioSource));
			}
			if (Array.IndexOf(trails, path) >= 0)
			{
				return EngineHost.Prefab(path, typeof(TrailRenderer));
			}
			if (path.StartsWith("Effect_", StringComparison.Ordinal))
			{
				return EngineHost.Prefab(path, typeof(ParticleSystem));
			}
			if (path.StartsWith("Detonator-", StringComparison.Ordinal))
			{
				return SoundPrefab(path, typeof(ParticleSystem), typeof(AudioSource));
			}
			if (path == "GameObject_Bullet")
			{
				return GamePrefab(path, "BulletObject");
			}
			if (path == "DecoyObject")
			{
				return GamePrefab(path, "DecoyObject", typeof(Renderer));
			}
			if (ValleRa.sxc1ihj3.s1b6zns0(path) != null)
			{
				return GamePrefab(path, "AircraftObject", typeof(Animation), typeof(AudioSource));
			}
			if (ValleRa.WeaponCatalog.GetByName(path) != null)
			{
				return GamePrefab(path, "MissileObject", typeof(Renderer));
			}
			if (ValleRa.k96g952r.dch5igxu(path) >= 0)
			{
				return GamePrefab(path, "GroundObject");
			}
			return new Texture2D(path);
		}

		/// <summary>A prefab whose AudioSource holds a blank clip of its name, as its art would.</summary>
		private static GameObject SoundPrefab(string path, params Type[] components)
		{
			GameObject prefab = EngineHost.Prefab(path, components);
			prefab.GetComponent<AudioSource>().clip = Placeholders.Clip(path);
			return prefab;
		}

		private static bool IsVoice(string path)
		{
			foreach (string voice in voices)
			{
				if (path == voice || (path.Length == voice.Length + 3 && path.StartsWith(voice, StringComparison.Ordinal)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>A model's prefab: the game's script of that name with those components.</summary>
		private static GameObject GamePrefab(string path, string script, params Type[] components)
		{
			List<Type> types = new List<Type>();
			types.Add(Scenes.GameType(script));
			types.AddRange(components);
			return EngineHost.Prefab(path, types.ToArray());
		}
	}
}
