using UnityEngine;

/// <summary>
/// The player's character; what it wears is NetworkConnector.EquipItems.
/// </summary>
public class Player : MonoBehaviour
{
	public static Player sThis;

	void Awake()
	{
		sThis = this;
	}

	public void changeRightWeapon(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void changeCloth(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void changeNecklace(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void changeRing(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void changeBracelets(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void changeCharm(NetworkConnector.ItemInfo item)
	{
		Wear(item);
	}

	public void unEquip(NetworkConnector.ItemInfo item)
	{
		NetworkConnector.EquipItems.RemoveAll(worn => worn.ItemCode == item.ItemCode);
	}

	/// <summary>
	/// The item takes the place of any worn item of its equip type.
	/// </summary>
	void Wear(NetworkConnector.ItemInfo item)
	{
		DataBase.Defines.EquipType type = DataBase.Defines.GetEquipType((int)item.ItemId);
		NetworkConnector.EquipItems.RemoveAll(worn => DataBase.Defines.GetEquipType((int)worn.ItemId) == type);
		NetworkConnector.EquipItems.Add(item);
	}
}
