// Plain stand-in for the Unity engine: only the members that are called.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Vector3Extensions
	{
		extension(Vector3 v)
		{
			public float magnitude => v.Length();
		}
	}

	public enum KeyCode { Space, Escape }

	public class Collider { }

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject(string name)
	{
		public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
	}

	public class MonoBehaviour
	{
		public Transform transform = new();
		public static void print(object message) => Console.WriteLine(message);
		/// <summary>
		/// Builds a new object sharing this transform, unlike Unity, which returns the attached
		/// component or null.
		/// </summary>
		public T GetComponent<T>() where T : MonoBehaviour, new() => new() { transform = transform };
		public void SendMessage(string methodName, object value = null)
		{
			// Finds only non-public methods, unlike Unity, which also calls public ones.
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			method?.Invoke(this, method.GetParameters().Length > 0 ? [value] : null);
		}
	}

	public class NavMeshAgent : MonoBehaviour
	{
		public Vector3 velocity { set => transform.position += value; }
	}

	public static class Input
	{
		public static string[] down = [];
		public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
		public static bool GetMouseButtonDown(int button) => down.Contains("Mouse" + button);
		public static float GetAxis(string axisName) => down.Contains(axisName) ? 1 : down.Contains("-" + axisName) ? -1 : 0;
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void Quit() => Environment.Exit(0);
	}

	public static class Cursor
	{
		public static bool visible { set => Console.WriteLine("cursor visible " + value); }
	}
}
