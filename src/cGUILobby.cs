using UnityEngine;

/// <summary>
/// The lobby screen; holds the pet list.
/// </summary>
public class cGUILobby : MonoBehaviour
{
	static cGUILobby sThis;

	public NGUI_PetItems m_PetItems;

	void Awake()
	{
		sThis = this;
	}

	public static cGUILobby GetThis()
	{
		return sThis;
	}
}
