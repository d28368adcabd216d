// Stand-in for the Unity engine: the members GestoreCamere calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}
	public class GameObject {
		public bool activeInHierarchy { get; private set; } = true;
		public void SetActive(bool value) => activeInHierarchy = value;
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Values are kept only in memory, unlike Unity's PlayerPrefs, which stores them on disk.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static bool HasKey(string key) => ints.ContainsKey(key);
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
	public static class Debug {
		public static void Log(object message) => System.Console.WriteLine(message);
	}
}
