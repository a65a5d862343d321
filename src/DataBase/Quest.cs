/*
 * Quest row keyed by ID alone; Active, Category, NeedLevel and Type are bytes, the rest unsigned,
 * all zero by default, and rewards are three ID and Count pairs plus a separate RewardEXP.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class Quest : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		public BlueEngine.xDataByte Active = (byte)0;
		public BlueEngine.xDataByte Category = (byte)0;
		public BlueEngine.xDataByte NeedLevel = (byte)0;
		public BlueEngine.xDataUInt NeedQuestID = (uint)0;
		public BlueEngine.xDataByte Type = (byte)0;
		public BlueEngine.xDataUInt Value01 = (uint)0;
		public BlueEngine.xDataUInt Value02 = (uint)0;
		public BlueEngine.xDataUInt Value03 = (uint)0;
		/// <summary>
		/// Each RewardNNID goes with the RewardNNCount right after it, and all three slots share
		/// that layout.
		/// </summary>
		public BlueEngine.xDataUInt Reward01ID = (uint)0;
		public BlueEngine.xDataUInt Reward01Count = (uint)0;
		public BlueEngine.xDataUInt Reward02ID = (uint)0;
		public BlueEngine.xDataUInt Reward02Count = (uint)0;
		public BlueEngine.xDataUInt Reward03ID = (uint)0;
		public BlueEngine.xDataUInt Reward03Count = (uint)0;
		public BlueEngine.xDataUInt RewardEXP = (uint)0;
		public Quest()
		{
		}
	};
}
