using System;

namespace LanroNo {
	///<summary>Click delegate method.</summary>
	public delegate void SettingsClickEventHandler(object sender,SettingsClickEventArgs e);

}
