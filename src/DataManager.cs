/*
 * Stores unlock flags of 1 in PlayerPrefs under keys built from the id, such as Car5 or Level3,
 * and counts Upgrade_2 calls.
 */
using UnityEngine;

public class DataManager : MonoBehaviour
{
	public UpGrade m_UpGrade = new UpGrade ();

	public void UnLockVehicle (int id)
	{
		PlayerPrefs.SetInt ("Car" + id, 1);
	}

	public void UnLockMap (int id)
	{
		PlayerPrefs.SetInt ("Level" + id, 1);
	}
}

public class UpGrade
{
	public void Upgrade_2 ()
	{
		// A missing key reads 0, so the first call stores 1.
		PlayerPrefs.SetInt ("Upgrade_2", PlayerPrefs.GetInt ("Upgrade_2") + 1);
	}
}
