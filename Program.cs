// The engine's part: loads the scene, then clicks the buttons whose types are the arguments.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Buttons: filled by LoadScene with one Button per ButtonType value. Calling LoadScene again
/// replaces the entries with new buttons.
/// </summary>
public class Program
{
	public static Dictionary<ButtonType, Button> Buttons = new ();

	public static void LoadScene ()
	{
		GameObject game = new GameObject ();
		game.AddComponent<SDKManager> ();
		game.AddComponent<DataManager> ();
		// m_Coins is assigned after AddComponent returns, so the messages sent during AddComponent
		// still see the default 0.
		game.AddComponent<GameManager> ().m_Coins = 50;
		game.AddComponent<FreeGift> ();
		game.AddComponent<HomeManager> ().m_PurchasePanel = new GameObject ();
		foreach (ButtonType type in Enum.GetValues (typeof (ButtonType))) {
			GameObject button = new GameObject ();
			Buttons[type] = button.AddComponent<Button> ();
			SDKUI ui = button.AddComponent<SDKUI> ();
			// m_Type is set between deactivating and reactivating, so OnDisable and then OnEnable
			// reach SDKUI after the type is known. The OnEnable sent by AddComponent saw the
			// default type.
			button.SetActive (false);
			ui.m_Type = type;
			button.SetActive (true);
		}
	}

	static void Main (string[] args)
	{
		LoadScene ();
		foreach (string arg in args)
			Buttons[Enum.Parse<ButtonType> (arg)].onClick.Invoke ();
		// Both lookups find the single GameObject that LoadScene filled with managers, since
		// FindObjectOfType searches only active objects.
		Console.WriteLine ("Life " + GameObject.FindObjectOfType<GameManager> ().m_Life + ", gift chances " + GameObject.FindObjectOfType<FreeGift> ().m_Chance);
	}
}
