namespace DataBase
{
	public class Defines
	{
		/// <summary>
		/// Named as NGUI_EquipSlot's Type values, which are compared with these names.
		/// </summary>
		public enum EquipType
		{
			Weapon,
			Armor,
			Necklace,
			Ring,
			Bracelets,
			Charm,
			None,
		}

		/// <summary>
		/// An item of T1 3 is equipment, and its T2 0 to 5 gives Weapon to Charm; anything else is
		/// None.
		/// </summary>
		public static EquipType GetEquipType(int ItemId)
		{
			Item DBItem = DB.Item[(uint)ItemId];
			if (DBItem == null || DBItem.T1.Value != 3 || DBItem.T2.Value > (int)EquipType.Charm) return EquipType.None;
			return (EquipType)DBItem.T2.Value;
		}
	}
}
