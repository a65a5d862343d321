using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does Unity's part: creates the objects of the game's scene with their components, as the scene
/// file would (no scene file is written), and gives the server's reply as a small sample.
/// </summary>
public class Scene
{
	public static readonly string[] SlotTypes = { "Weapon", "Armor", "Necklace", "Ring", "Bracelets", "Charm" };
	public static readonly string[] PetIcons = { "pet_icon_01", "pet_icon_02", "pet_icon_03" };

	public Player Player;
	public NGUI_EquipInventory Inventory;
	public NGUI_EquipSlot[] Slots = new NGUI_EquipSlot[SlotTypes.Length];
	public NGUI_PetItems PetItems;
	public GameObject Store;

	public static Scene Build()
	{
		Scene scene = new Scene();
		GameObject cameraObject = new GameObject("Camera");
		cameraObject.AddComponent<Camera>();
		cameraObject.AddComponent<UICamera>();
		scene.Player = new GameObject("Player").AddComponent<Player>();

		// The equipment screen, inactive and away from zero: a card's icon at zero would be taken
		// for a display-only refresh.
		GameObject screen = new GameObject("EquipScreen");
		screen.SetActive(false);
		screen.transform.position = new Vector3(1000, 500, 0);
		scene.Inventory = screen.AddComponent<NGUI_EquipInventory>();
		screen.AddComponent<UIWidget>().width = 400;
		UIGrid grid = Child(screen, "Grid").AddComponent<UIGrid>();
		grid.arrangement = UIGrid.Arrangement.CellSnap;
		grid.cellWidth = 100;
		grid.cellHeight = 100;
		scene.Inventory.Item = Card<NGUI_EquipInvenItem>(screen);
		for (int i = 0; i < SlotTypes.Length; i++)
		{
			GameObject slotObject = Child(screen, SlotTypes[i] + "Slot");
			slotObject.transform.position += new Vector3(120 * i, -600, 0);
			Child(slotObject, "Grid").AddComponent<UIGrid>().cellWidth = 100;
			scene.Slots[i] = slotObject.AddComponent<NGUI_EquipSlot>();
			scene.Slots[i].Type = SlotTypes[i];
			scene.Slots[i].Item = Card<NGUI_EquipSlotItem>(slotObject);
		}
		scene.Inventory.m_WeaponEquipSlot = scene.Slots[0];
		scene.Inventory.m_ArmorEquipSlot = scene.Slots[1];
		scene.Inventory.m_NecklaceEquipSlot = scene.Slots[2];
		scene.Inventory.m_RingEquipSlot = scene.Slots[3];
		scene.Inventory.m_BraceletsEquipSlot = scene.Slots[4];
		scene.Inventory.m_CharmEquipSlot = scene.Slots[5];

		GameObject lobby = new GameObject("Lobby");
		scene.PetItems = Child(lobby, "PetItems").AddComponent<NGUI_PetItems>();
		scene.PetItems.m_baseTex = Array.ConvertAll(PetIcons, icon => Child(lobby, icon).AddComponent<UITexture>());
		lobby.AddComponent<cGUILobby>().m_PetItems = scene.PetItems;

		// Inactive until the scene starts, when Unity calls the Example's Start.
		scene.Store = new GameObject("Store");
		scene.Store.SetActive(false);
		scene.Store.AddComponent<Soomla.Store.Example.Example>();
		return scene;
	}

	/// <summary>
	/// An inactive item card: icon, background, border, five stars, level, new tag and element badge.
	/// </summary>
	static T Card<T>(GameObject parent) where T : NGUI_EquipSlotItem, new()
	{
		GameObject card = Child(parent, typeof(T).Name);
		card.SetActive(false);
		T item = card.AddComponent<T>();
		item.Icon = Child(card, "Icon").AddComponent<UISprite>();
		item.IconBG = Child(card, "IconBG").AddComponent<UISprite>();
		item.border = Child(card, "border").AddComponent<UISprite>();
		item.Stars = new UISprite[5];
		for (int i = 0; i < item.Stars.Length; i++)
		{
			item.Stars[i] = Child(card, "Star" + i).AddComponent<UISprite>();
		}
		item.level = Child(card, "level").AddComponent<UILabel>();
		item.newTag = Child(card, "newTag").transform;
		Child(card, "Property").AddComponent<UISprite>();
		return item;
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		child.transform.position = parent.transform.position;
		return child;
	}

	/// <summary>
	/// What the server's reply would hold: owned items of several kinds, two of them worn, and three
	/// pets out of order.
	/// </summary>
	public static void FillSample()
	{
		NetworkConnector.Inven = new List<NetworkConnector.ItemInfo>
		{
			new NetworkConnector.ItemInfo { ItemCode = 1, ItemId = 1001, Cnt = 1, Star = 3, Grade = 1, exp = 150, Element = 2, isNew = true },
			new NetworkConnector.ItemInfo { ItemCode = 2, ItemId = 1002, Cnt = 1, Star = 1, Grade = 2, exp = 0, Element = 1 },
			new NetworkConnector.ItemInfo { ItemCode = 3, ItemId = 1001, Cnt = 1, Star = 2, Grade = 2, exp = 200, Element = 4 },
			new NetworkConnector.ItemInfo { ItemCode = 4, ItemId = 1004, Cnt = 1, Star = 5, Grade = 1, exp = 350, Element = 3 },
			new NetworkConnector.ItemInfo { ItemCode = 5, ItemId = 2001, Cnt = 12 },
			new NetworkConnector.ItemInfo { ItemCode = 6, ItemId = 2002, Cnt = 3 },
			new NetworkConnector.ItemInfo { ItemCode = 7, ItemId = 3001, Cnt = 500 },
		};
		NetworkConnector.EquipItems = new List<NetworkConnector.ItemInfo> { NetworkConnector.Inven[0], NetworkConnector.Inven[1] };
		NetworkConnector.petInfo = new List<NetworkConnector.PetInfo>
		{
			new NetworkConnector.PetInfo { ItemId = 5003 },
			new NetworkConnector.PetInfo { ItemId = 5001 },
			new NetworkConnector.PetInfo { ItemId = 5002 },
		};
	}
}
