// Stand-in for NGUI's UIGrid (a Unity UI plug-in that can't be had here): lays out its children
// in cells.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
		CellSnap,
	}

	public Arrangement arrangement;
	public float cellWidth;
	public float cellHeight;

	/// <summary>
	/// Puts the i-th active child i cells from the grid; with CellSnap each child goes to its
	/// nearest cell.
	/// </summary>
	public void Reposition()
	{
		int i = 0;
		foreach (Transform t in transform)
		{
			if (!t.gameObject.activeSelf) continue;
			if (arrangement == Arrangement.Horizontal)
				t.localPosition = new Vector3(cellWidth * i, 0, 0);
			else if (arrangement == Arrangement.Vertical)
				t.localPosition = new Vector3(0, -cellHeight * i, 0);
			else
				t.localPosition = new Vector3(cellWidth * (float)System.Math.Round(t.localPosition.x / cellWidth), cellHeight * (float)System.Math.Round(t.localPosition.y / cellHeight), 0);
			i++;
		}
	}
}
