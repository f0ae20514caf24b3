namespace Texture_Alpha_Edge_Padder {
	partial class fmMain {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
			this.dlgFile = new System.Windows.Forms.OpenFileDialog();
			this.btnPicker = new System.Windows.Forms.Button();
			this.lbStatus = new System.Windows.Forms.Label();
			this.btnAbout = new System.Windows.Forms.Button();
			this.paddingTask = new System.ComponentModel.BackgroundWorker();
			this.rdbPixel = new System.Windows.Forms.RadioButton();
			this.rdbEntire = new System.Windows.Forms.RadioButton();
			this.gbWidth = new System.Windows.Forms.GroupBox();
			this.rdbHalf = new System.Windows.Forms.RadioButton();
			this.gbWidth.SuspendLayout();
			this.SuspendLayout();
			// 
			// dlgFile
			// 
			this.dlgFile.AddExtension = false;
			this.dlgFile.FileName = "imageFile";
			this.dlgFile.Filter = "PNG File (*.png)|*.png";
			this.dlgFile.Multiselect = true;
			this.dlgFile.Title = "Pick Texture to Pad";
			// 
			// btnPicker
			// 
			this.btnPicker.Location = new System.Drawing.Point(13, 13);
			this.btnPicker.Name = "btnPicker";
			this.btnPicker.Size = new System.Drawing.Size(75, 46);
			this.btnPicker.TabIndex = 0;
			this.btnPicker.Text = "Pick Image";
			this.btnPicker.UseVisualStyleBackColor = true;
			this.btnPicker.Click += new System.EventHandler(this.btnPicker_Click);
			// 
			// lbStatus
			// 
			this.lbStatus.AutoSize = true;
			this.lbStatus.Location = new System.Drawing.Point(107, 31);
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size(0, 13);
			this.lbStatus.TabIndex = 1;
			// 
			// btnAbout
			// 
			this.btnAbout.Location = new System.Drawing.Point(147, 163);
			this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(75, 23);
			this.btnAbout.TabIndex = 5;
			this.btnAbout.Text = "About";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// paddingTask
			// 
			this.paddingTask.WorkerReportsProgress = true;
			this.paddingTask.DoWork += new System.ComponentModel.DoWorkEventHandler(this.paddingTask_DoWork);
			this.paddingTask.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.paddingTask_ProgressChanged);
			this.paddingTask.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.paddingTask_RunWorkerCompleted);
			// 
			// rdbPixel
			// 
			this.rdbPixel.AutoSize = true;
			this.rdbPixel.Location = new System.Drawing.Point(6, 42);
			this.rdbPixel.Name = "rdbPixel";
			this.rdbPixel.Size = new System.Drawing.Size(90, 17);
			this.rdbPixel.TabIndex = 3;
			this.rdbPixel.Text = "3 Pixels (Fast)";
			this.rdbPixel.UseVisualStyleBackColor = true;
			// 
			// rdbEntire
			// 
			this.rdbEntire.AutoSize = true;
			this.rdbEntire.Location = new System.Drawing.Point(6, 65);
			this.rdbEntire.Name = "rdbEntire";
			this.rdbEntire.Size = new System.Drawing.Size(139, 17);
			this.rdbEntire.TabIndex = 4;
			this.rdbEntire.Text = "Entire Image Size (Slow)";
			this.rdbEntire.UseVisualStyleBackColor = true;
			// 
			// gbWidth
			// 
			this.gbWidth.Controls.Add(this.rdbHalf);
			this.gbWidth.Controls.Add(this.rdbPixel);
			this.gbWidth.Controls.Add(this.rdbEntire);
			this.gbWidth.Location = new System.Drawing.Point(13, 65);
			this.gbWidth.Margin = new System.Windows.Forms.Padding(0);
			this.gbWidth.Name = "gbWidth";
			this.gbWidth.Size = new System.Drawing.Size(209, 92);
			this.gbWidth.TabIndex = 1;
			this.gbWidth.TabStop = false;
			this.gbWidth.Text = "Padding Width";
			// 
			// rdbHalf
			// 
			this.rdbHalf.AutoSize = true;
			this.rdbHalf.Checked = true;
			this.rdbHalf.Location = new System.Drawing.Point(6, 19);
			this.rdbHalf.Name = "rdbHalf";
			this.rdbHalf.Size = new System.Drawing.Size(99, 17);
			this.rdbHalf.TabIndex = 2;
			this.rdbHalf.TabStop = true;
			this.rdbHalf.Text = "Half Image Size";
			this.rdbHalf.UseVisualStyleBackColor = true;
			// 
			// fmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(235, 200);
			this.Controls.Add(this.gbWidth);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.lbStatus);
			this.Controls.Add(this.btnPicker);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "fmMain";
			this.Padding = new System.Windows.Forms.Padding(13);
			this.Text = "Texture Alpha Edge Padder";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.fmMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.fmMain_DragEnter);
			this.gbWidth.ResumeLayout(false);
			this.gbWidth.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.OpenFileDialog dlgFile;
		private System.Windows.Forms.Button btnPicker;
		private System.Windows.Forms.Label lbStatus;
		private System.Windows.Forms.Button btnAbout;
		private System.ComponentModel.BackgroundWorker paddingTask;
		private System.Windows.Forms.RadioButton rdbPixel;
		private System.Windows.Forms.RadioButton rdbEntire;
		private System.Windows.Forms.GroupBox gbWidth;
		private System.Windows.Forms.RadioButton rdbHalf;
	}
}
