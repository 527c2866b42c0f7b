// Stand-in for the part of the Windows registry API that MainForm reads: Registry.LocalMachine,
// OpenSubKey, GetSubKeyNames and GetValue. The build compiles it into BeamProInstaller.exe where
// Windows is missing, and it reads the registry that Mono keeps. Mono's own RegistryKey is not used
// by MainForm directly, because Mono files its open keys by name: closing one RegistryKey closes
// every other open RegistryKey of the same key, so the scans that MainForm's UI thread and driver
// thread make of the Uninstall key at the same time break each other. Here each call opens Mono's
// key alone, under one lock, and closes it, so every key that MainForm holds stays open as on Windows.
extern alias corlib;

using System;

namespace Microsoft.Win32
{
	internal static class Registry
	{
		public static readonly RegistryKey LocalMachine = new RegistryKey(null);
	}

	internal sealed class RegistryKey : IDisposable
	{
		private static readonly object registryLock = new object();

		private readonly string name;

		internal RegistryKey(string name)
		{
			this.name = name;
		}

		public RegistryKey OpenSubKey(string subkeyName)
		{
			string subkeyPath = name == null ? subkeyName : name + "\\" + subkeyName;
			return Read(subkeyPath, key => key == null ? null : new RegistryKey(subkeyPath));
		}

		public string[] GetSubKeyNames()
		{
			return Read(name, key => key.GetSubKeyNames());
		}

		public object GetValue(string valueName)
		{
			return Read(name, key => key.GetValue(valueName));
		}

		public void Dispose()
		{
		}

		private static T Read<T>(string path, Func<corlib::Microsoft.Win32.RegistryKey, T> read)
		{
			lock (registryLock)
			{
				using (corlib::Microsoft.Win32.RegistryKey key = corlib::Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path))
				{
					return read(key);
				}
			}
		}
	}
}
