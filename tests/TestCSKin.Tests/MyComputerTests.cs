/*
 * Checks FrmMyComputer's system lists, sensor readings and copy menu against this machine's /proc
 * and /etc files and the readCpuTemperature readings. xUnit builds a new instance for each test,
 * so every test gets a fresh form. The constructor shows it and pumps once; Dispose closes it and
 * pumps again. Row looks up one list row by its first column and returns the second.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    public class MyComputerTests : IDisposable
    {
        readonly FrmMyComputer form = new FrmMyComputer();

        public MyComputerTests()
        {
            // The program runs in its own folder, where its pictures are.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Showing the form raises its Load, and the pump lets what Load posted run before a
            // test reads the form.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Single fails the test when the name matches no row or more than one.
        /// </summary>
        string Row(string list, string name) =>
            Get<ListView>(form, list).Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[1].Text;

        [Fact]
        public void LoadFillsBothListsWithThisMachine()
        {
            // Takes the first line of /proc/meminfo as MemTotal, in kB. For example, 16,000,000 kB
            // gives 15.3 GB, always written with the invariant decimal point.
            long kb = long.Parse(File.ReadLines("/proc/meminfo").First().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
            string memory = (kb / 1024.0 / 1024).ToString("0.0", CultureInfo.InvariantCulture) + " GB";
            // Substring(12) drops the PRETTY_NAME= prefix, and Trim removes the surrounding
            // quotes.
            string os = File.ReadLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Substring(12).Trim('"');

            // Both lists have a row named 内存 that must show the same memory figure.
            Assert.Equal(memory, Row("objectListView1", "内存"));
            Assert.Equal(os, Row("objectListView1", "操作系统"));
            Assert.Equal(os, Get<Label>(form, "label1").Text);
            Assert.Equal(memory, Row("objectListView2", "内存"));
            Assert.Equal(File.ReadAllText("/proc/cpuinfo").Split('\n').First(l => l.StartsWith("model name")).Split(':')[1].Trim(),
                Row("objectListView2", "CPU"));
        }

        [Fact]
        public void ReadingsReplaceTheLoadingPanels()
        {
            var video = Get<TextBox>(form, "txtTemperVideo");
            // The loading panel is up right after the form is shown, and it must be hidden once
            // the readings arrive.
            Assert.True(Get<Panel>(form, "panelLoading3").Visible);
            Pump(() => video.Visible);

            string v = readCpuTemperature.GetVideoTemperatureData();
            // A reading of "0" must show as 未知 followed by a space; any other reading gets a space
            // and ℃.
            Assert.Equal(v == "0" ? "未知 " : v + " ℃", video.Text);
            Assert.Equal(readCpuTemperature.GetCPUSpeedData() + " rpm", Get<TextBox>(form, "txtCPUFanSpeed").Text);
            Assert.False(Get<Panel>(form, "panelLoading3").Visible);

            // Later ticks refresh the readings; one without a sensor stays unknown.
            var cpu = Get<TextBox>(form, "txtTemperCPU");
            var sw = Stopwatch.StartNew();
            // Pumps for about two and a half seconds so later ticks can run; the 3-second limit
            // only bounds the loop.
            Pump(() => sw.ElapsedMilliseconds > 2500, 3000);
            if (readCpuTemperature.GetCPUTemperatureData() == "0")
                Assert.Equal("未知 ", cpu.Text);
            else
                Assert.EndsWith(" ℃", cpu.Text);
        }

        /// <summary>Opens the list's menu as a right click does (WM_CONTEXTMENU).</summary>
        static void RightClick(Control list)
        {
            var args = new object[] { Message.Create(list.Handle, 0x007B, list.Handle, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, args);
            Application.DoEvents();
        }

        [Fact]
        public void CopyReadsTheListTheMenuWasOpenedOn()
        {
            var list = Get<ListView>(form, "objectListView1");
            list.Items[0].Selected = true;
            RightClick(list);
            // This item copies the selected row's second column.
            Get<ToolStripMenuItem>(form, "复制ToolStripMenuItem").PerformClick();
            Assert.Equal(list.Items[0].SubItems[1].Text, Clipboard.GetText());

            RightClick(list);
            Get<ToolStripMenuItem>(form, "复制全部ToolStripMenuItem").PerformClick();
            // Copy-all puts every row's second column on the clipboard, each followed by eight
            // spaces, with nothing else between rows.
            Assert.Equal(string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "        ")), Clipboard.GetText());

            // The popup shows copy_info.png at once and is gone a second later.
            Func<bool> popup = () => form.Controls.OfType<PictureBox>().Any(p => p.Location == new Point(form.Width - 295, 113) && p.Image != null);
            // The popup is found by position, 295 px left of the form's right edge and 113 px
            // down, and must carry an image.
            Assert.True(popup());
            Pump(() => !popup(), 3000);
            Assert.False(popup());
        }
    }
}
