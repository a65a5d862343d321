using System;
using double_type = System.Double;

namespace DataBase
{
	/// <summary>
	/// Keyed by skill ID plus Level, so each level of a skill is its own row.
	/// </summary>
	public class Skill : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		/// <summary>
		/// Level is a byte, so level values above 255 do not fit.
		/// </summary>
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Level = (byte)0;
		public BlueEngine.xDataFloat Ability = (float)0f;
		public BlueEngine.xDataFloat Range = (float)0f;
		public BlueEngine.xDataFloat Cooldown = (float)0f;
		/// <summary>
		/// HeroLevel and UseEnergy are also bytes limited to 0 to 255, while Cost is a full uint.
		/// </summary>
		public BlueEngine.xDataByte HeroLevel = (byte)0;
		public BlueEngine.xDataUInt Cost = (uint)0;
		public BlueEngine.xDataByte UseEnergy = (byte)0;
		public BlueEngine.xDataUInt Hero = (uint)0;
		public BlueEngine.xDataFloat Vitality = (float)0f;
		public BlueEngine.xDataFloat Energy = (float)0f;
		public BlueEngine.xDataFloat Attack = (float)0f;
		public BlueEngine.xDataFloat Defence = (float)0f;
		public BlueEngine.xDataFloat HitRate = (float)0f;
		public BlueEngine.xDataFloat Parry = (float)0f;
		public BlueEngine.xDataFloat CriticalRate = (float)0f;
		public BlueEngine.xDataFloat CriticalDamage = (float)0f;
		public BlueEngine.xDataFloat HitBackRate = (float)0f;
		public BlueEngine.xDataFloat HitBackDamage = (float)0f;
		public BlueEngine.xDataFloat AttackSpeed = (float)0f;
		public BlueEngine.xDataFloat Dodge = (float)0f;
		public BlueEngine.xDataFloat Grab = (float)0f;
		public BlueEngine.xDataFloat QuickMove = (float)0f;
		public Skill()
		{
		}
	};
}
