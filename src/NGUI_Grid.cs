/*
 * Base for NGUI list widgets that finds its UIGrid and the scene's UICamera lazily, then adds,
 * shows or hides child entries. Every AddItem overload ends in the four-argument version, which
 * creates the child under the grid. It places the child at the given world position, or, when
 * StartPos is Vector3.zero, at a screen-space offset from the grid worked out from the child count
 * and the cell size.
 */
using BlueEngine;
using UnityEngine;

public class NGUI_Grid : xActionObject
{
    public UICamera m_UICamera = null;
    public UIGrid m_Grid = null;

	public UICamera Camera
	{
		get
		{
			if (m_UICamera == null)
			{
				// Cached after the first search, which takes whichever UICamera FindObjectOfType
				// returns from the scene.
				m_UICamera = FindObjectOfType(typeof(UICamera)) as UICamera;
			}

			return m_UICamera;
		}
	}

    public UIGrid Grid
    {
        get
        {
            if (m_Grid == null)
            {
                m_Grid = GetComponentInChildren<UIGrid>();
            }

            return m_Grid;
        }
    }

	public override GameObject AddItem(GameObject Item)
	{
		return AddItem(Item, Item.name);
	}

	public override GameObject AddItem(GameObject Item, string ItemName)
	{
		return AddItem(Grid, Item, ItemName);
	}

	public GameObject AddItem(UIGrid Grid, GameObject Item, string ItemName)
	{
		return AddItem(Grid, Item, ItemName, Vector3.zero);
	}

	public GameObject AddItem(UIGrid Grid, GameObject Item, string ItemName, Vector3 StartPos)
	{
		// Returns null without creating anything when there is no grid or the name is empty.
		if (Grid == null || ItemName == null || ItemName.Length == 0)
		{
			return null;
		}

		GameObject Added = base.AddItem(Grid.gameObject, Item, ItemName);
		
		if (StartPos == Vector3.zero)
		{
			int idx = 0;
			foreach (Transform t in Grid.transform)
			{
				idx++;
			}

			if (Grid.arrangement == UIGrid.Arrangement.Horizontal)
			{
				StartPos = new Vector3(Grid.cellWidth * idx, 0, 0);
			}
			else if (Grid.arrangement == UIGrid.Arrangement.Vertical)
			{
				StartPos = new Vector3(0, -Grid.cellHeight * idx, 0);
			}
			else if (Grid.arrangement == UIGrid.Arrangement.CellSnap)
			{
				int CountX = (int)(GetComponent<UIWidget>().width / Grid.cellWidth);
				// Turns the count into a zero-based index before splitting it into column and row.
				// Example: widget width 400 and cellWidth 100 give CountX 4, and six children give
				// index 5, which is column 1, row 1.
				idx--;
				StartPos = new Vector3(Grid.cellWidth * (idx % CountX), -Grid.cellHeight * (idx / CountX), 0);
			}
			else
			{
				StartPos = new Vector3(0, -Grid.cellHeight * idx, 0);
			}	
			// The offset is added in screen space, so the cell sizes count as pixels here.
			Vector3 scrGridPos = Camera.camera.WorldToScreenPoint(Grid.transform.position) + StartPos;
			Added.transform.position = Camera.camera.ScreenToWorldPoint(scrGridPos);

		}
		else
		{
			Added.transform.position = StartPos;
		}
		return Added;
	}

	public void ActiveItem(GameObject Item, bool Active)
	{
		if (Grid == null) return;
		if (Item == null) return;

		if (Active)
		{
			int idx = 0;
			foreach (Transform t in Grid.transform)
			{
				idx++;
			}

			Vector3 StartPos = Vector3.zero;
			if (Grid.arrangement == UIGrid.Arrangement.Horizontal)
			{
				StartPos = new Vector3(Grid.cellWidth * idx, 0, 0);
			}
			else
			{
				StartPos = new Vector3(0, -Grid.cellHeight * idx, 0);
			}
			Vector3 scrGridPos = Camera.camera.WorldToScreenPoint(Grid.transform.position) + StartPos;

			Item.transform.position = Camera.camera.ScreenToWorldPoint(scrGridPos); 
		}
		Item.SetActive(Active);
		Grid.Invoke("Reposition", 0.1f);
	}

	public void InActiveItems()
	{
		if (Grid == null) return;

		foreach (Transform t in Grid.transform)
		{
			// Children that share the grid's name stay active.
			if (t.name != Grid.name)
				t.gameObject.SetActive(false);
		}

		Grid.Invoke("Reposition", 0.1f);
	}
}
