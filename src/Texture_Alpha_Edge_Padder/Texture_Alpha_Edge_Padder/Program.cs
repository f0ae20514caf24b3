/*
 * Starts the Windows Forms application on an STA thread, with fmMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace Texture_Alpha_Edge_Padder {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new fmMain());
		}
	}
}
