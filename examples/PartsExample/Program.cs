using System;
using System.Windows.Forms;

namespace PartsExample {
	static class Program {
		///<summary>Opens the one window that hosts the parts nothing in the program starts.</summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormParts());
		}
	}
}
