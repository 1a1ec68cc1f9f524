/*
 * Tests the settings window against a real settings file at ConfigPath from the SettingsFileTest
 * base. Each test writes or removes the file, builds a FormConfig, finds controls by the names
 * InitializeComponent gives them and drives them. It then checks both the controls and the file on
 * disk. Messages to the user and log lines are checked in the text that NativeStderr.Capture
 * collects while its action runs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using FlickInputConfig.FICException;
using FlickInputTool.Common;
using Xunit;

namespace FlickInputConfig.Tests
{
    public class FormConfigTests : SettingsFileTest
    {
        /// <summary>
        /// The text shown after LoadConfig reports FIC_ConfigFileReadFailure.
        /// </summary>
        private const string ReadFailure = "設定情報が読み込めませんでした。初期設定で起動します。";

        /// <summary>
        /// Writes a complete file in which only Ctrl SC3 and the two transparency values vary. The
        /// Position and Taskbar elements are there so that a save can be checked to keep them.
        /// </summary>
        private static void WriteConfig(string ctrlSC3, string percent, string enable)
        {
            File.WriteAllText(ConfigPath,
                "<root><CtrlKey><SC1>1</SC1><SC2>2</SC2><SC3>" + ctrlSC3 + "</SC3><SC4>4</SC4><SC5>5</SC5><SC6>6</SC6><SC7>7</SC7><SC8>8</SC8></CtrlKey>"
                + "<WinKey><SC1>1</SC1><SC2>2</SC2><SC3>3</SC3><SC4>4</SC4><SC5>5</SC5><SC6>6</SC6><SC7>7</SC7><SC8>8</SC8></WinKey>"
                + "<Position><positionx>120</positionx><positiony>80</positiony><width>300</width><height>200</height></Position>"
                + "<Taskbar><pinned>1</pinned></Taskbar>"
                + "<Transparency><enable>" + enable + "</enable><percent>" + percent + "</percent></Transparency></root>");
        }

        /// <summary>
        /// slot is the one-based number in the element name, so Code("CtrlKey", 3) reads SC3.
        /// </summary>
        private static int Code(string key, int slot)
        {
            return int.Parse(XDocument.Load(ConfigPath).Descendants(key).First().Element("SC" + slot).Value);
        }

        /// <summary>
        /// Checks the first Ctrl list, the last Windows list and the transparency controls against
        /// the ComDef defaults. It also checks that the file on disk validates and holds the
        /// default SC3, which shows it was rewritten.
        /// </summary>
        private static void AssertDefaults(FormConfig form)
        {
            Assert.Equal(ComDef.CTRL_SC_DEFAULT.SC1, Find<ComboBox>(form, "comboBoxCtrlSC1").SelectedIndex);
            Assert.Equal(ComDef.WIN_SC_DEFAULT.SC8, Find<ComboBox>(form, "comboBoxWinSC8").SelectedIndex);
            Assert.False(Find<CheckBox>(form, "checkBoxTrans").Checked);
            Assert.Equal(ComDef.nDefaultTransPercent / 100m, Find<PercentUpDown>(form, "percentUpDownTrans").Value);
            Assert.True(ComDef.ValidateConfigFile());
            Assert.Equal(ComDef.CTRL_SC_DEFAULT.SC3, Code("CtrlKey", 3));
        }

        [Fact]
        public void FirstStartWritesDefaultFileThatValidates()
        {
            // Only an empty folder is removed: it is shared with the other accounts' files.
            Directory.Delete(Path.GetDirectoryName(ConfigPath));
            // With no folder present, the constructor has to create the folder and the default
            // file itself.
            using (FormConfig form = new FormConfig())
            {
                AssertDefaults(form);
            }
        }

        /// <summary>
        /// One non-numeric code and one numeric one. Each must end in the read-failure message and
        /// the defaults.
        /// </summary>
        [Theory]
        [InlineData("CTRL_Z")]
        [InlineData("42")]
        public void DamagedFileGivesReadFailureAndDefaults(string ctrlSC3)
        {
            WriteConfig(ctrlSC3, "30", "true");
            FormConfig form = null;
            // form is assigned inside the lambda so that what the constructor writes is captured,
            // and using then disposes it.
            string stderr = NativeStderr.Capture(() => form = new FormConfig());
            using (form)
            {
                Assert.Contains(ReadFailure, stderr);
                AssertDefaults(form);
            }
        }

        [Fact]
        public void SetupFailureIsLoggedAndFatal()
        {
            // A folder in place of the file makes setup fail, which must be logged and thrown as
            // FicFatalException.
            Directory.CreateDirectory(ConfigPath);
            string stderr = NativeStderr.Capture(() => Assert.Throws<FicFatalException>(() => new FormConfig()));
            Assert.Contains("設定画面の初期化に失敗しました", stderr);
        }

        [Fact]
        public void EditsThenOKWriteTheFileKeepingPositionAndTaskbar()
        {
            WriteConfig("3", "30", "true");
            FormConfig form = new FormConfig();
            // The window is shown because Button.PerformClick raises Click only when the button
            // can be selected, which needs it to be visible.
            form.Show();
            PercentUpDown percent = Find<PercentUpDown>(form, "percentUpDownTrans");
            Assert.True(Find<CheckBox>(form, "checkBoxTrans").Checked);
            Assert.Equal(0.30m, percent.Value);

            // Indices are codes, as in the file.
            Find<ComboBox>(form, "comboBoxCtrlSC3").SelectedIndex = ComDef.CTRL_SC.CTRL_S;
            Find<ComboBox>(form, "comboBoxWinSC8").SelectedIndex = ComDef.WIN_SC.NOTSET;
            Find<CheckBox>(form, "checkBoxTrans").Checked = false;
            percent.Value = 0.75m;
            Find<Button>(form, "buttonOK").PerformClick();

            // Closing a shown, non-modal form disposes it.
            Assert.True(form.IsDisposed);
            Assert.True(ComDef.ValidateConfigFile());
            XDocument doc = XDocument.Load(ConfigPath);
            Assert.Equal(ComDef.CTRL_SC.CTRL_S, Code("CtrlKey", 3));
            Assert.Equal(ComDef.WIN_SC.NOTSET, Code("WinKey", 8));
            // An untouched slot is checked against its ComDef default.
            Assert.Equal(ComDef.CTRL_SC_DEFAULT.SC2, Code("CtrlKey", 2));
            // The bool is saved in lowercase and 0.75 is saved as 75, while the Position and
            // Taskbar values below must come through the save unchanged.
            Assert.Equal("false", doc.Descendants("enable").Single().Value);
            Assert.Equal("75", doc.Descendants("percent").Single().Value);
            Assert.Equal("120", doc.Descendants("positionx").Single().Value);
            Assert.Equal("200", doc.Descendants("height").Single().Value);
            Assert.Equal("1", doc.Descendants("pinned").Single().Value);
        }

        [Fact]
        public void CancelClosesWithoutWriting()
        {
            WriteConfig("3", "30", "true");
            string before = File.ReadAllText(ConfigPath);
            FormConfig form = new FormConfig();
            form.Show();
            Find<ComboBox>(form, "comboBoxCtrlSC3").SelectedIndex = ComDef.CTRL_SC.CTRL_S;
            Find<Button>(form, "buttonCancel").PerformClick();

            Assert.True(form.IsDisposed);
            // The file text must be exactly what it was before the window opened.
            Assert.Equal(before, File.ReadAllText(ConfigPath));
        }

        [Fact]
        public void FailedWriteGivesWriteFailureAndCloses()
        {
            // No file is written beforehand, so the constructor creates the defaults.
            FormConfig form = new FormConfig();
            form.Show();
            // After the form has loaded, the file is replaced by a folder so that only the save
            // fails.
            RemoveConfig();
            Directory.CreateDirectory(ConfigPath);
            string stderr = NativeStderr.Capture(() => Find<Button>(form, "buttonOK").PerformClick());

            // Both the log line and the message must appear, and the window still closes.
            Assert.Contains("設定の保存に失敗しました", stderr);
            Assert.Contains("設定情報を保存できなかったため終了します。", stderr);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void KeyButtonsChooseTheListsShown()
        {
            using (FormConfig form = new FormConfig())
            {
                form.Show();
                Panel ctrl = Find<Panel>(form, "panelCtrlKey");
                Panel win = Find<Panel>(form, "panelWinKey");
                Assert.True(ctrl.Visible);
                Assert.False(win.Visible);
                // Each Ctrl list holds CTRL_S + 1 names, with NOTSET as the empty one.
                Assert.Equal(ComDef.CTRL_SC.CTRL_S + 1, Find<ComboBox>(form, "comboBoxCtrlSC1").Items.Count);
                Assert.Equal("", Find<ComboBox>(form, "comboBoxCtrlSC1").Items[ComDef.CTRL_SC.NOTSET]);

                Find<Button>(form, "buttonWinKey").PerformClick();
                Assert.False(ctrl.Visible);
                Assert.True(win.Visible);
                ComboBox winSC1 = Find<ComboBox>(form, "comboBoxWinSC1");
                Assert.Equal(ComDef.WIN_SC.WIN_RIGHT + 1, winSC1.Items.Count);
                // The text shows the name of the code loaded for Windows SC1.
                Assert.Equal("WIN + PTRSCR", winSC1.Text);
                // Compared by one pixel rather than by reference, because each read of a Resources
                // image property returns a new Bitmap.
                Assert.Equal(Properties.Resources.win_btn_on.GetPixel(0, 0), ((System.Drawing.Bitmap)Find<Button>(form, "buttonWinKey").Image).GetPixel(0, 0));
                Assert.Equal(Properties.Resources.ctrl_btn_nomal.GetPixel(0, 0), ((System.Drawing.Bitmap)Find<Button>(form, "buttonCtrlKey").Image).GetPixel(0, 0));
            }
        }

        [Fact]
        public void PictureFollowsTheFocusedSlot()
        {
            using (FormConfig form = new FormConfig())
            {
                form.Show();
                PictureBox picture = Find<PictureBox>(form, "pictureBoxFlick");
                System.Drawing.Image none = picture.Image;
                Assert.Equal(270, none.Width);

                // Setting ActiveControl raises Enter and Leave on the lists.
                form.ActiveControl = Find<ComboBox>(form, "comboBoxCtrlSC3");
                System.Drawing.Image slot3 = picture.Image;
                Assert.NotSame(none, slot3);
                form.ActiveControl = Find<ComboBox>(form, "comboBoxCtrlSC4");
                Assert.NotSame(slot3, picture.Image);
                form.ActiveControl = Find<Button>(form, "buttonOK");
                // The same object, since slotImages keeps one Image per slot and Leave restores
                // index 0.
                Assert.Same(none, picture.Image);
            }
        }

        [Fact]
        public void HelpListsTheShownKeyAndCloseHides()
        {
            using (FormConfig form = new FormConfig())
            {
                form.Show();
                Button help = Find<Button>(form, "buttonHelp");
                help.PerformClick();
                // The help window becomes an owned form of the settings window.
                HelpForm ctrlHelp = (HelpForm)form.OwnedForms.Single();
                Assert.Equal((1 + 9) * 2, Find<TableLayoutPanel>(ctrlHelp, "tableLayoutPanel1").Controls.Count);

                Find<Button>(form, "buttonWinKey").PerformClick();
                help.PerformClick();
                HelpForm winHelp = (HelpForm)form.OwnedForms.Single(f => f != ctrlHelp);
                // The two tables hold different counts of controls, so each window is checked to
                // list its own key.
                Assert.Equal((1 + 11) * 2, Find<TableLayoutPanel>(winHelp, "tableLayoutPanel1").Controls.Count);

                // Closing the help window hides it without disposing it. The next click shows the
                // same window, and no third one is made.
                winHelp.Close();
                Assert.False(winHelp.Visible);
                Assert.False(winHelp.IsDisposed);
                help.PerformClick();
                Assert.True(winHelp.Visible);
                Assert.Equal(2, form.OwnedForms.Length);
            }
        }
    }
}
