namespace Texture_Alpha_Edge_Padder {
	partial class fmAbout {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmAbout));
			this.txtAppName = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.Label();
			this.lnkWebsite = new System.Windows.Forms.LinkLabel();
			this.lnkUpdates = new System.Windows.Forms.LinkLabel();
			this.lnkTips = new System.Windows.Forms.LinkLabel();
			this.txtCopyright = new System.Windows.Forms.Label();
			this.txtDisclaimer = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtAppName
			// 
			this.txtAppName.AutoSize = true;
			this.txtAppName.Location = new System.Drawing.Point(13, 9);
			this.txtAppName.Name = "txtAppName";
			this.txtAppName.Size = new System.Drawing.Size(53, 13);
			this.txtAppName.TabIndex = 0;
			this.txtAppName.Text = "appName";
			// 
			// txtVersion
			// 
			this.txtVersion.AutoSize = true;
			this.txtVersion.Location = new System.Drawing.Point(13, 28);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size(42, 13);
			this.txtVersion.TabIndex = 1;
			this.txtVersion.Text = "Version";
			// 
			// lnkWebsite
			// 
			this.lnkWebsite.AutoSize = true;
			this.lnkWebsite.Location = new System.Drawing.Point(13, 63);
			this.lnkWebsite.Name = "lnkWebsite";
			this.lnkWebsite.Size = new System.Drawing.Size(154, 13);
			this.lnkWebsite.TabIndex = 3;
			this.lnkWebsite.TabStop = true;
			this.lnkWebsite.Text = "https://www.texture-tools.example/";
			this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
			// 
			// lnkUpdates
			// 
			this.lnkUpdates.AutoSize = true;
			this.lnkUpdates.Location = new System.Drawing.Point(13, 85);
			this.lnkUpdates.Name = "lnkUpdates";
			this.lnkUpdates.Size = new System.Drawing.Size(76, 13);
			this.lnkUpdates.TabIndex = 4;
			this.lnkUpdates.TabStop = true;
			this.lnkUpdates.Text = "App Webpage";
			this.lnkUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdates_LinkClicked);
			// 
			// lnkTips
			// 
			this.lnkTips.AutoSize = true;
			this.lnkTips.Location = new System.Drawing.Point(13, 107);
			this.lnkTips.Name = "lnkTips";
			this.lnkTips.Size = new System.Drawing.Size(94, 13);
			this.lnkTips.TabIndex = 5;
			this.lnkTips.TabStop = true;
			this.lnkTips.Text = "Tips Jar Webpage";
			this.lnkTips.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTips_LinkClicked);
			// 
			// txtCopyright
			// 
			this.txtCopyright.AutoSize = true;
			this.txtCopyright.Location = new System.Drawing.Point(13, 45);
			this.txtCopyright.Name = "txtCopyright";
			this.txtCopyright.Size = new System.Drawing.Size(50, 13);
			this.txtCopyright.TabIndex = 2;
			this.txtCopyright.Text = "copyright";
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.Location = new System.Drawing.Point(12, 130);
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.Size = new System.Drawing.Size(295, 165);
			this.txtDisclaimer.TabIndex = 6;
			this.txtDisclaimer.Text = resources.GetString("txtDisclaimer.Text");
			// 
			// fmAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 296);
			this.Controls.Add(this.txtDisclaimer);
			this.Controls.Add(this.txtCopyright);
			this.Controls.Add(this.lnkTips);
			this.Controls.Add(this.lnkUpdates);
			this.Controls.Add(this.lnkWebsite);
			this.Controls.Add(this.txtVersion);
			this.Controls.Add(this.txtAppName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmAbout";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Load += new System.EventHandler(this.fmAbout_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label txtAppName;
		private System.Windows.Forms.Label txtVersion;
		private System.Windows.Forms.LinkLabel lnkWebsite;
		private System.Windows.Forms.LinkLabel lnkUpdates;
		private System.Windows.Forms.LinkLabel lnkTips;
		private System.Windows.Forms.Label txtCopyright;
		private System.Windows.Forms.Label txtDisclaimer;
	}
}
