/*
 * StageReward row keyed by Level and Grade, declared in that order; six unsigned fields split into
 * Drop and Clear groups, each covering gold, hero experience and pet experience.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class StageReward : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Level = (byte)0;
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Grade = (byte)0;
		public BlueEngine.xDataUInt DropGold = (uint)0;
		public BlueEngine.xDataUInt DropExpHero = (uint)0;
		public BlueEngine.xDataUInt DropExpPet = (uint)0;
		public BlueEngine.xDataUInt ClearGold = (uint)0;
		public BlueEngine.xDataUInt ClearExpHero = (uint)0;
		public BlueEngine.xDataUInt ClearExpPet = (uint)0;
		public StageReward()
		{
		}
	};
}
