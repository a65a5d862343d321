/*
 * A BlueEngine.xDataRow subclass for one row keyed by ID and Cycle; the thirteen other unsigned
 * fields form three Mon, three Box, one Stage, two Gacha, two Equip and two Pet values, all zero
 * by default.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class Probability : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		/// <summary>
		/// Cycle is a byte, so one ID can have at most 256 rows.
		/// </summary>
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Cycle = (byte)0;
		public BlueEngine.xDataUInt Mon1 = (uint)0;
		public BlueEngine.xDataUInt Mon2 = (uint)0;
		public BlueEngine.xDataUInt Mon3 = (uint)0;
		public BlueEngine.xDataUInt Box1 = (uint)0;
		public BlueEngine.xDataUInt Box2 = (uint)0;
		public BlueEngine.xDataUInt Box3 = (uint)0;
		public BlueEngine.xDataUInt Stage = (uint)0;
		public BlueEngine.xDataUInt Gacha1 = (uint)0;
		public BlueEngine.xDataUInt Gacha2 = (uint)0;
		public BlueEngine.xDataUInt Equip1 = (uint)0;
		public BlueEngine.xDataUInt Equip2 = (uint)0;
		public BlueEngine.xDataUInt Pet1 = (uint)0;
		public BlueEngine.xDataUInt Pet2 = (uint)0;
		public Probability()
		{
		}
	};
}
