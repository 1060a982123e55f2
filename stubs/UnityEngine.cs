// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal bool destroyed, keptAcrossLoads;

		/// <summary>
		/// Here the object is flagged destroyed and OnDestroy runs at once, unlike Unity, which
		/// destroys it after the current frame's update.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			obj.Send("OnDestroy");
		}

		public static void DontDestroyOnLoad(Object target)
		{
			target.keptAcrossLoads = true;
		}

		internal void Send(string message)
		{
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class GameObject : Object {
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			component.Send("Awake");
			if (!component.destroyed) {
				component.Send("Start");
			}
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class AudioClip : Object {
	}

	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs = File.Exists(file)
			? File.ReadLines(file).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new Dictionary<string, string>();

		public static bool HasKey(string key)
		{
			return prefs.ContainsKey(key);
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value.ToString();
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value.ToString();
		}

		public static void Save()
		{
			File.WriteAllLines(file, prefs.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			prefs.Clear();
			Save();
		}
	}
}
