// Stand-ins for the widgets of NGUI, a Unity UI plug-in that can't be had here: they hold what
// the game sets on them; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int width;
	public Color color;
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UILabel : UIWidget
{
	public string text;
}

public class UITexture : UIWidget
{
}

public class UICamera : MonoBehaviour
{
}
