/*
 * Shows a help window listing keyboard shortcuts in a two-column table of key combinations and
 * explanations, with the list chosen by the HELPID value passed to the constructor. The
 * constructor fills the designer-built labels from resource strings; for the Windows-key list it
 * also moves two hidden extra label pairs into the table and enlarges it. A user-initiated close
 * only hides the form, so one instance can be shown again and again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlickInputConfig
{
    public class HelpForm : Form
    {
        /// <summary>
        /// Selects which shortcut list the constructor loads; the Ctrl list has nine rows and the
        /// Windows-key list has eleven.
        /// </summary>
        public enum HELPID : uint
        {
            HELPID_CTRLKEY = 0,
            HELPID_WINDOWSKEY = 1,
        }

        public HelpForm(HELPID HelpId)
        {
            InitializeComponent();
            // A value other than the two listed cases matches neither branch, so the labels keep
            // the placeholder text set in InitializeComponent.
            switch (HelpId)
            {
                case HELPID.HELPID_CTRLKEY:
                    labelTitle.Text = Properties.Resources.HELPFORM_TITLE_CTRL;
                    labelColumnSC.Text = Properties.Resources.COLUMN_SC;
                    labelColumnExplain.Text = Properties.Resources.COLUMN_EXPLAIN;
                    labelSC1.Text = Properties.Resources.SC_CTRL_A;
                    labelSC2.Text = Properties.Resources.SC_CTRL_B;
                    labelSC3.Text = Properties.Resources.SC_CTRL_C;
                    labelSC4.Text = Properties.Resources.SC_CTRL_I;
                    labelSC5.Text = Properties.Resources.SC_CTRL_S;
                    labelSC6.Text = Properties.Resources.SC_CTRL_U;
                    labelSC7.Text = Properties.Resources.SC_CTRL_V;
                    labelSC8.Text = Properties.Resources.SC_CTRL_X;
                    labelSC9.Text = Properties.Resources.SC_CTRL_Z;
                    labelExplain1.Text = Properties.Resources.EXPLAIN_CTRL_A;
                    labelExplain2.Text = Properties.Resources.EXPLAIN_CTRL_B;
                    labelExplain3.Text = Properties.Resources.EXPLAIN_CTRL_C;
                    labelExplain4.Text = Properties.Resources.EXPLAIN_CTRL_I;
                    labelExplain5.Text = Properties.Resources.EXPLAIN_CTRL_S;
                    labelExplain6.Text = Properties.Resources.EXPLAIN_CTRL_U;
                    labelExplain7.Text = Properties.Resources.EXPLAIN_CTRL_V;
                    labelExplain8.Text = Properties.Resources.EXPLAIN_CTRL_X;
                    labelExplain9.Text = Properties.Resources.EXPLAIN_CTRL_Z;
                    break;
                case HELPID.HELPID_WINDOWSKEY:
                    labelTitle.Text = Properties.Resources.HELPFORM_TITLE_WINDOWS;
                    labelColumnSC.Text = Properties.Resources.COLUMN_SC;
                    labelColumnExplain.Text = Properties.Resources.COLUMN_EXPLAIN;
                    labelSC1.Text = Properties.Resources.SC_WIN_D;
                    labelSC2.Text = Properties.Resources.SC_WIN_E;
                    labelSC3.Text = Properties.Resources.SC_WIN_P;
                    labelSC4.Text = Properties.Resources.SC_WIN_PAUSE;
                    labelSC5.Text = Properties.Resources.SC_WIN_R;
                    labelSC6.Text = Properties.Resources.SC_WIN_Z;
                    labelSC7.Text = Properties.Resources.SC_WIN_UP;
                    labelSC8.Text = Properties.Resources.SC_WIN_DOWN;
                    labelSC9.Text = Properties.Resources.SC_WIN_LEFT;
                    labelSC10.Text = Properties.Resources.SC_WIN_RIGHT;
                    labelSC11.Text = Properties.Resources.SC_WIN_PTRSCR;
                    labelExplain1.Text = Properties.Resources.EXPLAIN_WIN_D;
                    labelExplain2.Text = Properties.Resources.EXPLAIN_WIN_E;
                    labelExplain3.Text = Properties.Resources.EXPLAIN_WIN_P;
                    labelExplain4.Text = Properties.Resources.EXPLAIN_WIN_PAUSE;
                    labelExplain5.Text = Properties.Resources.EXPLAIN_WIN_R;
                    labelExplain6.Text = Properties.Resources.EXPLAIN_WIN_Z;
                    labelExplain7.Text = Properties.Resources.EXPLAIN_WIN_UP;
                    labelExplain8.Text = Properties.Resources.EXPLAIN_WIN_DOWN;
                    labelExplain9.Text = Properties.Resources.EXPLAIN_WIN_LEFT;
                    labelExplain10.Text = Properties.Resources.EXPLAIN_WIN_RIGHT;
                    labelExplain11.Text = Properties.Resources.EXPLAIN_WIN_PTRSCR;
                    // The designer table holds only a header plus nine rows, so the Windows-key
                    // list needs two more rows. Height grows by one average row: 281 / 10 = 28
                    // (integer division), giving 309.
                    var sz = tableLayoutPanel1.Size;
                    sz.Height += sz.Height / tableLayoutPanel1.RowCount;
                    tableLayoutPanel1.Size = sz;
                    labelSC10.Visible = true;
                    labelSC11.Visible = true;
                    labelExplain10.Visible = true;
                    labelExplain11.Visible = true;
                    // These labels start outside the table, hidden and placed below it; adding
                    // them at rows 10 and 11 reparents them into the grid, and the Fill dock below
                    // makes them span their cells like the designer rows.
                    tableLayoutPanel1.Controls.Add(labelSC10, 0, 10);
                    tableLayoutPanel1.Controls.Add(labelExplain10, 1, 10);
                    tableLayoutPanel1.Controls.Add(labelSC11, 0, 11);
                    tableLayoutPanel1.Controls.Add(labelExplain11, 1, 11);
                    tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
                    tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
                    labelSC10.Dock = DockStyle.Fill;
                    labelSC11.Dock = DockStyle.Fill;
                    labelExplain10.Dock = DockStyle.Fill;
                    labelExplain11.Dock = DockStyle.Fill;
                    break;
            }
        }

        /// <summary>
        /// Row 0 holds the column headings, whose labels have a transparent background, so this
        /// fill shows through as a gray header band while the other cells keep the table's white
        /// background.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
                e.Graphics.FillRectangle(Brushes.LightGray, e.CellBounds);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps the form and its filled-in labels alive for the next
            // time it is shown.
            Hide();
        }

        private void HelpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled and turned into a hide; closes for
            // other reasons, such as application shutdown, go ahead and dispose the form.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        /// <summary>
        /// Holds designer components that need disposal; nothing in InitializeComponent assigns it,
        /// so Dispose's null check matters.
        /// </summary>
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
        /// Builds all controls; the table is fixed at ten rows of 10% each, and pictureBoxBg, added
        /// last to Controls, sits behind the table and title as a white backdrop.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpForm));
            tableLayoutPanel1 = new TableLayoutPanel();
            labelColumnSC = new Label();
            labelColumnExplain = new Label();
            labelSC1 = new Label();
            labelExplain1 = new Label();
            labelSC2 = new Label();
            labelExplain2 = new Label();
            labelSC3 = new Label();
            labelExplain3 = new Label();
            labelSC4 = new Label();
            labelExplain4 = new Label();
            labelSC5 = new Label();
            labelExplain5 = new Label();
            labelSC6 = new Label();
            labelExplain6 = new Label();
            labelSC7 = new Label();
            labelExplain7 = new Label();
            labelSC8 = new Label();
            labelExplain8 = new Label();
            labelSC9 = new Label();
            labelExplain9 = new Label();
            labelTitle = new Label();
            buttonClose = new Button();
            labelSC10 = new Label();
            labelExplain10 = new Label();
            labelSC11 = new Label();
            labelExplain11 = new Label();
            pictureBoxBg = new PictureBox();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)pictureBoxBg).BeginInit();
            SuspendLayout();
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.BackColor = Color.White;
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.Controls.Add(labelColumnSC, 0, 0);
            tableLayoutPanel1.Controls.Add(labelColumnExplain, 1, 0);
            tableLayoutPanel1.Controls.Add(labelSC1, 0, 1);
            tableLayoutPanel1.Controls.Add(labelExplain1, 1, 1);
            tableLayoutPanel1.Controls.Add(labelSC2, 0, 2);
            tableLayoutPanel1.Controls.Add(labelExplain2, 1, 2);
            tableLayoutPanel1.Controls.Add(labelSC3, 0, 3);
            tableLayoutPanel1.Controls.Add(labelExplain3, 1, 3);
            tableLayoutPanel1.Controls.Add(labelSC4, 0, 4);
            tableLayoutPanel1.Controls.Add(labelExplain4, 1, 4);
            tableLayoutPanel1.Controls.Add(labelSC5, 0, 5);
            tableLayoutPanel1.Controls.Add(labelExplain5, 1, 5);
            tableLayoutPanel1.Controls.Add(labelSC6, 0, 6);
            tableLayoutPanel1.Controls.Add(labelExplain6, 1, 6);
            tableLayoutPanel1.Controls.Add(labelSC7, 0, 7);
            tableLayoutPanel1.Controls.Add(labelExplain7, 1, 7);
            tableLayoutPanel1.Controls.Add(labelSC8, 0, 8);
            tableLayoutPanel1.Controls.Add(labelExplain8, 1, 8);
            tableLayoutPanel1.Controls.Add(labelSC9, 0, 9);
            tableLayoutPanel1.Controls.Add(labelExplain9, 1, 9);
            tableLayoutPanel1.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tableLayoutPanel1.Location = new Point(25, 45);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel1.Size = new Size(551, 281);
            tableLayoutPanel1.TabIndex = 0;
            tableLayoutPanel1.CellPaint += new TableLayoutCellPaintEventHandler(tableLayoutPanel1_CellPaint);
            //
            // labelColumnSC
            //
            labelColumnSC.AutoSize = true;
            labelColumnSC.BackColor = Color.Transparent;
            labelColumnSC.Dock = DockStyle.Fill;
            labelColumnSC.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelColumnSC.Location = new Point(4, 1);
            labelColumnSC.Name = "labelColumnSC";
            labelColumnSC.Size = new Size(213, 27);
            labelColumnSC.TabIndex = 0;
            labelColumnSC.Text = "ショートカット";
            labelColumnSC.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelColumnExplain
            //
            labelColumnExplain.AutoSize = true;
            labelColumnExplain.BackColor = Color.Transparent;
            labelColumnExplain.Dock = DockStyle.Fill;
            labelColumnExplain.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelColumnExplain.Location = new Point(224, 1);
            labelColumnExplain.Name = "labelColumnExplain";
            labelColumnExplain.Size = new Size(323, 27);
            labelColumnExplain.TabIndex = 1;
            labelColumnExplain.Text = "説明";
            labelColumnExplain.TextAlign = ContentAlignment.MiddleCenter;
            //
            // labelSC1
            //
            labelSC1.AutoSize = true;
            labelSC1.Dock = DockStyle.Fill;
            labelSC1.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC1.ImageAlign = ContentAlignment.MiddleLeft;
            labelSC1.Location = new Point(4, 29);
            labelSC1.Name = "labelSC1";
            labelSC1.Size = new Size(213, 27);
            labelSC1.TabIndex = 2;
            labelSC1.Text = "ショートカット";
            labelSC1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain1
            //
            labelExplain1.AutoSize = true;
            labelExplain1.Dock = DockStyle.Fill;
            labelExplain1.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain1.Location = new Point(224, 29);
            labelExplain1.Name = "labelExplain1";
            labelExplain1.Size = new Size(323, 27);
            labelExplain1.TabIndex = 3;
            labelExplain1.Text = "label2";
            labelExplain1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC2
            //
            labelSC2.AutoSize = true;
            labelSC2.Dock = DockStyle.Fill;
            labelSC2.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC2.Location = new Point(4, 57);
            labelSC2.Name = "labelSC2";
            labelSC2.Size = new Size(213, 27);
            labelSC2.TabIndex = 4;
            labelSC2.Text = "label3";
            labelSC2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain2
            //
            labelExplain2.AutoSize = true;
            labelExplain2.Dock = DockStyle.Fill;
            labelExplain2.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain2.Location = new Point(224, 57);
            labelExplain2.Name = "labelExplain2";
            labelExplain2.Size = new Size(323, 27);
            labelExplain2.TabIndex = 5;
            labelExplain2.Text = "label4";
            labelExplain2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC3
            //
            labelSC3.AutoSize = true;
            labelSC3.Dock = DockStyle.Fill;
            labelSC3.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC3.Location = new Point(4, 85);
            labelSC3.Name = "labelSC3";
            labelSC3.Size = new Size(213, 27);
            labelSC3.TabIndex = 6;
            labelSC3.Text = "label5";
            labelSC3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain3
            //
            labelExplain3.AutoSize = true;
            labelExplain3.Dock = DockStyle.Fill;
            labelExplain3.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain3.Location = new Point(224, 85);
            labelExplain3.Name = "labelExplain3";
            labelExplain3.Size = new Size(323, 27);
            labelExplain3.TabIndex = 7;
            labelExplain3.Text = "label6";
            labelExplain3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC4
            //
            labelSC4.AutoSize = true;
            labelSC4.Dock = DockStyle.Fill;
            labelSC4.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC4.Location = new Point(4, 113);
            labelSC4.Name = "labelSC4";
            labelSC4.Size = new Size(213, 27);
            labelSC4.TabIndex = 8;
            labelSC4.Text = "label7";
            labelSC4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain4
            //
            labelExplain4.AutoSize = true;
            labelExplain4.Dock = DockStyle.Fill;
            labelExplain4.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain4.Location = new Point(224, 113);
            labelExplain4.Name = "labelExplain4";
            labelExplain4.Size = new Size(323, 27);
            labelExplain4.TabIndex = 9;
            labelExplain4.Text = "label8";
            labelExplain4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC5
            //
            labelSC5.AutoSize = true;
            labelSC5.Dock = DockStyle.Fill;
            labelSC5.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC5.Location = new Point(4, 141);
            labelSC5.Name = "labelSC5";
            labelSC5.Size = new Size(213, 27);
            labelSC5.TabIndex = 10;
            labelSC5.Text = "label9";
            labelSC5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain5
            //
            labelExplain5.AutoSize = true;
            labelExplain5.Dock = DockStyle.Fill;
            labelExplain5.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain5.Location = new Point(224, 141);
            labelExplain5.Name = "labelExplain5";
            labelExplain5.Size = new Size(323, 27);
            labelExplain5.TabIndex = 11;
            labelExplain5.Text = "label10";
            labelExplain5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC6
            //
            labelSC6.AutoSize = true;
            labelSC6.Dock = DockStyle.Fill;
            labelSC6.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC6.Location = new Point(4, 169);
            labelSC6.Name = "labelSC6";
            labelSC6.Size = new Size(213, 27);
            labelSC6.TabIndex = 12;
            labelSC6.Text = "label11";
            labelSC6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain6
            //
            labelExplain6.AutoSize = true;
            labelExplain6.Dock = DockStyle.Fill;
            labelExplain6.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain6.Location = new Point(224, 169);
            labelExplain6.Name = "labelExplain6";
            labelExplain6.Size = new Size(323, 27);
            labelExplain6.TabIndex = 13;
            labelExplain6.Text = "label12";
            labelExplain6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC7
            //
            labelSC7.AutoSize = true;
            labelSC7.Dock = DockStyle.Fill;
            labelSC7.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC7.Location = new Point(4, 197);
            labelSC7.Name = "labelSC7";
            labelSC7.Size = new Size(213, 27);
            labelSC7.TabIndex = 14;
            labelSC7.Text = "label13";
            labelSC7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain7
            //
            labelExplain7.AutoSize = true;
            labelExplain7.Dock = DockStyle.Fill;
            labelExplain7.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain7.Location = new Point(224, 197);
            labelExplain7.Name = "labelExplain7";
            labelExplain7.Size = new Size(323, 27);
            labelExplain7.TabIndex = 15;
            labelExplain7.Text = "label14";
            labelExplain7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC8
            //
            labelSC8.AutoSize = true;
            labelSC8.Dock = DockStyle.Fill;
            labelSC8.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC8.Location = new Point(4, 225);
            labelSC8.Name = "labelSC8";
            labelSC8.Size = new Size(213, 27);
            labelSC8.TabIndex = 16;
            labelSC8.Text = "label15";
            labelSC8.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain8
            //
            labelExplain8.AutoSize = true;
            labelExplain8.Dock = DockStyle.Fill;
            labelExplain8.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain8.Location = new Point(224, 225);
            labelExplain8.Name = "labelExplain8";
            labelExplain8.Size = new Size(323, 27);
            labelExplain8.TabIndex = 17;
            labelExplain8.Text = "label16";
            labelExplain8.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelSC9
            //
            labelSC9.AutoSize = true;
            labelSC9.Dock = DockStyle.Fill;
            labelSC9.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelSC9.Location = new Point(4, 253);
            labelSC9.Name = "labelSC9";
            labelSC9.Size = new Size(213, 27);
            labelSC9.TabIndex = 18;
            labelSC9.Text = "label17";
            labelSC9.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelExplain9
            //
            labelExplain9.AutoSize = true;
            labelExplain9.Dock = DockStyle.Fill;
            labelExplain9.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            labelExplain9.Location = new Point(224, 253);
            labelExplain9.Name = "labelExplain9";
            labelExplain9.Size = new Size(323, 27);
            labelExplain9.TabIndex = 19;
            labelExplain9.Text = "label18";
            labelExplain9.TextAlign = ContentAlignment.MiddleLeft;
            //
            // labelTitle
            //
            labelTitle.AutoSize = true;
            labelTitle.BackColor = Color.White;
            labelTitle.Font = new Font("Meiryo UI", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            labelTitle.Location = new Point(26, 18);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(152, 20);
            labelTitle.TabIndex = 1;
            labelTitle.Text = "Ctrlキーのショートカット";
            //
            // buttonClose
            //
            buttonClose.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            buttonClose.Location = new Point(461, 380);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(115, 42);
            buttonClose.TabIndex = 2;
            buttonClose.Text = "閉じる";
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += new EventHandler(buttonClose_Click);
            //
            // labelSC10
            //
            labelSC10.AutoSize = true;
            labelSC10.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            labelSC10.Location = new Point(30, 333);
            labelSC10.Name = "labelSC10";
            labelSC10.Size = new Size(41, 15);
            labelSC10.TabIndex = 3;
            labelSC10.Text = "label1";
            labelSC10.TextAlign = ContentAlignment.MiddleLeft;
            labelSC10.Visible = false;
            //
            // labelExplain10
            //
            labelExplain10.AutoSize = true;
            labelExplain10.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            labelExplain10.Location = new Point(113, 333);
            labelExplain10.Name = "labelExplain10";
            labelExplain10.Size = new Size(41, 15);
            labelExplain10.TabIndex = 4;
            labelExplain10.Text = "label1";
            labelExplain10.TextAlign = ContentAlignment.MiddleLeft;
            labelExplain10.Visible = false;
            //
            // labelSC11
            //
            labelSC11.AutoSize = true;
            labelSC11.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            labelSC11.Location = new Point(30, 359);
            labelSC11.Name = "labelSC11";
            labelSC11.Size = new Size(41, 15);
            labelSC11.TabIndex = 5;
            labelSC11.Text = "label1";
            labelSC11.TextAlign = ContentAlignment.MiddleLeft;
            labelSC11.Visible = false;
            //
            // labelExplain11
            //
            labelExplain11.AutoSize = true;
            labelExplain11.Font = new Font("Meiryo UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            labelExplain11.Location = new Point(113, 359);
            labelExplain11.Name = "labelExplain11";
            labelExplain11.Size = new Size(41, 15);
            labelExplain11.TabIndex = 6;
            labelExplain11.Text = "label1";
            labelExplain11.TextAlign = ContentAlignment.MiddleLeft;
            labelExplain11.Visible = false;
            //
            // pictureBoxBg
            //
            pictureBoxBg.BackColor = Color.White;
            pictureBoxBg.Location = new Point(13, 12);
            pictureBoxBg.Name = "pictureBoxBg";
            pictureBoxBg.Size = new Size(575, 362);
            pictureBoxBg.TabIndex = 7;
            pictureBoxBg.TabStop = false;
            //
            // HelpForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            ClientSize = new Size(600, 433);
            Controls.Add(labelExplain11);
            Controls.Add(labelSC11);
            Controls.Add(labelExplain10);
            Controls.Add(labelSC10);
            Controls.Add(buttonClose);
            Controls.Add(labelTitle);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(pictureBoxBg);
            Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(128)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HelpForm";
            Text = "ヘルプ ";
            FormClosing += new FormClosingEventHandler(HelpForm_FormClosing);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)pictureBoxBg).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Button buttonClose;
        private Label labelColumnSC;
        private Label labelColumnExplain;
        private Label labelTitle;
        private Label labelSC1;
        private Label labelExplain1;
        private Label labelSC2;
        private Label labelExplain2;
        private Label labelSC3;
        private Label labelExplain3;
        private Label labelSC4;
        private Label labelExplain4;
        private Label labelSC5;
        private Label labelExplain5;
        private Label labelSC6;
        private Label labelExplain6;
        private Label labelSC7;
        private Label labelExplain7;
        private Label labelSC8;
        private Label labelExplain8;
        private Label labelSC9;
        private Label labelExplain9;
        /// <summary>
        /// These four labels are used only by the Windows-key list and remain hidden outside the
        /// table otherwise.
        /// </summary>
        private Label labelSC10;
        private Label labelExplain10;
        private Label labelSC11;
        private Label labelExplain11;
        private PictureBox pictureBoxBg;
    }
}
