/*
 * Checks FrmMyHardware: what its buttons list in objectListView2 against SystemInfoDLL and
 * /proc/cpuinfo, the icons a click sets, and its copy-all menu. A separate test checks the detail
 * button's tab switch inside FrmMain. Show clears the list, clicks a button and pumps until rows
 * appear or three seconds pass. It then returns the first column of each row.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    public class MyHardwareTests : IDisposable
    {
        readonly FrmMyHardware form = new FrmMyHardware();

        public MyHardwareTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Application.DoEvents();
        }

        string[] Show(string button)
        {
            var list = Get<ListView>(form, "objectListView2");
            // Clearing first makes the wait below see only this button's rows, never the previous
            // category's.
            list.Items.Clear();
            Get<Button>(form, button).PerformClick();
            Pump(() => list.Items.Count > 0, 3000);
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void CategoryButtonsListThisMachine()
        {
            Assert.Equal(new[] { new SystemInfoDLL.MyDevMgmtDLL.BaseBoard().Manufacturer }, Show("btMainborad"));
            // The drive list must equal the strings from GetAverageMemory, in the same order.
            Assert.Equal(new SystemInfoDLL.MyDevMgmtDLL.HardDrive().GetAverageMemory(), Show("btDrive"));

            string[] cpu = Show("btCPU");
            string[] cpuinfo = File.ReadAllLines("/proc/cpuinfo");
            // The CPU list has five rows: the model name first and, last, the count of processor
            // lines.
            Assert.Equal(5, cpu.Length);
            Assert.Equal(cpuinfo.First(l => l.StartsWith("model name")).Split(':')[1].Trim(), cpu[0]);
            Assert.Equal(cpuinfo.Count(l => l.StartsWith("processor")).ToString(), cpu[4]);
        }

        [Fact]
        public void CategoryClickSetsTheIcon()
        {
            Show("btMainborad");
            Assert.NotNull(Get<PictureBox>(form, "picBoxLogo").Image);

            // CPU has a brand box: the logo goes there and the category icon is cleared.
            Show("btCPU");
            Assert.NotNull(Get<PictureBox>(form, "picBoxBrandLogo1").Image);
            Assert.Null(Get<PictureBox>(form, "picBoxLogo").Image);
        }

        [Fact]
        public void DetailButtonShowsTheHardwarePage()
        {
            using (var main = new FrmMain())
            {
                main.Show();
                var tabs = Get<TabControl>(main, "tabMain");
                // Starts from the first tab, so the selected tab afterwards reflects the click.
                tabs.SelectedIndex = 0;
                // The button belongs to the FrmMyHardware held in FrmMain's frmMyHardware field,
                // not to this class's own form.
                var detail = Get<Button>(Get<FrmMyHardware>(main, "frmMyHardware"), "btDetail");
                Click(detail);
                Assert.Same(Get<TabPage>(main, "tabPageMyHardware"), tabs.SelectedTab);
            }
            // Pumps after disposal so messages queued for the closed form are handled before the
            // next test.
            Application.DoEvents();
        }

        [Fact]
        public void CopyAllPutsEveryRowOnTheClipboard()
        {
            string[] rows = Show("btCPU");
            Get<ToolStripMenuItem>(form, "复制全部ToolStripMenuItem").PerformClick();
            // Copy-all joins the rows' first column with newlines, with none after the last row.
            Assert.Equal(string.Join(Environment.NewLine, rows), Clipboard.GetText());
        }
    }
}
