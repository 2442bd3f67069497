/*
 * Publishes the most recently awakened instance in a static field and closes the purchase panel by
 * deactivating it. m_PurchasePanel must be set before ClosePurchase is called.
 */
using UnityEngine;

public class HomeManager : MonoBehaviour
{
	public static HomeManager _homeManager;
	public GameObject m_PurchasePanel;

	void Awake ()
	{
		_homeManager = this;
	}

	public void ClosePurchase ()
	{
		m_PurchasePanel.SetActive (false);
	}
}
