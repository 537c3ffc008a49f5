// A plain stand-in for Unity and its ads service: only what the scripts call; no engine or ad network runs.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class HideInInspector : System.Attribute { }

	public class Transform
	{
		public Vector3 position, forward = Vector3.UnitZ;
	}

	public class GameObject
	{
		static readonly List<GameObject> all = new();
		public string tag;
		public Transform transform = new();
		public bool activeSelf = true;
		public GameObject() => all.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.tag == tag);

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new() { gameObject = this };
			script.SendMessage("Awake");
			return script;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Only this script is called, and a missing method is skipped; Unity calls every script on
		/// the object and logs an error when there is no receiver.
		/// </summary>
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isInitialized, isShowing;
		public static void Initialize(string gameId, bool testMode) => isInitialized = true;
		public static bool IsReady() => isInitialized;
		public static void Show() => isShowing = true;
	}
}
