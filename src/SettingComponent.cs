using System.Windows.Forms;

namespace SelnoMex
{
	/// <summary>
	/// A settings page part for the connected device, as CreateThrottleProfilePage adds it to a tab page.
	/// </summary>
	public class SettingComponent : UserControl
	{
		public static SettingComponent GetComponent(CommDevice cd)
		{
			return new SettingComponent();
		}
	}
}
