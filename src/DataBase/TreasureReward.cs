/*
 * TreasureReward row keyed by ID, holding two tiers, Normal and Hard, each with four slots where a
 * value field is followed by its rate field, all unsigned and zero by default.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class TreasureReward : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		/// <summary>
		/// Normal1 pairs with Normal_rate1, and the same number links each later value to its rate,
		/// Hard slots included.
		/// </summary>
		public BlueEngine.xDataUInt Normal1 = (uint)0;
		public BlueEngine.xDataUInt Normal_rate1 = (uint)0;
		public BlueEngine.xDataUInt Normal2 = (uint)0;
		public BlueEngine.xDataUInt Normal_rate2 = (uint)0;
		public BlueEngine.xDataUInt Normal3 = (uint)0;
		public BlueEngine.xDataUInt Normal_rate3 = (uint)0;
		public BlueEngine.xDataUInt Normal4 = (uint)0;
		public BlueEngine.xDataUInt Normal_rate4 = (uint)0;
		public BlueEngine.xDataUInt Hard1 = (uint)0;
		public BlueEngine.xDataUInt Hard_rate1 = (uint)0;
		public BlueEngine.xDataUInt Hard2 = (uint)0;
		public BlueEngine.xDataUInt Hard_rate2 = (uint)0;
		public BlueEngine.xDataUInt Hard3 = (uint)0;
		public BlueEngine.xDataUInt Hard_rate3 = (uint)0;
		public BlueEngine.xDataUInt Hard4 = (uint)0;
		public BlueEngine.xDataUInt Hard_rate4 = (uint)0;
		public TreasureReward()
		{
		}
	};
}
