// The scene table: what each scene of the game holds, as the Unity project's scene files would.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace ValleRaPlayer
{
	public static class Scenes
	{
		/// <summary>The first scene of the game, as the phone starts it.</summary>
		public const string First = "DownloadObb";

		/// <summary>Scene name: the scripts on its scene object, then the scripts on its main camera, then (if any)
		/// the scene's sound objects, each an object of that name with an AudioSource holding a blank clip of that name.</summary>
		private static readonly Dictionary<string, string[][]> table = new Dictionary<string, string[][]>
		{
			{ "DownloadObb", new[] { new[] { "DownloadObb" }, new string[0], new[] { "flyby" } } },
			{ "InitScreen", new[] { new[] { "InitScreen" }, new string[0], new[] { "flyby", "StartSound" } } },
			{ "MainScreen", new[] { new[] { "MainScreen" }, new[] { "ObjectViewerCamera" } } },
			{ "DetailScreen", new[] { new[] { "DetailScreen" }, new string[0] } },
			{ "OptionsScreen", new[] { new[] { "OptionsScreen" }, new string[0] } },
			{ "DebriefScreen", new[] { new[] { "DebriefScreen" }, new string[0], new[] { "StarSound" } } },
			// the flight scenes that the menus start (MissionController.GetMissionName), the chase camera on the main camera
			{ "Mission01", new[] { new[] { "FlightEngine" }, new[] { "AircraftCamera" } } },
			{ "Mission02", new[] { new[] { "FlightEngine" }, new[] { "AircraftCamera" } } },
			{ "Mission03", new[] { new[] { "FlightEngine" }, new[] { "AircraftCamera" } } },
			{ "Mission04", new[] { new[] { "FlightEngine" }, new[] { "AircraftCamera" } } },
			{ "Mission05", new[] { new[] { "FlightEngine" }, new[] { "AircraftCamera" } } },
		};

		/// <summary>The target spawn points that the flight scenes hold (Target_SpawnPoint objects: the kind of unit and the
		/// place, in scene units of 10 m), around the origin the player's aircraft starts towards.</summary>
		private static readonly string[] spawnTypes = { "TGT", "TGT", "AAA", "AAA", "SAM", "SAM" };

		private static readonly Vector3[] spawnPlaces = { new Vector3(0f, 0f, 0f), new Vector3(60f, 0f, -40f), new Vector3(40f, 0f, 30f),
			new Vector3(-50f, 0f, 20f), new Vector3(0f, 0f, 150f), new Vector3(-120f, 0f, -90f) };

		/// <summary>Why the last scene asked for could not be built, or null.</summary>
		public static string Missing;

		public static IEnumerable<string> Names { get { return table.Keys; } }

		/// <summary>Builds the scene's objects: false when the scene is unknown or its scripts are not in the build.</summary>
		public static bool Build(string name)
		{
			Missing = null;
			string[][] scripts;
			if (!table.TryGetValue(name, out scripts))
			{
				Missing = "scene " + name + " is not in the scene table";
				return false;
			}
			List<Type> types = new List<Type>();
			foreach (string[] group in new[] { scripts[0], scripts[1] })
			{
				foreach (string script in group)
				{
					Type type = GameType(script);
					if (type == null)
					{
						Missing = "scene " + name + " is not in the build yet (" + script + ")";
						return false;
					}
					types.Add(type);
				}
			}
			GameObject scene = new GameObject(name);
			foreach (string script in scripts[0])
			{
				Placeholders.Fill(scene.AddComponent(GameType(script)));
			}
			GameObject camera = new GameObject("Main Camera");
			camera.tag = "MainCamera";
			camera.AddComponent<Camera>();
			camera.AddComponent<AudioSource>();
			foreach (string script in scripts[1])
			{
				Placeholders.Fill(camera.AddComponent(GameType(script)));
			}
			if (name.StartsWith("Mission", StringComparison.Ordinal))
			{
				for (int i = 0; i < spawnTypes.Length; i++)
				{
					GameObject point = new GameObject(spawnTypes[i]);
					point.transform.position = spawnPlaces[i];
					Component spawnPoint = point.AddComponent(GameType("Target_SpawnPoint"));
					spawnPoint.GetType().GetField("SpawnType").SetValue(spawnPoint, spawnTypes[i]);
				}
			}
			for (int i = 2; i < scripts.Length; i++)
			{
				foreach (string sound in scripts[i])
				{
					GameObject soundObject = new GameObject(sound);
					soundObject.AddComponent<AudioSource>().clip = Placeholders.Clip(sound);
				}
			}
			return true;
		}

		/// <summary>A script class of the game by name.</summary>
		public static Type GameType(string name)
		{
			Assembly game = typeof(ValleRa.StringUtil).Assembly;
			Type type = game.GetType(name) ?? game.GetType("ValleRa." + name);
			return type != null && typeof(Component).IsAssignableFrom(type) ? type : null;
		}
	}

	/// <summary>Blank placeholders for the art a scene fills into its scripts' public fields.</summary>
	public static class Placeholders
	{
		public static void Fill(Component script)
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.GetValue(script) != null)
				{
					continue;
				}
				object blank = Blank(field.FieldType, field.Name);
				if (blank != null)
				{
					field.SetValue(script, blank);
				}
			}
		}

		private static object Blank(Type type, string name)
		{
			if (type == typeof(Texture2D) || type == typeof(Texture))
			{
				return new Texture2D(name);
			}
			if (type == typeof(GUISkin))
			{
				GUISkin skin = new GUISkin();
				skin.name = name;
				skin.font = new Font(name + "Font");
				return skin;
			}
			if (type == typeof(Font))
			{
				return new Font(name);
			}
			if (type == typeof(AudioClip))
			{
				return Clip(name);
			}
			return null;
		}

		/// <summary>A blank clip: a second of silence.</summary>
		public static AudioClip Clip(string name)
		{
			return new AudioClip(name, 1f);
		}
	}
}
