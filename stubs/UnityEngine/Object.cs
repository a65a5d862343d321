// Stand-in for UnityEngine.Object of the Unity engine, which can't be had here: names, the scene's
// object list, and Unity's copying and destroying of objects. No rendering and no frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static List<GameObject> scene = new List<GameObject>();

		public virtual string name { get; set; }

		public static implicit operator bool(Object obj)
		{
			return obj != null;
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in scene)
			{
				if (!go.activeInHierarchy) continue;
				Component found = go.components.Find(c => type.IsInstanceOfType(c));
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>
		/// Copies the original's whole hierarchy; references into the hierarchy point at the copies.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject source = original as GameObject ?? (original as Component).gameObject;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = CopyHierarchy(source, copies);
			copy.transform.localPosition = source.transform.position;
			foreach (KeyValuePair<Object, Object> pair in copies)
			{
				if (!(pair.Key is MonoBehaviour)) continue;
				for (Type t = pair.Key.GetType(); t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						field.SetValue(pair.Value, CopyReference(field.GetValue(pair.Key), copies));
					}
				}
			}
			return (T)copies[original];
		}

		static GameObject CopyHierarchy(GameObject source, Dictionary<Object, Object> copies)
		{
			GameObject copy = new GameObject(source.name);
			copy.activeSelf = source.activeSelf;
			copy.transform.localPosition = source.transform.localPosition;
			copies[source] = copy;
			copies[source.transform] = copy.transform;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component added = (Component)Activator.CreateInstance(c.GetType());
				added.gameObject = copy;
				copy.components.Add(added);
				copies[c] = added;
			}
			foreach (Transform child in source.transform)
			{
				CopyHierarchy(child.gameObject, copies).transform.Attach(copy.transform);
			}
			return copy;
		}

		static object CopyReference(object value, Dictionary<Object, Object> copies)
		{
			Object copy;
			if (value is Object && copies.TryGetValue((Object)value, out copy)) return copy;
			Array array = value as Array;
			if (array == null || !typeof(Object).IsAssignableFrom(array.GetType().GetElementType())) return value;
			Array copied = (Array)array.Clone();
			for (int i = 0; i < array.Length; i++)
			{
				copied.SetValue(CopyReference(array.GetValue(i), copies), i);
			}
			return copied;
		}

		/// <summary>
		/// Takes a GameObject, with its children, out of its parent and the scene at once.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = (GameObject)obj;
			go.transform.Attach(null);
			RemoveFromScene(go);
		}

		static void RemoveFromScene(GameObject go)
		{
			scene.Remove(go);
			foreach (Transform child in go.transform)
			{
				RemoveFromScene(child.gameObject);
			}
		}
	}
}
