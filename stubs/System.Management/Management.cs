// A small replacement for WMI's System.Management, not the real thing: only the members that
// GainDevicesInfo calls. It answers the WMI classes that program asks for from this Linux machine;
// a class with no source here has no instances, as WMI answers for a device that isn't there.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace System.Management
{
    public class ManagementClass
    {
        readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            switch (path)
            {
                case "Win32_OperatingSystem": return new ManagementObjectCollection(OperatingSystem());
                case "Win32_NetworkAdapterConfiguration": return new ManagementObjectCollection(NetworkAdapters());
                case "Win32_SoundDevice": return new ManagementObjectCollection(SoundDevices());
                case "Win32_DiskDrive": return new ManagementObjectCollection(DiskDrives());
                case "Win32_PhysicalMemory": return new ManagementObjectCollection(PhysicalMemory());
            }
            return new ManagementObjectCollection(Enumerable.Empty<ManagementObject>());
        }

        // FreePhysicalMemory is in kB, as /proc/meminfo gives MemAvailable.
        static IEnumerable<ManagementObject> OperatingSystem()
        {
            foreach (string line in Lines("/proc/meminfo"))
            {
                string[] parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (parts[0] == "MemAvailable:")
                    yield return new ManagementObject("FreePhysicalMemory", ulong.Parse(parts[1]));
            }
        }

        static IEnumerable<ManagementObject> NetworkAdapters()
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                byte[] mac = adapter.GetPhysicalAddress().GetAddressBytes();
                yield return new ManagementObject(
                    "IPEnabled", adapter.GetIPProperties().UnicastAddresses.Count > 0,
                    "Description", adapter.Description,
                    "MacAddress", mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))));
            }
        }

        // A card's first line reads " 0 [PCH            ]: HDA-Intel - HDA Intel PCH".
        static IEnumerable<ManagementObject> SoundDevices()
        {
            foreach (string line in Lines("/proc/asound/cards"))
            {
                int name = line.IndexOf("]: ");
                if (name < 0) continue;
                int dash = line.IndexOf(" - ", name);
                yield return new ManagementObject("Name", dash < 0 ? line.Substring(name + 3) : line.Substring(dash + 3));
            }
        }

        static IEnumerable<ManagementObject> DiskDrives()
        {
            foreach (string device in Directories("/sys/block", "*"))
            {
                string model = Path.Combine(device, "device", "model");
                if (File.Exists(model)) yield return new ManagementObject("Model", File.ReadAllText(model).Trim());
            }
        }

        // Each SMBIOS memory device (type 17) keeps the number of its Manufacturer string at byte
        // 0x17; its strings follow the formatted part, whose length is byte 1, each ending in a NUL.
        static IEnumerable<ManagementObject> PhysicalMemory()
        {
            foreach (string entry in Directories("/sys/firmware/dmi/entries", "17-*"))
            {
                byte[] raw = File.ReadAllBytes(Path.Combine(entry, "raw"));
                int number = raw.Length > 0x17 && raw[1] > 0x17 ? raw[0x17] : 0;
                if (number == 0) continue;
                string[] strings = Encoding.ASCII.GetString(raw, raw[1], raw.Length - raw[1]).Split('\0');
                yield return new ManagementObject("Manufacturer", strings[number - 1]);
            }
        }

        static IEnumerable<string> Lines(string file) =>
            File.Exists(file) ? File.ReadLines(file) : Enumerable.Empty<string>();

        static IEnumerable<string> Directories(string folder, string pattern) =>
            Directory.Exists(folder) ? Directory.GetDirectories(folder, pattern) : Enumerable.Empty<string>();
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            this.objects = objects.ToList();
        }

        public IEnumerator<ManagementObject> GetEnumerator() => objects.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        // Takes name, value, name, value...
        internal ManagementObject(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                properties[(string)namesAndValues[i]] = namesAndValues[i + 1];
        }

        public object this[string propertyName] => properties[propertyName];
    }
}
