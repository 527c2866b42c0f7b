using System;
using System.Runtime.InteropServices;

namespace CameraInstaller
{
	/// <summary>
	/// Tells the driver installer which driver package fits the running OS.
	/// </summary>
	public class InstallPath
	{
		// The two drivers that the Drivers button installs, in the order MainForm asks for them.
		private readonly string[] driverNames = { "Camera", "TranslationStage" };

		/// <summary>
		/// The OS architecture, e.g. "X64" or "X86".
		/// </summary>
		public string GetArchitecture()
		{
			return RuntimeInformation.OSArchitecture.ToString().ToUpperInvariant();
		}

		/// <summary>
		/// The driver installer's argument for driver index on this OS, e.g. "Camera_10.0_X64".
		/// </summary>
		public string GetOSArgument(int index)
		{
			Version os = Environment.OSVersion.Version;
			return string.Format("{0}_{1}.{2}_{3}", driverNames[index], os.Major, os.Minor, GetArchitecture());
		}
	}
}
