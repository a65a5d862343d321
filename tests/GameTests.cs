/*
 * Checks the game against the sample scene and data. xUnit makes a new instance for each test, so
 * each test gets a freshly built scene and refilled static lists. It then drives the screens
 * through their public calls and reads results back from the grids' cards and
 * NetworkConnector.EquipItems. The data tables load once from the DataBase/Data files.
 */
using System;
using System.Collections.Generic;
using BlueEngine;
using UnityEngine;
using Xunit;

// The game's classes share static state (NetworkConnector's lists, Player.sThis, the scene).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing the game does, then the rules that those rest on; the objects come from
/// the example's scene builder.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Each build adds objects to the stub's static scene list, and earlier scenes stay in it.
	/// Player.Awake points Player.sThis at this scene's player.
	/// </summary>
	Scene scene = Scene.Build();

	public GameTests()
	{
		// Runs after the field initializer's Build. New list objects mean that changes such as exp
		// or removed worn items don't carry over between tests.
		Scene.FillSample();
	}

	/// <summary>
	/// Only the first call activates anything: SetActive on an object that is already active
	/// returns early.
	/// </summary>
	Scene Opened()
	{
		scene.Inventory.gameObject.SetActive(true);
		return scene;
	}

	static List<NGUI_EquipSlotItem> Cards(UIGrid grid)
	{
		List<NGUI_EquipSlotItem> cards = new List<NGUI_EquipSlotItem>();
		foreach (Transform t in grid.transform)
		{
			cards.Add(t.GetComponent<NGUI_EquipSlotItem>());
		}
		return cards;
	}

	static uint[] Codes(IEnumerable<NGUI_EquipSlotItem> cards)
	{
		List<uint> codes = new List<uint>();
		foreach (NGUI_EquipSlotItem card in cards)
		{
			codes.Add(card.ServerItem.ItemCode);
		}
		return codes.ToArray();
	}

	static uint[] Worn()
	{
		return NetworkConnector.EquipItems.ConvertAll(item => item.ItemCode).ToArray();
	}

	[Fact]
	public void DataTablesLoadAndLookUpByKey()
	{
		// Keys become invariant strings, so 1001u and 1001 find the same row.
		Assert.Equal("Sword", DB.Item[1001u].Name.Value);
		Assert.Null(DB.Item[9999u]);
		// Two key values, given in the order the row class declares its key fields.
		Assert.Equal(450u, DB.EquipUpgrade[2, 3].Exp.Value);
		Assert.Equal(100u, DB.EquipUpgrade[1, 2].Exp.Value);
		Assert.Null(DB.EquipUpgrade[2, 4]);
	}

	[Fact]
	public void DataTextLongerThanItsLengthIsRefused()
	{
		Assert.Equal(50, new xDataTable<DataBase.Item>("ID\tName\n7\t" + new string('x', 50))[7].Name.Value.Length);
		FormatException refused = Assert.Throws<FormatException>(() => new xDataTable<DataBase.Item>("ID\tName\n7\tok\n8\t" + new string('x', 51)));
		Assert.Contains("Item.Name on line 3", refused.Message);
	}

	[Fact]
	public void EquipLevelFollowsGradeAndExp()
	{
		// The [1, 2] row needs 100 exp, so 99 keeps level 1. No rows exist for grade 5, so the
		// level never rises from 0.
		Assert.Equal(1, DB.Instance.GetLevel_EquipUpgrade(1, 99));
		Assert.Equal(2, DB.Instance.GetLevel_EquipUpgrade(1, 100));
		Assert.Equal(3, DB.Instance.GetLevel_EquipUpgrade(1, 5000));
		Assert.Equal(2, DB.Instance.GetLevel_EquipUpgrade(2, 449));
		Assert.Equal(0, DB.Instance.GetLevel_EquipUpgrade(5, 5000));
	}

	[Fact]
	public void InventoryTabListsTheOwnedItemsOfThatTab()
	{
		Opened().Inventory.UpdateItems(3, 0);
		Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, Codes(Cards(scene.Inventory.Grid)));
		Assert.Equal(4, NGUI_EquipInventory.sSelectTab);
	}

	[Fact]
	public void OtherTabListsOnlyItsT1AndT2AndRebuilds()
	{
		Opened().Inventory.UpdateItems(3, 0);
		// Only item 6 is left in the grid, so the five earlier cards are gone from it, not just
		// hidden.
		scene.Inventory.UpdateItems(4, 1);
		Assert.Equal(new uint[] { 6 }, Codes(Cards(scene.Inventory.Grid)));
		Assert.Equal(1, NGUI_EquipInventory.sSelectTab);
	}

	[Fact]
	public void TappedCardIsEquippedInPlaceOfTheWornItemOfItsType()
	{
		Opened().Inventory.UpdateItems(3, 0);
		// The upgrade stone that tab 3 lists fits no slot: tapping it changes nothing.
		((NGUI_EquipInvenItem)Cards(scene.Inventory.Grid)[4]).OnClick();
		Assert.Equal(new uint[] { 1, 2 }, Worn());
		((NGUI_EquipInvenItem)Cards(scene.Inventory.Grid)[2]).OnClick();
		Assert.Equal(new uint[] { 3 }, Codes(Cards(scene.Slots[0].Grid)));
		Assert.Equal(new uint[] { 2, 3 }, Worn());
	}

	[Fact]
	public void UnequipEmptiesTheSlotAndTakesTheItemOff()
	{
		// With no player nothing is taken off.
		Player.sThis = null;
		Opened().Inventory.UnEquipItem(NetworkConnector.Inven[1]);
		Assert.Equal(new uint[] { 1, 2 }, Worn());
		Player.sThis = scene.Player;
		scene.Inventory.UnEquipItem(NetworkConnector.Inven[1]);
		Assert.Empty(Cards(scene.Slots[1].Grid));
		Assert.Equal(new uint[] { 1 }, Worn());
	}

	[Fact]
	public void OpeningTheScreenShowsTheFirstWornItemOfEachSlotType()
	{
		// Item 3 is a second weapon worn after item 1; the slot shows only the one earlier in the
		// list.
		NetworkConnector.EquipItems.Add(NetworkConnector.Inven[2]);
		Opened();
		Assert.Equal(new uint[] { 1 }, Codes(Cards(scene.Slots[0].Grid)));
		Assert.Equal(new uint[] { 2 }, Codes(Cards(scene.Slots[1].Grid)));
		for (int i = 2; i < scene.Slots.Length; i++)
		{
			Assert.Empty(Cards(scene.Slots[i].Grid));
		}
	}

	[Fact]
	public void RefreshRedrawsAWornItemWithoutWearingItAgain()
	{
		Opened();
		NetworkConnector.Inven[0].exp = 300;
		// Inven[0] is the object in EquipItems, so the new exp is seen. Wearing it again would
		// remove and re-append it, giving 2, 1.
		scene.Inventory.Reload_EquipItem(NetworkConnector.Inven[0]);
		Assert.Equal("Lv.3", Cards(scene.Slots[0].Grid)[0].level.text);
		Assert.Equal(new uint[] { 1, 2 }, Worn());
	}

	[Fact]
	public void RefreshOfAnItemNotWornChangesNothing()
	{
		Opened().Inventory.Reload_EquipItem(NetworkConnector.Inven[3]);
		Assert.Empty(Cards(scene.Slots[3].Grid));
		Assert.Equal(new uint[] { 1, 2 }, Worn());
	}

	[Fact]
	public void EquipmentCardShowsLevelStarsColoursTagAndElement()
	{
		NGUI_EquipSlotItem card = Cards(Opened().Slots[0].Grid)[0];
		// GetItemColor assigns both colours for every grade, so these starting values only satisfy
		// ref.
		Color hi = Color.black, lo = Color.black;
		Telrolin.GetItemColor(1, ref hi, ref lo);
		Assert.Equal("icon_sword", card.Icon.spriteName);
		Assert.Equal("Lv.2", card.level.text);
		// Item 1 has Star 3, so the first three stars are shown.
		Assert.Equal(new[] { true, true, true, false, false }, Array.ConvertAll(card.Stars, star => star.gameObject.activeSelf));
		Assert.Equal(hi, card.IconBG.color);
		Assert.Equal(lo, card.border.color);
		Assert.True(card.newTag.gameObject.activeSelf);
		Assert.Equal("card_att_02", Telrolin.FindTransform(card.transform, "Property").GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void OtherItemCardShowsItsCountInGrey()
	{
		Opened().Inventory.UpdateItems(3, 0);
		NGUI_EquipSlotItem card = Cards(scene.Inventory.Grid)[4];
		Color hi = Color.black, lo = Color.black, equipHi = Color.black;
		// Item 5 has Grade 0, which falls to the default grey just as 99 does.
		Telrolin.GetItemColor(99, ref hi, ref lo);
		Telrolin.GetItemColor(1, ref equipHi, ref lo);
		// A card for an item that isn't equipment shows its Cnt, 12, where a level would go.
		Assert.Equal("12", card.level.text);
		Assert.Equal(hi, card.IconBG.color);
		Assert.NotEqual(equipHi, hi);
		Assert.False(card.newTag.gameObject.activeSelf);
	}

	[Fact]
	public void GridPlacesANewItemByItsArrangement()
	{
		GameObject added = null;
		for (int i = 0; i < 6; i++)
		{
			added = Opened().Inventory.AddItem(scene.Inventory.Item.gameObject);
		}
		// This offset, one cell right and one down, is where the sixth card falls if the 400-wide
		// screen fits four 100-unit cells per row.
		Assert.Equal(new Vector3(100, -100, 0), added.transform.position - scene.Inventory.Grid.transform.position);
	}

	[Fact]
	public void GridShowsAndHidesItems()
	{
		Opened().Inventory.UpdateItems(3, 0);
		scene.Inventory.InActiveItems();
		Assert.DoesNotContain(Cards(scene.Inventory.Grid), card => card.gameObject.activeSelf);
		GameObject first = Cards(scene.Inventory.Grid)[0].gameObject;
		scene.Inventory.ActiveItem(first, true);
		Assert.True(first.activeSelf);
	}

	[Fact]
	public void PetsAreSortedAndTheirIconsFoundByName()
	{
		NGUI_PetItems.SortPet();
		Assert.Equal(new uint[] { 5001, 5002, 5003 }, NetworkConnector.petInfo.ConvertAll(pet => pet.ItemId).ToArray());
		Assert.Same(scene.PetItems.m_baseTex[1], NGUI_PetItems.GetPetIcon("pet_icon_02"));
		// A prefix of an icon's name finds nothing; only the whole name matches.
		Assert.Null(NGUI_PetItems.GetPetIcon("pet_icon_0"));
	}

	[Fact]
	public void StoreExampleStartOpensTheStoreWindow()
	{
		UnityEngine.Object window;
		// Windows that earlier tests created stay in the static scene list. Destroy takes each one
		// out, so the check below only passes if this activation made a new window.
		while ((window = UnityEngine.Object.FindObjectOfType(typeof(Soomla.Store.Example.ExampleWindow))) != null)
		{
			UnityEngine.Object.Destroy(((Component)window).gameObject);
		}
		scene.Store.SetActive(true);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType(typeof(Soomla.Store.Example.ExampleWindow)));
	}
}
