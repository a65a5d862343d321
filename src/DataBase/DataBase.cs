using BlueEngine;
namespace DataBase {
public class Enchant : xDataRow { // 인챈트 스텟
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*별*/;
	public xDataFloat Stat = 0/*증가치*/;
} }

namespace DataBase {
/// <summary>
/// Four key columns, so each combination of Grade, Tier, Star and Level needs its own row. For
/// example, 5 grades, 3 tiers, 5 stars and 10 levels already make 750 rows.
/// </summary>
public class EquipAbility : xDataRow { // 장비 힘
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*장비 단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Tier = 0/*장비 티어*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*장비 별*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*장비 레벨*/;
	public xDataFloat Necklace = 0/*목걸이 이속*/;
	public xDataFloat Charm = 0/*부적 쿨타임*/;
	public xDataFloat Weapon = 0/*무기 범위*/;
	public xDataFloat Armor = 0/*방어구 저항*/;
	public xDataFloat Ring = 0/*반지 획득량*/;
	public xDataFloat Bracelets = 0/*팔찌 관통*/;
} }

namespace DataBase {
public class EquipOption : xDataRow { // 장비 강화 증가치
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Tier = 0/*티어*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*별*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackRate = 0/*반사확률*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat AttackSpeed = 0/*공속*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataFloat QuickMove = 0/*이속 증가*/;
} }

namespace DataBase {
/// <summary>
/// Keyed by Star and Level only, so one row serves equipment of every grade and tier.
/// </summary>
public class EquipUpgrade : xDataRow { // 장비 강화 잠재치
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	/// <summary>
	/// UInt columns hold 0 to 4,294,967,295, so they cannot store negative experience or gold.
	/// </summary>
	public xDataUInt Exp = 0/*현재 경험치*/;
	public xDataUInt UpgradeExp = 0/*필요 경험치*/;
	public xDataUInt SellGold = 0/*판매 가격*/;
	public xDataUInt CostGold = 0/*비용*/;
} }

namespace DataBase {
/// <summary>
/// ID alone is the key. Grade is plain data, so many IDs can share one grade.
/// </summary>
public class Equipment : xDataRow { // 장비 기본 수치
	[xDataPrimaryKeyAttribute]
	public xDataUInt ID = 0/*아이디*/;
	public xDataByte Grade = 0/*단계*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackRate = 0/*반사확률*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat AttackSpeed = 0/*공속*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataFloat QuickMove = 0/*이속 증가*/;
} }

namespace DataBase {
/// <summary>
/// Only Grade and Level are keys. Star and Option are plain values read from the matched row, not
/// lookup keys.
/// </summary>
public class EquipmentUpgrade : xDataRow { // 장비 강화
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*장비단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*강화레벨*/;
	public xDataUInt Need_Xp = 0/*필요 경험치*/;
	public xDataByte Star = 0/*별*/;
	public xDataByte Option = 0/*옵션*/;
	public xDataFloat Stat = 0/*증가치*/;
	public xDataUInt Xp = 0/*획득경험치*/;
	public xDataUInt Need_Gold = 0/*강화비용*/;
	public xDataUInt Mix_Gold = 0/*조합비용*/;
	public xDataUInt Sell_Gold = 0/*판매 비용*/;
} }

namespace DataBase {
/// <summary>
/// Level is the only key, so each byte level from 0 to 255 has at most one row.
/// </summary>
public class HeroAbility : xDataRow { // 실시간 히어로 스텟 설정
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	public xDataUInt Exp = 0/*필요경험치*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackRate = 0/*반사확률*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat AttackSpeed = 0/*공속*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataFloat QuickMove = 0/*이속 증가*/;
} }

namespace DataBase {
/// <summary>
/// Unlike HeroAbility, level-up rows have no CriticalRate, HitBackRate, AttackSpeed or QuickMove
/// columns, so this table cannot raise those stats.
/// </summary>
public class HeroUpgrade : xDataRow { // 실시간 히어로 레벨업 설정
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataUInt CostGold = 0/*레벨업 비용*/;
	public xDataUInt CostGem = 0/*레벨업 비용*/;
} }

