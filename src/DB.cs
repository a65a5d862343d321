using System;
using System.IO;
using BlueEngine;

/// <summary>
/// The game's data tables, loaded from DataBase/Data beside the program.
/// </summary>
public class DB
{
	public static DB Instance = new DB();
	public static xDataTable<DataBase.Item> Item = Load<DataBase.Item>();
	public static xDataTable<DataBase.EquipUpgrade> EquipUpgrade = Load<DataBase.EquipUpgrade>();

	static xDataTable<T> Load<T>() where T : xDataRow, new()
	{
		return new xDataTable<T>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DataBase", "Data", typeof(T).Name + ".txt")));
	}

	/// <summary>
	/// The highest level of that grade whose Exp is reached; 0 where there is none.
	/// </summary>
	public int GetLevel_EquipUpgrade(int Grade, uint exp)
	{
		int level = 0;
		foreach (DataBase.EquipUpgrade row in EquipUpgrade)
		{
			if (row.Star.Value == Grade && row.Exp.Value <= exp && row.Level.Value > level) level = row.Level.Value;
		}
		return level;
	}
}
