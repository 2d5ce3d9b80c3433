// Stand-in for the Unity engine and the GUIAnimator asset.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component { public GameObject gameObject; }
	public class Transform : Component { }
	public class MonoBehaviour : Component { }
	public static class Time { public static float deltaTime, smoothDeltaTime; }

	public class GameObject
	{
		static Dictionary<string, GameObject> objects = new ();
		List<Component> components = new ();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject (string name) { objects[name] = this; transform = AddComponent<Transform> (); }
		/// <summary>
		/// Finds inactive objects too, and a reused name gives the newest object; Unity's Find
		/// returns only active ones.
		/// </summary>
		public static GameObject Find (string name) => objects.GetValueOrDefault (name);
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () { var component = new T { gameObject = this }; components.Add (component); return component; }
		public T GetComponent<T> () where T : Component => (T)components.Find (component => component is T);

		public void SendMessage (string method) {
			foreach (var component in components)
				component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace GUIAnimator { }
