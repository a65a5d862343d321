/*
 * Shows the single equipped item for one equipment slot and keeps the player model in step with
 * it. The slot's Type string is compared with the name of each item's EquipType. OnEnable pulls
 * the matching equipped item in through ChangeItem, which rebuilds the grid. When given a non-zero
 * start position, ChangeItem also calls the player's change method for that type.
 */
using UnityEngine;
using System.Collections;
using BlueEngine;

public class NGUI_EquipSlot : NGUI_Grid
{
	[xStringEnum("Weapon", "Armor", "Necklace", "Ring", "Bracelets", "Charm")]public string Type;

	public NGUI_EquipSlotItem Item;

	public void OnEnable()
	{
		UpdateItems();
	}

	/// <summary>
	/// Shows the first equipped item whose type name equals Type and stops there. If no item
	/// matches, the slot's current contents stay as they are.
	/// </summary>
	public void UpdateItems()
	{
		foreach (NetworkConnector.ItemInfo item in NetworkConnector.EquipItems)
		{
			DataBase.Item DBItem = DB.Item[item.ItemId];
			
			if (DBItem != null && DataBase.Defines.GetEquipType((int)item.ItemId).ToString() == Type)
			{
				ChangeItem(item, Vector3.zero);
				break;
			}
		}
	}

	public void UnEquip(NetworkConnector.ItemInfo item)
	{
		// The slot is cleared and the player unequips while the slot is inactive too; only the
		// delayed layout waits for an active slot.
		if (Grid != null)
		{
			RemoveItems(Grid.gameObject);
			Grid.Reposition();
			if (gameObject.activeInHierarchy) StartCoroutine(Reposition());
		}
		Player.sThis.unEquip(item);
	}

	/// <summary>
	/// The grid is rebuilt only while the object is active, since only an active object can start
	/// the delayed-layout coroutine. The player call runs even when the slot is inactive, but only
	/// for a non-zero StartPos, so redraws that pass Vector3.zero leave the model unchanged.
	/// </summary>
	public void ChangeItem(NetworkConnector.ItemInfo ServerItem, Vector3 StartPos)
	{
		int ItemId = (int)ServerItem.ItemId;
        Telrolin.LOOG("ChangeItem.ID=",ItemId);
		
		DataBase.Defines.EquipType EType = DataBase.Defines.GetEquipType(ItemId);

		if (gameObject.activeInHierarchy)
		{
			if (Grid != null)
			{
				RemoveItems(Grid.gameObject);
				Grid.Reposition();
			}

			GameObject Added = this.AddItem(Grid, Item.gameObject, Item.name, StartPos);
			if (Added != null)
			{
				NGUI_EquipSlotItem slotItem = Added.GetComponent<NGUI_EquipSlotItem>();
				if (slotItem != null)
				{
					DataBase.Item DBItem = DB.Item[(uint)ItemId];
					slotItem.SetItem(ServerItem, DBItem);
				}
			}
			if (Grid != null) StartCoroutine(Reposition());
		}

		if (Player.sThis != null && StartPos != Vector3.zero)
		{
			switch (EType)
			{
                case DataBase.Defines.EquipType.Weapon:
					{
						Player.sThis.changeRightWeapon(ServerItem);
					}
					break;
				case DataBase.Defines.EquipType.Armor:
					{
						Player.sThis.changeCloth(ServerItem);
					}
					break;
				case DataBase.Defines.EquipType.Necklace:
					{
						Player.sThis.changeNecklace(ServerItem);
					}
					break;
				case DataBase.Defines.EquipType.Ring:
					{
						Player.sThis.changeRing(ServerItem);
					}
					break;
				case DataBase.Defines.EquipType.Bracelets:
					{
						Player.sThis.changeBracelets(ServerItem);
					}
					break;
				case DataBase.Defines.EquipType.Charm:
					{
						Player.sThis.changeCharm(ServerItem);
					}
					break;
			}
		}
	}

    /// <summary>
    /// Runs a second layout pass 0.1 seconds after the immediate one.
    /// </summary>
    IEnumerator Reposition()
    {
        yield return new WaitForSeconds(0.1f);
        Grid.Reposition();
    }
}
