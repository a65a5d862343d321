/*
 * Skill row keyed by ID and Level together, so one ID can hold up to 256 level rows; float values
 * sit beside a few byte and unsigned settings, all zero by default.
 */
using System;
using double_type = System.Double;

namespace DataBase
{
	public class Skill : BlueEngine.xDataRow
	{
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataUInt ID = (uint)0;
		[BlueEngine.xDataPrimaryKey] public BlueEngine.xDataByte Level = (byte)0;
		/// <summary>
		/// Ability, Range and Cooldown are floats, while HeroLevel, Cost and UseEnergy below are
		/// integral.
		/// </summary>
		public BlueEngine.xDataFloat Ability = 0f;
		public BlueEngine.xDataFloat Range = 0f;
		public BlueEngine.xDataFloat Cooldown = 0f;
		public BlueEngine.xDataByte HeroLevel = (byte)0;
		public BlueEngine.xDataUInt Cost = (uint)0;
		public BlueEngine.xDataByte UseEnergy = (byte)0;
		public BlueEngine.xDataUInt Hero = (uint)0;
		/// <summary>
		/// Vitality through QuickMove are fourteen float fields with the same layout and a 0f
		/// default.
		/// </summary>
		public BlueEngine.xDataFloat Vitality = 0f;
		public BlueEngine.xDataFloat Energy = 0f;
		public BlueEngine.xDataFloat Attack = 0f;
		public BlueEngine.xDataFloat Defence = 0f;
		public BlueEngine.xDataFloat HitRate = 0f;
		public BlueEngine.xDataFloat Parry = 0f;
		public BlueEngine.xDataFloat CriticalRate = 0f;
		public BlueEngine.xDataFloat CriticalDamage = 0f;
		public BlueEngine.xDataFloat HitBackRate = 0f;
		public BlueEngine.xDataFloat HitBackDamage = 0f;
		public BlueEngine.xDataFloat AttackSpeed = 0f;
		public BlueEngine.xDataFloat Dodge = 0f;
		public BlueEngine.xDataFloat Grab = 0f;
		public BlueEngine.xDataFloat QuickMove = 0f;
		public Skill()
		{
		}
	};
}
