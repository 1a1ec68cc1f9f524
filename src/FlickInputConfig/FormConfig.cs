/*
 * Settings window for two keys, Ctrl and Windows, each with eight drop-down lists whose selected
 * index is the shortcut code stored in the settings file, plus a transparency check box and
 * percent box. The constructor builds the controls in code, shows the Ctrl panel and loads the
 * file. A file that cannot be read is replaced by the defaults, and any other setup failure is
 * logged and thrown as FicFatalException. OK loads the file from disk again, overwrites only the
 * shortcut and transparency elements and saves it, while Cancel closes without writing. The key,
 * panel, list and help-window arrays all share one index, the int value of HelpForm.HELPID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using FlickInputConfig.FICException;
using FlickInputConfig.Properties;
using FlickInputMessage;
using FlickInputTool.Common;
using FlickInputTool.Log;

namespace FlickInputConfig
{
    /// <summary>
    /// 設定画面
    /// Settings window: the eight shortcuts of the Ctrl key and of the Windows key, and the
    /// transparency, read from and written to the per-user settings file.
    /// </summary>
    public class FormConfig : Form
    {
        /// <summary>
        /// The settings file's element of each key, indexed by HelpForm.HELPID.
        /// </summary>
        private static readonly string[] KeyElements = { "CtrlKey", "WinKey" };

        /// <summary>
        /// The picture of no slot (index 0) and of slots SC1..SC8 (index 1..8).
        /// </summary>
        private readonly Image[] slotImages;

        /// <summary>
        /// One help window a key, made when it is first asked for and shown again after that.
        /// </summary>
        private readonly HelpForm[] helpForms = new HelpForm[KeyElements.Length];

        /// <summary>
        /// 表示中のキー
        /// </summary>
        private HelpForm.HELPID shownKey;

        /// <summary>
        /// 設定画面を初期化し、設定ファイルの内容を表示します。
        /// A window that cannot be set up is logged and ends the program with FicFatalException.
        /// </summary>
        public FormConfig()
        {
            // Everything the window needs runs inside this try, including the second read after a
            // damaged file, so a failure anywhere ends in the same log line and fatal exception.
            try
            {
                InitializeComponent();
                this.slotImages = new Image[]
                {
                    Resources._0_270px, Resources._1_270px, Resources._2_270px,
                    Resources._3_270px, Resources._4_270px, Resources._5_270px,
                    Resources._6_270px, Resources._7_270px, Resources._8_270px,
                };
                // Until a list has focus the picture of no slot is shown, and comboBoxSC_Leave
                // returns to this same image.
                this.pictureBoxFlick.Image = this.slotImages[0];
                // Needs the panels from InitializeComponent. It sets shownKey, which the help
                // button reads, and leaves the Ctrl panel as the only visible one at start.
                this.ShowKey(HelpForm.HELPID.HELPID_CTRLKEY);
                this.LoadConfig();
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogWriter.MODULE_ID.ID_FIC, LogWriter.LEVEL.ERR, Resources.ERROR_STRAT_FAILURE);
                // The caught exception travels as the inner exception.
                throw new FicFatalException(Resources.ERROR_STRAT_FAILURE, ex);
            }
        }

        /// <summary>
        /// 設定ファイルを読み込みます。
        /// A missing file is created with the defaults; a damaged one is reported and replaced by
        /// the defaults.
        /// </summary>
        private void LoadConfig()
        {
            // Writes the defaults only when there is no file yet.
            ComDef.CreateDefaultConfigFile();
            try
            {
                this.ReadConfig();
            }
            catch (FicGetConfigException)
            {
                new MessageTable(this.Handle, this.Text).Show(MessageTable.FIC_ConfigFileReadFailure);
                // The file is deleted first because CreateDefaultConfigFile leaves an existing
                // file alone, even a damaged one.
                System.IO.File.Delete(ComDef.GetConfigFilePath());
                ComDef.CreateDefaultConfigFile();
                // A failure of this second read is not caught here and reaches the constructor,
                // where it is fatal.
                this.ReadConfig();
            }
        }

        /// <summary>
        /// 設定ファイルの値を画面に設定します。
        /// A file that fails ValidateConfigFile, or holds a code or percent that the window cannot
        /// show, throws FicGetConfigException.
        /// </summary>
        private void ReadConfig()
        {
            // Validation runs on the file before it is parsed, so a file it rejects never reaches
            // the controls.
            if (!ComDef.ValidateConfigFile())
            {
                throw new FicGetConfigException(ComDef.GetConfigFilePath());
            }
            XDocument doc = XDocument.Load(ComDef.GetConfigFilePath());
            try
            {
                // Key 0 is CtrlKey and key 1 is WinKey, the same index as comboBoxSC.
                for (int key = 0; key < KeyElements.Length; key++)
                {
                    XElement keyElement = doc.Descendants(KeyElements[key]).First();
                    // Slot index s reads element SC(s+1), so slot 0 is SC1 and slot 7 is SC8.
                    for (int slot = ComDef.SC_NUM.SC1; slot < ComDef.SC_NUM_MAX; slot++)
                    {
                        // Each list holds its key's codes in order, so the index is the code.
                        this.comboBoxSC[key][slot].SelectedIndex = int.Parse(keyElement.Element("SC" + (slot + 1)).Value);
                    }
                }
                XElement trans = doc.Descendants(ComDef.strXML_Trans).First();
                bool enable;
                // Text that is not a bool leaves the box unchecked instead of failing the read.
                this.checkBoxTrans.Checked = bool.TryParse(trans.Element(ComDef.strXML_Trans_enable).Value, out enable) && enable;
                // The file keeps a whole percent and the box a fraction, so 30 becomes 0.30.
                this.percentUpDownTrans.Value = int.Parse(trans.Element(ComDef.strXML_Trans_percent).Value) / 100m;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Setting SelectedIndex outside a list throws ArgumentOutOfRangeException. It
                // becomes FicGetConfigException so that LoadConfig falls back to the defaults.
                throw new FicGetConfigException(ex.Message, ex);
            }
        }

        /// <summary>
        /// 選択肢の表示名
        /// The names of each key's codes, indexed by code; NOTSET is the empty entry.
        /// </summary>
        private static string[][] GetShortcutNames()
        {
            // Each array is as long as its highest code plus one, and each name is stored at its
            // code's index, so a list's item index equals the code. NOTSET holds the empty name.
            string[] ctrl = new string[ComDef.CTRL_SC.CTRL_S + 1];
            ctrl[ComDef.CTRL_SC.NOTSET] = string.Empty;
            ctrl[ComDef.CTRL_SC.CTRL_Z] = Resources.SC_CTRL_Z;
            ctrl[ComDef.CTRL_SC.CTRL_B] = Resources.SC_CTRL_B;
            ctrl[ComDef.CTRL_SC.CTRL_I] = Resources.SC_CTRL_I;
            ctrl[ComDef.CTRL_SC.CTRL_U] = Resources.SC_CTRL_U;
            ctrl[ComDef.CTRL_SC.CTRL_A] = Resources.SC_CTRL_A;
            ctrl[ComDef.CTRL_SC.CTRL_X] = Resources.SC_CTRL_X;
            ctrl[ComDef.CTRL_SC.CTRL_V] = Resources.SC_CTRL_V;
            ctrl[ComDef.CTRL_SC.CTRL_C] = Resources.SC_CTRL_C;
            ctrl[ComDef.CTRL_SC.CTRL_S] = Resources.SC_CTRL_S;

            string[] win = new string[ComDef.WIN_SC.WIN_RIGHT + 1];
            win[ComDef.WIN_SC.NOTSET] = string.Empty;
            win[ComDef.WIN_SC.WIN_PTRSCR] = Resources.SC_WIN_PTRSCR;
            win[ComDef.WIN_SC.WIN_D] = Resources.SC_WIN_D;
            win[ComDef.WIN_SC.WIN_E] = Resources.SC_WIN_E;
            win[ComDef.WIN_SC.WIN_R] = Resources.SC_WIN_R;
            win[ComDef.WIN_SC.WIN_P] = Resources.SC_WIN_P;
            win[ComDef.WIN_SC.WIN_DOWN] = Resources.SC_WIN_DOWN;
            win[ComDef.WIN_SC.WIN_UP] = Resources.SC_WIN_UP;
            win[ComDef.WIN_SC.WIN_PAUSE] = Resources.SC_WIN_PAUSE;
            win[ComDef.WIN_SC.WIN_Z] = Resources.SC_WIN_Z;
            win[ComDef.WIN_SC.WIN_LEFT] = Resources.SC_WIN_LEFT;
            win[ComDef.WIN_SC.WIN_RIGHT] = Resources.SC_WIN_RIGHT;

            // The order must match KeyElements: index 0 is Ctrl and index 1 is Windows.
            return new[] { ctrl, win };
        }

        /// <summary>
        /// 指定したキーのショートカットを表示します。
        /// </summary>
        private void ShowKey(HelpForm.HELPID key)
        {
            // Kept so the help button opens the help of the key that is on screen.
            this.shownKey = key;
            bool ctrl = key == HelpForm.HELPID.HELPID_CTRLKEY;
            // Both panels sit at the same place, and only one of them is visible at a time.
            this.panelSC[(int)HelpForm.HELPID.HELPID_CTRLKEY].Visible = ctrl;
            this.panelSC[(int)HelpForm.HELPID.HELPID_WINDOWSKEY].Visible = !ctrl;
            this.buttonCtrlKey.Image = ctrl ? Resources.ctrl_btn_on : Resources.ctrl_btn_nomal;
            this.buttonWinKey.Image = ctrl ? Resources.win_btn_nomal : Resources.win_btn_on;
        }

        private void buttonCtrlKey_Click(object sender, EventArgs e)
        {
            this.ShowKey(HelpForm.HELPID.HELPID_CTRLKEY);
        }

        private void buttonWinKey_Click(object sender, EventArgs e)
        {
            this.ShowKey(HelpForm.HELPID.HELPID_WINDOWSKEY);
        }

        /// <summary>
        /// 表示中のキーのヘルプを表示します。
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // One help window per key is built on the first click and kept, and later clicks show
            // the same instance again. Setting Owner makes it one of this window's OwnedForms,
            // closed along with it.
            int key = (int)this.shownKey;
            if (this.helpForms[key] == null)
            {
                this.helpForms[key] = new HelpForm(this.shownKey);
                this.helpForms[key].Owner = this;
            }
            this.helpForms[key].Show();
        }

        /// <summary>
        /// フォーカスのあるショートカットの位置を画像で表示します。
        /// </summary>
        private void comboBoxSC_Enter(object sender, EventArgs e)
        {
            // Each list's Tag holds its slot number plus one. For example, the list of SC3 has Tag
            // 3 and shows slotImages[3].
            this.pictureBoxFlick.Image = this.slotImages[(int)((Control)sender).Tag];
        }

        private void comboBoxSC_Leave(object sender, EventArgs e)
        {
            this.pictureBoxFlick.Image = this.slotImages[0];
        }

        /// <summary>
        /// 設定ファイルに保存して画面を閉じます。
        /// Only the shortcuts and the transparency are written; the rest of the file stays as it
        /// is. A failed write is logged and reported, and the window closes all the same.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                string path = ComDef.GetConfigFilePath();
                // The file is loaded again from disk rather than rebuilt, so elements this window
                // does not edit are saved as they were.
                XDocument doc = XDocument.Load(path);
                for (int key = 0; key < KeyElements.Length; key++)
                {
                    XElement keyElement = doc.Descendants(KeyElements[key]).First();
                    for (int slot = ComDef.SC_NUM.SC1; slot < ComDef.SC_NUM_MAX; slot++)
                    {
                        // SetElementValue adds an element that is missing. The stored value is the
                        // list's index, which is the code.
                        keyElement.SetElementValue("SC" + (slot + 1), this.comboBoxSC[key][slot].SelectedIndex);
                    }
                }
                XElement trans = doc.Descendants(ComDef.strXML_Trans).First();
                trans.SetElementValue(ComDef.strXML_Trans_enable, this.checkBoxTrans.Checked);
                // Fraction back to whole percent: 0.75 × 100 = 75, and decimal.ToInt32 drops any
                // fractional part.
                trans.SetElementValue(ComDef.strXML_Trans_percent, decimal.ToInt32(this.percentUpDownTrans.Value * 100));
                doc.Save(path);
            }
            catch (Exception)
            {
                // Any failure in loading, editing or saving, such as the file removed or a folder
                // at its path, is logged and shown to the user.
                LogWriter.Write(LogWriter.MODULE_ID.ID_FIC, LogWriter.LEVEL.ERR, Resources.ERROR_SAVE_FAILURE);
                new MessageTable(this.Handle, this.Text).Show(MessageTable.FIC_ConfigFileWriteFailure);
            }
            // Reached after success and after failure alike.
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, so any edits are dropped.
            this.Close();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control in code. Both key panels share one location and tab index, and each
        /// gets eight label-and-list rows 33 pixels apart. Each list is a DropDownList, so only
        /// listed names can be picked. Its items come from GetShortcutNames for its key, its Tag is
        /// its slot number plus one, and its name, such as comboBoxCtrlSC1, is what the tests look
        /// up. BeginInit and SuspendLayout here pair with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            buttonCtrlKey = new Button();
            buttonWinKey = new Button();
            buttonHelp = new Button();
            pictureBoxFlick = new PictureBox();
            panelSC = new Panel[KeyElements.Length];
            comboBoxSC = new ComboBox[KeyElements.Length][];
            checkBoxTrans = new CheckBox();
            labelTransPercent = new Label();
            percentUpDownTrans = new PercentUpDown();
            buttonOK = new Button();
            buttonCancel = new Button();
            ((ISupportInitialize)pictureBoxFlick).BeginInit();
            ((ISupportInitialize)percentUpDownTrans).BeginInit();
            SuspendLayout();
            //
            // buttonCtrlKey
            //
            buttonCtrlKey.Location = new Point(20, 15);
            buttonCtrlKey.Name = "buttonCtrlKey";
            buttonCtrlKey.Size = new Size(120, 40);
            buttonCtrlKey.TabIndex = 0;
            buttonCtrlKey.Text = "Ctrlキー";
            buttonCtrlKey.Click += new EventHandler(buttonCtrlKey_Click);
            //
            // buttonWinKey
            //
            buttonWinKey.Location = new Point(145, 15);
            buttonWinKey.Name = "buttonWinKey";
            buttonWinKey.Size = new Size(120, 40);
            buttonWinKey.TabIndex = 1;
            buttonWinKey.Text = "Windowsキー";
            buttonWinKey.Click += new EventHandler(buttonWinKey_Click);
            //
            // buttonHelp
            //
            buttonHelp.Location = new Point(505, 20);
            buttonHelp.Name = "buttonHelp";
            buttonHelp.Size = new Size(115, 30);
            buttonHelp.TabIndex = 2;
            buttonHelp.Text = "ヘルプ";
            buttonHelp.UseVisualStyleBackColor = true;
            buttonHelp.Click += new EventHandler(buttonHelp_Click);
            //
            // pictureBoxFlick
            //
            pictureBoxFlick.Location = new Point(20, 70);
            pictureBoxFlick.Name = "pictureBoxFlick";
            pictureBoxFlick.Size = new Size(270, 270);
            pictureBoxFlick.TabStop = false;
            //
            // panelCtrlKey, panelWinKey: one list a slot, SC1..SC8
            //
            string[] keyNames = { "Ctrl", "Win" };
            string[][] shortcutNames = GetShortcutNames();
            for (int key = 0; key < KeyElements.Length; key++)
            {
                panelSC[key] = new Panel();
                panelSC[key].Location = new Point(310, 70);
                panelSC[key].Name = "panel" + keyNames[key] + "Key";
                panelSC[key].Size = new Size(310, 270);
                panelSC[key].TabIndex = 3;
                comboBoxSC[key] = new ComboBox[ComDef.SC_NUM_MAX];
                for (int slot = ComDef.SC_NUM.SC1; slot < ComDef.SC_NUM_MAX; slot++)
                {
                    Label label = new Label();
                    label.Location = new Point(0, slot * 33 + 4);
                    label.Name = "label" + keyNames[key] + "SC" + (slot + 1);
                    label.Size = new Size(110, 24);
                    label.Text = "ショートカット" + (slot + 1);
                    ComboBox comboBox = new ComboBox();
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Items.AddRange(shortcutNames[key]);
                    comboBox.Location = new Point(115, slot * 33);
                    comboBox.Name = "comboBox" + keyNames[key] + "SC" + (slot + 1);
                    comboBox.Size = new Size(190, 24);
                    comboBox.TabIndex = slot;
                    comboBox.Tag = slot + 1;
                    comboBox.Enter += new EventHandler(comboBoxSC_Enter);
                    comboBox.Leave += new EventHandler(comboBoxSC_Leave);
                    comboBoxSC[key][slot] = comboBox;
                    panelSC[key].Controls.Add(label);
                    panelSC[key].Controls.Add(comboBox);
                }
            }
            //
            // checkBoxTrans
            //
            checkBoxTrans.Location = new Point(20, 355);
            checkBoxTrans.Name = "checkBoxTrans";
            checkBoxTrans.Size = new Size(110, 24);
            checkBoxTrans.TabIndex = 4;
            checkBoxTrans.Text = "透過する";
            //
            // labelTransPercent
            //
            labelTransPercent.Location = new Point(135, 357);
            labelTransPercent.Name = "labelTransPercent";
            labelTransPercent.Size = new Size(60, 24);
            labelTransPercent.Text = "透過率";
            //
            // percentUpDownTrans
            //
            percentUpDownTrans.Location = new Point(200, 355);
            percentUpDownTrans.Name = "percentUpDownTrans";
            percentUpDownTrans.Size = new Size(80, 24);
            percentUpDownTrans.TabIndex = 5;
            //
            // buttonOK
            //
            buttonOK.Location = new Point(390, 385);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(110, 32);
            buttonOK.TabIndex = 6;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new EventHandler(buttonOK_Click);
            //
            // buttonCancel
            //
            buttonCancel.Location = new Point(510, 385);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(110, 32);
            buttonCancel.TabIndex = 7;
            buttonCancel.Text = "キャンセル";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            //
            // FormConfig
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(640, 430);
            Controls.Add(buttonCtrlKey);
            Controls.Add(buttonWinKey);
            Controls.Add(buttonHelp);
            Controls.Add(pictureBoxFlick);
            Controls.AddRange(panelSC);
            Controls.Add(checkBoxTrans);
            Controls.Add(labelTransPercent);
            Controls.Add(percentUpDownTrans);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = Resources.flick_setting_icon;
            MaximizeBox = false;
            Name = "FormConfig";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "フリック入力補助ツール 設定";
            ((ISupportInitialize)pictureBoxFlick).EndInit();
            ((ISupportInitialize)percentUpDownTrans).EndInit();
            ResumeLayout(false);
        }

        private Button buttonCtrlKey;
        private Button buttonWinKey;
        private Button buttonHelp;
        private PictureBox pictureBoxFlick;
        /// <summary>
        /// One panel per key, indexed like KeyElements.
        /// </summary>
        private Panel[] panelSC;
        /// <summary>
        /// Lists indexed [key][slot], and the selected index of each is a code.
        /// </summary>
        private ComboBox[][] comboBoxSC;
        private CheckBox checkBoxTrans;
        private Label labelTransPercent;
        /// <summary>
        /// Its Value is a fraction, so 0.30 shows as 30%.
        /// </summary>
        private PercentUpDown percentUpDownTrans;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
