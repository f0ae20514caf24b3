/*
 * Pads the transparent areas of PNG textures with colour spread from nearby opaque pixels, keeping
 * those pixels fully transparent. Files come from the file picker or from drag-and-drop, go into
 * openedFiles, and are processed one at a time on the paddingTask background worker. Before each
 * ReportProgress call the worker writes status text into the shared result field. The progress and
 * completion handlers then copy that text into the status label. Input controls are disabled when
 * a run starts and enabled again when it completes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;

namespace Texture_Alpha_Edge_Padder {
	public partial class fmMain : Form {
		public fmMain() {
			InitializeComponent();
		}

		/// <summary>
		/// The worker writes status text here for the UI handlers to display; the percentage passed
		/// to ReportProgress is never shown.
		/// </summary>
		private string result;
		private string[] openedFiles;

		private void btnPicker_Click(object sender, EventArgs e) {
			// The IsBusy check keeps a second run from starting while one is still active.
			if (	dlgFile.ShowDialog() == DialogResult.OK && 
					!dlgFile.FileName.Equals(string.Empty) && 
					!paddingTask.IsBusy) {
				lbStatus.Text = "Processing\nStarting";
				openedFiles = dlgFile.FileNames;
				paddingTask.RunWorkerAsync();
				btnPicker.Enabled = false;
				rdbPixel.Enabled = false;
				rdbEntire.Enabled = false;
				rdbHalf.Enabled = false;
			}
		}

		private void paddingTask_DoWork(object sender, DoWorkEventArgs e) {
			for (int j = 0; j < openedFiles.Length; j++) {
				try {
					// padd collects the final output, while temp is repeatedly drawn onto itself
					// to smear opaque colour outward.
					Bitmap original = new Bitmap(openedFiles[j]);
					Bitmap padd = (Bitmap)original.Clone();
					Bitmap temp = (Bitmap)original.Clone();
					Graphics g = Graphics.FromImage(temp);
					int width = original.Width;
					int height = original.Height;
					Rectangle srcRect = new Rectangle(0, 0, width, height);

					Color curPix;
					int paddWidth;
					// Example: for 1024x512, sqrt(1024) = 32, so Entire gives 32, Half gives 16,
					// and the pixel option gives 1, which is two passes for k = 0 and 1.
					if(rdbEntire.Checked) {
						paddWidth = (int)Math.Sqrt(Math.Max(width, height));
					} else if (rdbHalf.Checked) {
						paddWidth = (int)(Math.Sqrt(Math.Max(width, height)) / 2);
					} else {
						paddWidth = 1;
					}

					// Each pass draws temp over itself shifted by k in eight directions; since
					// temp keeps earlier smears, the reach grows from pass to pass.
					for (int k = 0; k <= paddWidth; k++) {
						Rectangle destRect1 = new Rectangle(k, k, width, height);
						Rectangle destRect2 = new Rectangle(0, k, width, height);
						Rectangle destRect3 = new Rectangle(-k, k, width, height);
						Rectangle destRect4 = new Rectangle(-k, 0, width, height);
						Rectangle destRect5 = new Rectangle(-k, -k, width, height);
						Rectangle destRect6 = new Rectangle(0, -k, width, height);
						Rectangle destRect7 = new Rectangle(k, -k, width, height);
						Rectangle destRect8 = new Rectangle(k, 0, width, height);

						g.DrawImage(temp, destRect1, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect2, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect3, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect4, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect5, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect6, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect7, srcRect, GraphicsUnit.Pixel);
						g.DrawImage(temp, destRect8, srcRect, GraphicsUnit.Pixel);

						for (int x = 0; x < width; x++) {
							for (int y = 0; y < height; y++) {
								curPix = temp.GetPixel(x, y);
								// Only pixels still transparent in padd are filled, so colour from
								// an earlier, nearer pass is never overwritten.
								if (padd.GetPixel(x, y).A == 0 && curPix.A != 0) {
									padd.SetPixel(x, y, curPix);
								}
							}
						}
						// The first phase covers 0 to 50 percent; for example, k = 8 of 16 shows
						// 25%.
						result = "Progress\nFile: "+ (j+1) +"/"+ openedFiles.Length +"\nWorking: "+ Math.Floor(k / (float)paddWidth * 50.0f) +'%';
						paddingTask.ReportProgress(50);
					}

					Color paddPix;
					// Pixels that were transparent in the source but got colour get alpha 0 again
					// with their RGB kept, so the visible shape stays the same.
					for (int x = 0; x < width; x++) {
						for (int y = 0; y < height; y++) {
							paddPix = padd.GetPixel(x, y);
							if (paddPix.A != 0) {
								if (original.GetPixel(x, y).A == 0) {
									padd.SetPixel(x, y, Color.FromArgb(0, paddPix.R, paddPix.G, paddPix.B));
								}
							}
						}
						result = "Progress\nFile: "+ (j+1) +"/"+ openedFiles.Length +"\nWorking: "+ Math.Floor((50.0f + (x / (float)width * 50.0f))) +'%';
						paddingTask.ReportProgress(50);
					}
					result = "Progress\nFile: "+ (j+1) +"/"+ openedFiles.Length +"\nSaving File";
					paddingTask.ReportProgress(75);
					// "tex.png" becomes "tex-padded.png"; a name that does not end in lowercase
					// ".png" gets the suffix added to its whole name.
					if (openedFiles[j].EndsWith(".png")) {
						padd.Save(openedFiles[j].Substring(0, openedFiles[j].Length - 4) +"-padded.png", ImageFormat.Png);
					} else {
						padd.Save(openedFiles[j] + "-padded.png", ImageFormat.Png);
					}
					padd.Dispose();
					g.Dispose();
					original.Dispose();
				} catch (Exception) {
					result = "Failed!";
					break;
				}
			}
			if (!result.Equals("Failed!")) {
				result = "Finished!";
			}
		}

		private void paddingTask_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			lbStatus.Text = result;
			btnPicker.Enabled = true;
			rdbPixel.Enabled = true;
			rdbEntire.Enabled = true;
			rdbHalf.Enabled = true;
		}

		private void paddingTask_ProgressChanged(object sender, ProgressChangedEventArgs e) {
			lbStatus.Text = result;
		}

		private void btnAbout_Click(object sender, EventArgs e) {
			new fmAbout().ShowDialog();
		}

		private void fmMain_DragDrop(object sender, DragEventArgs e) {
			if (!paddingTask.IsBusy) {
				lbStatus.Text = "Processing\nStarting";
				// DragEnter allows the drop only for lists of PNG files, so the dropped paths are
				// used as given.
				openedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
				paddingTask.RunWorkerAsync();
				btnPicker.Enabled = false;
				rdbPixel.Enabled = false;
				rdbEntire.Enabled = false;
				rdbHalf.Enabled = false;
			}
		}

		/// <summary>
		/// Sets the Copy effect only when every item is a non-directory path ending in ".png" and
		/// no run is active; otherwise the drop is refused.
		/// </summary>
		private void fmMain_DragEnter(object sender, DragEventArgs e) {
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			if (files == null) {
				return;
			}

			bool otherThanPNG = false;
			for (int i = 0; i < files.Length; i++) {
				if (!files[i].EndsWith(".png") || (File.GetAttributes(files[i]) & FileAttributes.Directory) == FileAttributes.Directory) {
					otherThanPNG = true;
					break;
				}
			}
			if (!otherThanPNG && !paddingTask.IsBusy && e.Data.GetDataPresent(DataFormats.FileDrop)) {
				e.Effect = DragDropEffects.Copy;
			}
		}
	}
}
