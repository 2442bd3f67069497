/// <summary>
/// Holds the ButtonType last passed to TypeButtonChange, starting at the enum's default value 0.
/// </summary>
public class ButtonManager
{
	public ButtonType m_BtnType;

	public void TypeButtonChange (ButtonType type)
	{
		m_BtnType = type;
	}
}
