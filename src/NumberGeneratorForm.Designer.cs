using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Localization;

namespace App.NumberGenerator
{
    partial class NumberGeneratorForm : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(NumberGeneratorForm));
            this.cmdGenerate = new System.Windows.Forms.Button();
            this.pnlGenerating = new System.Windows.Forms.Panel();
            this.lblGenerated = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lstGenerated = new System.Windows.Forms.ListBox();
            this.lblGenerated1 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.cmdSave1 = new System.Windows.Forms.Button();
            this.cmdExit1 = new System.Windows.Forms.Button();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.Label2 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.bw1 = new System.ComponentModel.BackgroundWorker();
            this.rdoRandom = new System.Windows.Forms.RadioButton();
            this.rdoRange = new System.Windows.Forms.RadioButton();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLegal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nudStart = new NumberTextBox();
            this.nudFinish = new NumberTextBox();
            this.nudCount = new NumberTextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.ToolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdClearList1 = new System.Windows.Forms.Button();
            this.lblGenConfig = new System.Windows.Forms.Label();
            this.lblGenNum = new System.Windows.Forms.Label();
            this.lblGenInfoRng = new System.Windows.Forms.Label();
            this.bw2 = new System.ComponentModel.BackgroundWorker();
            this.pnlSaving = new System.Windows.Forms.Panel();
            this.lblsaving = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.TableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGenInfoQty = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.lblGenInfo1 = new System.Windows.Forms.Label();
            this.TableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel10 = new System.Windows.Forms.Panel();
            this.TableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.pnlGenerating.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.pnlSaving.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.TableLayoutPanel8.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.TableLayoutPanel7.SuspendLayout();
            this.TableLayoutPanel6.SuspendLayout();
            this.Panel10.SuspendLayout();
            this.TableLayoutPanel9.SuspendLayout();
            this.SuspendLayout();
            //
            //cmdGenerate
            //
            this.cmdGenerate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdGenerate.Font = new System.Drawing.Font(StringTable.GetString84(), 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGenerate.ForeColor = System.Drawing.Color.DarkRed;
            this.cmdGenerate.Location = new System.Drawing.Point(2, 2);
            this.cmdGenerate.Margin = new System.Windows.Forms.Padding(2);
            this.cmdGenerate.Name = StringTable.GetString134();
            this.cmdGenerate.Size = new System.Drawing.Size(134, 40);
            this.cmdGenerate.TabIndex = 5;
            this.cmdGenerate.Text = StringTable.GetString135();
            this.ToolTip2.SetToolTip(this.cmdGenerate, StringTable.GetString136());
            this.cmdGenerate.UseVisualStyleBackColor = true;
            this.cmdGenerate.Click += new System.EventHandler(this.cmdGenerate_Click);
            //
            //pnlGenerating
            //
            this.pnlGenerating.BackColor = System.Drawing.Color.Transparent;
            this.pnlGenerating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGenerating.Controls.Add(this.lblGenerated);
            this.pnlGenerating.Controls.Add(this.Label23);
            this.pnlGenerating.Controls.Add(this.cmdCancel);
            this.pnlGenerating.Location = new System.Drawing.Point(133, 329);
            this.pnlGenerating.Name = StringTable.GetString137();
            this.pnlGenerating.Size = new System.Drawing.Size(246, 57);
            this.pnlGenerating.TabIndex = 41;
            this.pnlGenerating.Visible = false;
            //
            //lblGenerated
            //
            this.lblGenerated.AutoSize = true;
            this.lblGenerated.Font = new System.Drawing.Font(StringTable.GetString138(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenerated.ForeColor = System.Drawing.Color.Black;
            this.lblGenerated.Location = new System.Drawing.Point(12, 7);
            this.lblGenerated.Name = StringTable.GetString139();
            this.lblGenerated.Size = new System.Drawing.Size(13, 14);
            this.lblGenerated.TabIndex = 3;
            this.lblGenerated.Text = StringTable.GetString99();
            //
            //Label23
            //
            this.Label23.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString140());
            this.Label23.Location = new System.Drawing.Point(0, 24);
            this.Label23.Name = StringTable.GetString141();
            this.Label23.Size = new System.Drawing.Size(156, 19);
            this.Label23.TabIndex = 11;
            //
            //cmdCancel
            //
            this.cmdCancel.Font = new System.Drawing.Font(StringTable.GetString138(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(159, 9);
            this.cmdCancel.Name = StringTable.GetString142();
            this.cmdCancel.Size = new System.Drawing.Size(76, 34);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = StringTable.GetString143();
            this.cmdCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            //
            //lstGenerated
            //
            this.lstGenerated.BackColor = System.Drawing.SystemColors.Window;
            this.lstGenerated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstGenerated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGenerated.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstGenerated.FormattingEnabled = true;
            this.lstGenerated.Location = new System.Drawing.Point(3, 3);
            this.lstGenerated.Name = StringTable.GetString145();
            this.lstGenerated.ScrollAlwaysVisible = true;
            this.lstGenerated.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstGenerated.Size = new System.Drawing.Size(553, 235);
            this.lstGenerated.TabIndex = 0;
            //
            //lblGenerated1
            //
            this.lblGenerated1.AutoSize = true;
            this.lblGenerated1.BackColor = System.Drawing.Color.Transparent;
            this.lblGenerated1.Font = new System.Drawing.Font(StringTable.GetString146(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenerated1.Location = new System.Drawing.Point(140, 2);
            this.lblGenerated1.Name = StringTable.GetString147();
            this.lblGenerated1.Size = new System.Drawing.Size(14, 16);
            this.lblGenerated1.TabIndex = 14;
            this.lblGenerated1.Text = StringTable.GetString99();
            //
            //Label24
            //
            this.Label24.AutoSize = true;
            this.Label24.BackColor = System.Drawing.Color.Transparent;
            this.Label24.Font = new System.Drawing.Font(StringTable.GetString146(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label24.Location = new System.Drawing.Point(2, 2);
            this.Label24.Name = StringTable.GetString42();
            this.Label24.Size = new System.Drawing.Size(119, 16);
            this.Label24.TabIndex = 13;
            this.Label24.Text = StringTable.GetString148();
            //
            //cmdSave1
            //
            this.cmdSave1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSave1.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave1.ForeColor = System.Drawing.Color.DarkGreen;
            this.cmdSave1.Location = new System.Drawing.Point(278, 2);
            this.cmdSave1.Margin = new System.Windows.Forms.Padding(2);
            this.cmdSave1.Name = StringTable.GetString149();
            this.cmdSave1.Size = new System.Drawing.Size(134, 40);
            this.cmdSave1.TabIndex = 7;
            this.cmdSave1.Text = StringTable.GetString96();
            this.ToolTip2.SetToolTip(this.cmdSave1, StringTable.GetString150());
            this.cmdSave1.UseVisualStyleBackColor = true;
            this.cmdSave1.Click += new System.EventHandler(this.cmdSave1_Click);
            //
            //cmdExit1
            //
            this.cmdExit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdExit1.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit1.ForeColor = System.Drawing.Color.DarkGreen;
            this.cmdExit1.Location = new System.Drawing.Point(416, 2);
            this.cmdExit1.Margin = new System.Windows.Forms.Padding(2);
            this.cmdExit1.Name = StringTable.GetString151();
            this.cmdExit1.Size = new System.Drawing.Size(135, 40);
            this.cmdExit1.TabIndex = 8;
            this.cmdExit1.Text = StringTable.GetString152();
            this.ToolTip2.SetToolTip(this.cmdExit1, StringTable.GetString106());
            this.cmdExit1.UseVisualStyleBackColor = true;
            this.cmdExit1.Click += new System.EventHandler(this.cmdExit1_Click);
            //
            //bw
            //
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            //
            //sfd
            //
            this.sfd.Filter = StringTable.GetString153();
            this.sfd.Title = StringTable.GetString154();
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label2.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(3, 0);
            this.Label2.Name = StringTable.GetString155();
            this.Label2.Size = new System.Drawing.Size(44, 29);
            this.Label2.TabIndex = 2;
            this.Label2.Text = StringTable.GetString156();
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblStart
            //
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel9.SetColumnSpan(this.lblStart, 3);
            this.lblStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStart.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.ForeColor = System.Drawing.Color.Black;
            this.lblStart.Location = new System.Drawing.Point(3, 29);
            this.lblStart.Name = StringTable.GetString157();
            this.lblStart.Size = new System.Drawing.Size(316, 30);
            this.lblStart.TabIndex = 4;
            this.lblStart.Text = StringTable.GetString158();
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //bw1
            //
            this.bw1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw1_DoWork);
            //
            //rdoRandom
            //
            this.rdoRandom.AutoSize = true;
            this.rdoRandom.BackColor = System.Drawing.Color.Transparent;
            this.rdoRandom.Checked = true;
            this.rdoRandom.Font = new System.Drawing.Font(StringTable.GetString146(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRandom.Location = new System.Drawing.Point(104, 4);
            this.rdoRandom.Name = StringTable.GetString159();
            this.rdoRandom.Size = new System.Drawing.Size(69, 20);
            this.rdoRandom.TabIndex = 1;
            this.rdoRandom.TabStop = true;
            this.rdoRandom.Text = StringTable.GetString160();
            this.rdoRandom.UseVisualStyleBackColor = false;
            this.rdoRandom.CheckedChanged += new System.EventHandler(this.option_CheckedChanged);
            //
            //rdoRange
            //
            this.rdoRange.AutoSize = true;
            this.rdoRange.BackColor = System.Drawing.Color.Transparent;
            this.rdoRange.Font = new System.Drawing.Font(StringTable.GetString146(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRange.Location = new System.Drawing.Point(5, 4);
            this.rdoRange.Name = StringTable.GetString161();
            this.rdoRange.Size = new System.Drawing.Size(83, 20);
            this.rdoRange.TabIndex = 0;
            this.rdoRange.Text = StringTable.GetString162();
            this.rdoRange.UseVisualStyleBackColor = false;
            //
            //MenuStrip1
            //
            this.MenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.MenuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuStrip1.Font = new System.Drawing.Font(StringTable.GetString146(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit,
            this.mnuPreferences,
            this.mnuLegal});
            this.MenuStrip1.Location = new System.Drawing.Point(1, 1);
            this.MenuStrip1.Name = StringTable.GetString163();
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuStrip1.Size = new System.Drawing.Size(565, 22);
            this.MenuStrip1.TabIndex = 9;
            this.MenuStrip1.Text = StringTable.GetString163();
            //
            //mnuEdit
            //
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSave,
            this.mnuExit});
            this.mnuEdit.Name = StringTable.GetString164();
            this.mnuEdit.Size = new System.Drawing.Size(39, 18);
            this.mnuEdit.Text = StringTable.GetString165();
            //
            //mnuSave
            //
            this.mnuSave.Name = StringTable.GetString166();
            this.mnuSave.Size = new System.Drawing.Size(101, 22);
            this.mnuSave.Text = StringTable.GetString167();
            this.mnuSave.Click += new System.EventHandler(this.cmdSave_Click);
            //
            //mnuExit
            //
            this.mnuExit.Name = StringTable.GetString168();
            this.mnuExit.Size = new System.Drawing.Size(101, 22);
            this.mnuExit.Text = StringTable.GetString169();
            this.mnuExit.Click += new System.EventHandler(this.cmdExit_Click);
            //
            //mnuPreferences
            //
            this.mnuPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGenerate,
            this.mnuClearList});
            this.mnuPreferences.Name = StringTable.GetString170();
            this.mnuPreferences.Size = new System.Drawing.Size(48, 18);
            this.mnuPreferences.Text = StringTable.GetString171();
            //
            //mnuGenerate
            //
            this.mnuGenerate.Name = StringTable.GetString172();
            this.mnuGenerate.Size = new System.Drawing.Size(176, 22);
            this.mnuGenerate.Text = StringTable.GetString173();
            this.mnuGenerate.Click += new System.EventHandler(this.mnuGenerate_Click);
            //
            //mnuClearList
            //
            this.mnuClearList.Name = StringTable.GetString174();
            this.mnuClearList.Size = new System.Drawing.Size(176, 22);
            this.mnuClearList.Text = StringTable.GetString175();
            this.mnuClearList.Click += new System.EventHandler(this.cmdClearList_Click);
            //
            //mnuLegal
            //
            this.mnuLegal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWebsite,
            this.mnuRegister});
            this.mnuLegal.Name = StringTable.GetString176();
            this.mnuLegal.Size = new System.Drawing.Size(45, 18);
            this.mnuLegal.Text = StringTable.GetString177();
            //
            //mnuWebsite
            //
            this.mnuWebsite.Name = StringTable.GetString178();
            this.mnuWebsite.Size = new System.Drawing.Size(152, 22);
            this.mnuWebsite.Text = StringTable.GetString179();
            this.mnuWebsite.Click += new System.EventHandler(this.mnuWebsite_Click);
            //
            //mnuRegister
            //
            this.mnuRegister.Name = StringTable.GetString180();
            this.mnuRegister.Size = new System.Drawing.Size(152, 22);
            this.mnuRegister.Text = StringTable.GetString181();
            this.mnuRegister.Click += new System.EventHandler(this.mnuRegister_Click);
            //
            //ToolTip1
            //
            this.ToolTip1.AutomaticDelay = 100;
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.InitialDelay = 100;
            this.ToolTip1.IsBalloon = true;
            this.ToolTip1.ReshowDelay = 10;
            //
            //nudStart
            //
            this.nudStart.BackColor = System.Drawing.Color.White;
            this.nudStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudStart.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudStart.Location = new System.Drawing.Point(53, 3);
            this.nudStart.MaxLength = 12;
            this.nudStart.Name = StringTable.GetString182();
            this.nudStart.Size = new System.Drawing.Size(216, 22);
            this.nudStart.TabIndex = 2;
            this.nudStart.Text = StringTable.GetString99();
            this.ToolTip1.SetToolTip(this.nudStart, StringTable.GetString183());
            //
            //nudFinish
            //
            this.nudFinish.BackColor = System.Drawing.Color.White;
            this.nudFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudFinish.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudFinish.Location = new System.Drawing.Point(325, 3);
            this.nudFinish.MaxLength = 12;
            this.nudFinish.Name = StringTable.GetString184();
            this.nudFinish.Size = new System.Drawing.Size(231, 22);
            this.nudFinish.TabIndex = 3;
            this.nudFinish.Text = StringTable.GetString99();
            this.ToolTip1.SetToolTip(this.nudFinish, StringTable.GetString183());
            //
            //nudCount
            //
            this.nudCount.BackColor = System.Drawing.Color.White;
            this.nudCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCount.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCount.Location = new System.Drawing.Point(325, 32);
            this.nudCount.MaxLength = 7;
            this.nudCount.Name = StringTable.GetString185();
            this.nudCount.Size = new System.Drawing.Size(231, 22);
            this.nudCount.TabIndex = 4;
            this.nudCount.Text = StringTable.GetString99();
            this.ToolTip1.SetToolTip(this.nudCount, StringTable.GetString186());
            //
            //Label4
            //
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Location = new System.Drawing.Point(429, 7);
            this.Label4.Name = StringTable.GetString82();
            this.Label4.Size = new System.Drawing.Size(22, 17);
            this.Label4.TabIndex = 45;
            this.ToolTip2.SetToolTip(this.Label4, StringTable.GetString75());
            this.Label4.Click += new System.EventHandler(this.lblClose_Click);
            //
            //Label3
            //
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Location = new System.Drawing.Point(406, 7);
            this.Label3.Name = StringTable.GetString79();
            this.Label3.Size = new System.Drawing.Size(22, 17);
            this.Label3.TabIndex = 46;
            this.ToolTip2.SetToolTip(this.Label3, StringTable.GetString187());
            this.Label3.Click += new System.EventHandler(this.lblMinimize_Click);
            //
            //cmdClearList1
            //
            this.cmdClearList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdClearList1.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearList1.ForeColor = System.Drawing.Color.DarkGreen;
            this.cmdClearList1.Location = new System.Drawing.Point(140, 2);
            this.cmdClearList1.Margin = new System.Windows.Forms.Padding(2);
            this.cmdClearList1.Name = StringTable.GetString188();
            this.cmdClearList1.Size = new System.Drawing.Size(134, 40);
            this.cmdClearList1.TabIndex = 6;
            this.cmdClearList1.Text = StringTable.GetString189();
            this.ToolTip2.SetToolTip(this.cmdClearList1, StringTable.GetString189());
            this.cmdClearList1.UseVisualStyleBackColor = true;
            this.cmdClearList1.Click += new System.EventHandler(this.cmdClearList1_Click);
            //
            //lblGenConfig
            //
            this.lblGenConfig.BackColor = System.Drawing.Color.Transparent;
            this.lblGenConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenConfig.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenConfig.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGenConfig.Location = new System.Drawing.Point(4, 86);
            this.lblGenConfig.Name = StringTable.GetString190();
            this.lblGenConfig.Size = new System.Drawing.Size(559, 25);
            this.lblGenConfig.TabIndex = 49;
            this.lblGenConfig.Text = StringTable.GetString191();
            this.lblGenConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblGenNum
            //
            this.lblGenNum.AutoSize = true;
            this.lblGenNum.BackColor = System.Drawing.Color.Transparent;
            this.lblGenNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenNum.Font = new System.Drawing.Font(StringTable.GetString84(), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenNum.ForeColor = System.Drawing.Color.Black;
            this.lblGenNum.Location = new System.Drawing.Point(275, 0);
            this.lblGenNum.Name = StringTable.GetString192();
            this.lblGenNum.Size = new System.Drawing.Size(44, 29);
            this.lblGenNum.TabIndex = 50;
            this.lblGenNum.Text = StringTable.GetString193();
            this.lblGenNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblGenInfoRng
            //
            this.lblGenInfoRng.BackColor = System.Drawing.Color.Transparent;
            this.lblGenInfoRng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenInfoRng.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInfoRng.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGenInfoRng.Location = new System.Drawing.Point(4, 240);
            this.lblGenInfoRng.Name = StringTable.GetString194();
            this.lblGenInfoRng.Size = new System.Drawing.Size(559, 25);
            this.lblGenInfoRng.TabIndex = 51;
            this.lblGenInfoRng.Text = StringTable.GetString195();
            this.lblGenInfoRng.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //bw2
            //
            this.bw2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw2_DoWork);
            //
            //pnlSaving
            //
            this.pnlSaving.BackColor = System.Drawing.Color.Transparent;
            this.pnlSaving.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSaving.Controls.Add(this.lblsaving);
            this.pnlSaving.Controls.Add(this.Label1);
            this.pnlSaving.Location = new System.Drawing.Point(133, 329);
            this.pnlSaving.Name = StringTable.GetString196();
            this.pnlSaving.Size = new System.Drawing.Size(164, 57);
            this.pnlSaving.TabIndex = 53;
            this.pnlSaving.Visible = false;
            //
            //lblsaving
            //
            this.lblsaving.AutoSize = true;
            this.lblsaving.BackColor = System.Drawing.Color.Transparent;
            this.lblsaving.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsaving.ForeColor = System.Drawing.Color.Black;
            this.lblsaving.Location = new System.Drawing.Point(13, 10);
            this.lblsaving.Name = StringTable.GetString197();
            this.lblsaving.Size = new System.Drawing.Size(83, 13);
            this.lblsaving.TabIndex = 49;
            this.lblsaving.Text = StringTable.GetString198();
            this.lblsaving.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label1
            //
            this.Label1.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString199());
            this.Label1.Location = new System.Drawing.Point(3, 29);
            this.Label1.Name = StringTable.GetString200();
            this.Label1.Size = new System.Drawing.Size(156, 19);
            this.Label1.TabIndex = 11;
            //
            //Panel5
            //
            this.Panel5.Controls.Add(this.TableLayoutPanel8);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = StringTable.GetString31();
            this.Panel5.Size = new System.Drawing.Size(567, 587);
            this.Panel5.TabIndex = 54;
            //
            //TableLayoutPanel8
            //
            this.TableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TableLayoutPanel8.ColumnCount = 1;
            this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.TableLayoutPanel8.Controls.Add(this.lblGenInfoQty, 0, 5);
            this.TableLayoutPanel8.Controls.Add(this.Panel2, 0, 2);
            this.TableLayoutPanel8.Controls.Add(this.lblGenInfo1, 0, 1);
            this.TableLayoutPanel8.Controls.Add(this.lblGenConfig, 0, 3);
            this.TableLayoutPanel8.Controls.Add(this.lblGenInfoRng, 0, 7);
            this.TableLayoutPanel8.Controls.Add(this.MenuStrip1, 0, 0);
            this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel7, 0, 8);
            this.TableLayoutPanel8.Controls.Add(this.Panel10, 0, 8);
            this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel9, 0, 4);
            this.TableLayoutPanel8.Controls.Add(this.txtPrefix, 0, 6);
            this.TableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel8.Name = StringTable.GetString201();
            this.TableLayoutPanel8.RowCount = 10;
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22.0f));
            this.TableLayoutPanel8.Size = new System.Drawing.Size(567, 587);
            this.TableLayoutPanel8.TabIndex = 0;
            //
            //lblGenInfoQty
            //
            this.lblGenInfoQty.BackColor = System.Drawing.Color.Transparent;
            this.lblGenInfoQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenInfoQty.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInfoQty.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGenInfoQty.Location = new System.Drawing.Point(4, 178);
            this.lblGenInfoQty.Name = StringTable.GetString202();
            this.lblGenInfoQty.Size = new System.Drawing.Size(559, 25);
            this.lblGenInfoQty.TabIndex = 55;
            this.lblGenInfoQty.Text = StringTable.GetString203();
            this.lblGenInfoQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.rdoRange);
            this.Panel2.Controls.Add(this.rdoRandom);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(4, 53);
            this.Panel2.Name = StringTable.GetString204();
            this.Panel2.Size = new System.Drawing.Size(559, 29);
            this.Panel2.TabIndex = 49;
            //
            //lblGenInfo1
            //
            this.lblGenInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblGenInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGenInfo1.Font = new System.Drawing.Font(StringTable.GetString144(), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenInfo1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGenInfo1.Location = new System.Drawing.Point(4, 24);
            this.lblGenInfo1.Name = StringTable.GetString205();
            this.lblGenInfo1.Size = new System.Drawing.Size(559, 25);
            this.lblGenInfo1.TabIndex = 48;
            this.lblGenInfo1.Text = StringTable.GetString206();
            this.lblGenInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //TableLayoutPanel7
            //
            this.TableLayoutPanel7.ColumnCount = 1;
            this.TableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.TableLayoutPanel7.Controls.Add(this.TableLayoutPanel6, 0, 1);
            this.TableLayoutPanel7.Controls.Add(this.lstGenerated, 0, 0);
            this.TableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel7.Location = new System.Drawing.Point(4, 269);
            this.TableLayoutPanel7.Name = StringTable.GetString207();
            this.TableLayoutPanel7.RowCount = 2;
            this.TableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.TableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50.0f));
            this.TableLayoutPanel7.Size = new System.Drawing.Size(559, 291);
            this.TableLayoutPanel7.TabIndex = 52;
            //
            //TableLayoutPanel6
            //
            this.TableLayoutPanel6.ColumnCount = 4;
            this.TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
            this.TableLayoutPanel6.Controls.Add(this.cmdGenerate, 0, 0);
            this.TableLayoutPanel6.Controls.Add(this.cmdClearList1, 1, 0);
            this.TableLayoutPanel6.Controls.Add(this.cmdSave1, 2, 0);
            this.TableLayoutPanel6.Controls.Add(this.cmdExit1, 3, 0);
            this.TableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel6.Location = new System.Drawing.Point(3, 244);
            this.TableLayoutPanel6.Name = StringTable.GetString208();
            this.TableLayoutPanel6.RowCount = 1;
            this.TableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.TableLayoutPanel6.Size = new System.Drawing.Size(553, 44);
            this.TableLayoutPanel6.TabIndex = 55;
            //
            //Panel10
            //
            this.Panel10.Controls.Add(this.Label24);
            this.Panel10.Controls.Add(this.lblGenerated1);
            this.Panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel10.Location = new System.Drawing.Point(1, 564);
            this.Panel10.Margin = new System.Windows.Forms.Padding(0);
            this.Panel10.Name = StringTable.GetString209();
            this.Panel10.Size = new System.Drawing.Size(565, 22);
            this.Panel10.TabIndex = 53;
            //
            //TableLayoutPanel9
            //
            this.TableLayoutPanel9.ColumnCount = 4;
            this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50.0f));
            this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.41076f));
            this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50.0f));
            this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.58924f));
            this.TableLayoutPanel9.Controls.Add(this.nudStart, 1, 0);
            this.TableLayoutPanel9.Controls.Add(this.nudFinish, 3, 0);
            this.TableLayoutPanel9.Controls.Add(this.Label2, 0, 0);
            this.TableLayoutPanel9.Controls.Add(this.lblStart, 0, 1);
            this.TableLayoutPanel9.Controls.Add(this.nudCount, 3, 1);
            this.TableLayoutPanel9.Controls.Add(this.lblGenNum, 2, 0);
            this.TableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel9.Location = new System.Drawing.Point(4, 115);
            this.TableLayoutPanel9.Name = StringTable.GetString210();
            this.TableLayoutPanel9.RowCount = 2;
            this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
            this.TableLayoutPanel9.Size = new System.Drawing.Size(559, 59);
            this.TableLayoutPanel9.TabIndex = 54;
            //
            //txtPrefix
            //
            this.txtPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrefix.Location = new System.Drawing.Point(4, 207);
            this.txtPrefix.Name = StringTable.GetString211();
            this.txtPrefix.Size = new System.Drawing.Size(559, 21);
            this.txtPrefix.TabIndex = 56;
            //
            //NumberGeneratorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(567, 587);
            this.Controls.Add(this.pnlSaving);
            this.Controls.Add(this.pnlGenerating);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Font = new System.Drawing.Font(StringTable.GetString84(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString212());
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = StringTable.GetString213();
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString214();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NumberGeneratorForm_FormClosing);
            this.Load += new System.EventHandler(this.NumberGeneratorForm_Load);
            this.Shown += new System.EventHandler(this.NumberGeneratorForm_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NumberGeneratorForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.NumberGeneratorForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NumberGeneratorForm_MouseUp);
            this.pnlGenerating.ResumeLayout(false);
            this.pnlGenerating.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.pnlSaving.ResumeLayout(false);
            this.pnlSaving.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.TableLayoutPanel8.ResumeLayout(false);
            this.TableLayoutPanel8.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.TableLayoutPanel7.ResumeLayout(false);
            this.TableLayoutPanel6.ResumeLayout(false);
            this.Panel10.ResumeLayout(false);
            this.Panel10.PerformLayout();
            this.TableLayoutPanel9.ResumeLayout(false);
            this.TableLayoutPanel9.PerformLayout();
            this.ResumeLayout(false);
        }

        public static bool SaveDeclined = false;

        private void generate_byRange()
        {
            lstGenerated.Items.Add(prefix + current.ToString());
            lstGenerated.TopIndex = lstGenerated.Items.Count - 1;
        }

        private void generate_Random()
        {
            lstGenerated.Items.Add(prefix + randomNumber.ToString());
            lstGenerated.TopIndex = lstGenerated.Items.Count - 1;
        }

        private void generate_RandomSplit()
        {
            lstGenerated.Items.Add(prefix + randomNumber.ToString());
            lstGenerated.TopIndex = lstGenerated.Items.Count - 1;
        }

        private void prepareData()
        {
            dataAuhor = postData(AppState.serialKey);
            if (dataAuhor.Contains("status"))
            {
                try
                {
                    ServerReply objSerialResponse = new ServerReply();
                    objSerialResponse = JsonConvert.DeserializeObject<ServerReply>(dataAuhor);

                    if (objSerialResponse.status.Contains(StringTable.GetString215()))
                    {
                        AppState.entryAuthenticated = true;
                        string[] strResponse = objSerialResponse.status.Split('|');
                        AppState.licenseType = strResponse[0];
                        AppState.oSysReference = strResponse[1];
                        try
                        {
                            int icheckVer = Convert.ToInt16(strResponse[2]);
                            if (icheckVer > AppState.iAuthorsVer)
                            {
                                MessageBox.Show(StringTable.GetString216());
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        AppState.licenseType = objSerialResponse.status;
                        AppState.entryAuthenticated = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                try
                {
                    ServerReply objSerialResponse = new ServerReply();
                    objSerialResponse = JsonConvert.DeserializeObject<ServerReply>(dataAuhor);
                    AppState.licenseType = objSerialResponse.status;
                    AppState.entryAuthenticated = false;
                }
                catch
                {
                }
            }
        }

        private System.Windows.Forms.Panel Panel5;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel9;
        private System.Windows.Forms.Button cmdGenerate;
        private System.Windows.Forms.Panel pnlGenerating;
        private System.Windows.Forms.Button cmdSave1;
        private System.Windows.Forms.Button cmdExit1;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label lblGenerated;
        private System.Windows.Forms.Label lblGenerated1;
        private System.Windows.Forms.Label Label24;
        private System.Windows.Forms.Label Label23;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ListBox lstGenerated;
        private System.ComponentModel.BackgroundWorker bw;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Panel Panel10;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel7;
        private System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuPreferences;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerate;
        private System.Windows.Forms.ToolStripMenuItem mnuClearList;
        private System.Windows.Forms.ToolStripMenuItem mnuLegal;
        private System.Windows.Forms.ToolStripMenuItem mnuWebsite;
        private System.Windows.Forms.ToolStripMenuItem mnuRegister;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.RadioButton rdoRange;
        private System.Windows.Forms.RadioButton rdoRandom;
        private NumberTextBox nudStart;
        private NumberTextBox nudFinish;
        private NumberTextBox nudCount;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.ToolTip ToolTip2;
        private System.Windows.Forms.Button cmdClearList1;
        private System.Windows.Forms.Label lblGenConfig;
        private System.Windows.Forms.Label lblGenNum;
        private System.Windows.Forms.Label lblGenInfoRng;
        private System.Windows.Forms.Label lblGenInfoQty;
        private System.ComponentModel.BackgroundWorker bw1;
        private System.ComponentModel.BackgroundWorker bw2;
        private System.Windows.Forms.Panel pnlSaving;
        private System.Windows.Forms.Label lblsaving;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel8;
        private System.Windows.Forms.Label lblGenInfo1;
        private System.Windows.Forms.TextBox txtPrefix;
    }
}
