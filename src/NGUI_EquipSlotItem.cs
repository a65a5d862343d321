/*
 * Fills one equipment slot entry from a server item and its database record: icon, stars, level or
 * count label, grade colors, new tag and element sprite. Icon, IconBG and border must be assigned;
 * the level label and new tag are optional.
 */
using UnityEngine;
using BlueEngine;

public class NGUI_EquipSlotItem : xActionObject
{
	public UISprite Icon;
	public UISprite IconBG;
	public UISprite[] Stars;
	public UISprite border;
	public UISprite Sel_Check;
	public UILabel level;
	public Transform newTag;

	public NetworkConnector.ItemInfo ServerItem;

	public virtual void SetItem(NetworkConnector.ItemInfo ServerItem, DataBase.Item DBItem)
	{
		this.ServerItem = ServerItem;
		Icon.spriteName = DBItem.Icon.Value;
		// Shows the first Star sprites and hides the rest; for example, Star 3 with five sprites
		// shows three.
		for (int i = 0; i < Stars.Length; i++)
		{
			Stars[i].gameObject.SetActive(i < ServerItem.Star);
		}

		// Equipment shows a level worked out from its grade and exp, and takes its colors from
		// that grade. Any other item shows its count and the colors for the fixed grade 99.
		if (cMyEquip.isEquipItem((int)ServerItem.ItemId))
		{
			int level = DB.Instance.GetLevel_EquipUpgrade(ServerItem.Grade, ServerItem.exp);
			if (this.level) this.level.text = "Lv." + level;

			Color hiColor= Color.black, loColor = Color.black;
			Telrolin.GetItemColor(ServerItem.Grade, ref hiColor, ref loColor);
			
            IconBG.color = hiColor;
            border.color = loColor;
		}
		else
		{
            if (this.level) this.level.text = "" + ServerItem.Cnt;

			Color hiColor = Color.black, loColor = Color.black;
			Telrolin.GetItemColor(99, ref hiColor, ref loColor);
			
            IconBG.color = hiColor;
            border.color = loColor;
		}

		if (newTag)
		{
			if(ServerItem.isNew)
			{
				newTag.gameObject.SetActive(true);
			}
			else
			{
				newTag.gameObject.SetActive(false);
			}
		}

		Transform PropertyNode = Telrolin.FindTransform(this.transform, "Property");
		if(PropertyNode)
		{
			PropertyNode.gameObject.SetActive(true);
			
			UISprite property =PropertyNode.GetComponent<UISprite>();
			// Appends Element to the sprite name; Element 2 gives "card_att_02".
			property.spriteName = "card_att_0" + ServerItem.Element;

		}
	}
}
