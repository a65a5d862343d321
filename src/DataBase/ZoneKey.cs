/*
 * ZoneKey row keyed by zone, holding four treasure entries, each followed by its count field.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class ZoneKey : BlueEngine.xDataRow
	{
		/// <summary>
		/// zone defaults to 1, unlike every other key field in these rows, which start at 0.
		/// </summary>
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt zone = (uint)1;
		public BlueEngine.xDataUInt treasure1 = (uint)0;
		public BlueEngine.xDataUInt t1_count = (uint)0;
		public BlueEngine.xDataUInt treasure2 = (uint)0;
		public BlueEngine.xDataUInt t2_count = (uint)0;
		public BlueEngine.xDataUInt treasure3 = (uint)0;
		public BlueEngine.xDataUInt t3_count = (uint)0;
		public BlueEngine.xDataUInt treasure4 = (uint)0;
		public BlueEngine.xDataUInt t4_count = (uint)0;
		public ZoneKey()
		{
		}
	};
}
