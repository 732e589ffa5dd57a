using System;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor {
	static class Program {
		///<summary>The main entry point for the application.  FormOR shows FormStartup first.</summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormOR());
		}
	}
}
