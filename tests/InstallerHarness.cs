using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeamageInstaller;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BeamProInstaller.Tests
{
	/// <summary>
	/// A MainForm as Program builds it, shown, with folderPath pointed at a fresh copy of the
	/// stand-in installers, and an empty Uninstall key in a registry of the tests' own.
	/// </summary>
	internal sealed class InstallerHarness : IDisposable
	{
		private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 100 };

		private static readonly string testRoot = Path.Combine(Path.GetTempPath(), "BeamProInstallerTests");

		static InstallerHarness()
		{
			// Read by Mono at the first registry access and by the stand-ins that the form starts.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(testRoot, "registry"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(testRoot, "data"));
		}

		public InstallerHarness()
		{
			Folder = Path.Combine(testRoot, Guid.NewGuid().ToString("N"));
			string output = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string file in Directory.GetFiles(output, "*", SearchOption.AllDirectories).Where(f => f.EndsWith(".exe") || f.EndsWith(".entry")))
			{
				string copy = Path.Combine(Folder, file.Substring(output.Length).TrimStart('/'));
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}

			Registry.LocalMachine.DeleteSubKeyTree(UninstallKey, false);
			Registry.LocalMachine.CreateSubKey(UninstallKey).Close();

			Form = new MainForm();
			typeof(MainForm).GetField("folderPath", Private).SetValue(Form, Path.Combine(Folder, "BeamProInstaller.exe"));
			Form.Show();
		}

		/// <summary>
		/// The local-data folder of the branding, which the start fills.
		/// </summary>
		public static string DataFolder
		{
			get
			{
				return Path.Combine(testRoot, "data", "Edmund Optics");
			}
		}

		public string Folder { get; }

		public MainForm Form { get; }

		/// <summary>
		/// The captions of the message boxes that were closed.
		/// </summary>
		public List<string> ClosedBoxes { get; } = new List<string>();

		public T Get<T>(string fieldName)
		{
			return (T)typeof(MainForm).GetField(fieldName, Private).GetValue(Form);
		}

		public object Call(string methodName, params object[] arguments)
		{
			return typeof(MainForm).GetMethod(methodName, Private).Invoke(Form, arguments);
		}

		public string Label(string labelName)
		{
			return Get<Label>(labelName).Text;
		}

		public void Click(string buttonName)
		{
			Get<Button>(buttonName).PerformClick();
		}

		/// <summary>
		/// Raises an event of a control as a window message does, e.g. "OnMouseDown".
		/// </summary>
		public void Raise(Control control, string onEvent, EventArgs e)
		{
			typeof(Control).GetMethod(onEvent, Private).Invoke(control, new object[] { e });
		}

		/// <summary>
		/// What IsSoftwareInstalled recorded, as "Name|Id|Version".
		/// </summary>
		public List<string> Recorded()
		{
			return Get<IEnumerable>("infoSoftwareList").Cast<object>()
				.Select(entry => string.Join("|", new[] { "Name", "Id", "Version" }.Select(p => entry.GetType().GetProperty(p).GetValue(entry))))
				.ToList();
		}

		/// <summary>
		/// Closes every other window that opens while the form blocks in a modal box.
		/// </summary>
		public void CloseMessageBoxes()
		{
			boxCloser.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
				{
					ClosedBoxes.Add(box.Text);
					box.Close();
				}
			};
			boxCloser.Start();
		}

		public void Register(string code, string displayName, string uninstallString)
		{
			using (RegistryKey product = Registry.LocalMachine.CreateSubKey(UninstallKey + "\\" + code))
			{
				product.SetValue("DisplayName", displayName);
				product.SetValue("UninstallString", uninstallString);
			}
		}

		public List<string> Installed()
		{
			using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UninstallKey))
			{
				return uninstall.GetSubKeyNames().Select(code =>
				{
					using (RegistryKey product = uninstall.OpenSubKey(code))
					{
						return (string)product.GetValue("DisplayName");
					}
				}).ToList();
			}
		}

		/// <summary>
		/// The lines that the runs of a stand-in installer logged, one a run.
		/// </summary>
		public string[] Runs(string installer)
		{
			string log = Path.Combine(Folder, Path.ChangeExtension(installer, ".log"));
			return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
		}

		/// <summary>
		/// Waits for the worker thread to run the driver installer twice.
		/// </summary>
		public string[] WaitForDrivers()
		{
			for (int i = 0; i < 200 && Runs("BeamDriversInstaller/BeamDriversInstaller.exe").Length < 2; i++)
			{
				Thread.Sleep(100);
			}
			return Runs("BeamDriversInstaller/BeamDriversInstaller.exe");
		}

		public void Dispose()
		{
			boxCloser.Dispose();
			Form.Dispose();
			Directory.Delete(Folder, true);
		}
	}
}
