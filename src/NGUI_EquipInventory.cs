/*
 * Fills an equipment inventory grid with the player's inventory items for one category, and sends
 * equip and unequip requests to one of six equip slots. UpdateItems clears the grid and adds one
 * NGUI_EquipInvenItem per matching entry in NetworkConnector.Inven. ChangeEquipItem, UnEquipItem
 * and Reload_EquipItem each pick a slot from the item id and pass the work to that NGUI_EquipSlot.
 * The slot getters cache their slot on first use, and the selected tab lives in a static field
 * shared by every instance.
 */
using UnityEngine;

public class NGUI_EquipInventory : NGUI_Grid
{
    /// <summary>
    /// Prefab that UpdateItems clones once for each inventory entry it shows.
    /// </summary>
    public NGUI_EquipInvenItem Item;
    public NGUI_EquipSlot m_WeaponEquipSlot;
    public NGUI_EquipSlot m_ArmorEquipSlot;
    public NGUI_EquipSlot m_RingEquipSlot;
    public NGUI_EquipSlot m_NecklaceEquipSlot;
    public NGUI_EquipSlot m_BraceletsEquipSlot;
    public NGUI_EquipSlot m_CharmEquipSlot;
    /// <summary>
    /// UpdateItems sets this to T2, or to 4 whenever T1 is 3.
    /// </summary>
    public static   int sSelectTab;

