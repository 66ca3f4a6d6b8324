/*
 * Prints a hardware summary to the console as "Label->value" lines, reading WMI classes through
 * GetDeviceInfo and drive sizes through DriveInfo. A first argument of FreeMemory or FreeHarddisk
 * prints just that one figure, with no trailing newline, and returns. Any other argument, or none,
 * builds the full report in a StringBuilder and writes it once at the end. Any exception is caught
 * and printed as "error->" plus the current helpparam label, so each step sets that label before
 * it runs.
 */
using System;
using System.Text;
using System.Management;
using System.IO;


namespace GainDevicesInfo
{
    class Program
    {
        const string link = "->";

        static void Main(string[] args)
        {
            //helper parameter naming the step that failed
            string helpparam=null;
            try
            {
                //count for harddisk total and freespace
                long totalharddisk = 0;
                long freeharddisk = 0;

                if (args.Length!=0)
                {
                    switch (args[0])
                    {
                        case "FreeMemory":
                            helpparam = "内存获取异常";
                            // FreePhysicalMemory is reported in kilobytes, so dividing by 1024
                            // gives whole megabytes; for example 2097152 becomes 2048. If
                            // GetDeviceInfo returns null, long.Parse throws and the catch reports
                            // this step's label.
                            Console.Write("Memory Freespace" + link + (long.Parse(GetDeviceInfo("Win32_OperatingSystem", "FreePhysicalMemory")) / 1024));
                            return;
                        case "FreeHarddisk":
                            helpparam = "硬盘获取异常";
                            DriveInfo[] freeharddisks = DriveInfo.GetDrives();
                            for (int i = 0; i < freeharddisks.Length; i++)
                            {
                                // Drives that are not ready, such as an empty optical drive, are
                                // skipped because reading their sizes would throw.
                                if (!freeharddisks[i].IsReady) continue;
                                freeharddisk += freeharddisks[i].TotalFreeSpace;
                            }
                            // Bytes divided by 1024 twice gives truncated megabytes; for example
                            // 1610612736 bytes prints 1536.
                            Console.Write("Harddisk Freespace" + link + (freeharddisk / 1024 / 1024).ToString());
                            return;
                    }
                }
                StringBuilder sb = new StringBuilder();

                //get content
                helpparam = "声卡获取异常";
                sb.AppendLine("Soundcard" + link + GetDeviceInfo("Win32_SoundDevice", "Name"));
                helpparam = "网卡获取异常";
                ManagementClass net = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection adapters = net.GetInstances();
                foreach (ManagementObject adapter in adapters)
                {
                    // Only the first adapter with IPEnabled true is reported, because the break
                    // ends the loop there. If no adapter qualifies, no Network or MAC lines are
                    // written.
                    bool isenable = (bool)adapter["IPEnabled"];
                    if (isenable)
                    {
                        sb.AppendLine("Network" + link + adapter["Description"].ToString());
                        sb.AppendLine("MAC" + link + adapter["MacAddress"].ToString());
                        break;
                    }
                }
                helpparam = "内存获取异常";
                // GetDeviceInfo keeps the value from the last instance, so with several memory
                // modules only the last module's manufacturer appears.
                sb.AppendLine("Memory" + link + GetDeviceInfo("Win32_PhysicalMemory", "Manufacturer"));
                sb.AppendLine("Memory Freespace" + link + (long.Parse(GetDeviceInfo("Win32_OperatingSystem", "FreePhysicalMemory")) / 1024));
                helpparam = "硬盘获取异常";
                sb.AppendLine("Harddisk" + link + GetDeviceInfo("Win32_DiskDrive", "Model"));
                // This loop sums both total size and free space over every ready drive, while the
                // FreeHarddisk branch sums free space only.
                DriveInfo[] harddisks = DriveInfo.GetDrives();
                for (int i = 0; i < harddisks.Length; i++)
                {
                    if (!harddisks[i].IsReady) continue;
                    totalharddisk += harddisks[i].TotalSize;
                    freeharddisk += harddisks[i].TotalFreeSpace;
                }
                sb.AppendLine("Harddisk Totalspace" + link + (totalharddisk / 1024 / 1024).ToString());
                sb.AppendLine("Harddisk Freespace" + link + (freeharddisk / 1024 / 1024).ToString());
                //string of all requires
                Console.Write(sb.ToString());
            }
            catch
            {
                Console.Write("error" + link + helpparam);
            }
        }

        /// <summary>
        /// get properties of HWmanagement
        /// </summary>
        /// <param name="className">sense of Win32_***</param>
        /// <param name="propertyName">sense of everything in properties you want</param>
        /// <returns>HWmanagement value</returns>
        static string GetDeviceInfo(string className, string propertyName)
        {
            string value = null;
            //deal with HardWare management
            ManagementClass managementClass = new ManagementClass(className);
            ManagementObjectCollection instances = managementClass.GetInstances();
            // Each instance overwrites value, so the last instance wins, and with no instances the
            // method returns null. A null property value throws on ToString, and Main's catch
            // reports that.
            foreach(ManagementObject instance in instances)
            {
                value = instance[propertyName].ToString().Trim();
            }
            return value;
        }

    }
}
