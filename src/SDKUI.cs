/*
 * Links a UI button to an SDK ad request and grants a reward when the SDK reports a result. Click
 * saves the button type in ButtonManager, then requests an ad. OnEnable and OnDisable register
 * Result with SDKEventDisPatcer under the button type's ushort id. Result picks the reward from
 * ButtonManager's saved type, not from this component's m_Type.
 */
using UnityEngine;
using UnityEngine.UI;

public class SDKUI :MonoBehaviour
{
	private Button m_btn;
	[SerializeField]
	public ButtonType m_Type;
	[SerializeField]
	public AdvertisingType m_AdType;

    [SerializeField]
    public int AdvertisingID;

	[SerializeField]
	private bool Hide;
	void Start ()
	{
		m_btn = GetComponent<Button> ();

		if (m_btn != null) {
			m_btn.onClick.AddListener (() => {
				Click ();
			});
		}
	}

	void OnEnable ()
    {
		// Adding here and removing in OnDisable keeps the listener count balanced when the object
		// is toggled.
		Singleton<SDKEventDisPatcer>.Instance.AddEventListener ((ushort)m_Type, Result);
	}


	void OnDisable ()
	{		
		Singleton<SDKEventDisPatcer>.Instance.RemoveEventListener ((ushort)m_Type, Result);
	}

	public void Click ()
	{
		// A hidden button changes neither the saved type nor requests an ad.
		if (Hide) return;

		Singleton<ButtonManager>.Instance.TypeButtonChange (m_Type);

		SDKManager.GetInstance().AdShowRequest_Unity((ushort)m_AdType, AdvertisingID);
	}

	public void Result (object obj)
	{		
		// Uses the type saved by the most recent Click through ButtonManager, so a listener
		// applies whichever button was last pressed.
		switch (Singleton<ButtonManager>.Instance.m_BtnType) {
		case ButtonType.UnUse:			
			break;
               
		case ButtonType.B1:						
			GameObject.FindObjectOfType<DataManager> ().UnLockVehicle (5);//unlock vehicle
			break;
               
		case ButtonType.B2://unlock vehicle				
			GameObject.FindObjectOfType<DataManager> ().UnLockVehicle (8);//unlock vehicle
			break;

		case ButtonType.B3://unlock level			
			GameObject.FindObjectOfType<DataManager> ().UnLockMap (14);//unlock level
			break;

		case ButtonType.B4:

                    GameObject.FindObjectOfType<GameManager> ().GetNewLife ();
			    
			break;

		case ButtonType.B5:
                GameObject.FindObjectOfType<GameManager>().SetCoins(1);
			break;

		case ButtonType.B6:
			GameObject.FindObjectOfType<GameManager> ().SetCoins (3);
			break;

               
		case ButtonType.B7:
			GameObject.FindObjectOfType<DataManager> ().m_UpGrade.Upgrade_2 ();
			break;

               
		case ButtonType.B8:			            
			break;

		case ButtonType.B9:			
                GameObject.FindObjectOfType<FreeGift>().HasChance();
			break;
		case ButtonType.B10:
			break;
        case ButtonType.B12:
                // Adds 1000 to the saved coin count; a missing key reads as 0.
                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1000);
                HomeManager._homeManager.ClosePurchase();
                break;
		default:
			break;
		}
	}



}
