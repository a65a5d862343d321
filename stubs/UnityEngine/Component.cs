// Stand-ins for UnityEngine's Component, MonoBehaviour, Transform and Camera of the Unity engine:
// no rendering and no frame loop; a coroutine or an Invoke runs at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		/// <summary>
		/// The Camera on the same object.
		/// </summary>
		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// This object first, then its children depth-first; active objects only.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			if (!gameObject.activeInHierarchy) return null;
			T found = GetComponent<T>();
			foreach (Transform child in transform)
			{
				if (found != null) break;
				found = child.GetComponentInChildren<T>();
			}
			return found;
		}
	}

	public class MonoBehaviour : Component
	{
		bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
			return new Coroutine();
		}

		public void Invoke(string methodName, float time)
		{
			Call(methodName);
		}

		internal void Enable()
		{
			Call("OnEnable");
			if (started) return;
			started = true;
			Call("Start");
		}

		/// <summary>
		/// Calls this behaviour's own method of that name, whatever its access, as Unity does.
		/// </summary>
		internal void Call(string methodName)
		{
			for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo method = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					method.Invoke(this, null);
					return;
				}
			}
		}
	}

	/// <summary>
	/// A position in the world, kept relative to the parent (no rotation or scale).
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal Vector3 localPosition;
		Transform m_parent;
		List<Transform> children = new List<Transform>();

		public Vector3 position
		{
			get { return m_parent == null ? localPosition : m_parent.position + localPosition; }
			set { localPosition = m_parent == null ? value : value - m_parent.position; }
		}

		/// <summary>
		/// Setting it keeps the world position.
		/// </summary>
		public Transform parent
		{
			get { return m_parent; }
			set
			{
				Vector3 world = position;
				Attach(value);
				position = world;
			}
		}

		internal void Attach(Transform newParent)
		{
			if (m_parent != null) m_parent.children.Remove(this);
			m_parent = newParent;
			if (newParent != null) newParent.children.Add(this);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}

	/// <summary>
	/// One world unit is one pixel.
	/// </summary>
	public class Camera : Component
	{
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return position;
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}
}