namespace DataBase {
public class Item : xDataRow {
	[xDataPrimaryKeyAttribute]
	public xDataUInt ID = 0 /* 아이디 */;
	public xDataBool Active = false /* 활성화 */;
	public xDataByte T1 = 0/*타입1*/;
	public xDataByte T2 = 0/*타입2*/;
	public xDataByte T3 = 0/*타입3*/;
	public xDataByte T4 = 0/*타입4*/;
	public xDataByte T5 = 0/*타입5*/;
	/// <summary>
	/// Text columns declare a maximum length: 50 for Name and Icon, 100 for Desc and 200 for Value.
	/// </summary>
	[xDataLengthAttribute(50)]
	public xDataString Name = string.Empty /* 이름 */;
	[xDataLengthAttribute(100)]
	public xDataString Desc = string.Empty /* 설명 */;
	[xDataLengthAttribute(50)]
	public xDataString Icon = string.Empty /* 그림 */;
	[xDataLengthAttribute(200)]
	public xDataString Value = string.Empty /* 효과 */;
} }

namespace DataBase {
public class Monster : xDataRow {
	[xDataPrimaryKeyAttribute]
	public xDataUInt ID = 0 /*몬스터 ID*/;
	public xDataUInt Element = 0/*몬스터 속성*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat AttackCycle = 0/*공격*/;
	public xDataFloat Skill1Cycle = 0/*공격*/;
	public xDataFloat Skill2Cycle = 0/*공격*/;
	public xDataFloat Skill3Cycle = 0/*공격*/;
	public xDataFloat HangRate = 0 /* 행동제어 지속율 */;
} }

namespace DataBase {
public class MonsterAbility : xDataRow { // 실시간 몬스터 스텟 설정
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*등급*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
} }

namespace DataBase {
/// <summary>
/// Uses the same Grade and Level key pairs as MonsterAbility, but has no Dodge column.
/// </summary>
public class MonsterAbility2 : xDataRow {
	[xDataPrimaryKeyAttribute]
	public xDataByte Grade = 0/*등급*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
} }

namespace DataBase {
public class Pet : xDataRow { // 펫 정보
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*단계*/;
	[xDataPrimaryKeyAttribute]
	public xDataByte Level = 0/*레벨*/;
	/// <summary>
	/// These columns follow the order of the PetAbility.Elemental codes, from 0 for Fire through 4
	/// for Darkness.
	/// </summary>
	public xDataFloat Fire = 0/*화*/;
	public xDataFloat Water = 0/*수*/;
	public xDataFloat Tree = 0/*목*/;
	public xDataFloat Light = 0/*광*/;
	public xDataFloat Darkness = 0/*암*/;
	public xDataUInt Exp = 0/*경험치*/;
	public xDataUInt UpgradeExp = 0/*필요 경험치*/;
	public xDataUInt UpgradeCost = 0/*강화 비용*/;
	public xDataUInt SellGold = 0/*판매 가격*/;
} }

namespace DataBase {
/// <summary>
/// ID alone is the key. Grade and Elemental are plain data that any number of IDs can share.
/// </summary>
public class PetAbility : xDataRow { // 펫 장비 기본 수치
	[xDataPrimaryKeyAttribute]
	public xDataUInt ID = 0/*아이디*/;
	public xDataByte Grade = 0/*단계*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackRate = 0/*반사확률*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat AttackSpeed = 0/*공속*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataFloat QuickMove = 0/*이속 증가*/;
	public xDataByte Elemental = 0/*속성 0-Fire 1-Water 2-Tree 3-Light 4-Darkness*/;
	public xDataFloat PetAttack = 0/*펫공격*/;
} }

namespace DataBase {
/// <summary>
/// Star is the only key, so each star has one row shared by every pet equipment ID and grade.
/// </summary>
public class PetOption : xDataRow { // 펫 장비 강화 수치
	[xDataPrimaryKeyAttribute]
	public xDataByte Star = 0/*단계*/;
	public xDataFloat Vitality = 0/*체력*/;
	public xDataFloat Energy = 0/*에너지*/;
	public xDataFloat Attack = 0/*근거리*/;
	public xDataFloat Defence = 0/*방어*/;
	public xDataFloat HitRate = 0/*명중*/;
	public xDataFloat Parry = 0/*회피*/;
	public xDataFloat CriticalRate = 0/*치명타*/;
	public xDataFloat CriticalDamage = 0/*치명타*/;
	public xDataFloat HitBackRate = 0/*반사확률*/;
	public xDataFloat HitBackDamage = 0/*반사*/;
	public xDataFloat AttackSpeed = 0/*공속*/;
	public xDataFloat Dodge = 0/*쿨타임 감소*/;
	public xDataFloat Grab = 0/*획득량 증가*/;
	public xDataFloat QuickMove = 0/*이속 증가*/;
} }
