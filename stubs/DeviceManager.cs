// Stand-in for Windows' device manager, which this machine lacks. The plugged-in USB devices are
// the lines of the plain text file that the environment variable USB_DEVICES names, one device a
// line: its state (enabled or disabled), its instance path and its description, e.g.
//   enabled USB\VID_0652&PID_5E0E\43228007FC52A202 Kingston DataTraveler
// With no file, no devices are plugged in. Enabling or disabling a device rewrites its line.
using System;
using System.Collections.Generic;
using System.IO;

namespace VelnoTec
{
    public class UsbDevice
    {
        public string InstancePath = "";
        public string Description = "";
        public bool Enabled = true;
    }

    public static class DeviceManager
    {
        private static string DevicesFile
        {
            get { return Environment.GetEnvironmentVariable("USB_DEVICES") ?? ""; }
        }

        public static List<UsbDevice> GetUsbDevices()
        {
            List<UsbDevice> devices = new List<UsbDevice>();
            if (!File.Exists(DevicesFile))
            {
                return devices;
            }
            foreach (string line in File.ReadAllLines(DevicesFile))
            {
                string[] parts = line.Trim().Split(new[] { ' ' }, 3);
                if (parts.Length < 2)
                {
                    continue;
                }
                UsbDevice device = new UsbDevice();
                device.Enabled = !parts[0].Equals("disabled", StringComparison.OrdinalIgnoreCase);
                device.InstancePath = parts[1];
                device.Description = parts.Length > 2 ? parts[2] : "";
                devices.Add(device);
            }
            return devices;
        }

        /// <summary>
        /// Enables or disables the plugged-in device with this instance path and returns it; null
        /// when none has that path.
        /// </summary>
        public static UsbDevice SetDeviceEnabled(string instancePath, bool enable)
        {
            List<UsbDevice> devices = GetUsbDevices();
            UsbDevice device = devices.Find(d => d.InstancePath.Equals(instancePath, StringComparison.OrdinalIgnoreCase));
            if (device == null)
            {
                return null;
            }
            device.Enabled = enable;
            List<string> lines = new List<string>();
            foreach (UsbDevice d in devices)
            {
                lines.Add((d.Enabled ? "enabled " : "disabled ") + d.InstancePath + " " + d.Description);
            }
            File.WriteAllLines(DevicesFile, lines);
            return device;
        }
    }
}
