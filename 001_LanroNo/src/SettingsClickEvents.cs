using System;

namespace LanroNo {
	///<summary>Used with SettingClick Events, such as the settings button on any ODSplitForm.</summary>
	public class SettingsClickEventArgs:EventArgs {
		/// <summary>
		/// This carries no data. Handlers learn which control was clicked only from sender.
		/// </summary>
		public SettingsClickEventArgs() {
		}
	}

	///<summary>Click delegate method.</summary>
	public delegate void SettingsClickEventHandler(object sender,SettingsClickEventArgs e);

}
