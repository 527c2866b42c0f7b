using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BeamageInstaller;
using CameraInstaller;
using Xunit;

namespace BeamProInstaller.Tests
{
	public class InstallJobTests
	{
		private const string Application = "PC-BeamPro V1.07.06";
		/// <summary>
		/// Relative to the harness folder; Runs swaps the extension for .log to read the lines this
		/// installer's runs appended.
		/// </summary>
		private const string DriverInstaller = "BeamDriversInstaller/BeamDriversInstaller.exe";

		[Fact]
		public void PcBeamProInstallsQuietlyWhileTheDriversInstallOnTheWorkerThread()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Click("buttonPCBeamage");

				// WaitForDrivers polls for up to about 20 seconds (200 × 100 ms), so a length of 2
				// shows that both driver runs finished in time.
				Assert.Equal(2, installer.WaitForDrivers().Length);
				Assert.Contains(Application, installer.Installed());
				Assert.Equal(new[] { "/quiet" }, installer.Runs("PC-BeamPro.exe"));
				Assert.Equal(100, installer.Get<CircularProgressBar>("circularProgressBar").Value);
				Assert.Equal("PC-BeamPro V1.07.06 has been installed!", installer.Label("labelCurrentProcess"));
				DateTime today = DateTime.Today;
				// The first two lines of the install-date file must be today's month and year.
				Assert.Equal(new[] { today.Month.ToString(), today.Year.ToString(), "6", "1" },
					File.ReadAllLines(Path.Combine(InstallerHarness.DataFolder, "BeamProInstallationDate.csv")));
			}
		}

		[Fact]
		public void PcBeamProRemovesTheRegisteredVersionThroughMsiExecFirst()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Register("{6A0F3E21-7B4C-4D95-8E1A-2C3B4D5E6F70}", "PC-BeamPro V1.07.00", "MsiExec.exe /X{6A0F3E21-7B4C-4D95-8E1A-2C3B4D5E6F70}");

				installer.Click("buttonPCBeamage");

				installer.WaitForDrivers();
				List<string> installed = installer.Installed();
				Assert.DoesNotContain("PC-BeamPro V1.07.00", installed);
				Assert.Contains(Application, installed);
				Assert.Equal("PC-BeamPro V1.07.06 has been installed!", installer.Label("labelCurrentProcess"));
			}
		}

		[Fact]
		public void PcBeamProFallsBackToTheManualInstallAndAbortsWhenNothingIsRegistered()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				File.Delete(Path.Combine(installer.Folder, "PC-BeamPro.entry"));
				string log = Path.Combine(InstallerHarness.DataFolder, "InstallationLog.csv");
				// The earlier content must be gone afterwards, so the abort path may not simply
				// append to this log.
				File.WriteAllText(log, "earlier run");
				// Without this, the modal Installation Error box would keep Click from returning.
				installer.CloseMessageBoxes();

				installer.Click("buttonPCBeamage");

				installer.WaitForDrivers();
				// First the quiet attempt, then a second run with no arguments after the quiet one
				// left nothing registered.
				Assert.Equal(new[] { "/quiet", "" }, installer.Runs("PC-BeamPro.exe"));
				Assert.Equal(new[] { "Installation Error" }, installer.ClosedBoxes);
				Assert.Equal(0, installer.Get<CircularProgressBar>("circularProgressBar").Value);
				Assert.Equal("Process aborted!", installer.Label("labelCurrentProcess"));
				Assert.DoesNotContain("earlier run", File.ReadAllText(log));
			}
		}

		[Fact]
		public void InstallAllInstallsTheApplicationAndTheDrivers()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Click("buttonInstallAll");

				Assert.Equal(2, installer.WaitForDrivers().Length);
				Assert.Contains(Application, installer.Installed());
				Assert.Equal("Installing all...", installer.Label("labelSoftwareName"));
				Assert.Equal("PC-BeamPro V1.07.06 and Camera Drivers\nhave been installed!", installer.Label("labelCurrentProcess"));
			}
		}

		[Fact]
		public void DriversInstallTheMissingRedistributableThenBothDrivers()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				// Each Text the bar shows is recorded, so the assertions can check the order of
				// the progress steps and not just the final value.
				InstallPath driverPath = installer.Get<InstallPath>("driverPath");
				CircularProgressBar bar = installer.Get<CircularProgressBar>("circularProgressBar");
				List<string> steps = new List<string>();
				bar.TextChanged += delegate
				{
					steps.Add(bar.Text);
				};

				installer.Click("buttonCameraDriver");

				// The expected installer arguments depend on the machine's architecture, so that
				// architecture is pinned here.
				Assert.Equal("X64", driverPath.GetArchitecture());
				// The fresh Uninstall key holds no x64 redistributable, so it is run once,
				// quietly.
				Assert.Equal(new[] { "/quiet" }, installer.Runs("Redistributables/VC_redist.x64_2015-2019.exe"));
				// One run for each driver, in index order, with InstallPath's OS argument.
				Assert.Equal(new[] { driverPath.GetOSArgument(0), driverPath.GetOSArgument(1) }, installer.Runs(DriverInstaller));
				// Four steps of 25% each: the redistributable and then the drivers, ending at
				// 100%.
				Assert.Equal(new[] { "25%", "50%", "75%", "100%" }, steps);
				Assert.Equal("Camera Drivers have been installed!", installer.Label("labelCurrentProcess"));
			}
		}

		[Fact]
		public void CameraFirmwareRunsTheUpdater()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Click("buttonCameraFirmware");

				Assert.Equal(new[] { "" }, installer.Runs("BeamageUpdater - V1.70.exe"));
				Assert.Equal("Camera Firmware V1.70", installer.Label("labelSoftwareName"));
				Assert.Equal("Done!", installer.Label("labelCurrentProcess"));
			}
		}

		[Theory]
		[InlineData(true, 100, "Solid PDF Creator has been installed!")]
		[InlineData(false, 0, "Process aborted!")]
		public void SolidPdfCreatorIsJudgedByItsRegistryEntry(bool registers, int bar, string label)
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				if (!registers)
				{
					File.Delete(Path.Combine(installer.Folder, "SolidPDFCreator.entry"));
				}

				installer.Click("buttonInstallPDF");

				Assert.Equal(new[] { "" }, installer.Runs("SolidPDFCreator.exe"));
				Assert.Equal(bar, installer.Get<CircularProgressBar>("circularProgressBar").Value);
				Assert.Equal(label, installer.Label("labelCurrentProcess"));
			}
		}

		[Theory]
		[InlineData("PC-BeamPro V1.07.06", "PC-BeamPro V1.07.06 has been installed!", 0)]
		[InlineData("PC-BeamPro V1.07.05", "Process aborted!", 1)]
		public void CtrlShiftIRunsTheManualInstallWithTheVersionCheck(string registers, string label, int boxes)
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				string entry = Path.Combine(installer.Folder, "PC-BeamPro.entry");
				// Keeps the product code on the second line and replaces only the DisplayName, so
				// the version that the run registers can be chosen per case.
				File.WriteAllLines(entry, new[] { registers, File.ReadAllLines(entry)[1] });
				installer.CloseMessageBoxes();

				installer.Raise(installer.Form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.I));

				Assert.Equal(new[] { "" }, installer.Runs("PC-BeamPro.exe"));
				Assert.Equal(label, installer.Label("labelCurrentProcess"));
				// Only the version mismatch raises a modal box, which CloseMessageBoxes counts.
				Assert.Equal(boxes, installer.ClosedBoxes.Count);
			}
		}

		[Fact]
		public void HelpOpensTheLocalGuideOfThisBranding()
		{
			using (InstallerHarness installer = new InstallerHarness())
			using (StringWriter console = new StringWriter())
			{
				// Console output is captured because MainForm prints the Process.Start failure
				// instead of showing it.
				TextWriter standardOutput = Console.Out;
				Console.SetOut(console);
				try
				{
					installer.Click("buttonHelp");
				}
				finally
				{
					// Restored in finally so that a click that throws cannot leave Console
					// redirected for later tests.
					Console.SetOut(standardOutput);
				}

				// Mono 6.8 hands no document to a viewer: for the guide, which exists, Process.Start
				// fails with "access denied", which MainForm prints; a path that does not exist, such
				// as the online guide, would fail with "cannot find the specified file".
				Assert.True(File.Exists("/Edmund Optics/BeamPro Installer/BeamPro Installer Guide.pdf"));
				// After trimming, the whole output must equal that single message.
				Assert.Equal(new Win32Exception(5).Message, console.ToString().Trim());
			}
		}
	}
}
