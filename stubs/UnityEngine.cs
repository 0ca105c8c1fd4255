// Stand-in for the Unity engine: not the engine, only the members that this project's code and its
// example host call, with a plain player loop that the host drives in place of the engine's own.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		
		public Transform transform
		{
			get{ return gameObject.transform; }
		}
		
		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}
	
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
	
	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			PlayerLoop.Invoke(this, methodName, time);
		}
	}
	
	public class GameObject
	{
		public string name;
		public Transform transform;
		bool active = true;
		List<Component> components = new List<Component>();
		
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}
		
		public bool activeSelf
		{
			get{ return active; }
		}
		
		public void SetActive(bool value)
		{
			active = value;
		}
		
		/// <summary>
		/// Null when the object holds no such component, as the engine answers.
		/// </summary>
		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}
		
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
			{
				PlayerLoop.Add(behaviour);
			}
			return component;
		}
	}
	
	public struct Vector3
	{
		public float x, y, z;
		
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	
	public class Transform : Component
	{
		public Vector3 eulerAngles;
		
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
		}
	}
	
	public struct Color
	{
		public float r, g, b, a;
		
		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
	
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		public static float time;
		public static int frameCount;
	}
	
	public static class Mathf
	{
		public static int Max(int a, int b)
		{
			return a > b ? a : b;
		}
	}
	
	public static class Screen
	{
		public static int sleepTimeout;
	}
	
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}
	
	/// <summary>
	/// Kept in memory for the run; there is no device storage here.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		
		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}
		
		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}
		
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
		
		public static void Save()
		{
		}
		
		public static void DeleteAll()
		{
			ints.Clear();
		}
	}
	
	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "";
		
		/// <summary>
		/// The scene files are the engine's, so the host builds what the scene asked for holds.
		/// </summary>
		public static Action<string> sceneLoader;
		
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			LoadLevel("" + index);
		}
		
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			if (sceneLoader != null)
			{
				sceneLoader(name);
			}
		}
		
		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}
		
		public static void Quit()
		{
			Debug.Log("Application.Quit");
		}
	}
	
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
	
	public enum KeyCode
	{
		None,
		Escape
	}
	
	public static class Input
	{
		/// <summary>
		/// The key the host presses; the player loop lets it go after one frame.
		/// </summary>
		public static KeyCode keyDown;
		
		public static bool GetKeyDown(KeyCode key)
		{
			return keyDown == key;
		}
	}
	
	/// <summary>
	/// There are no clips here: a source that does not loop plays for the frame after Play.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public bool loop;
		bool playing;
		int playedFrame;
		
		public bool isPlaying
		{
			get{ return playing && (loop || Time.frameCount <= playedFrame + 1); }
		}
		
		public void Play()
		{
			playing = true;
			playedFrame = Time.frameCount;
		}
		
		public void Stop()
		{
			playing = false;
		}
	}
	
	/// <summary>
	/// The engine's player loop: Awake then Start once for each behaviour, Update each frame for
	/// the active and enabled ones, and each Invoke'd method once the game time reaches it.
	/// </summary>
	public static class PlayerLoop
	{
		public const float frameTime = 1f / 64;
		
		class Invocation
		{
			public MonoBehaviour behaviour;
			public string methodName;
			public float time;
		}
		
		static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static List<Invocation> invocations = new List<Invocation>();
		static int awoken;
		
		public static void Add(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
		}
		
		public static void Invoke(MonoBehaviour behaviour, string methodName, float time)
		{
			invocations.Add(new Invocation { behaviour = behaviour, methodName = methodName, time = Time.time + time });
		}
		
		/// <summary>
		/// Drops every object and pending call, for a scene built anew.
		/// </summary>
		public static void Clear()
		{
			behaviours.Clear();
			invocations.Clear();
			awoken = 0;
			Time.time = 0;
			Time.timeScale = 1;
			Input.keyDown = KeyCode.None;
		}
		
		public static void Frame()
		{
			Time.frameCount ++;
			Time.deltaTime = frameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			
			int first = awoken;
			awoken = behaviours.Count;
			for (int i = first; i < awoken; i ++)
			{
				Call(behaviours[i], "Awake");
			}
			for (int i = first; i < awoken; i ++)
			{
				Call(behaviours[i], "Start");
			}
			
			foreach (MonoBehaviour behaviour in behaviours.GetRange(0, awoken))
			{
				if (behaviour.enabled && behaviour.gameObject.activeSelf)
				{
					Call(behaviour, "Update");
				}
			}
			
			foreach (Invocation due in invocations.FindAll(i => i.time <= Time.time))
			{
				invocations.Remove(due);
				Call(due.behaviour, due.methodName);
			}
			Input.keyDown = KeyCode.None;
		}
		
		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Ceiling(seconds / frameTime); i ++)
			{
				Frame();
			}
		}
		
		static void Call(MonoBehaviour behaviour, string methodName)
		{
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try
			{
				if (method != null)
				{
					method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
				}
			}
			catch (Exception e)
			{
				// The engine logs an exception thrown by a script and goes on with the frame.
				Debug.Log(e.GetType().Name + ": " + e.Message);
			}
		}
	}
}
