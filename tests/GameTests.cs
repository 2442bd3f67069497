/*
 * Checks the behaviour of a single scene that the static constructor loads once and every test
 * shares. PlayerPrefs and the scene are static, so values from one test remain for the next. The
 * tests cover four button clicks, a click on a deactivated button, and a second SDKManager.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	static GameTests ()
	{
		Program.LoadScene ();
	}

	[Fact]
	public void ClickingGivesEachButtonsReward ()
	{
		foreach (ButtonType type in new[] { ButtonType.B12, ButtonType.B6, ButtonType.B1, ButtonType.B4 })
			Program.Buttons[type].onClick.Invoke ();
		Assert.Equal (1150, PlayerPrefs.GetInt ("Coins"));
		Assert.False (HomeManager._homeManager.m_PurchasePanel.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("Car5"));
		Assert.Equal (1, GameObject.FindObjectOfType<GameManager> ().m_Life);
	}

	[Fact]
	public void ADisabledButtonsTypeGetsNoResult ()
	{
		SDKUI button = Program.Buttons[ButtonType.B2].GetComponent<SDKUI> ();
		button.gameObject.SetActive (false);
		button.Click ();
		Assert.Equal (0, PlayerPrefs.GetInt ("Car8"));
	}

	[Fact]
	public void ASecondSDKManagerIsDestroyed ()
	{
		SDKManager first = SDKManager.GetInstance ();
		// The implicit bool conversion is false once DestroyImmediate has flagged a component, so
		// this passes only if the new SDKManager was flagged during AddComponent's messages.
		Assert.False (new GameObject ().AddComponent<SDKManager> ());
		Assert.Same (first, SDKManager.GetInstance ());
	}
}
