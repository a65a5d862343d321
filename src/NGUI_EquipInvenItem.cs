using UnityEngine;

/// <summary>
/// An item card of the inventory; a tap equips the item.
/// </summary>
public class NGUI_EquipInvenItem : NGUI_EquipSlotItem
{
	public NGUI_EquipInventory Inventory;

	public void SetItem(NGUI_EquipInventory Inventory, NetworkConnector.ItemInfo ServerItem, DataBase.Item DBItem)
	{
		this.Inventory = Inventory;
		SetItem(ServerItem, DBItem);
	}

	/// <summary>
	/// NGUI sends OnClick when the card is tapped.
	/// </summary>
	public void OnClick()
	{
		Inventory.ChangeEquipItem(this);
	}
}
