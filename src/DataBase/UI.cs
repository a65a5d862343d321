/*
 * UI row mapping an ID key to one Content string.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class UI : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		/// <summary>
		/// Only this Content carries xDataLength(255).
		/// </summary>
		[BlueEngine.xDataLength(255)] public BlueEngine.xDataString Content = string.Empty;
		public UI()
		{
		}
	};
}
