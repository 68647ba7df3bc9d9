using DrabeZo.Commond;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DrabeZo
{
    public partial class frmMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用of resources 的。
        /// </summary>
        /// <param name="disposing">有受控 resources 應該處置; 否則就不  。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容 。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ComPortSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.cboPortSMI = new System.Windows.Forms.ToolStripComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.time_KeepOnline = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLblImg01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.statuLblMessage01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTime01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.rbtnALL = new System.Windows.Forms.RadioButton();
            this.rbtnOne = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPassword = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLoop = new System.Windows.Forms.ToolStripButton();
            this.tsBtnExchange = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOne = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRead = new System.Windows.Forms.ToolStripButton();
            this.tsBtnWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnLoad = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEng = new System.Windows.Forms.ToolStripButton();
            this.tsTraditional = new System.Windows.Forms.ToolStripButton();
            this.tsSimplified = new System.Windows.Forms.ToolStripButton();
            this.panMain = new System.Windows.Forms.Panel();
            this.tabCtr = new System.Windows.Forms.TabControl();
            this.tabP1 = new System.Windows.Forms.TabPage();
            this.panTab01 = new System.Windows.Forms.Panel();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.panToolParameter = new System.Windows.Forms.Panel();
            this.dgvToolData = new System.Windows.Forms.DataGridView();
            this.Col00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabP3 = new System.Windows.Forms.TabPage();
            this.panTab03 = new System.Windows.Forms.Panel();
            this.gbParameter = new System.Windows.Forms.GroupBox();
            this.ptbT3Img15 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img12 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img11 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img10 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img09 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img08 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img07 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img06 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img05 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img04 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img03 = new System.Windows.Forms.PictureBox();
            this.cboProcess = new System.Windows.Forms.ComboBox();
            this.lblTargetIndex = new System.Windows.Forms.Label();
            this.lblT3Para14 = new System.Windows.Forms.Label();
            this.numT3GangCount = new System.Windows.Forms.NumericUpDown();
            this.gbT3Dir = new System.Windows.Forms.GroupBox();
            this.ptbT3Img13 = new System.Windows.Forms.PictureBox();
            this.ptbT3Img14 = new System.Windows.Forms.PictureBox();
            this.rbtnT3CCW = new System.Windows.Forms.RadioButton();
            this.rbtnT3CW = new System.Windows.Forms.RadioButton();
            this.lblT3Para12 = new System.Windows.Forms.Label();
            this.gbT3Mode = new System.Windows.Forms.GroupBox();
            this.ptbT3Img02 = new System.Windows.Forms.PictureBox();
            this.lblT3Para01 = new System.Windows.Forms.Label();
            this.ptbT3Img01 = new System.Windows.Forms.PictureBox();
            this.rbtnT3paraAngle = new System.Windows.Forms.RadioButton();
            this.rbtnT3paraTorque = new System.Windows.Forms.RadioButton();
            this.numT3Gang = new System.Windows.Forms.NumericUpDown();
            this.numT3AngleL = new System.Windows.Forms.NumericUpDown();
            this.numT3AngleH = new System.Windows.Forms.NumericUpDown();
            this.numT3TorqueT = new System.Windows.Forms.NumericUpDown();
            this.numT3TorqueL = new System.Windows.Forms.NumericUpDown();
            this.numT3TorqueH = new System.Windows.Forms.NumericUpDown();
            this.numT3FreeS = new System.Windows.Forms.NumericUpDown();
            this.numT3ShiftDownS = new System.Windows.Forms.NumericUpDown();
            this.numT3ShiftDownT = new System.Windows.Forms.NumericUpDown();
            this.numT3TargetAngle = new System.Windows.Forms.NumericUpDown();
            this.numT3TargetTorque = new System.Windows.Forms.NumericUpDown();
            this.lblT3Para13 = new System.Windows.Forms.Label();
            this.lblT3Para11 = new System.Windows.Forms.Label();
            this.lblT3Para10 = new System.Windows.Forms.Label();
            this.lblT3Para09 = new System.Windows.Forms.Label();
            this.lblT3Para08 = new System.Windows.Forms.Label();
            this.lblT3Para07 = new System.Windows.Forms.Label();
            this.lblT3Para06 = new System.Windows.Forms.Label();
            this.lblT3Para05 = new System.Windows.Forms.Label();
            this.lblT3Para04 = new System.Windows.Forms.Label();
            this.lblT3Para03 = new System.Windows.Forms.Label();
            this.lblT3Para02 = new System.Windows.Forms.Label();
            this.tabP2 = new System.Windows.Forms.TabPage();
            this.panTabP2Bottom = new System.Windows.Forms.Panel();
            this.txtListBox2 = new System.Windows.Forms.TextBox();
            this.panTabP2Top = new System.Windows.Forms.Panel();
            this.chkDisplay01 = new System.Windows.Forms.CheckBox();
            this.btn_ClrC = new System.Windows.Forms.Button();
            this.btn_SendC = new System.Windows.Forms.Button();
            this.txtBox2 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panMain.SuspendLayout();
            this.tabCtr.SuspendLayout();
            this.tabP1.SuspendLayout();
            this.panTab01.SuspendLayout();
            this.gbData.SuspendLayout();
            this.panToolParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToolData)).BeginInit();
            this.tabP3.SuspendLayout();
            this.panTab03.SuspendLayout();
            this.gbParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3GangCount)).BeginInit();
            this.gbT3Dir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img14)).BeginInit();
            this.gbT3Mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3Gang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3AngleL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3AngleH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3FreeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3ShiftDownS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3ShiftDownT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TargetAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TargetTorque)).BeginInit();
            this.tabP2.SuspendLayout();
            this.panTabP2Bottom.SuspendLayout();
            this.panTabP2Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ComPortSMI,
            this.cboPortSMI});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // ComPortSMI
            // 
            resources.ApplyResources(this.ComPortSMI, "ComPortSMI");
            this.ComPortSMI.Name = "ComPortSMI";
            this.ComPortSMI.Click += new System.EventHandler(this.ComPortSMI_Click);
            // 
            // cboPortSMI
            // 
            this.cboPortSMI.Name = "cboPortSMI";
            resources.ApplyResources(this.cboPortSMI, "cboPortSMI");
            this.cboPortSMI.SelectedIndexChanged += new System.EventHandler(this.cboPortSMI_SelectedIndexChanged);
            this.cboPortSMI.Click += new System.EventHandler(this.cboPortSMI_Click);
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // time_KeepOnline
            // 
            this.time_KeepOnline.Enabled = true;
            this.time_KeepOnline.Interval = 500;
            this.time_KeepOnline.Tick += new System.EventHandler(this.time_KeepOnline_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLblImg01,
            this.tsProBar1,
            this.statuLblMessage01,
            this.statusTime01});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // statusLblImg01
            // 
            this.statusLblImg01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLblImg01.Image = global::DrabeZo.Properties.Resources.if_Ball_Gray_20916;
            this.statusLblImg01.Name = "statusLblImg01";
            resources.ApplyResources(this.statusLblImg01, "statusLblImg01");
            // 
            // tsProBar1
            // 
            this.tsProBar1.Maximum = 8;
            this.tsProBar1.Name = "tsProBar1";
            resources.ApplyResources(this.tsProBar1, "tsProBar1");
            // 
            // statuLblMessage01
            // 
            this.statuLblMessage01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statuLblMessage01.Name = "statuLblMessage01";
            resources.ApplyResources(this.statuLblMessage01, "statuLblMessage01");
            this.statuLblMessage01.Spring = true;
            // 
            // statusTime01
            // 
            this.statusTime01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusTime01.Name = "statusTime01";
            resources.ApplyResources(this.statusTime01, "statusTime01");
            // 
            // rbtnALL
            // 
            resources.ApplyResources(this.rbtnALL, "rbtnALL");
            this.rbtnALL.Name = "rbtnALL";
            this.rbtnALL.UseVisualStyleBackColor = true;
            this.rbtnALL.CheckedChanged += new System.EventHandler(this.rbtnALL_CheckedChanged);
            // 
            // rbtnOne
            // 
            resources.ApplyResources(this.rbtnOne, "rbtnOne");
            this.rbtnOne.BackColor = System.Drawing.SystemColors.Control;
            this.rbtnOne.Checked = true;
            this.rbtnOne.Name = "rbtnOne";
            this.rbtnOne.TabStop = true;
            this.rbtnOne.UseVisualStyleBackColor = false;
            this.rbtnOne.CheckedChanged += new System.EventHandler(this.rbtnOne_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnConnect,
            this.tsBtnPassword,
            this.tsBtnLoop,
            this.tsBtnExchange,
            this.toolStripSeparator1,
            this.tsBtnOne,
            this.tsBtnAll,
            this.toolStripSeparator2,
            this.tsBtnRead,
            this.tsBtnWrite,
            this.toolStripSeparator3,
            this.tsBtnLoad,
            this.tsBtnSave,
            this.toolStripSeparator4,
            this.tsEng,
            this.tsTraditional,
            this.tsSimplified});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsBtnConnect
            // 
            this.tsBtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnConnect.Image = global::DrabeZo.Properties.Resources.Connect;
            resources.ApplyResources(this.tsBtnConnect, "tsBtnConnect");
            this.tsBtnConnect.Name = "tsBtnConnect";
            this.tsBtnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // tsBtnPassword
            // 
            this.tsBtnPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPassword.Image = global::DrabeZo.Properties.Resources.Password;
            resources.ApplyResources(this.tsBtnPassword, "tsBtnPassword");
            this.tsBtnPassword.Name = "tsBtnPassword";
            this.tsBtnPassword.Click += new System.EventHandler(this.tsBtnPassword_Click);
            // 
            // tsBtnLoop
            // 
            this.tsBtnLoop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnLoop.Image = global::DrabeZo.Properties.Resources.Loop;
            resources.ApplyResources(this.tsBtnLoop, "tsBtnLoop");
            this.tsBtnLoop.Name = "tsBtnLoop";
            this.tsBtnLoop.Click += new System.EventHandler(this.tsBtnLoop_Click);
            // 
            // tsBtnExchange
            // 
            this.tsBtnExchange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnExchange.Image = global::DrabeZo.Properties.Resources._9080873_exchange_icon;
            resources.ApplyResources(this.tsBtnExchange, "tsBtnExchange");
            this.tsBtnExchange.Name = "tsBtnExchange";
            this.tsBtnExchange.Click += new System.EventHandler(this.tsBtnExchange_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsBtnOne
            // 
            this.tsBtnOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOne.Image = global::DrabeZo.Properties.Resources.One;
            resources.ApplyResources(this.tsBtnOne, "tsBtnOne");
            this.tsBtnOne.Name = "tsBtnOne";
            this.tsBtnOne.Click += new System.EventHandler(this.tsBtnOne_Click);
            // 
            // tsBtnAll
            // 
            this.tsBtnAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAll.Image = global::DrabeZo.Properties.Resources.All;
            resources.ApplyResources(this.tsBtnAll, "tsBtnAll");
            this.tsBtnAll.Name = "tsBtnAll";
            this.tsBtnAll.Click += new System.EventHandler(this.tsBtnAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsBtnRead
            // 
            this.tsBtnRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRead.Image = global::DrabeZo.Properties.Resources.Read;
            resources.ApplyResources(this.tsBtnRead, "tsBtnRead");
            this.tsBtnRead.Name = "tsBtnRead";
            this.tsBtnRead.Click += new System.EventHandler(this.tsBtnRead_Click);
            // 
            // tsBtnWrite
            // 
            this.tsBtnWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnWrite.Image = global::DrabeZo.Properties.Resources.Write;
            resources.ApplyResources(this.tsBtnWrite, "tsBtnWrite");
            this.tsBtnWrite.Name = "tsBtnWrite";
            this.tsBtnWrite.Click += new System.EventHandler(this.tsBtnWrite_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsBtnLoad
            // 
            this.tsBtnLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnLoad.Image = global::DrabeZo.Properties.Resources.Load;
            resources.ApplyResources(this.tsBtnLoad, "tsBtnLoad");
            this.tsBtnLoad.Name = "tsBtnLoad";
            this.tsBtnLoad.Click += new System.EventHandler(this.tsBtnLoad_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Image = global::DrabeZo.Properties.Resources.Save;
            resources.ApplyResources(this.tsBtnSave, "tsBtnSave");
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsEng
            // 
            this.tsEng.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEng.Image = global::DrabeZo.Properties.Resources.En_language;
            this.tsEng.Name = "tsEng";
            resources.ApplyResources(this.tsEng, "tsEng");
            this.tsEng.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // tsTraditional
            // 
            this.tsTraditional.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTraditional.Image = global::DrabeZo.Properties.Resources.Traditional_language;
            this.tsTraditional.Name = "tsTraditional";
            resources.ApplyResources(this.tsTraditional, "tsTraditional");
            this.tsTraditional.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // tsSimplified
            // 
            this.tsSimplified.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimplified.Image = global::DrabeZo.Properties.Resources.Simplified_language;
            this.tsSimplified.Name = "tsSimplified";
            resources.ApplyResources(this.tsSimplified, "tsSimplified");
            this.tsSimplified.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.tabCtr);
            resources.ApplyResources(this.panMain, "panMain");
            this.panMain.Name = "panMain";
            // 
            // tabCtr
            // 
            this.tabCtr.Controls.Add(this.tabP1);
            this.tabCtr.Controls.Add(this.tabP3);
            this.tabCtr.Controls.Add(this.tabP2);
            resources.ApplyResources(this.tabCtr, "tabCtr");
            this.tabCtr.Name = "tabCtr";
            this.tabCtr.SelectedIndex = 0;
            // 
            // tabP1
            // 
            this.tabP1.Controls.Add(this.panTab01);
            resources.ApplyResources(this.tabP1, "tabP1");
            this.tabP1.Name = "tabP1";
            this.tabP1.UseVisualStyleBackColor = true;
            // 
            // panTab01
            // 
            resources.ApplyResources(this.panTab01, "panTab01");
            this.panTab01.Controls.Add(this.gbData);
            this.panTab01.Name = "panTab01";
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.panToolParameter);
            resources.ApplyResources(this.gbData, "gbData");
            this.gbData.Name = "gbData";
            this.gbData.TabStop = false;
            // 
            // panToolParameter
            // 
            this.panToolParameter.Controls.Add(this.dgvToolData);
            resources.ApplyResources(this.panToolParameter, "panToolParameter");
            this.panToolParameter.Name = "panToolParameter";
            // 
            // dgvToolData
            // 
            this.dgvToolData.AllowUserToAddRows = false;
            this.dgvToolData.AllowUserToDeleteRows = false;
            this.dgvToolData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvToolData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dgvToolData, "dgvToolData");
            this.dgvToolData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvToolData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col00,
            this.Col01,
            this.Col02,
            this.Col03,
            this.Col04,
            this.Col05,
            this.Col06,
            this.Col07,
            this.Col08});
            this.dgvToolData.MultiSelect = false;
            this.dgvToolData.Name = "dgvToolData";
            this.dgvToolData.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvToolData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvToolData.RowTemplate.Height = 27;
            this.dgvToolData.StandardTab = true;
            // 
            // Col00
            // 
            this.Col00.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col00, "Col00");
            this.Col00.Name = "Col00";
            this.Col00.ReadOnly = true;
            this.Col00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col01
            // 
            this.Col01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col01, "Col01");
            this.Col01.Name = "Col01";
            this.Col01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col02
            // 
            this.Col02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col02, "Col02");
            this.Col02.Name = "Col02";
            this.Col02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col03
            // 
            this.Col03.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col03, "Col03");
            this.Col03.Name = "Col03";
            this.Col03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col04
            // 
            this.Col04.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col04, "Col04");
            this.Col04.Name = "Col04";
            this.Col04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col05
            // 
            this.Col05.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col05, "Col05");
            this.Col05.Name = "Col05";
            this.Col05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col06
            // 
            this.Col06.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col06, "Col06");
            this.Col06.Name = "Col06";
            this.Col06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col07
            // 
            this.Col07.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col07, "Col07");
            this.Col07.Name = "Col07";
            this.Col07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col08
            // 
            this.Col08.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                resources.ApplyResources(this.Col08, "Col08");
            this.Col08.Name = "Col08";
            this.Col08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Mono checks the columns' sort mode when this is set, so it follows the columns.
            this.dgvToolData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
            // 
            // tabP3
            // 
            this.tabP3.Controls.Add(this.panTab03);
            resources.ApplyResources(this.tabP3, "tabP3");
            this.tabP3.Name = "tabP3";
            this.tabP3.UseVisualStyleBackColor = true;
            // 
            // panTab03
            // 
            this.panTab03.Controls.Add(this.gbParameter);
            this.panTab03.Name = "panTab03";
            resources.ApplyResources(this.panTab03, "panTab03");
            // 
            // gbParameter
            // 
            this.gbParameter.Controls.Add(this.ptbT3Img15);
            this.gbParameter.Controls.Add(this.ptbT3Img12);
            this.gbParameter.Controls.Add(this.ptbT3Img11);
            this.gbParameter.Controls.Add(this.ptbT3Img10);
            this.gbParameter.Controls.Add(this.ptbT3Img09);
            this.gbParameter.Controls.Add(this.ptbT3Img08);
            this.gbParameter.Controls.Add(this.ptbT3Img07);
            this.gbParameter.Controls.Add(this.ptbT3Img06);
            this.gbParameter.Controls.Add(this.ptbT3Img05);
            this.gbParameter.Controls.Add(this.ptbT3Img04);
            this.gbParameter.Controls.Add(this.ptbT3Img03);
            this.gbParameter.Controls.Add(this.cboProcess);
            this.gbParameter.Controls.Add(this.lblTargetIndex);
            this.gbParameter.Controls.Add(this.lblT3Para14);
            this.gbParameter.Controls.Add(this.numT3GangCount);
            this.gbParameter.Controls.Add(this.gbT3Dir);
            this.gbParameter.Controls.Add(this.gbT3Mode);
            this.gbParameter.Controls.Add(this.numT3Gang);
            this.gbParameter.Controls.Add(this.numT3AngleL);
            this.gbParameter.Controls.Add(this.numT3AngleH);
            this.gbParameter.Controls.Add(this.numT3TorqueT);
            this.gbParameter.Controls.Add(this.numT3TorqueL);
            this.gbParameter.Controls.Add(this.numT3TorqueH);
            this.gbParameter.Controls.Add(this.numT3FreeS);
            this.gbParameter.Controls.Add(this.numT3ShiftDownS);
            this.gbParameter.Controls.Add(this.numT3ShiftDownT);
            this.gbParameter.Controls.Add(this.numT3TargetAngle);
            this.gbParameter.Controls.Add(this.numT3TargetTorque);
            this.gbParameter.Controls.Add(this.lblT3Para13);
            this.gbParameter.Controls.Add(this.lblT3Para11);
            this.gbParameter.Controls.Add(this.lblT3Para10);
            this.gbParameter.Controls.Add(this.lblT3Para09);
            this.gbParameter.Controls.Add(this.lblT3Para08);
            this.gbParameter.Controls.Add(this.lblT3Para07);
            this.gbParameter.Controls.Add(this.lblT3Para06);
            this.gbParameter.Controls.Add(this.lblT3Para05);
            this.gbParameter.Controls.Add(this.lblT3Para04);
            this.gbParameter.Controls.Add(this.lblT3Para03);
            this.gbParameter.Controls.Add(this.lblT3Para02);
            resources.ApplyResources(this.gbParameter, "gbParameter");
            this.gbParameter.Name = "gbParameter";
            this.gbParameter.TabStop = false;
            // 
            // ptbT3Img15
            // 
            this.ptbT3Img15.Image = global::DrabeZo.Properties.Resources.參數設定_群組;
            resources.ApplyResources(this.ptbT3Img15, "ptbT3Img15");
            this.ptbT3Img15.Name = "ptbT3Img15";
            this.ptbT3Img15.TabStop = false;
            // 
            // ptbT3Img12
            // 
            this.ptbT3Img12.Image = global::DrabeZo.Properties.Resources.參數設定_角度下限;
            resources.ApplyResources(this.ptbT3Img12, "ptbT3Img12");
            this.ptbT3Img12.Name = "ptbT3Img12";
            this.ptbT3Img12.TabStop = false;
            // 
            // ptbT3Img11
            // 
            this.ptbT3Img11.Image = global::DrabeZo.Properties.Resources.參數設定_角度上限;
            resources.ApplyResources(this.ptbT3Img11, "ptbT3Img11");
            this.ptbT3Img11.Name = "ptbT3Img11";
            this.ptbT3Img11.TabStop = false;
            // 
            // ptbT3Img10
            // 
            this.ptbT3Img10.Image = global::DrabeZo.Properties.Resources.參數設定_扭力閥值;
            resources.ApplyResources(this.ptbT3Img10, "ptbT3Img10");
            this.ptbT3Img10.Name = "ptbT3Img10";
            this.ptbT3Img10.TabStop = false;
            // 
            // ptbT3Img09
            // 
            this.ptbT3Img09.Image = global::DrabeZo.Properties.Resources.參數設定_扭力下限;
            resources.ApplyResources(this.ptbT3Img09, "ptbT3Img09");
            this.ptbT3Img09.Name = "ptbT3Img09";
            this.ptbT3Img09.TabStop = false;
            // 
            // ptbT3Img08
            // 
            this.ptbT3Img08.Image = global::DrabeZo.Properties.Resources.參數設定_扭力上限;
            resources.ApplyResources(this.ptbT3Img08, "ptbT3Img08");
            this.ptbT3Img08.Name = "ptbT3Img08";
            this.ptbT3Img08.TabStop = false;
            // 
            // ptbT3Img07
            // 
            this.ptbT3Img07.Image = global::DrabeZo.Properties.Resources.參數設定_空載轉速;
            resources.ApplyResources(this.ptbT3Img07, "ptbT3Img07");
            this.ptbT3Img07.Name = "ptbT3Img07";
            this.ptbT3Img07.TabStop = false;
            // 
            // ptbT3Img06
            // 
            this.ptbT3Img06.Image = global::DrabeZo.Properties.Resources.參數設定_降檔轉速;
            resources.ApplyResources(this.ptbT3Img06, "ptbT3Img06");
            this.ptbT3Img06.Name = "ptbT3Img06";
            this.ptbT3Img06.TabStop = false;
            // 
            // ptbT3Img05
            // 
            this.ptbT3Img05.Image = global::DrabeZo.Properties.Resources.參數設定_降檔扭力;
            resources.ApplyResources(this.ptbT3Img05, "ptbT3Img05");
            this.ptbT3Img05.Name = "ptbT3Img05";
            this.ptbT3Img05.TabStop = false;
            // 
            // ptbT3Img04
            // 
            this.ptbT3Img04.Image = global::DrabeZo.Properties.Resources.參數設定_目標角度;
            resources.ApplyResources(this.ptbT3Img04, "ptbT3Img04");
            this.ptbT3Img04.Name = "ptbT3Img04";
            this.ptbT3Img04.TabStop = false;
            // 
            // ptbT3Img03
            // 
            this.ptbT3Img03.Image = global::DrabeZo.Properties.Resources.參數設定_目標扭力;
            resources.ApplyResources(this.ptbT3Img03, "ptbT3Img03");
            this.ptbT3Img03.Name = "ptbT3Img03";
            this.ptbT3Img03.TabStop = false;
            // 
            // cboProcess
            // 
            this.cboProcess.FormattingEnabled = true;
            this.cboProcess.Items.AddRange(new object[] {
            resources.GetString("cboProcess.Items"),
            resources.GetString("cboProcess.Items1"),
            resources.GetString("cboProcess.Items2"),
            resources.GetString("cboProcess.Items3"),
            resources.GetString("cboProcess.Items4"),
            resources.GetString("cboProcess.Items5"),
            resources.GetString("cboProcess.Items6"),
            resources.GetString("cboProcess.Items7")});
            resources.ApplyResources(this.cboProcess, "cboProcess");
            this.cboProcess.Name = "cboProcess";
            this.cboProcess.SelectedIndexChanged += new System.EventHandler(this.cboProcess_SelectedIndexChanged);
            // 
            // lblTargetIndex
            // 
            resources.ApplyResources(this.lblTargetIndex, "lblTargetIndex");
            this.lblTargetIndex.Name = "lblTargetIndex";
            // 
            // lblT3Para14
            // 
            resources.ApplyResources(this.lblT3Para14, "lblT3Para14");
            this.lblT3Para14.Name = "lblT3Para14";
            // 
            // numT3GangCount
            // 
            resources.ApplyResources(this.numT3GangCount, "numT3GangCount");
            this.numT3GangCount.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numT3GangCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3GangCount.Name = "numT3GangCount";
            this.numT3GangCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3GangCount.ValueChanged += new System.EventHandler(this.numT3GangCount_ValueChanged);
            // 
            // gbT3Dir
            // 
            this.gbT3Dir.Controls.Add(this.ptbT3Img13);
            this.gbT3Dir.Controls.Add(this.ptbT3Img14);
            this.gbT3Dir.Controls.Add(this.rbtnT3CCW);
            this.gbT3Dir.Controls.Add(this.rbtnT3CW);
            this.gbT3Dir.Controls.Add(this.lblT3Para12);
            resources.ApplyResources(this.gbT3Dir, "gbT3Dir");
            this.gbT3Dir.Name = "gbT3Dir";
            this.gbT3Dir.TabStop = false;
            // 
            // ptbT3Img13
            // 
            this.ptbT3Img13.Image = global::DrabeZo.Properties.Resources.顯示畫面_開機_正轉;
            resources.ApplyResources(this.ptbT3Img13, "ptbT3Img13");
            this.ptbT3Img13.Name = "ptbT3Img13";
            this.ptbT3Img13.TabStop = false;
            // 
            // ptbT3Img14
            // 
            this.ptbT3Img14.Image = global::DrabeZo.Properties.Resources.顯示畫面_開機_逆轉;
            resources.ApplyResources(this.ptbT3Img14, "ptbT3Img14");
            this.ptbT3Img14.Name = "ptbT3Img14";
            this.ptbT3Img14.TabStop = false;
            // 
            // rbtnT3CCW
            // 
            resources.ApplyResources(this.rbtnT3CCW, "rbtnT3CCW");
            this.rbtnT3CCW.Name = "rbtnT3CCW";
            this.rbtnT3CCW.UseVisualStyleBackColor = true;
            this.rbtnT3CCW.CheckedChanged += new System.EventHandler(this.rbtnT3CCW_CheckedChanged);
            // 
            // rbtnT3CW
            // 
            resources.ApplyResources(this.rbtnT3CW, "rbtnT3CW");
            this.rbtnT3CW.Checked = true;
            this.rbtnT3CW.Name = "rbtnT3CW";
            this.rbtnT3CW.TabStop = true;
            this.rbtnT3CW.UseVisualStyleBackColor = true;
            this.rbtnT3CW.CheckedChanged += new System.EventHandler(this.rbtnT3CW_CheckedChanged);
            // 
            // lblT3Para12
            // 
            resources.ApplyResources(this.lblT3Para12, "lblT3Para12");
            this.lblT3Para12.Name = "lblT3Para12";
            // 
            // gbT3Mode
            // 
            this.gbT3Mode.Controls.Add(this.ptbT3Img02);
            this.gbT3Mode.Controls.Add(this.lblT3Para01);
            this.gbT3Mode.Controls.Add(this.ptbT3Img01);
            this.gbT3Mode.Controls.Add(this.rbtnT3paraAngle);
            this.gbT3Mode.Controls.Add(this.rbtnT3paraTorque);
            resources.ApplyResources(this.gbT3Mode, "gbT3Mode");
            this.gbT3Mode.Name = "gbT3Mode";
            this.gbT3Mode.TabStop = false;
            // 
            // ptbT3Img02
            // 
            this.ptbT3Img02.Image = global::DrabeZo.Properties.Resources.參數設定_角度上下限用;
            resources.ApplyResources(this.ptbT3Img02, "ptbT3Img02");
            this.ptbT3Img02.Name = "ptbT3Img02";
            this.ptbT3Img02.TabStop = false;
            // 
            // lblT3Para01
            // 
            resources.ApplyResources(this.lblT3Para01, "lblT3Para01");
            this.lblT3Para01.Name = "lblT3Para01";
            // 
            // ptbT3Img01
            // 
            this.ptbT3Img01.Image = global::DrabeZo.Properties.Resources.參數設定_扭力上下限用;
            resources.ApplyResources(this.ptbT3Img01, "ptbT3Img01");
            this.ptbT3Img01.Name = "ptbT3Img01";
            this.ptbT3Img01.TabStop = false;
            // 
            // rbtnT3paraAngle
            // 
            resources.ApplyResources(this.rbtnT3paraAngle, "rbtnT3paraAngle");
            this.rbtnT3paraAngle.Name = "rbtnT3paraAngle";
            this.rbtnT3paraAngle.UseVisualStyleBackColor = true;
            this.rbtnT3paraAngle.CheckedChanged += new System.EventHandler(this.rbtnT3paraAngle_CheckedChanged);
            // 
            // rbtnT3paraTorque
            // 
            resources.ApplyResources(this.rbtnT3paraTorque, "rbtnT3paraTorque");
            this.rbtnT3paraTorque.Checked = true;
            this.rbtnT3paraTorque.Name = "rbtnT3paraTorque";
            this.rbtnT3paraTorque.TabStop = true;
            this.rbtnT3paraTorque.UseVisualStyleBackColor = true;
            this.rbtnT3paraTorque.CheckedChanged += new System.EventHandler(this.rbtnT3paraTorque_CheckedChanged);
            // 
            // numT3Gang
            // 
            resources.ApplyResources(this.numT3Gang, "numT3Gang");
            this.numT3Gang.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numT3Gang.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3Gang.Name = "numT3Gang";
            this.numT3Gang.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3Gang.ValueChanged += new System.EventHandler(this.numT3Gang_ValueChanged);
            // 
            // numT3AngleL
            // 
            resources.ApplyResources(this.numT3AngleL, "numT3AngleL");
            this.numT3AngleL.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numT3AngleL.Name = "numT3AngleL";
            this.numT3AngleL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3AngleL.ValueChanged += new System.EventHandler(this.numT3AngleL_ValueChanged);
            // 
            // numT3AngleH
            // 
            resources.ApplyResources(this.numT3AngleH, "numT3AngleH");
            this.numT3AngleH.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numT3AngleH.Name = "numT3AngleH";
            this.numT3AngleH.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3AngleH.ValueChanged += new System.EventHandler(this.numT3AngleH_ValueChanged);
            // 
            // numT3TorqueT
            // 
            resources.ApplyResources(this.numT3TorqueT, "numT3TorqueT");
            this.numT3TorqueT.DecimalPlaces = 1;
            this.numT3TorqueT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numT3TorqueT.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numT3TorqueT.Name = "numT3TorqueT";
            this.numT3TorqueT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3TorqueT.ValueChanged += new System.EventHandler(this.numT3TorqueT_ValueChanged);
            // 
            // numT3TorqueL
            // 
            resources.ApplyResources(this.numT3TorqueL, "numT3TorqueL");
            this.numT3TorqueL.DecimalPlaces = 1;
            this.numT3TorqueL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numT3TorqueL.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numT3TorqueL.Name = "numT3TorqueL";
            this.numT3TorqueL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3TorqueL.ValueChanged += new System.EventHandler(this.numT3TorqueL_ValueChanged);
            // 
            // numT3TorqueH
            // 
            resources.ApplyResources(this.numT3TorqueH, "numT3TorqueH");
            this.numT3TorqueH.DecimalPlaces = 1;
            this.numT3TorqueH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numT3TorqueH.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numT3TorqueH.Name = "numT3TorqueH";
            this.numT3TorqueH.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3TorqueH.ValueChanged += new System.EventHandler(this.numT3TorqueH_ValueChanged);
            // 
            // numT3FreeS
            // 
            resources.ApplyResources(this.numT3FreeS, "numT3FreeS");
            this.numT3FreeS.Name = "numT3FreeS";
            this.numT3FreeS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3FreeS.ValueChanged += new System.EventHandler(this.numT3FreeS_ValueChanged);
            // 
            // numT3ShiftDownS
            // 
            resources.ApplyResources(this.numT3ShiftDownS, "numT3ShiftDownS");
            this.numT3ShiftDownS.Name = "numT3ShiftDownS";
            this.numT3ShiftDownS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3ShiftDownS.ValueChanged += new System.EventHandler(this.numT3ShiftDownS_ValueChanged);
            // 
            // numT3ShiftDownT
            // 
            resources.ApplyResources(this.numT3ShiftDownT, "numT3ShiftDownT");
            this.numT3ShiftDownT.DecimalPlaces = 1;
            this.numT3ShiftDownT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numT3ShiftDownT.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numT3ShiftDownT.Name = "numT3ShiftDownT";
            this.numT3ShiftDownT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3ShiftDownT.ValueChanged += new System.EventHandler(this.numT3ShiftDownT_ValueChanged);
            // 
            // numT3TargetAngle
            // 
            resources.ApplyResources(this.numT3TargetAngle, "numT3TargetAngle");
            this.numT3TargetAngle.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numT3TargetAngle.Name = "numT3TargetAngle";
            this.numT3TargetAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3TargetAngle.ValueChanged += new System.EventHandler(this.numT3TargetAngle_ValueChanged);
            // 
            // numT3TargetTorque
            // 
            resources.ApplyResources(this.numT3TargetTorque, "numT3TargetTorque");
            this.numT3TargetTorque.DecimalPlaces = 1;
            this.numT3TargetTorque.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numT3TargetTorque.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numT3TargetTorque.Name = "numT3TargetTorque";
            this.numT3TargetTorque.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numT3TargetTorque.ValueChanged += new System.EventHandler(this.numT3TargetTorque_ValueChanged);
            // 
            // lblT3Para13
            // 
            resources.ApplyResources(this.lblT3Para13, "lblT3Para13");
            this.lblT3Para13.Name = "lblT3Para13";
            // 
            // lblT3Para11
            // 
            resources.ApplyResources(this.lblT3Para11, "lblT3Para11");
            this.lblT3Para11.Name = "lblT3Para11";
            // 
            // lblT3Para10
            // 
            resources.ApplyResources(this.lblT3Para10, "lblT3Para10");
            this.lblT3Para10.Name = "lblT3Para10";
            // 
            // lblT3Para09
            // 
            resources.ApplyResources(this.lblT3Para09, "lblT3Para09");
            this.lblT3Para09.Name = "lblT3Para09";
            // 
            // lblT3Para08
            // 
            resources.ApplyResources(this.lblT3Para08, "lblT3Para08");
            this.lblT3Para08.Name = "lblT3Para08";
            // 
            // lblT3Para07
            // 
            resources.ApplyResources(this.lblT3Para07, "lblT3Para07");
            this.lblT3Para07.Name = "lblT3Para07";
            // 
            // lblT3Para06
            // 
            resources.ApplyResources(this.lblT3Para06, "lblT3Para06");
            this.lblT3Para06.Name = "lblT3Para06";
            // 
            // lblT3Para05
            // 
            resources.ApplyResources(this.lblT3Para05, "lblT3Para05");
            this.lblT3Para05.Name = "lblT3Para05";
            // 
            // lblT3Para04
            // 
            resources.ApplyResources(this.lblT3Para04, "lblT3Para04");
            this.lblT3Para04.Name = "lblT3Para04";
            // 
            // lblT3Para03
            // 
            resources.ApplyResources(this.lblT3Para03, "lblT3Para03");
            this.lblT3Para03.Name = "lblT3Para03";
            // 
            // lblT3Para02
            // 
            resources.ApplyResources(this.lblT3Para02, "lblT3Para02");
            this.lblT3Para02.Name = "lblT3Para02";
            // 
            // tabP2
            // 
            this.tabP2.Controls.Add(this.panTabP2Bottom);
            this.tabP2.Controls.Add(this.panTabP2Top);
            resources.ApplyResources(this.tabP2, "tabP2");
            this.tabP2.Name = "tabP2";
            this.tabP2.UseVisualStyleBackColor = true;
            // 
            // panTabP2Bottom
            // 
            this.panTabP2Bottom.Controls.Add(this.txtListBox2);
            resources.ApplyResources(this.panTabP2Bottom, "panTabP2Bottom");
            this.panTabP2Bottom.Name = "panTabP2Bottom";
            // 
            // txtListBox2
            // 
            resources.ApplyResources(this.txtListBox2, "txtListBox2");
            this.txtListBox2.Name = "txtListBox2";
            // 
            // panTabP2Top
            // 
            this.panTabP2Top.Controls.Add(this.chkDisplay01);
            this.panTabP2Top.Controls.Add(this.btn_ClrC);
            this.panTabP2Top.Controls.Add(this.btn_SendC);
            this.panTabP2Top.Controls.Add(this.txtBox2);
            resources.ApplyResources(this.panTabP2Top, "panTabP2Top");
            this.panTabP2Top.Name = "panTabP2Top";
            // 
            // chkDisplay01
            // 
            resources.ApplyResources(this.chkDisplay01, "chkDisplay01");
            this.chkDisplay01.Checked = true;
            this.chkDisplay01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay01.Name = "chkDisplay01";
            this.chkDisplay01.UseVisualStyleBackColor = true;
            this.chkDisplay01.CheckedChanged += new System.EventHandler(this.chkDisplay01_CheckedChanged);
            // 
            // btn_ClrC
            // 
            resources.ApplyResources(this.btn_ClrC, "btn_ClrC");
            this.btn_ClrC.Name = "btn_ClrC";
            this.btn_ClrC.UseVisualStyleBackColor = true;
            this.btn_ClrC.Click += new System.EventHandler(this.btn_ClrC_Click);
            // 
            // btn_SendC
            // 
            resources.ApplyResources(this.btn_SendC, "btn_SendC");
            this.btn_SendC.Name = "btn_SendC";
            this.btn_SendC.UseVisualStyleBackColor = true;
            this.btn_SendC.Click += new System.EventHandler(this.btn_SendC_Click);
            // 
            // txtBox2
            // 
            resources.ApplyResources(this.txtBox2, "txtBox2");
            this.txtBox2.Name = "txtBox2";
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.rbtnOne);
            this.Controls.Add(this.rbtnALL);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panMain.ResumeLayout(false);
            this.tabCtr.ResumeLayout(false);
            this.tabP1.ResumeLayout(false);
            this.tabP1.PerformLayout();
            this.panTab01.ResumeLayout(false);
            this.gbData.ResumeLayout(false);
            this.panToolParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvToolData)).EndInit();
            this.tabP3.ResumeLayout(false);
            this.tabP3.PerformLayout();
            this.panTab03.ResumeLayout(false);
            this.gbParameter.ResumeLayout(false);
            this.gbParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3GangCount)).EndInit();
            this.gbT3Dir.ResumeLayout(false);
            this.gbT3Dir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img14)).EndInit();
            this.gbT3Mode.ResumeLayout(false);
            this.gbT3Mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbT3Img01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3Gang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3AngleL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3AngleH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TorqueH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3FreeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3ShiftDownS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3ShiftDownT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TargetAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3TargetTorque)).EndInit();
            this.tabP2.ResumeLayout(false);
            this.panTabP2Bottom.ResumeLayout(false);
            this.panTabP2Bottom.PerformLayout();
            this.panTabP2Top.ResumeLayout(false);
            this.panTabP2Top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ComPortSMI;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Timer time_KeepOnline;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLblImg01;
        private System.Windows.Forms.ToolStripStatusLabel statuLblMessage01;
        private System.Windows.Forms.ToolStripStatusLabel statusTime01;
        private System.Windows.Forms.RadioButton rbtnALL;
        private System.Windows.Forms.RadioButton rbtnOne;
        private System.Windows.Forms.ToolStripComboBox cboPortSMI;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.TabControl tabCtr;
        private System.Windows.Forms.TabPage tabP1;
        private System.Windows.Forms.Panel panTab01;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.Panel panToolParameter;
        private System.Windows.Forms.DataGridView dgvToolData;
        private System.Windows.Forms.TabPage tabP3;
        private System.Windows.Forms.Panel panTab03;
        private System.Windows.Forms.GroupBox gbParameter;
        private System.Windows.Forms.Label lblT3Para14;
        private System.Windows.Forms.NumericUpDown numT3GangCount;
        private System.Windows.Forms.GroupBox gbT3Dir;
        private System.Windows.Forms.RadioButton rbtnT3CCW;
        private System.Windows.Forms.RadioButton rbtnT3CW;
        private System.Windows.Forms.Label lblT3Para12;
        private System.Windows.Forms.GroupBox gbT3Mode;
        private System.Windows.Forms.Label lblT3Para01;
        private System.Windows.Forms.RadioButton rbtnT3paraAngle;
        private System.Windows.Forms.RadioButton rbtnT3paraTorque;
        private System.Windows.Forms.NumericUpDown numT3Gang;
        private System.Windows.Forms.NumericUpDown numT3AngleL;
        private System.Windows.Forms.NumericUpDown numT3AngleH;
        private System.Windows.Forms.NumericUpDown numT3TorqueT;
        private System.Windows.Forms.NumericUpDown numT3TorqueL;
        private System.Windows.Forms.NumericUpDown numT3TorqueH;
        private System.Windows.Forms.NumericUpDown numT3FreeS;
        private System.Windows.Forms.NumericUpDown numT3ShiftDownS;
        private System.Windows.Forms.NumericUpDown numT3ShiftDownT;
        private System.Windows.Forms.NumericUpDown numT3TargetAngle;
        private System.Windows.Forms.NumericUpDown numT3TargetTorque;
        private System.Windows.Forms.Label lblT3Para13;
        private System.Windows.Forms.Label lblT3Para11;
        private System.Windows.Forms.Label lblT3Para10;
        private System.Windows.Forms.Label lblT3Para09;
        private System.Windows.Forms.Label lblT3Para08;
        private System.Windows.Forms.Label lblT3Para07;
        private System.Windows.Forms.Label lblT3Para06;
        private System.Windows.Forms.Label lblT3Para05;
        private System.Windows.Forms.Label lblT3Para04;
        private System.Windows.Forms.Label lblT3Para03;
        private System.Windows.Forms.Label lblT3Para02;
        private System.Windows.Forms.TabPage tabP2;
        private System.Windows.Forms.Panel panTabP2Bottom;
        public System.Windows.Forms.TextBox txtListBox2;
        private System.Windows.Forms.Panel panTabP2Top;
        private System.Windows.Forms.CheckBox chkDisplay01;
        private System.Windows.Forms.Button btn_ClrC;
        private System.Windows.Forms.Button btn_SendC;
        private System.Windows.Forms.TextBox txtBox2;
        private System.Windows.Forms.ToolStripButton tsBtnConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnOne;
        private System.Windows.Forms.ToolStripButton tsBtnAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnPassword;
        private System.Windows.Forms.ToolStripButton tsBtnLoop;
        private System.Windows.Forms.ToolStripButton tsBtnRead;
        private System.Windows.Forms.ToolStripButton tsBtnWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsBtnLoad;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ComboBox cboProcess;
        private System.Windows.Forms.Label lblTargetIndex;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsEng;
        private System.Windows.Forms.ToolStripButton tsSimplified;
        private System.Windows.Forms.ToolStripButton tsTraditional;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col01;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col03;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col04;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col05;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col06;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col07;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col08;
        private System.Windows.Forms.ToolStripButton tsBtnExchange;
        private System.Windows.Forms.ToolStripProgressBar tsProBar1;
        private System.Windows.Forms.PictureBox ptbT3Img01;
        private System.Windows.Forms.PictureBox ptbT3Img02;
        private System.Windows.Forms.PictureBox ptbT3Img03;
        private System.Windows.Forms.PictureBox ptbT3Img04;
        private System.Windows.Forms.PictureBox ptbT3Img05;
        private System.Windows.Forms.PictureBox ptbT3Img06;
        private System.Windows.Forms.PictureBox ptbT3Img07;
        private System.Windows.Forms.PictureBox ptbT3Img08;
        private System.Windows.Forms.PictureBox ptbT3Img09;
        private System.Windows.Forms.PictureBox ptbT3Img10;
        private System.Windows.Forms.PictureBox ptbT3Img11;
        private System.Windows.Forms.PictureBox ptbT3Img12;
        private System.Windows.Forms.PictureBox ptbT3Img14;
        private System.Windows.Forms.PictureBox ptbT3Img13;
        private System.Windows.Forms.PictureBox ptbT3Img15;
    }
}
