// Stand-in for the installers that MainForm starts from the folder of its exe: PC-BeamPro, Solid PDF
// Creator, the camera firmware updater, the Visual C++ redistributables and the driver installer.
// The build lays a copy under each of their names. Each run appends its arguments as a line to a
// log beside its copy. Where a data file beside its copy (same name, .entry) holds a DisplayName
// and a product code, one a line, it registers that product as an MSI does.
using System;
using System.IO;
using Microsoft.Win32;

namespace Setup
{
	internal static class Program
	{
		private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

		private static void Main(string[] args)
		{
			string copy = typeof(Program).Assembly.Location;
			File.AppendAllText(Path.ChangeExtension(copy, ".log"), string.Join(" ", args) + Environment.NewLine);

			string entry = Path.ChangeExtension(copy, ".entry");
			if (File.Exists(entry))
			{
				string[] product = File.ReadAllLines(entry);
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + product[1]))
				{
					key.SetValue("DisplayName", product[0]);
					key.SetValue("UninstallString", "MsiExec.exe /X" + product[1]);
				}
			}
		}
	}
}
