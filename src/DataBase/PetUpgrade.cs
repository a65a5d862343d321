/*
 * A BlueEngine.xDataRow subclass for one table row; Grade and Level both carry xDataPrimaryKey, so
 * a row is identified by the pair, and every other field defaults to zero.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class PetUpgrade : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Grade = (byte)0;
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Level = (byte)0;
		public BlueEngine.xDataUInt Need_Xp = (uint)0;
		public BlueEngine.xDataByte Star = (byte)0;
		public BlueEngine.xDataFloat Stat = 0f;
		public BlueEngine.xDataUInt Mix_Gold = (uint)0;
		public BlueEngine.xDataUInt Sell_Gold = (uint)0;
		public PetUpgrade()
		{
		}
	};
}
