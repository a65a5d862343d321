// Stand-in for the data layer of BlueEngine, the engine library that the game is built on and
// that can't be had here: table rows, typed columns and their attributes, and tables loaded from
// tab-separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace BlueEngine
{
	public class xDataRow
	{
	}

	public abstract class xDataColumn
	{
		internal abstract void Parse(string text);
		internal abstract object Boxed { get; }
	}

	public class xDataColumn<V> : xDataColumn
	{
		public V Value;

		internal override void Parse(string text)
		{
			Value = (V)Convert.ChangeType(text, typeof(V), CultureInfo.InvariantCulture);
		}

		internal override object Boxed
		{
			get { return Value; }
		}
	}

	public class xDataByte : xDataColumn<byte>
	{
		public static implicit operator xDataByte(byte value) { return new xDataByte { Value = value }; }
	}

	public class xDataUInt : xDataColumn<uint>
	{
		public static implicit operator xDataUInt(uint value) { return new xDataUInt { Value = value }; }
	}

	public class xDataFloat : xDataColumn<float>
	{
		public static implicit operator xDataFloat(float value) { return new xDataFloat { Value = value }; }
	}

	public class xDataBool : xDataColumn<bool>
	{
		public static implicit operator xDataBool(bool value) { return new xDataBool { Value = value }; }
	}

	public class xDataString : xDataColumn<string>
	{
		public static implicit operator xDataString(string value) { return new xDataString { Value = value }; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class xDataPrimaryKeyAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class xDataLengthAttribute : Attribute
	{
		public int Length;

		public xDataLengthAttribute(int Length)
		{
			this.Length = Length;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class xStringEnumAttribute : Attribute
	{
		public string[] Names;

		public xStringEnumAttribute(params string[] Names)
		{
			this.Names = Names;
		}
	}

	/// <summary>
	/// Rows of T from tab-separated text whose first line names the columns by their fields; looked
	/// up by the [xDataPrimaryKey] values in the order the fields are declared.
	/// </summary>
	public class xDataTable<T> : IEnumerable<T> where T : xDataRow, new()
	{
		List<T> rows = new List<T>();
		Dictionary<string, T> byKey = new Dictionary<string, T>();

		public xDataTable(string text)
		{
			string[] lines = text.Replace("\r", "").Split('\n');
			FieldInfo[] columns = Array.ConvertAll(lines[0].Split('\t'), name => typeof(T).GetField(name));
			xDataLengthAttribute[] lengths = Array.ConvertAll(columns, c => c.GetCustomAttribute<xDataLengthAttribute>());
			FieldInfo[] keys = Array.FindAll(typeof(T).GetFields(), f => f.IsDefined(typeof(xDataPrimaryKeyAttribute)));
			for (int line = 1; line < lines.Length; line++)
			{
				if (lines[line].Length == 0) continue;
				string[] cells = lines[line].Split('\t');
				T row = new T();
				for (int i = 0; i < columns.Length; i++)
				{
					if (lengths[i] != null && cells[i].Length > lengths[i].Length)
						throw new FormatException(typeof(T).Name + "." + columns[i].Name + " on line " + (line + 1) + " is longer than " + lengths[i].Length);
					((xDataColumn)columns[i].GetValue(row)).Parse(cells[i]);
				}
				rows.Add(row);
				byKey[Key(Array.ConvertAll(keys, k => ((xDataColumn)k.GetValue(row)).Boxed))] = row;
			}
		}

		static string Key(object[] values)
		{
			return string.Join("\t", Array.ConvertAll(values, v => Convert.ToString(v, CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// The row with these key values, or null.
		/// </summary>
		public T this[params object[] keys]
		{
			get
			{
				T row;
				return byKey.TryGetValue(Key(keys), out row) ? row : null;
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			return rows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
