/*
 * Runs the GainDevicesInfo program in-process with each command-line argument and checks the lines
 * it prints against this machine's own readings. Run captures the console output of the assembly's
 * entry point, and Number pulls the value out of one "label->value" line. The two helpers compute
 * the expected free memory from /proc/meminfo and the expected free disk space from the ready
 * drives.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

public class GainDevicesInfoTests
{
    /// <summary>
    /// Console.Out is swapped for a StringWriter and restored in finally, so an entry point that
    /// throws still leaves the console usable for later tests.
    /// </summary>
    static string Run(params string[] args)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assembly.Load("GainDevicesInfo").EntryPoint.Invoke(null, new object[] { args });
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// The Multiline anchors and the optional \r match one whole line under either line ending. If
    /// the label is absent, the group is empty and long.Parse throws.
    /// </summary>
    static long Number(string output, string label) =>
        long.Parse(Regex.Match(output, "^" + label + "->(\\d+)\r?$", RegexOptions.Multiline).Groups[1].Value);

    /// <summary>
    /// MemAvailable is reported in kB, so a reading of 8388608 kB becomes 8192 MB.
    /// </summary>
    static long AvailableMemoryMB() =>
        long.Parse(File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemAvailable:")).Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024;

    static long ReadyDrivesFreeMB() =>
        DriveInfo.GetDrives().Where(d => d.IsReady).Sum(d => d.TotalFreeSpace) / 1024 / 1024;

    [Fact]
    public void FreeMemoryPrintsTheAvailableMemoryInMB()
    {
        string output = Run("FreeMemory");
        Assert.Matches(@"^Memory Freespace->\d+$", output);
        Assert.InRange(Number(output, "Memory Freespace"), AvailableMemoryMB() * 0.9, AvailableMemoryMB() * 1.1);
    }

    [Fact]
    public void FreeHarddiskPrintsTheReadyDrivesFreeSpaceInMB()
    {
        string output = Run("FreeHarddisk");
        Assert.Matches(@"^Harddisk Freespace->\d+$", output);
        Assert.InRange(Number(output, "Harddisk Freespace"), ReadyDrivesFreeMB() - 1024, ReadyDrivesFreeMB() + 1024);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("Everything")]
    public void TheFullReportListsEachDeviceInOrder(string argument)
    {
        string output = argument == null ? Run() : Run(argument);
        // Network and MAC lines are expected only when some non-loopback interface has a unicast
        // address.
        bool networked = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
            n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties().UnicastAddresses.Count > 0);
        string[] labels = output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Substring(0, line.IndexOf("->"))).ToArray();
        Assert.Equal(new[] { "Soundcard" }
            .Concat(networked ? new[] { "Network", "MAC" } : new string[0])
            .Concat(new[] { "Memory", "Memory Freespace", "Harddisk", "Harddisk Totalspace", "Harddisk Freespace" }), labels);

        if (networked) Assert.Matches(@"(?m)^MAC->([0-9A-F]{2}:){5}[0-9A-F]{2}\r?$", output);
        Assert.DoesNotMatch(@"(?m)^Memory->.*Manufacturer\r?$", output);
        Assert.InRange(Number(output, "Memory Freespace"), AvailableMemoryMB() * 0.9, AvailableMemoryMB() * 1.1);
        Assert.InRange(Number(output, "Harddisk Freespace"), ReadyDrivesFreeMB() - 1024, ReadyDrivesFreeMB() + 1024);
        Assert.True(Number(output, "Harddisk Totalspace") >= Number(output, "Harddisk Freespace"));
    }
}
