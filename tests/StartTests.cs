/*
 * Checks what MainForm shows and writes as soon as it is created and shown: the BeamPro labels,
 * colours and button texts, the extracted guide, and empty date and log files. It also paints the
 * progress bar to a bitmap to confirm where the arc falls, and raises a mouse-down on the head
 * panel.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BeamageInstaller;
using Xunit;

namespace BeamProInstaller.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartOpensTheBeamProBrandingAndWritesItsFiles()
		{
			string guide = "/Edmund Optics/BeamPro Installer/BeamPro Installer Guide.pdf";
			string installDate = Path.Combine(InstallerHarness.DataFolder, "BeamProInstallationDate.csv");
			string log = Path.Combine(InstallerHarness.DataFolder, "InstallationLog.csv");
			// Deleting these first means that their presence afterwards proves the start created
			// them.
			File.Delete(guide);
			File.Delete(installDate);
			File.Delete(log);
			using (InstallerHarness installer = new InstallerHarness())
			{
				Assert.Equal("BeamPro Installer", installer.Label("labelInstallerName"));
				Assert.Equal(Color.FromArgb(255, 197, 41), installer.Get<Panel>("HeadPanel").BackColor);
				Assert.Equal(Color.FromArgb(0, 0, 0), installer.Get<Panel>("panelButtons").BackColor);
				Assert.Equal("V1.07.06", installer.Get<string>("softwareVersion"));
				Assert.Equal("    PC-BeamPro\n    V1.07.06", installer.Get<Button>("buttonPCBeamage").Text);
				Assert.Equal("    Camera Firmware\n    V1.70", installer.Get<Button>("buttonCameraFirmware").Text);
				Assert.Equal("0%", installer.Get<CircularProgressBar>("circularProgressBar").Text);

				Assert.Contains("BeamPro Installer Guide", Encoding.ASCII.GetString(File.ReadAllBytes(guide)));
				// Both files are created empty until an install writes to them.
				Assert.Equal(0, new FileInfo(installDate).Length);
				Assert.Equal(0, new FileInfo(log).Length);
			}
		}

		[Fact]
		public void TheBarPaintsItsArcForItsValue()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				CircularProgressBar bar = installer.Get<CircularProgressBar>("circularProgressBar");
				bar.Value = 50;
				using (Bitmap picture = new Bitmap(bar.Width, bar.Height))
				{
					bar.DrawToBitmap(picture, new Rectangle(Point.Empty, bar.Size));
					// When BarWidth is the wider pen, this matches OnPaint's inset, so the pixels
					// sampled at mid-height lie on the ring's stroke on each side.
					int ring = (int)bar.BarWidth / 2 + 1;

					// Half of the bar runs from the top clockwise through the right to the bottom.
					Assert.Equal(bar.BarColor1.ToArgb(), picture.GetPixel(bar.Width - ring, bar.Height / 2).ToArgb());
					// At Value 50, the arc ends at the bottom and never covers the left side.
					Assert.NotEqual(bar.BarColor1.ToArgb(), picture.GetPixel(ring, bar.Height / 2).ToArgb());
				}
			}
		}

		[Fact]
		public void ALeftMouseDownOnTheHeadPanelRunsTheDragHandler()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				// There is no assertion: the test passes if the handler, called directly through
				// OnMouseDown at (10, 10), does not throw.
				installer.Raise(installer.Get<Panel>("HeadPanel"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			}
		}
	}
}
