/*
 * Calls MainForm's private rules directly through InstallerHarness, after seeding the test
 * registry's Uninstall key. The tests cover what IsSoftwareInstalled records into infoSoftwareList
 * and how IsVersionUpdate, CreateOrEditLogFile and the redistributable step read those records.
 * They also cover reading the records while another thread scans, and which uninstall strings
 * UninstallProcess acts on.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace BeamProInstaller.Tests
{
	public class InstallRuleTests
	{
		[Fact]
		public void IsSoftwareInstalledRecordsIdAndVersionOrTheirPlaceholders()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Register("{A}", "PC-BeamPro V1.07.06", "MsiExec.exe /X{A}");
				installer.Register("{B}", "PC-BeamPro", "MsiExec.exe /X{B}");
				installer.Register("{C}", "PC-BeamPro V1.07.04", "unins000.exe");
				// The entries cover one with a version, one without a version suffix, one whose
				// uninstall string is not MsiExec, and one for another product.
				installer.Register("{D}", "Solid PDF Creator", "MsiExec.exe /X{D}");

				Assert.True((bool)installer.Call("IsSoftwareInstalled", "PC-BeamPro"));
				// Nothing with that name is registered, so the scan reports false.
				Assert.False((bool)installer.Call("IsSoftwareInstalled", "BeamPro Camera Drivers"));

				// {C} is recorded with placeholders for both id and version because its uninstall
				// string is not MsiExec; {D} is left out because its name does not match.
				Assert.Equal(new[] { "PC-BeamPro|NO ID|NO VERSION", "PC-BeamPro|{A}|V1.07.06", "PC-BeamPro|{B}|NO VERSION" },
					installer.Recorded().OrderBy(entry => entry, StringComparer.Ordinal));
			}
		}

		[Fact]
		public void TheVersionCheckCanReadTheRecordsWhileTheDriverThreadScans()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				// Forty entries make the driver thread's scan long enough to overlap many reads
				// below.
				for (int i = 0; i < 40; i++)
				{
					installer.Register("{" + i + "}", "Microsoft Visual C++ 2015-2019 Redistributable (x64) - 14.29." + i, "MsiExec.exe /X{" + i + "}");
				}
				Thread driverThread = new Thread(() => installer.Call("IsSoftwareInstalled", "Redistributable (x64)"));
				driverThread.Start();

				// Bound once rather than through Call, so that nearly all of this loop is spent reading the list.
				Func<bool> isVersionUpdate = (Func<bool>)Delegate.CreateDelegate(typeof(Func<bool>), installer.Form, "IsVersionUpdate");
				while (driverThread.IsAlive)
				{
					// Each read must neither throw nor see PC-BeamPro V1.07.06, since only
					// redistributables are registered.
					Assert.False(isVersionUpdate());
				}

				// All forty matching entries are recorded despite the concurrent reads.
				Assert.Equal(40, installer.Recorded().Count);
			}
		}

		[Fact]
		public void IsVersionUpdateNeedsAnEntryAtTheInstallersVersion()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Register("{A}", "PC-BeamPro V1.07.05", "MsiExec.exe /X{A}");
				// IsVersionUpdate reads only what the last scan recorded, so each registration
				// needs a fresh scan before the check.
				installer.Call("IsSoftwareInstalled", "PC-BeamPro");
				Assert.False((bool)installer.Call("IsVersionUpdate"));

				installer.Register("{B}", "PC-BeamPro V1.07.06", "MsiExec.exe /X{B}");
				installer.Call("IsSoftwareInstalled", "PC-BeamPro");
				Assert.True((bool)installer.Call("IsVersionUpdate"));
			}
		}

		[Fact]
		public void CreateOrEditLogFileWritesThreeLinesAnEntry()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Register("{A}", "PC-BeamPro V1.07.05", "MsiExec.exe /X{A}");
				installer.Register("{B}", "PC-BeamPro V1.07.06", "MsiExec.exe /X{B}");
				installer.Call("IsSoftwareInstalled", "PC-BeamPro");
				string log = Path.Combine(InstallerHarness.DataFolder, "InstallationLog.csv");
				File.Delete(log);

				installer.Call("CreateOrEditLogFile");

				string[] lines = File.ReadAllLines(log);
				Assert.Equal(new[] { "Software: PC-BeamPro|Version: V1.07.05|ID: {A}", "Software: PC-BeamPro|Version: V1.07.06|ID: {B}" },
					Enumerable.Range(0, lines.Length / 3).Select(i => string.Join("|", lines.Skip(3 * i).Take(3))).OrderBy(entry => entry, StringComparer.Ordinal));
				// Exactly two entries of three lines each, with no header and no leftovers.
				Assert.Equal(6, lines.Length);
			}
		}

		[Theory]
		[InlineData(false, "/quiet")]
		[InlineData(true, "")]
		public void TheX86RedistributableIsInstalledQuietlyOnlyWhenMissing(bool registered, string arguments)
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				if (registered)
				{
					installer.Register("{A}", "Microsoft Visual C++ 2015-2019 Redistributable (x86) - 14.29.30133", "MsiExec.exe /X{A}");
				}

				installer.Call("StartSoftwareAfterInstallation");

				Assert.Equal(new[] { arguments }, installer.Runs("Redistributables/VC_redist.x86_2015-2019.exe"));
			}
		}

		[Fact]
		public void UninstallProcessLeavesAnUninstallStringThatIsNotMsiAlone()
		{
			using (InstallerHarness installer = new InstallerHarness())
			{
				installer.Register("{A}", "PC-BeamPro V1.07.05", "unins000.exe /SILENT {A}");

				// The uninstall string is not MsiExec, so the entry must stay registered.
				installer.Call("UninstallProcess", "unins000.exe /SILENT {A}");

				Assert.Contains("PC-BeamPro V1.07.05", installer.Installed());
			}
		}
	}
}
