using System.Drawing;
using System.Resources;

namespace BeamProInstaller.Properties
{
	/// <summary>
	/// Strongly typed access to Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager resourceManager;

		private static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
				{
					resourceManager = new ResourceManager("BeamProInstaller.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceManager;
			}
		}

		internal static byte[] Beamage_Installer_Guide
		{
			get
			{
				return (byte[])ResourceManager.GetObject("Beamage_Installer_Guide");
			}
		}

		internal static byte[] BeamPro_Installer_Guide
		{
			get
			{
				return (byte[])ResourceManager.GetObject("BeamPro_Installer_Guide");
			}
		}

		internal static Bitmap logo_Ralvalin
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("logo_Ralvalin");
			}
		}
	}
}