    /// <summary>
    /// Each slot getter returns its serialized field. Only while that field is unset does it fill
    /// and cache it with the first NGUI_EquipSlot that GetComponentInChildren finds, and the five
    /// getters below work the same way.
    /// </summary>
    public NGUI_EquipSlot WeaponEquipSlot
    {
        get
        {
            if (null == m_WeaponEquipSlot)
            {
                m_WeaponEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_WeaponEquipSlot;
        }
    }

    public NGUI_EquipSlot ArmorEquipSlot
    {
        get
        {
            if (null == m_ArmorEquipSlot)
            {
                m_ArmorEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_ArmorEquipSlot;
        }
    }

    public NGUI_EquipSlot RingEquipSlot
    {
        get
        {
            if (null == m_RingEquipSlot)
            {
                m_RingEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_RingEquipSlot;
        }
    }

    public NGUI_EquipSlot NecklaceEquipSlot
    {
        get
        {
            if (null == m_NecklaceEquipSlot)
            {
                m_NecklaceEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_NecklaceEquipSlot;
        }
    }

    public NGUI_EquipSlot BraceletsEquipSlot
    {
        get
        {
            if (null == m_BraceletsEquipSlot)
            {
                m_BraceletsEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_BraceletsEquipSlot;
        }
    }

    public NGUI_EquipSlot CharmEquipSlot
    {
        get
        {
            if (null == m_CharmEquipSlot)
            {
                m_CharmEquipSlot = GetComponentInChildren<NGUI_EquipSlot>();
            }

            return m_CharmEquipSlot;
        }
    }


    /// <summary>
    /// Redraws the slot for an item that is already equipped and does nothing otherwise. Passing
    /// Vector3.zero as the start position makes the slot lay the item out in its grid and skip the
    /// player model update. Ids that match none of the six checks are ignored.
    /// </summary>
    public void Reload_EquipItem(NetworkConnector.ItemInfo svitem)
    {
        if (cMyEquip.FindEquiped(svitem.ItemCode) == null) return;

        if (cMyEquip.isWeaponId((int)svitem.ItemId))
            WeaponEquipSlot.ChangeItem(svitem, Vector3.zero);
        else if (cMyEquip.isArmorId((int)svitem.ItemId))
            ArmorEquipSlot.ChangeItem(svitem, Vector3.zero);
        else if (cMyEquip.isRingId((int)svitem.ItemId))
            RingEquipSlot.ChangeItem(svitem, Vector3.zero);
        else if (cMyEquip.isNecklaceId((int)svitem.ItemId))
            NecklaceEquipSlot.ChangeItem(svitem, Vector3.zero);
        else if (cMyEquip.isBraceletsId((int)svitem.ItemId))
            BraceletsEquipSlot.ChangeItem(svitem, Vector3.zero);
        else if (cMyEquip.isCharmId((int)svitem.ItemId))
            CharmEquipSlot.ChangeItem(svitem, Vector3.zero);
    }

    /// <summary>
    /// Rebuilds the grid from scratch: it removes the old entries, adds every inventory item whose
    /// database record passes the filter, then lays the grid out again. Example: T1 = 3, T2 = 0
    /// shows records with T1 3 and any T2, plus records with T1 4 and T2 6. T1 = 1, T2 = 2 shows
    /// only records with exactly T1 1 and T2 2.
    /// </summary>
    public void UpdateItems(int T1, int T2)
    {
        if (T1 == 3)
        {
            sSelectTab = 4;
        }
        else
        {
            sSelectTab = T2;
        }

        if (Grid != null)
        {
            RemoveItems(Grid.gameObject);
            Grid.Reposition();
        }
        foreach (NetworkConnector.ItemInfo item in NetworkConnector.Inven)
        {
            // DBItem is read without a null check, so every ItemId in the inventory needs a
            // database record.
            DataBase.Item DBItem = DB.Item[item.ItemId];

            // The three branches add the same kind of entry and differ only in their filter; the
            // first two apply only when T1 is 3.
            if (T1 == 3 && DBItem.T1.Value == 4 && DBItem.T2.Value == 6)
            {
                GameObject Added = this.AddItem(this.Item.gameObject);
                if (Added != null)
                {
                    NGUI_EquipInvenItem invenItem = Added.GetComponent<NGUI_EquipInvenItem>();
                    invenItem.SetItem(this, item, DBItem);
                }
            }
            else if (DBItem.T1.Value == T1 && T1 == 3)
            {
                GameObject Added = this.AddItem(this.Item.gameObject);
                if (Added != null)
                {
                    NGUI_EquipInvenItem invenItem = Added.GetComponent<NGUI_EquipInvenItem>();
                    invenItem.SetItem(this, item, DBItem);
                }
            }
            else if (DBItem.T1.Value == T1 && DBItem.T2.Value == T2)
            {
                GameObject Added = this.AddItem(this.Item.gameObject);
                if (Added != null)
                {
                    NGUI_EquipInvenItem invenItem = Added.GetComponent<NGUI_EquipInvenItem>();
                    invenItem.SetItem(this, item, DBItem);
                }
            }
        }
        // A second layout pass places the newly added entries in their grid cells.
        if (Grid != null) Grid.Reposition();
    }

    /// <summary>
    /// Equips the item behind an inventory entry by handing it to the slot for its equip type. The
    /// icon's world position becomes the start position, so the new slot entry appears there and
    /// the player model changes too. A position of exactly Vector3.zero would skip the model
    /// change.
    /// </summary>
    public void ChangeEquipItem(NGUI_EquipInvenItem InvenItem)
    {
        NGUI_EquipSlot Slot = null;

        if (Player.sThis != null)
        {
            switch (DataBase.Defines.GetEquipType((int)InvenItem.ServerItem.ItemId))
            {
                case DataBase.Defines.EquipType.Weapon: Slot = WeaponEquipSlot; break;
                case DataBase.Defines.EquipType.Armor: Slot = ArmorEquipSlot; break;
                case DataBase.Defines.EquipType.Necklace: Slot = NecklaceEquipSlot; break;
                case DataBase.Defines.EquipType.Ring: Slot = RingEquipSlot; break;
                case DataBase.Defines.EquipType.Bracelets: Slot = BraceletsEquipSlot; break;
                case DataBase.Defines.EquipType.Charm: Slot = CharmEquipSlot; break;
            }
        }
        // Slot stays null, and nothing is equipped, if there is no player or the equip type
        // matches none of the cases.
        if (Slot != null) Slot.ChangeItem(InvenItem.ServerItem, InvenItem.Icon.transform.position);
    }

    /// <summary>
    /// Finds the slot by equip type, as ChangeEquipItem does, and lets that slot clear itself and
    /// unequip the item on the player.
    /// </summary>
    public void UnEquipItem(NetworkConnector.ItemInfo item)
    {
        NGUI_EquipSlot Slot = null;

        if (Player.sThis != null)
        {
            switch (DataBase.Defines.GetEquipType((int)item.ItemId))
            {
                case DataBase.Defines.EquipType.Weapon: Slot = WeaponEquipSlot; break;
                case DataBase.Defines.EquipType.Armor: Slot = ArmorEquipSlot; break;
                case DataBase.Defines.EquipType.Necklace: Slot = NecklaceEquipSlot; break;
                case DataBase.Defines.EquipType.Ring: Slot = RingEquipSlot; break;
                case DataBase.Defines.EquipType.Bracelets: Slot = BraceletsEquipSlot; break;
                case DataBase.Defines.EquipType.Charm: Slot = CharmEquipSlot; break;
            }
        }
        if (Slot != null) Slot.UnEquip(item);
    }
}
