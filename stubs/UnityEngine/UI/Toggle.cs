// Stand-in for Unity UI: Toggle (an on/off control; nothing is drawn; the host delivers its onValueChanged by SendMessage)
namespace UnityEngine.UI
{
	public class Toggle : MonoBehaviour
	{
		[SerializeField] bool m_IsOn = true;

		public bool isOn { get => m_IsOn; set => m_IsOn = value; }
	}
}
