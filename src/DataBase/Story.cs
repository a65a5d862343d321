/*
 * Story row keyed by ID, with Stage and Actor as unsigned numbers and Image, Appear and Content as
 * xDataString fields initialised from string.Empty.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class Story : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		public BlueEngine.xDataUInt Stage = (uint)0;
		public BlueEngine.xDataUInt Actor = (uint)0;
		public BlueEngine.xDataString Image = string.Empty;
		public BlueEngine.xDataString Appear = string.Empty;
		public BlueEngine.xDataString Content = string.Empty;
		public Story()
		{
		}
	};
}
