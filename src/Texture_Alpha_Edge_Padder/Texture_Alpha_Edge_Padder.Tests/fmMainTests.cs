/*
 * Exercises the main form end to end: a subclass calls its protected drag handlers with made-up
 * file-drop data, and the tests drop generated PNG textures into a fresh temporary folder. They
 * then read the status label and check the padded files written beside the inputs. Reflection
 * reaches the private background worker and the about-button handler. SetUp must create the folder
 * and the form before each test, and TearDown disposes the form and deletes the folder with
 * everything in it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Texture_Alpha_Edge_Padder.Tests {
	[TestFixture]
	public class fmMainTests {
		/// <summary>
		/// Deriving from the form lets tests call OnDragEnter and OnDragDrop directly, with no real
		/// mouse drag.
		/// </summary>
		private class fmDropTarget : fmMain {
			private static DragEventArgs Files(string[] files) {
				return new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			}

			public DragDropEffects EnterFiles(params string[] files) {
				DragEventArgs e = Files(files);
				OnDragEnter(e);
				return e.Effect;
			}

			public string DropFiles(params string[] files) {
				OnDragDrop(Files(files));
				// The worker field is private, so it is fetched by name; renaming it makes
				// GetField return null and this line throw.
				BackgroundWorker paddingTask = (BackgroundWorker)typeof(fmMain).GetField("paddingTask", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
				// Polls up to 6000 times with a 10 ms sleep, about 60 seconds in all. DoEvents
				// processes messages queued for the form's thread while waiting. The loop stops
				// only when the worker is idle and the picker button is enabled again; on timeout
				// the current status is returned unchanged.
				for (int i = 0; i < 6000 && (paddingTask.IsBusy || !Controls["btnPicker"].Enabled); i++) {
					Application.DoEvents();
					Thread.Sleep(10);
				}
				return Controls["lbStatus"].Text;
			}
		}

		private string dir;
		private fmDropTarget fm;

		[SetUp]
		public void SetUp() {
			dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			fm = new fmDropTarget();
		}

		[TearDown]
		public void TearDown() {
			fm.Dispose();
			Directory.Delete(dir, true);
		}

		// A 64x64 transparent image with an opaque 4x4 block at (56, 30).
		private string Texture(string name, Color color) {
			string path = Path.Combine(dir, name);
			using (Bitmap bmp = new Bitmap(64, 64, PixelFormat.Format32bppArgb)) {
				using (Graphics g = Graphics.FromImage(bmp)) {
					g.FillRectangle(new SolidBrush(color), 56, 30, 4, 4);
				}
				bmp.Save(path, ImageFormat.Png);
			}
			return path;
		}

		// How many pixels left of the block, on its first row, got its colour.
		private static int Reach(string path) {
			using (Bitmap bmp = new Bitmap(path)) {
				int x = 56;
				// Padded pixels have alpha 0, so only the red channel is tested. If columns 52 to
				// 55 turned red, x stops at 52 and the result is 56 - 52 = 4.
				while (x > 0 && bmp.GetPixel(x - 1, 30).R == 255) {
					x--;
				}
				return 56 - x;
			}
		}

		[Test]
		public void DroppedTexturesArePadded() {
			string status = fm.DropFiles(Texture("a.png", Color.Red), Texture("b.png", Color.Blue));

			Assert.AreEqual("Finished!", status);
			Assert.IsTrue(File.Exists(Path.Combine(dir, "b-padded.png")));
			using (Bitmap padded = new Bitmap(Path.Combine(dir, "a-padded.png"))) {
				Assert.AreEqual(Color.Red.ToArgb(), padded.GetPixel(56, 30).ToArgb());
				// The padding copies the colour but keeps the pixel transparent, while a far
				// corner stays all zero under the default width.
				Assert.AreEqual(Color.FromArgb(0, 255, 0, 0), padded.GetPixel(55, 30));
				Assert.AreEqual(Color.FromArgb(0, 0, 0, 0), padded.GetPixel(0, 0));
			}
		}

		[Test]
		public void PaddingWidthsReachDifferentDistances() {
			// Half is checked by default, and each drop uses whichever width is checked when it
			// happens.
			Assert.IsTrue(((RadioButton)fm.Controls.Find("rdbHalf", true)[0]).Checked);
			fm.DropFiles(Texture("half.png", Color.Red));
			((RadioButton)fm.Controls.Find("rdbPixel", true)[0]).Checked = true;
			fm.DropFiles(Texture("pixel.png", Color.Red));
			((RadioButton)fm.Controls.Find("rdbEntire", true)[0]).Checked = true;
			fm.DropFiles(Texture("entire.png", Color.Red));

			int pixel = Reach(Path.Combine(dir, "pixel-padded.png"));
			int half = Reach(Path.Combine(dir, "half-padded.png"));
			int entire = Reach(Path.Combine(dir, "entire-padded.png"));
			Assert.That(pixel, Is.GreaterThan(0));
			// Only the order pixel < half < entire is asserted, not exact distances.
			Assert.That(half, Is.GreaterThan(pixel));
			Assert.That(entire, Is.GreaterThan(half));
		}

		[Test]
		public void FileThatIsNoImageFails() {
			string path = Path.Combine(dir, "notes.png");
			File.WriteAllText(path, "not an image");

			Assert.AreEqual("Failed!", fm.DropFiles(path));
			Assert.IsFalse(File.Exists(Path.Combine(dir, "notes-padded.png")));
		}

		[Test]
		public void NameWithoutPngEndingKeepsFullName() {
			// The upper-case ending is not stripped, so the suffix goes after the full name.
			fm.DropFiles(Texture("wall.PNG", Color.Red));

			Assert.IsTrue(File.Exists(Path.Combine(dir, "wall.PNG-padded.png")));
		}

		[Test]
		public void DragEnterAcceptsOnlyPngFiles() {
			string png = Texture("a.png", Color.Red);
			string folder = Path.Combine(dir, "folder.png");
			Directory.CreateDirectory(folder);

			Assert.AreEqual(DragDropEffects.Copy, fm.EnterFiles(png, Texture("b.png", Color.Blue)));
			Assert.AreEqual(DragDropEffects.None, fm.EnterFiles(png, Path.Combine(dir, "a.txt")));
			// A directory named like a PNG is refused, and so is a mix that contains any non-PNG
			// path.
			Assert.AreEqual(DragDropEffects.None, fm.EnterFiles(png, folder));
		}

		[Test]
		public void AboutShowsVersionAndDisclaimer() {
			string version = null;
			string disclaimer = null;
			EventHandler readAndClose = delegate {
				foreach (Form open in Application.OpenForms) {
					if (open is fmAbout) {
						version = open.Controls["txtVersion"].Text;
						disclaimer = open.Controls["txtDisclaimer"].Text;
						open.Close();
						break;
					}
				}
			};
			// Idle fires when a message loop has no work, so this handler can find the open about
			// form, copy its texts and close it, which lets the invoke return. It is removed in
			// finally so it cannot affect later tests.
			Application.Idle += readAndClose;
			try {
				typeof(fmMain).GetMethod("btnAbout_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fm, new object[] { fm, EventArgs.Empty });
			} finally {
				Application.Idle -= readAndClose;
			}

			Assert.AreEqual("Version: 1.0.0.0", version);
			StringAssert.Contains("without warranty", disclaimer);
			FileVersionInfo program = FileVersionInfo.GetVersionInfo(typeof(fmMain).Assembly.Location);
			// This value comes from the AssemblyProduct attribute in the assembly info.
			Assert.AreEqual("Texture Alpha Edge Padder", program.ProductName);
			Assert.IsNotEmpty(program.LegalCopyright);
		}
	}
}
