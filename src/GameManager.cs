/*
 * Counts new lives and adds coin rewards to the stored Coins total; SetCoins(2) with m_Coins 50
 * and 100 stored leaves 200.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public int m_Life;
	public int m_Coins;

	public void GetNewLife ()
	{
		m_Life++;
	}

	public void SetCoins (int times)
	{
		PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + times * m_Coins);
	}
}
