/// <summary>
/// The player's equipment: what kind an item is, and what is worn.
/// </summary>
public class cMyEquip
{
	public static bool isEquipItem(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) != DataBase.Defines.EquipType.None;
	}

	public static bool isWeaponId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Weapon;
	}

	public static bool isArmorId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Armor;
	}

	public static bool isRingId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Ring;
	}

	public static bool isNecklaceId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Necklace;
	}

	public static bool isBraceletsId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Bracelets;
	}

	public static bool isCharmId(int ItemId)
	{
		return DataBase.Defines.GetEquipType(ItemId) == DataBase.Defines.EquipType.Charm;
	}

	/// <summary>
	/// The worn item with that code, or null.
	/// </summary>
	public static NetworkConnector.ItemInfo FindEquiped(uint ItemCode)
	{
		return NetworkConnector.EquipItems.Find(item => item.ItemCode == ItemCode);
	}
}
