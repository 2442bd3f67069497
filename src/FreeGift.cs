/*
 * Counts HasChance calls in m_Chance, which starts at 0 and has no upper bound.
 */
using UnityEngine;

public class FreeGift : MonoBehaviour
{
	public int m_Chance;

	public void HasChance ()
	{
		m_Chance++;
	}
}
