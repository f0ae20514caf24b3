using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace Texture_Alpha_Edge_Padder {
	public partial class fmAbout : Form {
		public fmAbout() {
			InitializeComponent();
		}

		private void fmAbout_Load(object sender, EventArgs e) {
			txtVersion.Text = "Version: " + Convert.ToString(Assembly.GetExecutingAssembly().GetName().Version);
			txtAppName.Text = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
			txtCopyright.Text = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).LegalCopyright;
		}

		private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start("https://www.texture-tools.example/");
		}

		private void lnkUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start("https://www.texture-tools.example/apps/pg/texture.html");
		}

		private void lnkTips_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Process.Start("https://www.texture-tools.example/tips");
		}
	}
}
