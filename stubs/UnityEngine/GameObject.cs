// Stand-in for UnityEngine.GameObject of the Unity engine: an object of the scene with its
// components, and the calls that Unity makes on them (Awake, OnEnable, Start).
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		public Transform transform { get; private set; }

		public bool activeSelf { get; internal set; }

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T added = new T();
			added.gameObject = this;
			components.Add(added);
			MonoBehaviour behaviour = added as MonoBehaviour;
			if (behaviour != null)
			{
				behaviour.Call("Awake");
				if (activeInHierarchy) behaviour.Enable();
			}
			return added;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		/// <summary>
		/// Enables the behaviours that this call makes active, here and below.
		/// </summary>
		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			activeSelf = value;
			if (wasActive || !activeInHierarchy) return;
			List<MonoBehaviour> enabled = new List<MonoBehaviour>();
			CollectActive(this, enabled);
			foreach (MonoBehaviour behaviour in enabled)
			{
				behaviour.Enable();
			}
		}

		static void CollectActive(GameObject go, List<MonoBehaviour> found)
		{
			if (!go.activeSelf) return;
			foreach (Component c in go.components)
			{
				if (c is MonoBehaviour) found.Add((MonoBehaviour)c);
			}
			foreach (Transform child in go.transform)
			{
				CollectActive(child.gameObject, found);
			}
		}
	}
}
