/*
 * Tests for the SystemInfo form. The static constructor points the Mono registry and the WMI
 * repository at a fresh temporary folder. SetRelease then writes or removes the .NET release value
 * that each test needs. One test writes a repository file, shows the form and waits for its labels
 * to fill. Another calls NetFrameworkInfo directly for each release threshold.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace testUpos.Tests
{
    // One class, so that the tests that share the registry folder and the WMI repository run one
    // after another.
    public class SystemInfoTests
    {
        /// <summary>
        /// Expected from NetFrameworkInfo when the release value is missing, empty or at most
        /// 378388.
        /// </summary>
        private const string notDetected = ".NET Framework версии 4.5 или более поздней не обноружено.";
        /// <summary>
        /// A new Guid per run, so parallel or earlier runs never share a folder.
        /// </summary>
        private static readonly string root = Path.Combine(Path.GetTempPath(), "testUpos-" + Guid.NewGuid());
        // Mono keeps HKEY_LOCAL_MACHINE under MONO_REGISTRY_PATH/LocalMachine, with lower-case key names.
        private static readonly string releaseKey = Path.Combine(root, "LocalMachine", "software", "microsoft", "net framework setup", "ndp", "v4", "full");

        /// <summary>
        /// Runs before the first test, so both variables are set before any SystemInfo is created.
        /// </summary>
        static SystemInfoTests()
        {
            // The tests' own registry and WMI repository, never the machine's.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", root);
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", Path.Combine(root, "repository.txt"));
            Directory.CreateDirectory(root);
        }

        private static void SetRelease(string value)
        {
            // Clears the previous test's key first, so no value leaks between cases.
            if (Directory.Exists(releaseKey))
                Directory.Delete(releaseKey, true);
            // Null leaves no key at all, while an empty string leaves a key with no values.
            if (value == null)
                return;
            Directory.CreateDirectory(releaseKey);
            File.WriteAllText(Path.Combine(releaseKey, "values.xml"), "<values>" + value + "</values>");
        }

        [Fact]
        public void StartsWithItsTitleAndIcon()
        {
            using (var form = new SystemInfo())
            {
                Assert.Equal("Информация о системе", form.Text);
                Assert.Equal(16, form.Icon.Width);
            }
        }

        [Fact]
        public void LoadFillsTheLabelsFromWmi()
        {
            // Invariant culture makes 3600 MHz format as "3.6 GHz" with a dot.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            SetRelease("<value name=\"Release\" type=\"int\">461814</value>");
            // Two processors and two video controllers are written, but the asserts expect only
            // the first of each. The padded CPU name is expected trimmed.
            File.WriteAllText(Environment.GetEnvironmentVariable("WMI_REPOSITORY"), string.Join("\n",
                "[Win32_OperatingSystem]", "Caption=Windows 10", "Version=10.0.19045", "OSArchitecture=64-bit",
                "SystemDrive=C:", "TotalVisibleMemorySize=8300000",
                "[Win32_BaseBoard]", "Manufacturer=Board Co", "Product=B1",
                "[Win32_Processor]", "Name=  Test CPU  ", "MaxClockSpeed=3600", "NumberOfCores=4",
                "[Win32_Processor]", "Name=Second CPU", "MaxClockSpeed=2400", "NumberOfCores=2",
                "[Win32_VideoController]", "Caption=First GPU", "AdapterRAM=1024",
                "CurrentHorizontalResolution=1920", "CurrentVerticalResolution=1080",
                "[Win32_VideoController]", "Caption=Second GPU", "AdapterRAM=2048",
                "CurrentHorizontalResolution=800", "CurrentVerticalResolution=600"));
            using (var form = new SystemInfo())
            {
                form.Show();
                var timer = Stopwatch.StartNew();
                // Polls with DoEvents until osInfo leaves the "..." placeholder. After 20 seconds
                // it stops, so a hang fails the asserts instead of blocking.
                while (form.Controls["osInfo"].Text == "..." && timer.Elapsed < TimeSpan.FromSeconds(20))
                    Application.DoEvents();
                Assert.Equal("Windows 10 (10.0.19045, 64-bit)", form.Controls["osInfo"].Text);
                Assert.Equal("Board Co B1", form.Controls["matherBoardInfo"].Text);
                Assert.Equal("Test CPU (4 cores, 3.6 GHz)", form.Controls["CPUInfo"].Text);
                // TotalVisibleMemorySize 8300000 is expected to show as 8 Gb.
                Assert.Equal("8 Gb", form.Controls["RAMInfo"].Text);
                // The trailing space is part of the expected text.
                Assert.Equal("First GPU, 1024, 1920x1080 ", form.Controls["videoControllerInfo"].Text);
                Assert.Equal("C:", form.Controls["systemDriveInfo"].Text);
                Assert.Equal("4.7.2", form.Controls["NetFWInfo"].Text);
            }
        }

        /// <summary>
        /// 378389 is the lowest release reported as 4.5, 461814 maps to 4.7.2 and 528040 to 4.8 or
        /// later.
        /// </summary>
        [Theory]
        [InlineData(null, notDetected)]
        [InlineData("", notDetected)]
        [InlineData("<value name=\"Release\" type=\"int\">378388</value>", notDetected)]
        [InlineData("<value name=\"Release\" type=\"int\">378389</value>", "4.5")]
        [InlineData("<value name=\"Release\" type=\"int\">461814</value>", "4.7.2")]
        [InlineData("<value name=\"Release\" type=\"int\">528040</value>", "4.8 или более поздняя")]
        public void NetFrameworkInfoNamesTheReleaseVersion(string value, string expected)
        {
            SetRelease(value);
            // The form is never shown here, so only NetFrameworkInfo runs, not Load.
            using (var form = new SystemInfo())
                Assert.Equal(expected, form.NetFrameworkInfo());
        }
    }
}
