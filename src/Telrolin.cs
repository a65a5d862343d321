using UnityEngine;

/// <summary>
/// The game's helpers: a log line, the colours of item grades, and finding a transform by name.
/// </summary>
public class Telrolin
{
	public static void LOOG(params object[] args)
	{
		Debug.Log(string.Concat(args));
	}

	/// <summary>
	/// The icon's background (hi) and border (lo) colours of an equipment grade; grey for any other
	/// grade.
	/// </summary>
	public static void GetItemColor(int Grade, ref Color hi, ref Color lo)
	{
		switch (Grade)
		{
			case 1: hi = new Color(0.5f, 0.9f, 0.5f); lo = new Color(0.2f, 0.5f, 0.2f); break;
			case 2: hi = new Color(0.5f, 0.7f, 1f); lo = new Color(0.2f, 0.3f, 0.7f); break;
			default: hi = new Color(0.7f, 0.7f, 0.7f); lo = new Color(0.4f, 0.4f, 0.4f); break;
		}
	}

	/// <summary>
	/// The first descendant of that name, depth-first, or null.
	/// </summary>
	public static Transform FindTransform(Transform root, string name)
	{
		foreach (Transform child in root)
		{
			if (child.name == name) return child;
			Transform found = FindTransform(child, name);
			if (found != null) return found;
		}
		return null;
	}
}
