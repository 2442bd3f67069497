// Stand-in for the ad SDK: there is no ad network here, so an ad counts as watched at once.
public class SDKManager : UnitySingleton<SDKManager>
{
	public static SDKManager GetInstance ()
	{
		return Instance;
	}

	public void AdShowRequest_Unity (ushort adType, int id)
	{
		Singleton<SDKEventDisPatcer>.Instance.DispatchEvent ((ushort)Singleton<ButtonManager>.Instance.m_BtnType, adType);
	}
}
