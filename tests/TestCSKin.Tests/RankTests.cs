/*
 * Tests FrmRank: the part names it shows, changing and restoring its picture, its links to the
 * news tab and to FrmRunScore, and the rank read from the service. Each test instance gets its own
 * temp folder, and the static Config.RankIcon is pointed at a file in it, so saved pictures land
 * there; Dispose deletes the folder. Call invokes a private event handler by name through
 * reflection, with the form as sender. ShowRank shows a new form and pumps messages once. The
 * class joins the "Service" collection so the fixture's service is running.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemInfoDLL.MyDevMgmtDLL;
using TestCSKin.Utils;
using Xunit;
using static TestCSKin.Tests.FormAccess;

namespace TestCSKin.Tests
{
    [Collection("Service")]
    public class RankTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "rank-" + Guid.NewGuid().ToString("N"));

        public RankTests(ServiceFixture service)
        {
            // RankIcon is static, so it is set again for each test to that test's own folder.
            Config.RankIcon = Path.Combine(dir, "RankIcon.png");
        }

        public void Dispose()
        {
            // Only tests that saved or copied a file there create the folder, so its existence is
            // checked first.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        private static void Call(object form, string handler)
        {
            // The handler must be a non-public instance method taking (object, EventArgs); a wrong
            // name makes GetMethod return null and the call throw, failing the test.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static FrmRank ShowRank()
        {
            FrmRank rank = new FrmRank();
            rank.Show();
            Application.DoEvents();
            return rank;
        }

        [Fact]
        public void ShowsThisMachinesPartNames()
        {
            using (FrmRank rank = ShowRank())
            {
                // Each label is compared with what a new instance of the same hardware class
                // reports for this machine.
                Assert.Equal(new CentreProcessUnit().GetFrontCPU(), Get<Label>(rank, "lCPU").Text);
                Assert.Equal(new Memory().GetFrontMemVolume(), Get<Label>(rank, "lMemory").Text);
                Assert.Equal(new HardDrive().GetFrontHardDiskTotal(), Get<Label>(rank, "lHDD").Text);
                Assert.Equal(new BaseBoard().Manufacturer, Get<Label>(rank, "lMainbord").Text);
                Assert.Equal(new Monitor().GetFrontGPU(), Get<Label>(rank, "lVideo").Text);
                // The monitor label is only required to be non-empty.
                Assert.NotEqual("", Get<Label>(rank, "lMonitor").Text);
            }
        }

        [Fact]
        public void ChangedPictureIsSavedAndLoadsNextTime()
        {
            Directory.CreateDirectory(dir);
            string picked = Path.Combine(dir, "mine.png");
            // An 8x8 all-red picture is written, so any pixel of the shown picture, such as (4,4),
            // must come out red.
            using (Bitmap red = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(red))
                    g.Clear(Color.Red);
                red.Save(picked);
            }
            // Picks the file in the open dialog once it shows.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its title; until it shows, the tick does nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "请选择想要更换的图片");
                if (dialog == null)
                    return;
                timer.Stop();
                // Only a control of exactly type ComboBox with an editable drop-down style is
                // taken, which excludes derived combo box types; its text becomes the chosen file.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = picked;
                // Clicking Open closes the modal dialog, which lets the double-click handler
                // return.
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
            using (FrmRank rank = ShowRank())
                Call(rank, "pictureBoxRank_DoubleClick");
            timer.Dispose();
            // A second, new form must load the saved picture from Config.RankIcon, which shows the
            // change outlasted the first form.
            using (FrmRank again = ShowRank())
            {
                Bitmap shown = (Bitmap)Get<PictureBox>(again, "pictureBoxCaseType").Image;
                // ARGB integers are compared because Color equality also compares whether the
                // color is named, and GetPixel returns an unnamed color.
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(4, 4).ToArgb());
            }
        }

        [Fact]
        public void RestorePutsTheDefaultPictureBack()
        {
            // The default picture is read from the starting program's folder: under the test
            // runner that is the runner's, so the picture is put there for this test.
            string folder = Application.StartupPath + "/images/Rank/", picture = folder + "Rank1.jpg";
            // put records whether this test copies the picture, so finally deletes only what the
            // test created.
            bool put = !File.Exists(picture);
            if (put)
            {
                Directory.CreateDirectory(folder);
                File.Copy(Config.RankImagePath + "Rank1.jpg", picture);
            }
            try
            {
                using (FrmRank rank = ShowRank())
                {
                    Get<ToolStripMenuItem>(rank, "恢复默认图片ToolStripMenuItem").PerformClick();
                    // After the menu item's click, the shown default picture is 16x16.
                    Assert.Equal(new Size(16, 16), Get<PictureBox>(rank, "pictureBoxCaseType").Image.Size);
                }
                // The file at Config.RankIcon must be the same 16x16 picture; using disposes the
                // read image.
                using (Image saved = ImageHelper.ReadPicture(Config.RankIcon))
                    Assert.Equal(new Size(16, 16), saved.Size);
            }
            finally
            {
                if (put)
                    Directory.Delete(Application.StartupPath + "/images", true);
            }
        }

        [Fact]
        public void ViewInNewsShowsTheNewsPage()
        {
            // Both static tab flags are cleared before FrmMain is built.
            ImageState.IsLoadRankTabFrom = ImageState.IsLoadNewsTabFrom = false;
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                TabControl tabs = Get<TabControl>(main, "tabMain");
                tabs.SelectedTab = Get<TabPage>(main, "tabPageRank");
                Application.DoEvents();
                // The rank tab's first child is the FrmRank that the tab change placed there.
                FrmRank rank = (FrmRank)Get<TabPage>(main, "tabPageRank").Controls[0];
                // The label's click handler must switch the owning FrmMain to its news tab.
                Call(rank, "label1_Click");
                Application.DoEvents();
                Assert.Same(Get<TabPage>(main, "tabPageNews"), tabs.SelectedTab);
                Assert.IsType<FrmNews>(Assert.Single(tabs.SelectedTab.Controls));
            }
        }

        [Fact]
        public void RunScoreOpensTheCheckUpOnTheGamingSection()
        {
            // No using here: the button click disposes this form, as the first assertion checks.
            FrmRank rank = ShowRank();
            Get<CCWin.SkinControl.SkinButton>(rank, "btRunScore").PerformClick();
            Application.DoEvents();
            // Single fails unless exactly one FrmRunScore is open; using disposes it at the end.
            using (FrmRunScore runScore = Application.OpenForms.OfType<FrmRunScore>().Single())
            {
                Assert.True(rank.IsDisposed);
                Assert.True(runScore.Visible);
                FrmPerformance performance = Get<FrmPerformance>(runScore, "frmPerformance");
                Assert.True(performance.isTotalPCShow);
                // A lower child index is nearer the front, so the gaming panel must be in front of
                // the disk panel.
                Assert.True(performance.Controls.GetChildIndex(Get<Panel>(performance, "panelGame"))
                    < performance.Controls.GetChildIndex(Get<Panel>(performance, "panelDisk")));
            }
        }

        [Fact]
        public void ShowsThisMachinesRankAndScoreFromTheService()
        {
            string number = null;
            // GetMachineGuid fills number through the ref argument; this is the number the form
            // ranks.
            MyCommon.GetMachineGuid(ref number);
            // This machine is stored with score 100, and another number with a far higher score,
            // so the other entry outranks it.
            MyCommon.http(MyCommon.c_strUploadResultOfMemory, "POST", "number=" + number + "&score=100", "");
            MyCommon.http(MyCommon.c_strUploadResultOfMemory, "POST", "number=rank-test-other&score=1000000000", "");
            // The expected score and beyond-percentage are read back from the same Model.Rank
            // query, so only the labels' wording and the place are fixed in the test.
            MyRank.DataItem mine = Newtonsoft.Json.JsonConvert.DeserializeObject<MyRank.Root>(Model.Rank.GetMyRank(number)).data[0];
            using (FrmRank rank = ShowRank())
            {
                Assert.Equal("得分：" + mine.Score, Get<Label>(rank, "lScore").Text);
                // The higher-scoring entry takes first place, so this machine is expected in
                // second.
                Assert.Equal("排名：第2名", Get<Label>(rank, "lRank").Text);
                Assert.Equal("超越了" + mine.BeYond + "%的电脑", Get<Label>(rank, "lBeyond").Text);
            }
        }
    }
}
