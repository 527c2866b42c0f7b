// Stand-in for the Windows Installer (MsiExec.exe), for the one call that MainForm makes:
// /x "{product code}" /Qn removes that product's Uninstall entry.
using System;
using Microsoft.Win32;

namespace MsiExec
{
	internal static class Program
	{
		private const int ErrorInvalidCommandLine = 1639;

		private static int Main(string[] args)
		{
			if (args.Length < 2 || !args[0].Equals("/x", StringComparison.OrdinalIgnoreCase))
			{
				return ErrorInvalidCommandLine;
			}

			using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", true))
			{
				uninstall.DeleteSubKeyTree(args[1], false);
			}
			return 0;
		}
	}
}
