// Stand-in for the CyUSB library (Cypress USB devices), with only what the installer calls.
// It counts the attached USB devices with the Cypress vendor id, read from Linux sysfs.
using System;
using System.IO;

namespace CyUSB
{
	public static class CyConst
	{
		public const byte DEVICES_CYUSB = 0x01;
	}

	public class USBDeviceList
	{
		private const string CypressVendorId = "04b4";
		private const string UsbDevicesFolder = "/sys/bus/usb/devices";

		public USBDeviceList(byte deviceMask)
		{
			if (!Directory.Exists(UsbDevicesFolder))
			{
				return;
			}

			foreach (string device in Directory.GetDirectories(UsbDevicesFolder))
			{
				string vendorFile = Path.Combine(device, "idVendor");
				if (File.Exists(vendorFile) && File.ReadAllText(vendorFile).Trim() == CypressVendorId)
				{
					Count++;
				}
			}
		}

		public int Count { get; private set; }
	}
}
