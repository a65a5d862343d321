// Stand-in for BlueEngine's xActionObject (the engine library that the game is built on, which
// can't be had here): a behaviour that adds copies of items under a parent and removes them.
using UnityEngine;

namespace BlueEngine
{
	public class xActionObject : MonoBehaviour
	{
		public virtual GameObject AddItem(GameObject Item)
		{
			return AddItem(Item, Item.name);
		}

		public virtual GameObject AddItem(GameObject Item, string ItemName)
		{
			return AddItem(gameObject, Item, ItemName);
		}

		/// <summary>
		/// An active copy of Item, named ItemName, under Parent.
		/// </summary>
		public GameObject AddItem(GameObject Parent, GameObject Item, string ItemName)
		{
			GameObject Added = Instantiate(Item);
			Added.name = ItemName;
			Added.transform.parent = Parent.transform;
			Added.SetActive(true);
			return Added;
		}

		public void RemoveItems(GameObject Parent)
		{
			foreach (Transform child in Parent.transform)
			{
				Destroy(child.gameObject);
			}
		}
	}
}
