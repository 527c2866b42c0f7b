/*
 * Runs a borderless WinForms installer window whose buttons start installer executables and MSI
 * packages shipped beside its own executable, with progress shown on a circular bar. The
 * constructor picks one of two brandings through SetRalvalinInstaller, which sets the file names,
 * registry search name and log paths the click handlers read later. Installing the main
 * application searches the registry uninstall key, removes a matching earlier version with
 * msiexec, runs the new installer quietly and falls back to an interactive run, while a background
 * thread installs camera drivers. Registry matches collect in infoSoftwareList, which both threads
 * share under a lock and which feeds the version check and the log file. Most steps block the UI
 * thread, so progress is drawn by forcing repaints.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using CyUSB;
using Microsoft.Win32;
using CameraInstaller;
using BeamProInstaller.Properties;

namespace BeamageInstaller
{
	public partial class MainForm : Form
    {
		/// <summary>
		/// Win32 message for a left click in the non-client area; MainForm_MouseDown sends it so a
		/// drag on the borderless form moves the window.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 161;
		/// <summary>
		/// Hit-test code for the caption, so Windows treats the click as a click on a title bar.
		/// </summary>
		public const int HT_CAPTION = 2;

		/// <summary>
		/// Imported so MainForm_MouseDown can post the caption click to this window's handle.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// Releases the mouse capture the control took on mouse-down; without this the caption drag
		/// would not start.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Installer file names are kept with a leading backslash so they can be appended straight
		/// to the installer's directory.
		/// </summary>
		readonly string pcBeamage = "\\PC-Beamage V1.07.06.exe";
		readonly string pcBeamPro = "\\PC-BeamPro V1.07.06.exe";
		/// <summary>
		/// Path of the running executable; each handler takes Path.GetDirectoryName of it to locate
		/// the payload files shipped beside it.
		/// </summary>
		readonly string folderPath = Environment.GetCommandLineArgs()[0];
		/// <summary>
		/// Install folder for the default branding; Form1_Load writes the guide PDF here and
		/// ButtonHelp_Click opens it from here.
		/// </summary>
		readonly string pathDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Gentec-EO\Beamage Installer";
		readonly string pdfSolidCreator = "\\SolidPDFCreator.exe";
		readonly string cameraFirmware = "\\BeamageUpdater - V1.70.exe";
		/// <summary>
		/// Display names matched by substring against registry uninstall entries to decide whether
		/// the runtime still needs installing.
		/// </summary>
		readonly string redisVS_2015_2019 = "Microsoft Visual C++ 2015-2019 Redistributable (x64)";
		readonly string redisVS_2015_2019_x86 = "Microsoft Visual C++ 2015-2019 Redistributable (x86)";
		/// <summary>
		/// Relative paths of the bundled runtime installers, run with /quiet by StartQuietInstall.
		/// </summary>
		readonly string redist_x86_2015_2019 = @"\Redistributables\VC_redist.x86_2015-2019.exe";
		readonly string redist_x64_2015_2019 = @"\Redistributables\VC_redist.x64_2015-2019.exe";
		readonly string localPathDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Gentec-EO";
		readonly string localRalvalinPathDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Edmund Optics";
		readonly string pathRalvalinDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Edmund Optics\BeamPro Installer";

		/// <summary>
		/// Supplies the driver installer arguments for each of the two passes and the OS
		/// architecture string ("X64" or "X86").
		/// </summary>
		readonly InstallPath driverPath = new InstallPath();

		/// <summary>
		/// These fields start with the default branding values and are overwritten by
		/// SetRalvalinInstaller in the constructor.
		/// </summary>
		string fileNameInstallerGuide;
		string exeFile = "\\\\PC-Beamage.exe";
		string softwarePcBeamName;
		string softwareProcessName = "PC-Beamage";
		string beamDriversInstaller = @"\BeamDriversInstaller\BeamDriversInstaller.exe";
		string pathPcBeamage;
		string shortNameSoftwareToSearch;
		/// <summary>
		/// Both CSV paths are rebased onto the other branding's folder by SetRalvalinInstaller, and
		/// the matching folders are created there.
		/// </summary>
		string pathBeamInstallDate = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Gentec-EO\BeamageInstallationDate.csv";
		string pathBeamLogFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Gentec-EO\InstallationLog.csv";
		string softwareVersion;

		/// <summary>
		/// Progress value that the animated loops continue from; UpdateProgressBar stores each
		/// value it shows, so steps resume instead of restarting at zero.
		/// </summary>
		int lastValueProgBar;

		/// <summary>
		/// Device list whose Count is read after installation to decide whether to launch the
		/// installed application.
		/// </summary>
		USBDeviceList usbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);

		readonly Utility utility = new Utility();

		/// <summary>
		/// Lines of the installation-date CSV, filled once in Form1_Load and written by
		/// CreateOrEditInstallationFile.
		/// </summary>
		readonly List<string> infoFile = new List<string>();
		/// <summary>
		/// Scratch list rebuilt on every CreateOrEditLogFile call; it is cleared first, so the log
		/// never carries entries from an earlier run.
		/// </summary>
		readonly List<string> infoLog = new List<string>();
		/// <summary>
		/// Registry matches found by IsSoftwareInstalled; both the UI thread and the driver thread
		/// add to it, hence the lock around every access.
		/// </summary>
		readonly List<InformationSoftware> infoSoftwareList = new List<InformationSoftware>();

		/// <summary>
		/// SetRalvalinInstaller must run before SetButtonName, because it sets the names, paths and
		/// colours that the rest of the form uses.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			SetRalvalinInstaller(IsRalvalinInstaller());
			// With start index 17 the firmware name yields " V1.70" after ".exe" is removed; the
			// name has no "PC", so softwareVersion keeps the value set for the application button.
			SetButtonName(buttonCameraFirmware, cameraFirmware, "Camera Firmware", 17);

		}

		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.Shift && e.KeyCode == Keys.I)
			{
				// pcBeamage.IndexOf("P") is 1 in both names, so this drops the leading backslash,
				// and removing ".exe" leaves name and version for the label.
				string softwareName = softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", "");
				lastValueProgBar = 0;
				SetLabel(labelSoftwareName, softwareName, 316, 65);
				SetLabel(labelCurrentProcess, @"Installing " + softwareName, 280, 346);
				// Animates the bar from 0 to 50 over about 1.5 seconds before
				// ManualInstallationSoftware takes over from 50.
				for (int i = lastValueProgBar; i <= 50; i++)
				{
					UpdateProgressBar(i);
					Thread.Sleep(30);
				}
				lastValueProgBar = 50;
				ManualInstallationSoftware();
			}
		}

		/// <summary>
		/// Reports true only if an HTTP GET opens a stream; any exception, including a DNS, timeout
		/// or HTTP error, gives false.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			try
			{
				using (var client = new WebClient())
				{
					using (var stream = client.OpenRead("http://google.com/generate_204"))
					{
						return true;
					}
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Resets the bar, which the designer leaves at 75, and clears the sample label texts the
		/// designer sets.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			circularProgressBar.Value = 0;
			circularProgressBar.Maximum = 100;
			circularProgressBar.Text = "0%";

			// The installation CSV gets the month and year of the day the form loaded, followed by
			// two fixed values.
			DateTime date = DateTime.Today;
			infoFile.Add(date.Month.ToString());
			infoFile.Add(date.Year.ToString());
			infoFile.Add("6");
			infoFile.Add("1");

			labelCurrentProcess.Text = "";
			labelSoftwareName.Text = "";

			// fileNameInstallerGuide is set by SetRalvalinInstaller in the constructor, which must
			// run before this.
			byte[] fileInstallerGuide = Resources.Beamage_Installer_Guide;
			string pathFileInstallerGuide = pathDirectory + fileNameInstallerGuide;

			// The guide resource and target folder follow the branding; the folder was created by
			// SetRalvalinFolders or SetGEOFolders in the constructor, so the write only fails for
			// reasons such as missing rights.
			if (IsRalvalinInstaller())
            {
				pathFileInstallerGuide = pathRalvalinDirectory + fileNameInstallerGuide;
				fileInstallerGuide = Resources.BeamPro_Installer_Guide;
            }
                
			try
			{
				// Overwrites any guide already there; a failure is only written to the console and
				// the form still opens.
				File.WriteAllBytes(pathFileInstallerGuide, fileInstallerGuide);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Attached to the form and to most panels, labels and pictures, so a left drag on almost
		/// any non-button area moves the window.
		/// </summary>
		private void MainForm_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}

		/// <summary>
		/// Returns true, so SetRalvalinInstaller takes its first branch and every hover handler
		/// leaves the colours unchanged.
		/// </summary>
		private bool IsRalvalinInstaller()
        {
			return true;

		}

		/// <summary>
		/// Builds a two-line button caption from the version part of an installer file name.
		/// Example: startIndex 11 on pcBeamPro gives " V1.07.06.exe", which already holds "V",
		/// becomes " V1.07.06", and since the name holds "PC" softwareVersion becomes "V1.07.06".
		/// </summary>
		private void SetButtonName(Button button, string fileName, string buttonName, int startIndex)
		{
			string version = fileName.Substring(startIndex);

			// Adds the "V" prefix for names whose version part lacks it, so the caption and
			// softwareVersion share one format.
			if (!version.Contains("V"))
			{
				version = "V" + version;
			}

			version = version.Replace(".exe", "");
			if (fileName.Contains("PC"))
			{
				// softwareVersion has spaces removed so it can match the version
				// IsSoftwareInstalled takes from a registry DisplayName, which also has spaces
				// removed.
				softwareVersion = version.Replace(" ", "");
			}

			button.Text = @"    " + buttonName + "\n   " + version;
		}

		/// <summary>
		/// Sets all branding-dependent state in one place: installer name, search name, path of the
		/// installed executable, CSV paths, logo, colours, tooltips and folders.
		/// </summary>
		private void SetRalvalinInstaller(bool isRalvalin)
		{
			if (isRalvalin)
			{
				softwarePcBeamName = pcBeamPro;
				fileNameInstallerGuide = @"\BeamPro Installer Guide.pdf";
				labelInstallerName.Text = @"BeamPro Installer";
				shortNameSoftwareToSearch = "PC-BeamPro";
				exeFile = "\\\\PC-BeamPro.exe";
				// Path where the installed executable is expected, built as vendor folder, then
				// name and version, then the executable, for example "...\PC-BeamPro
				// V1.07.06\PC-BeamPro.exe".
				pathPcBeamage = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Edmund Optics\"
					+ softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", "") + @"\PC-BeamPro.exe";
				pathBeamInstallDate = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Edmund Optics\BeamProInstallationDate.csv";
				pathBeamLogFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Edmund Optics\InstallationLog.csv";
				softwareProcessName = "PC-BeamPro";
				pictureLogo.Image = Resources.logo_Ralvalin;
				SetRalvalinBackColors();
				SetRalvalinForeColors();
				SetEdmunToolTip();
				// Runs after both CSV paths above are reassigned, so the empty files are created
				// under the branding's own local folder.
				SetRalvalinFolders();
			}
			else
			{
				softwarePcBeamName = pcBeamage;
				fileNameInstallerGuide = @"\Beamage Installer Guide.pdf";
				labelInstallerName.Text = @"Beamage Installer";
				shortNameSoftwareToSearch = "PC-Beamage";
				pathPcBeamage = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Gentec-EO\"
					+ softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", "") + @"\PC-Beamage.exe";
				SetGEOFolders();
			}

			// Runs after softwarePcBeamName is chosen, so softwareVersion comes from that
			// branding's installer name.
			SetButtonName(buttonPCBeamage, softwarePcBeamName, shortNameSoftwareToSearch, 11);

		}

		/// <summary>
		/// Creates the program and local data folders and empty CSV files if they are missing; it
		/// runs in the constructor, so lacking rights to create them stops the form from opening.
		/// </summary>
		private void SetGEOFolders()
		{
			bool isExistPC = Directory.Exists(pathDirectory);
			bool isExistLocalPC = Directory.Exists(localPathDirectory);

			if (!isExistPC)
			{
				Directory.CreateDirectory(pathDirectory);
			}

			if (!isExistLocalPC)
			{
				Directory.CreateDirectory(localPathDirectory);
			}

			if (!File.Exists(pathBeamInstallDate))
			{
				File.Create(pathBeamInstallDate).Close();
			}

			if (!File.Exists(pathBeamLogFile))
			{
				File.Create(pathBeamLogFile).Close();
			}
		}

		/// <summary>
		/// Same as SetGEOFolders for the other branding's folders; the CSV paths must already point
		/// into localRalvalinPathDirectory.
		/// </summary>
		private void SetRalvalinFolders()
		{
			bool isExistLocalPC = Directory.Exists(localRalvalinPathDirectory);

			if (!Directory.Exists(pathRalvalinDirectory))
			{
				Directory.CreateDirectory(pathRalvalinDirectory);
			}

			if (!isExistLocalPC)
			{
				Directory.CreateDirectory(localRalvalinPathDirectory);
			}

			if (!File.Exists(pathBeamInstallDate))
			{
				File.Create(pathBeamInstallDate).Close();
			}

			if (!File.Exists(pathBeamLogFile))
			{
				File.Create(pathBeamLogFile).Close();
			}
		}

		private void SetEdmunToolTip()
		{
			toolTip.SetToolTip(buttonInstallAll, "Install the \"PC-BeamPro\" software.\n" + "Install drivers for the BeamPro camera");
			toolTip.SetToolTip(buttonPCBeamage, "Install PC-BeamPro software");
			toolTip.SetToolTip(buttonCameraDriver, "Install drivers for the BeamPro camera");
			toolTip.SetToolTip(buttonCameraFirmware, "Install the last firmware version for the BeamPro Camera");
			toolTip.SetToolTip(buttonHelp, "BeamPro Installer Guide");
		}

		private void SetRalvalinForeColors()
		{
			buttonCameraDriver.ForeColor = Color.FromArgb(255, 255, 255);
			buttonInstallAll.ForeColor = Color.FromArgb(255, 255, 255);
			buttonPCBeamage.ForeColor = Color.FromArgb(255, 255, 255);
			buttonPCBeamage.ForeColor = Color.FromArgb(255, 255, 255);
			buttonCameraDriver.ForeColor = Color.FromArgb(255, 255, 255);
			buttonCameraFirmware.ForeColor = Color.FromArgb(255, 255, 255);
			buttonInstallPDF.ForeColor = Color.FromArgb(255, 255, 255);
			buttonHelp.ForeColor = Color.FromArgb(255, 255, 255);
		}

		private void SetRalvalinBackColors()
		{
			HeadPanel.BackColor = Color.FromArgb(255, 197, 41);
			btnClose.BackColor = Color.FromArgb(255, 197, 41);
			btnMinimized.BackColor = Color.FromArgb(255, 197, 41);
			panelButtons.BackColor = Color.FromArgb(0, 0, 0);
			buttonInstallAll.BackColor = Color.FromArgb(0, 0, 0);
		}

		/// <summary>
		/// Moves and retexts a label, then repaints at once because callers block the UI thread
		/// with waits and loops.
		/// </summary>
		private void SetLabel(Label label, string infoLabel, int x, int y)
		{
			label.Location = new Point(x, y);
			label.Text = infoLabel;
			Refresh();
		}

		/// <summary>
		/// Removes an MSI product by its code without UI and blocks until msiexec exits, while a
		/// helper thread closes any msiexec windows.
		/// </summary>
		private void UninstallSoftwareByID(string id)
        {
			ThreadStart threadStart = new ThreadStart(CheckUninstallError);
			Thread thread = new Thread(threadStart);
			Process processUninstaller = new Process();

			processUninstaller.StartInfo.FileName = "MsiExec.exe";
			processUninstaller.StartInfo.Arguments = " /x \"" + id + "\" /Qn";
			processUninstaller.EnableRaisingEvents = true;
			processUninstaller.Start();
			thread.Start();
			processUninstaller.WaitForExit();
		}

		/// <summary>
		/// Runs once on its own thread: each process whose name contains "msiexec" is asked to
		/// close its main window, with a 15 ms pause before each.
		/// </summary>
		private void CheckUninstallError()
		{
			foreach (Process process in Process.GetProcesses())
			{
				if (process.ProcessName.Contains("msiexec"))
				{
					Thread.Sleep(15);
					process.CloseMainWindow();
				}
			}
		}

		/// <summary>
		/// Matches on window title, not process name, so a process without a visible main window is
		/// never found.
		/// </summary>
		public bool IsProcessOpen(string name)
		{
			foreach (Process process in Process.GetProcesses())
			{
				if (process.MainWindowTitle.Contains(name))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Scans the machine uninstall key for any DisplayName containing softwareName; a substring
		/// match means a name like "X" also matches "X Tools". Every match is recorded in
		/// infoSoftwareList as a side effect.
		/// </summary>
		private bool IsSoftwareInstalled(string softwareName)
		{
			bool result = false;
			String keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
			{
				foreach (String item in key.GetSubKeyNames())
				{
					using (RegistryKey subkey = key.OpenSubKey(item))
					{
						Console.WriteLine(subkey.GetValue("DisplayName"));
						if (subkey.GetValue("DisplayName") != null && subkey.GetValue("DisplayName").ToString().Contains(softwareName))
						{
							result = true;
							InformationSoftware infoSoftware = new InformationSoftware();
							// Null when the entry has no UninstallString; the Substring below then
							// throws and the catch fills the defaults.
							String uninstallCommand = (String)subkey.GetValue("UninstallString");

							try
							{

								infoSoftware.Name = softwareName;
								// Keeps everything from the first "{" onward; without a "{"
								// IndexOf gives -1, Substring throws, and Id and Version fall back
								// to defaults.
								infoSoftware.Id = uninstallCommand.Substring(uninstallCommand.IndexOf("{"));
								// Version is the DisplayName after its first space with spaces
								// removed, for example "Name V1.07.06" gives "V1.07.06"; a
								// DisplayName without a space throws here.
								infoSoftware.Version = subkey.GetValue("DisplayName").ToString().Substring(subkey.GetValue("DisplayName").ToString().IndexOf(' ')).Replace(" ", "");
							}

							catch (Exception)
							{
								// Name is set first in the try, so only the fields after the
								// failing step get placeholder values.
								if (infoSoftware.Name == null)
								{
									infoSoftware.Name = softwareName;
								}

								if (infoSoftware.Id == null)
								{
									infoSoftware.Id = "NO ID";
								}

								if (infoSoftware.Version == null)
								{
									infoSoftware.Version = "NO VERSION";
								}
							}

							// InformationSoftware is a struct, so Contains compares Name, Id and
							// Version by value, and running the same scan again adds no
							// duplicates.
							lock (infoSoftwareList)
							{
								if (!infoSoftwareList.Contains(infoSoftware))
								{
									infoSoftwareList.Add(infoSoftware);
								}
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// The X86 choice overwrites beamDriversInstaller for the rest of the session; the X64 path
		/// leaves the default name.
		/// </summary>
		private void InstallDriver(string osArgument, string osArchitecture)
		{
			if (osArchitecture == "X86")
			{
				beamDriversInstaller = @"\BeamDriversInstaller\BeamDriversInstaller_x86.exe";
			}

			// Runs the driver installer hidden and with output redirected, and blocks the calling
			// thread until it exits; the redirected output is never read.
			ProcessStartInfo startInfo = new ProcessStartInfo(Path.GetDirectoryName(folderPath) + beamDriversInstaller, osArgument)
			{
				RedirectStandardOutput = true,
				UseShellExecute = false,
				CreateNoWindow = true,
			};

			using (Process process = Process.Start(startInfo))
			{
				process.WaitForExit();
			}
		}

		/// <summary>
		/// Update alone repaints only the bar; Refresh repaints the whole form so the new text and
		/// labels show while the UI thread stays busy.
		/// </summary>
		private void UpdateProgressBar(int value)
		{
			circularProgressBar.Value = value;
			circularProgressBar.Update();
			circularProgressBar.Text = string.Format("{0}%", circularProgressBar.Value);
			lastValueProgBar = value;
			Refresh();
		}

		/// <summary>
		/// Starts a quiet MSI install, makes one pass asking any window titled "Windows Installer"
		/// to close, then waits for the install to end.
		/// </summary>
		private void StartQuickInstallationProcess(string msiPath)
        {
			Process processInstall = InstallProcess(msiPath);

			foreach (Process process in Process.GetProcesses())
			{
				if (process.MainWindowTitle.Contains("Windows Installer"))
				{
					Thread.Sleep(50);
					process.CloseMainWindow();
				}
			}

			processInstall.WaitForExit();
		}
		private static Process InstallProcess(string msiPath)
		{
			Process processInstaller = new Process()
			{
				StartInfo = { FileName = "MsiExec.exe", Arguments = " /i \"" + msiPath + "\" /Qn" },
				EnableRaisingEvents = true
			};
			processInstaller.Start();
			return processInstaller;
		}

		/// <summary>
		/// Starts an installer with /quiet and a hidden window and blocks until it exits; the exit
		/// code is not read, so callers check the registry afterwards.
		/// </summary>
		private static Process StartQuietInstall(string pathFile)
		{
			Process configProcess = new Process()
			{
				StartInfo = { FileName = pathFile, Arguments = "/quiet", WindowStyle = ProcessWindowStyle.Hidden },
			};
			configProcess.Start();
			configProcess.WaitForExit();
			return configProcess;
		}

		/// <summary>
		/// If the x86 runtime is missing it is installed quietly, otherwise the same installer is
		/// run visibly and awaited.
		/// </summary>
		private void StartSoftwareAfterInstallation()
		{
			if (!IsSoftwareInstalled(redisVS_2015_2019_x86))
			{
				StartQuietInstall(Path.GetDirectoryName(folderPath) + redist_x86_2015_2019);
			}
			else
			{
				Process process = Process.Start(Path.GetDirectoryName(folderPath) + redist_x86_2015_2019);
				process.WaitForExit();
			}

			// Finishes the bar from lastValueProgBar to 100 at 30 ms per step, for example 50 to
			// 100 in about 1.5 seconds.
			for (int i = lastValueProgBar; i <= 100; i++)
			{
				UpdateProgressBar(i);
				Thread.Sleep(30);
			}
			SetLabel(labelCurrentProcess, softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", "")
				+ @" has been installed!", 245, 346);

			try
			{
				// The installed application is launched only when at least one device is in the
				// list; a launch failure is ignored.
				if (usbDevices.Count > 0)
				{
					Process.Start(pathPcBeamage);
				}
			}

			catch (Exception)
			{

			}

		}

		/// <summary>
		/// Hover colours change only in the default branding. The alternate branding keeps the
		/// white text set in SetRalvalinForeColors.
		/// </summary>
		private void ButtonInstallAll_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonInstallAll.ForeColor = Color.White;
			}
		}

		private void ButtonInstallAll_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonInstallAll.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		private void ButtonPCBeamage_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonPCBeamage.ForeColor = Color.White;
			}
		}

		private void ButtonPCBeamage_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonPCBeamage.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		private void ButtonCameraDriver_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonCameraDriver.ForeColor = Color.White;
			}
		}

		private void ButtonCameraDriver_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonCameraDriver.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		private void ButtonCameraFirmware_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonCameraFirmware.ForeColor = Color.White;
			}
		}

		private void ButtonCameraFirmware_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonCameraFirmware.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		private void ButtonInstallPDF_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonInstallPDF.ForeColor = Color.White;
			}
		}

		private void ButtonInstallPDF_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonInstallPDF.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		private void ButtonHelp_MouseHover(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonHelp.ForeColor = Color.White;
			}
		}

		private void ButtonHelp_MouseLeave(object sender, EventArgs e)
		{
			if (!IsRalvalinInstaller())
			{
				buttonHelp.ForeColor = Color.FromArgb(2, 174, 237);
			}
		}

		/// <summary>
		/// Overwrites the installation CSV with infoFile each time; on an existing file a write
		/// error is ignored, in the other branch it propagates.
		/// </summary>
		private void CreateOrEditInstallationFile()
		{
			if (File.Exists(pathBeamInstallDate))
			{
				try
				{
					File.WriteAllLines(pathBeamInstallDate, infoFile);
				}
				catch (Exception)
				{

				}
			}
			else
			{
				File.Create(pathBeamInstallDate).Close();
				File.WriteAllLines(pathBeamInstallDate, infoFile);
			}
		}

		/// <summary>
		/// Writes three lines per recorded registry match (Software, Version, ID); with no matches
		/// the file ends up empty.
		/// </summary>
		private void CreateOrEditLogFile()
        {
			infoLog.Clear();
			if (File.Exists(pathBeamLogFile))
			{
				try
				{
					
					if (infoSoftwareList.Count > 0)
					{
						lock (infoSoftwareList)
						{
							foreach (InformationSoftware infoSoftware in infoSoftwareList)
							{
								infoLog.Add(string.Format("Software: {0}", infoSoftware.Name));
								infoLog.Add(string.Format("Version: {0}", infoSoftware.Version));
								infoLog.Add(string.Format("ID: {0}", infoSoftware.Id));
							}
						}
					}
					File.WriteAllLines(pathBeamLogFile, infoLog);
				}
				catch (Exception)
				{

				}
			}
			else
			{
				File.Create(pathBeamLogFile).Close();
				try
				{
					if (infoSoftwareList.Count > 0)
					{
						lock (infoSoftwareList)
						{
							foreach (InformationSoftware infoSoftware in infoSoftwareList)
							{
								infoLog.Add(string.Format("Software: {0}", infoSoftware.Name));
								infoLog.Add(string.Format("Version: {0}", infoSoftware.Version));
								infoLog.Add(string.Format("ID: {0}", infoSoftware.Id));
							}
						}
					}
					File.WriteAllLines(pathBeamLogFile, infoLog);
				}
				catch (Exception)
				{

				}
			}
		}

		/// <summary>
		/// Runs the installer visibly, without /quiet, and waits. Success needs both a registry
		/// match and a recorded version equal to softwareVersion; otherwise an error box is shown,
		/// the bar resets and the log is written.
		/// </summary>
		private void ManualInstallationSoftware()
		{
			Process processConfig = Process.Start(Path.GetDirectoryName(folderPath) + exeFile);
			processConfig.WaitForExit();
			if (IsSoftwareInstalled(shortNameSoftwareToSearch) && IsVersionUpdate())
			{
				StartSoftwareAfterInstallation();
				CreateOrEditInstallationFile();
			}
			else
			{
				MessageBox.Show(string.Format("We cannot install the new version of {0}. Please contact customer support at service@vendor.example.", softwareProcessName), "Installation Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Hand);
				UpdateProgressBar(0);
				SetLabel(labelCurrentProcess, "Process aborted!", 334, 346);
				CreateOrEditLogFile();
			}
		}

		/// <summary>
		/// With isOnClickButton false this runs on a background thread and touches no controls;
		/// only the button path updates the bar and labels.
		/// </summary>
		private void ProcessDriverCameraInstall(bool isOnClickButton)
		{
			string osArgument = driverPath.GetOSArgument(0);
			string osArchitecture = driverPath.GetArchitecture();

			if (isOnClickButton)
			{
				UpdateProgressBar(0);
				SetLabel(labelSoftwareName, "Camera Drivers", 342, 65);
				SetLabel(labelCurrentProcess, "Installing Drivers...", 329, 346);
				UpdateProgressBar(25);
			}

			// Installs the runtime matching the OS architecture before the drivers; an
			// architecture other than "X64" or "X86" skips this step.
			if (osArchitecture == "X64")
			{
				if (!IsSoftwareInstalled(redisVS_2015_2019))
				{
					StartQuietInstall(Path.GetDirectoryName(folderPath) + redist_x64_2015_2019);
				}
			}

			else if (osArchitecture == "X86")
			{
				if (!IsSoftwareInstalled(redisVS_2015_2019_x86))
				{
					StartQuietInstall(Path.GetDirectoryName(folderPath) + redist_x86_2015_2019);
				}
			}

			try
			{
				// First driver pass uses argument 0; a failure to start is only logged, so the
				// second pass still runs.
				InstallDriver(osArgument, osArchitecture);
			}
			catch (Exception ex)
			{

				Console.WriteLine(ex.Message);
			}

			if (isOnClickButton)
			{
				UpdateProgressBar(50);
			}

			// Second pass with argument 1 reuses the same architecture and installer path.
			osArgument = driverPath.GetOSArgument(1);

			if (isOnClickButton)
			{
				UpdateProgressBar(75);
			}

			try
			{
				InstallDriver(osArgument, osArchitecture);
			}
			catch (Exception ex)
			{

				Console.WriteLine(ex.Message);
			}

			if (isOnClickButton)
			{
				UpdateProgressBar(100);
				SetLabel(labelCurrentProcess, "Camera Drivers have been installed!", 266, 346);
			}
		}

		/// <summary>
		/// True when any recorded match has a version equal to softwareVersion; matches from
		/// earlier scans, such as the version just uninstalled, stay in the list and count too.
		/// </summary>
		private bool IsVersionUpdate()
		{
			if (infoSoftwareList.Count > 0)
			{
				lock (infoSoftwareList)
				{
					foreach (InformationSoftware infoSoftware in infoSoftwareList)
					{
						if (infoSoftware.Version == softwareVersion)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		private void ButtonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void ButtonMinimized_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Does everything through ButtonInstallPCBeam_Click, which also starts the driver thread,
		/// then changes the labels only if the registry now shows the application; it does not wait
		/// for the driver thread.
		/// </summary>
		private void ButtonInstallAll_Click(object sender, EventArgs e)
		{
			ButtonInstallPCBeam_Click(sender, e);
			
			if (IsSoftwareInstalled(shortNameSoftwareToSearch))
			{
				SetLabel(labelSoftwareName, "Installing all...", 347, 65);
				SetLabel(labelCurrentProcess, softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", "")
					+ " and Camera Drivers\nhave been installed!", 238, 335);
			}
		}

		/// <summary>
		/// Starts the driver install on a background thread, then on the UI thread removes any
		/// installed version, tries a quiet install and falls back to ManualInstallationSoftware
		/// when the registry still shows no match.
		/// </summary>
		private void ButtonInstallPCBeam_Click(object sender, EventArgs e)
		{
			lastValueProgBar = 0;
			UpdateProgressBar(0);
			Thread driverCameraInstallThread = new Thread(delegate ()
			{
				ProcessDriverCameraInstall(false);
			});

			driverCameraInstallThread.Start();
			SetLabel(labelSoftwareName, softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", ""), 316, 65);
			SetLabel(labelCurrentProcess, "Please wait...", 349, 346);

			// The progress bar gets its first quarter from UnistallSoftware and is then animated
			// to 50 before the install starts.
			if (IsSoftwareInstalled(shortNameSoftwareToSearch))
			{
				SetLabel(labelCurrentProcess, "Please wait...", 349, 346);
				SetLabel(labelCurrentProcess, "Uninstalling the previous version", 278, 346);
				UnistallSoftware(shortNameSoftwareToSearch);
				for (int i = lastValueProgBar; i < 51; i++)
				{
					UpdateProgressBar(i);
					Thread.Sleep(30);
				}
				// Still finding a match after the uninstall goes straight to the interactive
				// installer instead of a quiet install over it.
				if (!IsSoftwareInstalled(shortNameSoftwareToSearch))
				{
					SetLabel(labelCurrentProcess, @"Installing " + softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", ""), 280, 346);
					
					StartQuietInstall(Path.GetDirectoryName(folderPath) + exeFile);
					if (IsSoftwareInstalled(shortNameSoftwareToSearch))
                    {
						StartSoftwareAfterInstallation();
						CreateOrEditInstallationFile();
					}
					else
                    {
						ManualInstallationSoftware();
					}
				}
				else
				{
					ManualInstallationSoftware();
				}
			}
			else
			{
				SetLabel(labelCurrentProcess, @"Installing " + softwarePcBeamName.Substring(pcBeamage.IndexOf("P")).Replace(".exe", ""), 280, 346);
				StartQuietInstall(Path.GetDirectoryName(folderPath) + exeFile);
				if (IsSoftwareInstalled(shortNameSoftwareToSearch))
				{
					StartSoftwareAfterInstallation();
					CreateOrEditInstallationFile();
				}
				else
                {
					ManualInstallationSoftware();
				}
			}
		}

		private void ButtonInstallCameraDriver_Click(object sender, EventArgs e)
		{
			ProcessDriverCameraInstall(true);
		}

		/// <summary>
		/// Substring(17) leaves " V1.70.exe", so after ".exe" is removed the label reads "Camera
		/// Firmware V1.70".
		/// </summary>
		private void ButtonInstallCameraFirmware_Click(object sender, EventArgs e)
		{
			string fileName = "Camera Firmware" + cameraFirmware.Substring(17);
			SetLabel(labelSoftwareName, fileName.Replace(".exe", ""), 308, 65);
			SetLabel(labelCurrentProcess, "Unzipping the Camera Firmware...", 290, 346);
			// The bar runs 0 to 100 in about three seconds before the updater starts; it does not
			// follow the updater's own progress.
			for (int i = 0; i <= 100; i++)
			{
				UpdateProgressBar(i);
				Thread.Sleep(30);
			}
			Process processConfig = Process.Start(Path.GetDirectoryName(folderPath) + cameraFirmware);
			processConfig.WaitForExit();
			SetLabel(labelCurrentProcess, "Done!", 377, 346);
		}

		/// <summary>
		/// Success is judged only by a registry DisplayName containing the product name after the
		/// installer exits, not by its exit code.
		/// </summary>
		private void ButtonInstallPDF_Click(object sender, EventArgs e)
		{
			UpdateProgressBar(50);
			SetLabel(labelSoftwareName, "Solid PDF Creator", 333, 65);
			SetLabel(labelCurrentProcess, "Installing Solid PDF Creator...", 290, 346);

			Process process = Process.Start(Path.GetDirectoryName(folderPath) + pdfSolidCreator);
			process.WaitForExit();

			if (IsSoftwareInstalled("Solid PDF Creator"))
			{
				UpdateProgressBar(100);
				SetLabel(labelCurrentProcess, "Solid PDF Creator has been installed!", 261, 346);
			}
			else
			{
				UpdateProgressBar(0);
				SetLabel(labelCurrentProcess, "Process aborted!", 334, 346);
			}
		}

		/// <summary>
		/// Opens the online guide only when a connection test passes and the default branding is
		/// active; otherwise it opens the local copy written in Form1_Load.
		/// </summary>
		private void ButtonHelp_Click(object sender, EventArgs e)
		{
			string pathFileInstallerGuide = pathDirectory + fileNameInstallerGuide;

			if (IsRalvalinInstaller())
			{
				pathFileInstallerGuide = pathRalvalinDirectory + fileNameInstallerGuide;
			}

			if (CheckForInternetConnection() && !IsRalvalinInstaller())
			{
				Process.Start(@"https://downloads.example/dwl/software/Guide/Beamage_Installer_Guide.pdf");
			}
			else
			{
				try
				{
					Process.Start(new ProcessStartInfo(pathFileInstallerGuide));
				}

				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
		}

		private void ShowActiveProcess()
		{
			foreach (Process process in Process.GetProcesses())
			{
				Console.WriteLine(process.ProcessName);
			}
		}

		/// <summary>
		/// Prints every DisplayName under the uninstall key to the console.
		/// </summary>
		private void ShowIstalledSoftware()
		{
			String keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
			{
				foreach (String item in key.GetSubKeyNames())
				{
					using (RegistryKey subkey = key.OpenSubKey(item))
					{

						Console.WriteLine(subkey.GetValue("DisplayName"));
					}
				}
			}
		}

		private void ShowMainTitle()
		{
			foreach (Process process in Process.GetProcesses())
			{
			}
		}

		/// <summary>
		/// Waits for a window whose title contains processName to appear, then to disappear; if
		/// none ever appears the first wait never returns.
		/// </summary>
		private void StartInstallationProcess(string installerName, string processName)
		{
			StartInstaller(installerName);
			WaitForProcessStart(processName);
			WaitForProcessEnd(processName);
		}

		private void WaitForProcessStart(string process)
		{
			// Polls every 250 ms on window titles through IsProcessOpen.
			while (!IsProcessOpen(process))
			{
				Thread.Sleep(250);
			}
		}

		private void WaitForProcessEnd(string process)
		{
			bool checkExistProcess = true;
			// Polls without any pause until no window title contains the name, keeping one core
			// busy while it waits.
			while (checkExistProcess)
			{
				if (!IsProcessOpen(process))
				{
					checkExistProcess = false;
				}
			}
		}

		private void StartInstaller(string fileName)
		{
			try
			{
				Process.Start(Path.GetDirectoryName(folderPath) + fileName);
			}

			catch (Exception)
			{
				MessageBox.Show("The process start is invalid", "Error",
			MessageBoxButtons.OK,
			MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Progress runs from about 5 to 35 over the scan: with i starting at 25 and 200 subkeys,
		/// the first entry gives round(26/200*30)+1 = 5 and the last round(225/200*30)+1 = 35.
		/// </summary>
		private void UnistallSoftware(string softwareName)
		{
			string keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
			SetLabel(labelCurrentProcess, "Please wait...", 349, 346);

			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
			{
				int i = 25;
				int sizeSubNames = key.GetSubKeyNames().Length;
				foreach (String item in key.GetSubKeyNames())
				{

					using (RegistryKey subkey = key.OpenSubKey(item))
					{
						i++;
						UpdateProgressBar(Convert.ToInt32((double)i / sizeSubNames * 30) + 1);
						if (subkey.GetValue("DisplayName") != null && subkey.GetValue("DisplayName").ToString().Contains(softwareName))
						{
							UninstallProcess((String)subkey.GetValue("UninstallString"));
						}
					}

				}

				// Stores the final scan value so the caller's animation to 50 continues from where
				// this scan stopped.
				lastValueProgBar = Convert.ToInt32((double)i / sizeSubNames * 30) + 1;
			}
		}

		/// <summary>
		/// Only uninstall strings containing "MsiExec.exe /" are handled; for any other command
		/// this does nothing.
		/// </summary>
		private void UninstallProcess(string uninstallCommand)
		{

			ThreadStart threadStart = new ThreadStart(CheckUninstallError);
			Thread thread = new Thread(threadStart);

			if (uninstallCommand.Contains("MsiExec.exe /"))
			{
				
				Process processUninstaller = new Process();
				// Takes the product code from the first "{" so msiexec can be run with /x and /Qn
				// instead of the registry's own command line.
				string uninstallCode = uninstallCommand.Substring(uninstallCommand.IndexOf("{"));
				processUninstaller.StartInfo.FileName = "MsiExec.exe";
				processUninstaller.StartInfo.Arguments = " /x \"" + uninstallCode + "\" /Qn";
				processUninstaller.EnableRaisingEvents = true;
				processUninstaller.Start();
				thread.Start();
				
				SetLabel(labelCurrentProcess, "Uninstalling the previous version", 278, 346);
				processUninstaller.WaitForExit();

				
			}
		}

		/// <summary>
		/// Value type, so copies are independent and list lookups compare all three properties.
		/// </summary>
		private struct InformationSoftware
		{
			public string Name { get; set; }
			public string Id { get; set; }
			public string Version { get; set; }
		}
	}
}
