/*
 * Keeps pet icon textures to look up by name, and orders NetworkConnector.petInfo by item id.
 */
using UnityEngine;

public class NGUI_PetItems : NGUI_Grid {

    public UITexture[] m_baseTex;

    public static void SortPet()
    {
        NetworkConnector.petInfo.Sort(delegate(NetworkConnector.PetInfo a, NetworkConnector.PetInfo b)
        {
            return (int)(a.ItemId - b.ItemId);
        });
    }
    /// <summary>
    /// Searches the lobby's pet list rather than this instance's and skips null entries. An unknown
    /// name logs an error and returns null.
    /// </summary>
    public static UITexture GetPetIcon(string iconName)
    {
        NGUI_PetItems self = cGUILobby.GetThis().m_PetItems;
        for (int i = 0; i < self.m_baseTex.Length; i++)
        {
            if (null != self.m_baseTex[i] && self.m_baseTex[i].name == iconName)
            {
                return self.m_baseTex[i];
            }
        }
        Debug.LogError("GetPetIcon() icon not found ==>"+iconName);

        return null;
    }
}
