/*
 * Runs the sample scene through one session of the equipment screen and prints the inventory grid,
 * every slot grid and the worn list after each step. It then sorts the pets, looks up a pet icon
 * by name, and activates the store object to report whether a store window appeared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the scene, fills the server's reply, and runs the screens step by step, printing what
/// changed after each.
/// </summary>
public class Program
{
	public static void Main()
	{
		Scene scene = Scene.Build();
		// The lists are static and must be filled before the screen is activated, because opening
		// the screen is what shows the worn items.
		Scene.FillSample();

		scene.Inventory.gameObject.SetActive(true);
		PrintScreen("Opened the equipment screen", scene);

		scene.Inventory.UpdateItems(3, 0);
		PrintScreen("Tab T1 3 (sSelectTab " + NGUI_EquipInventory.sSelectTab + ")", scene);

		foreach (Transform t in scene.Inventory.Grid.transform)
		{
			NGUI_EquipInvenItem card = t.GetComponent<NGUI_EquipInvenItem>();
			// With the sample, items 1 and 2 are worn, so this picks item 3, a weapon that the
			// tests show replacing item 1.
			if (cMyEquip.isEquipItem((int)card.ServerItem.ItemId) && cMyEquip.FindEquiped(card.ServerItem.ItemCode) == null)
			{
				card.OnClick();
				PrintScreen("Tapped item " + card.ServerItem.ItemCode, scene);
				break;
			}
		}

		scene.Inventory.UnEquipItem(NetworkConnector.Inven[1]);
		PrintScreen("Took off item 2", scene);

		// After the tap and the unequip, only item 3 is worn, and it is the same object as
		// Inven[2]; the tests read 450 as the Exp of the upgrade table's [2, 3] row.
		NetworkConnector.EquipItems[0].exp = 450;
		scene.Inventory.Reload_EquipItem(NetworkConnector.EquipItems[0]);
		PrintScreen("Refreshed worn item " + NetworkConnector.EquipItems[0].ItemCode + " with exp 450", scene);

		NGUI_PetItems.SortPet();
		Console.WriteLine("Sorted pets: " + string.Join(", ", NetworkConnector.petInfo.ConvertAll(pet => pet.ItemId)));
		UITexture icon = NGUI_PetItems.GetPetIcon("pet_icon_02");
		Console.WriteLine("Pet icon pet_icon_02: " + (icon != null ? "found " + icon.name : "not found"));

		scene.Store.SetActive(true);
		bool open = UnityEngine.Object.FindObjectOfType(typeof(Soomla.Store.Example.ExampleWindow)) != null;
		Console.WriteLine("Store example started; store window open: " + open);
	}

	static void PrintScreen(string step, Scene scene)
	{
		Console.WriteLine(step + ":");
		PrintGrid("Inventory", scene.Inventory.Grid);
		foreach (NGUI_EquipSlot slot in scene.Slots)
		{
			PrintGrid(slot.Type, slot.Grid);
		}
		Console.WriteLine("  Worn: " + string.Join(", ", NetworkConnector.EquipItems.ConvertAll(item => item.ItemCode + " " + DB.Item[item.ItemId].Name.Value)));
	}

	static void PrintGrid(string title, UIGrid grid)
	{
		List<string> cards = new List<string>();
		foreach (Transform t in grid.transform)
		{
			// The stub's GetComponent matches subclasses, so inventory cards are found here too.
			NGUI_EquipSlotItem card = t.GetComponent<NGUI_EquipSlotItem>();
			cards.Add(t.name + " #" + card.ServerItem.ItemCode + " " + card.Icon.spriteName + " " + card.level.text);
		}
		Console.WriteLine("  " + title + ": " + string.Join(", ", cards));
	}
}
