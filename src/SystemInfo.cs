/*
 * Gathers hardware and software details for the form's labels. When the form loads, a worker
 * thread hands ShowInfo back to the UI thread. ShowInfo calls GetSystemInfo, which runs four WMI
 * queries against root\CIMV2 and collects the results, plus a .NET Framework entry read from the
 * registry, into one string dictionary. ShowInfo then reads fixed keys from that dictionary, so
 * the keys written in GetSystemInfo and read in ShowInfo must match.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace testUpos
{
    public partial class SystemInfo : Form
    {
        private const string netFrameworkRegisterKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";
        private const string noNetFrameworkDetectedMsg = ".NET Framework версии 4.5 или более поздней не обноружено.";

        public SystemInfo()
        {
            InitializeComponent();
        }

        private void SystemInfo_Load(object sender, EventArgs e)
        {
            RunShowInfo(sender, e);
        }

        public void RunShowInfo(object sender, EventArgs e)
        {
            // Invoke runs ShowInfo on the thread that owns the form and blocks the new thread
            // until it finishes, so the labels are written on the UI thread; the window handle
            // Invoke needs exists by the time Load fires.
            new Thread(() => this.Invoke(new MethodInvoker(ShowInfo))).Start();
        }

        public void ShowInfo()
        {
            // Each indexer below throws KeyNotFoundException if GetSystemInfo added no such key,
            // for example when a query returned no rows.
            var systemInfo = GetSystemInfo();
            this.osInfo.Text = systemInfo["Caption"] + " (" + systemInfo["Version"] + ", " + systemInfo["OSArchitecture"] + ")";
            this.matherBoardInfo.Text = systemInfo["Manufacturer"] + " " + systemInfo["Product"];
            this.CPUInfo.Text = systemInfo["Name"] + " (" + systemInfo["NumberOfCores"] + " cores, " + systemInfo["MaxClockSpeed"] + " GHz)";
            this.RAMInfo.Text = systemInfo["TotalVisibleMemorySize"] + " Gb";
            this.videoControllerInfo.Text = systemInfo["CaptionGPU"] + ", " + systemInfo["AdapterRAM"] + ", " + systemInfo["CurrentHorizontalResolution"] + "x" + systemInfo["CurrentVerticalResolution"] + " ";
            this.NetFWInfo.Text = systemInfo["NetFramework"];
            this.systemDriveInfo.Text = systemInfo["SystemDrive"];
        }

        public Dictionary<string, string> GetSystemInfo()
        {
            var systemInfo = new Dictionary<string, string>();
            // An empty condition selects every instance, and only the listed properties are
            // fetched.
            var osQuery = new SelectQuery("Win32_OperatingSystem", "", new string[] {
                "Caption",
                "Version",
                "OSArchitecture",
                "SystemDrive",
                "TotalVisibleMemorySize"
            });
            var baseboardQuery = new SelectQuery("Win32_BaseBoard", "", new string[] {"Manufacturer", "Product"});
            var cpuQuery = new SelectQuery("Win32_Processor", "", new string[] {"Name", "MaxClockSpeed", "NumberOfCores"});
            var gpuQuery = new SelectQuery("Win32_VideoController", "", new string[] {
                "Caption",
                "AdapterRAM",
                "CurrentHorizontalResolution",
                "CurrentVerticalResolution"
            });
            var osItems = new ManagementObjectSearcher("root\\CIMV2", osQuery.QueryString).Get();
            var baseboardItems = new ManagementObjectSearcher("root\\CIMV2", baseboardQuery.QueryString).Get();
            var cpuItems = new ManagementObjectSearcher("root\\CIMV2", cpuQuery.QueryString).Get();
            var gpuItems = new ManagementObjectSearcher("root\\CIMV2", gpuQuery.QueryString).Get();
            // Dictionary.Add throws on a repeated key, so each loop may add its keys only once; a
            // second OS row would throw.
            foreach (ManagementObject item in osItems)
            {
                systemInfo.Add("Caption", item["Caption"].ToString());
                systemInfo.Add("Version", item["Version"].ToString());
                systemInfo.Add("OSArchitecture", item["OSArchitecture"].ToString());
                // Example: 16,000,000 divided by 1,000,000 with no decimals gives "16".
                systemInfo.Add("TotalVisibleMemorySize", this.Division(item["TotalVisibleMemorySize"], 1000000));
                systemInfo.Add("SystemDrive", item["SystemDrive"].ToString());
            }
            foreach (ManagementObject item in baseboardItems)
            {
                systemInfo.Add("Manufacturer", item["Manufacturer"].ToString());
                systemInfo.Add("Product", item["Product"].ToString());
            }
            foreach (ManagementObject item in cpuItems)
            {
                systemInfo.Add("Name", item["Name"].ToString().Trim());
                systemInfo.Add("MaxClockSpeed", this.Division(item["MaxClockSpeed"], 1000, 1));
                systemInfo.Add("NumberOfCores", item["NumberOfCores"].ToString());
                // Only the first processor is read; a second socket would add its keys again.
                break;
            }
            foreach (ManagementObject item in gpuItems)
            {
                // Stored under CaptionGPU because the OS loop already added Caption, and Add would
                // throw on the duplicate.
                systemInfo.Add("CaptionGPU", item["Caption"].ToString());
                systemInfo.Add("AdapterRAM", item["AdapterRAM"].ToString());
                systemInfo.Add("CurrentHorizontalResolution", item["CurrentHorizontalResolution"].ToString());
                systemInfo.Add("CurrentVerticalResolution", item["CurrentVerticalResolution"].ToString());
                break;
            }
            systemInfo.Add("NetFramework", NetFrameworkInfo());
            return systemInfo;
        }

        public string Division(object obj, int n, int f = 0)
        {
            // Divides as a double and rounds to f decimals, so Division(3400, 1000, 1) gives 3.4,
            // printed with the current culture's decimal separator.
            return Math.Round(Convert.ToInt32(obj) / (double)n, f).ToString();
        }

        public string NetFrameworkInfo()
        {
            // Opens the 32-bit view of HKEY_LOCAL_MACHINE; OpenSubKey returns null for a missing
            // key, which the check below handles, and using closes the key on both return paths.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(netFrameworkRegisterKey))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    return CheckFor45PlusVersion((int)ndpKey.GetValue("Release"));
                }
                return noNetFrameworkDetectedMsg;
            }
        }

        /// <summary>
        /// Thresholds run from highest to lowest, so the first match wins: 461814 fails 528040,
        /// passes 461808 and returns "4.7.2". Anything below 378389 falls through to the
        /// not-detected message.
        /// </summary>
        private string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey >= 528040)
                return "4.8 или более поздняя";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            return noNetFrameworkDetectedMsg;
        }
    }
}
