using System.Collections.Generic;

/// <summary>
/// What the game's server sends of the player's items and pets. The server isn't rebuilt here:
/// these lists hold what its reply would, filled by the example or a test.
/// </summary>
public class NetworkConnector
{
	public class ItemInfo
	{
		public uint ItemCode;
		public uint ItemId;
		public int Cnt;
		public byte Star;
		public byte Grade;
		public uint exp;
		public byte Element;
		public bool isNew;
	}

	public class PetInfo
	{
		public uint ItemId;
	}

	public static List<ItemInfo> Inven = new List<ItemInfo>();
	public static List<ItemInfo> EquipItems = new List<ItemInfo>();
	public static List<PetInfo> petInfo = new List<PetInfo>();
}
