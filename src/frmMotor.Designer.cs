namespace DrabeZo
{
    partial class frmMotor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMotor));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ComPortSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.cboPortSMI = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLblImg01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuLblMessage01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTime01 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnConnect = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRead = new System.Windows.Forms.ToolStripButton();
            this.tsBtnWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEng = new System.Windows.Forms.ToolStripButton();
            this.tsSimplified = new System.Windows.Forms.ToolStripButton();
            this.tsTraditional = new System.Windows.Forms.ToolStripButton();
            this.time_KeepOnline = new System.Windows.Forms.Timer(this.components);
            this.tabCtr = new System.Windows.Forms.TabControl();
            this.tabP1 = new System.Windows.Forms.TabPage();
            this.panTab01 = new System.Windows.Forms.Panel();
            this.gbParameter = new System.Windows.Forms.GroupBox();
            this.lblT1Para14 = new System.Windows.Forms.Label();
            this.numT3S20 = new System.Windows.Forms.NumericUpDown();
            this.numT3S23 = new System.Windows.Forms.NumericUpDown();
            this.numT3S22 = new System.Windows.Forms.NumericUpDown();
            this.numT3S21 = new System.Windows.Forms.NumericUpDown();
            this.numT3S19 = new System.Windows.Forms.NumericUpDown();
            this.numT3S18 = new System.Windows.Forms.NumericUpDown();
            this.lblT1Para17 = new System.Windows.Forms.Label();
            this.lblT1Para16 = new System.Windows.Forms.Label();
            this.lblT1Para12 = new System.Windows.Forms.Label();
            this.lblT1Para02 = new System.Windows.Forms.Label();
            this.lblT1Para01 = new System.Windows.Forms.Label();
            this.lblT1Para15 = new System.Windows.Forms.Label();
            this.numT3S17 = new System.Windows.Forms.NumericUpDown();
            this.numT3S16 = new System.Windows.Forms.NumericUpDown();
            this.numT3S15 = new System.Windows.Forms.NumericUpDown();
            this.numT3S12 = new System.Windows.Forms.NumericUpDown();
            this.numT3S11 = new System.Windows.Forms.NumericUpDown();
            this.numT3S09 = new System.Windows.Forms.NumericUpDown();
            this.numT3S08 = new System.Windows.Forms.NumericUpDown();
            this.numT3S07 = new System.Windows.Forms.NumericUpDown();
            this.numT3S06 = new System.Windows.Forms.NumericUpDown();
            this.numT3S03 = new System.Windows.Forms.NumericUpDown();
            this.numT3S01 = new System.Windows.Forms.NumericUpDown();
            this.lblT1Para13 = new System.Windows.Forms.Label();
            this.lblT1Para11 = new System.Windows.Forms.Label();
            this.lblT1Para10 = new System.Windows.Forms.Label();
            this.lblT1Para09 = new System.Windows.Forms.Label();
            this.lblT1Para08 = new System.Windows.Forms.Label();
            this.lblT1Para07 = new System.Windows.Forms.Label();
            this.lblT1Para06 = new System.Windows.Forms.Label();
            this.lblT1Para05 = new System.Windows.Forms.Label();
            this.lblT1Para04 = new System.Windows.Forms.Label();
            this.lblT1Para03 = new System.Windows.Forms.Label();
            this.tabP2 = new System.Windows.Forms.TabPage();
            this.panTabP2Bottom = new System.Windows.Forms.Panel();
            this.txtListBox2 = new System.Windows.Forms.TextBox();
            this.panTabP2Top = new System.Windows.Forms.Panel();
            this.chkDisplay01 = new System.Windows.Forms.CheckBox();
            this.btn_ClrC = new System.Windows.Forms.Button();
            this.btn_SendC = new System.Windows.Forms.Button();
            this.txtBox2 = new System.Windows.Forms.TextBox();
            this.tabP3 = new System.Windows.Forms.TabPage();
            this.gbParameterP3 = new System.Windows.Forms.GroupBox();
            this.lblT3Para14 = new System.Windows.Forms.Label();
            this.numP3S20 = new System.Windows.Forms.NumericUpDown();
            this.numP3S23 = new System.Windows.Forms.NumericUpDown();
            this.numP3S22 = new System.Windows.Forms.NumericUpDown();
            this.numP3S21 = new System.Windows.Forms.NumericUpDown();
            this.numP3S19 = new System.Windows.Forms.NumericUpDown();
            this.numP3S18 = new System.Windows.Forms.NumericUpDown();
            this.lblT3Para17 = new System.Windows.Forms.Label();
            this.lblT3Para16 = new System.Windows.Forms.Label();
            this.lblT3Para12 = new System.Windows.Forms.Label();
            this.lblT3Para02 = new System.Windows.Forms.Label();
            this.lblT3Para01 = new System.Windows.Forms.Label();
            this.lblT3Para15 = new System.Windows.Forms.Label();
            this.numP3S17 = new System.Windows.Forms.NumericUpDown();
            this.numP3S16 = new System.Windows.Forms.NumericUpDown();
            this.numP3S15 = new System.Windows.Forms.NumericUpDown();
            this.numP3S12 = new System.Windows.Forms.NumericUpDown();
            this.numP3S11 = new System.Windows.Forms.NumericUpDown();
            this.numP3S09 = new System.Windows.Forms.NumericUpDown();
            this.numP3S08 = new System.Windows.Forms.NumericUpDown();
            this.numP3S07 = new System.Windows.Forms.NumericUpDown();
            this.numP3S06 = new System.Windows.Forms.NumericUpDown();
            this.numP3S03 = new System.Windows.Forms.NumericUpDown();
            this.numP3S01 = new System.Windows.Forms.NumericUpDown();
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
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabCtr.SuspendLayout();
            this.tabP1.SuspendLayout();
            this.panTab01.SuspendLayout();
            this.gbParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S01)).BeginInit();
            this.tabP2.SuspendLayout();
            this.panTabP2Bottom.SuspendLayout();
            this.panTabP2Top.SuspendLayout();
            this.tabP3.SuspendLayout();
            this.gbParameterP3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S01)).BeginInit();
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
            resources.ApplyResources(this.cboPortSMI, "cboPortSMI");
            this.cboPortSMI.Name = "cboPortSMI";
            this.cboPortSMI.SelectedIndexChanged += new System.EventHandler(this.cboPortSMI_SelectedIndexChanged);
            this.cboPortSMI.Click += new System.EventHandler(this.cboPortSMI_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLblImg01,
            this.statuLblMessage01,
            this.statusTime01});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // statusLblImg01
            // 
            resources.ApplyResources(this.statusLblImg01, "statusLblImg01");
            this.statusLblImg01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLblImg01.Image = global::DrabeZo.Properties.Resources.if_Ball_Gray_20916;
            this.statusLblImg01.Name = "statusLblImg01";
            // 
            // statuLblMessage01
            // 
            resources.ApplyResources(this.statuLblMessage01, "statuLblMessage01");
            this.statuLblMessage01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statuLblMessage01.Name = "statuLblMessage01";
            this.statuLblMessage01.Spring = true;
            // 
            // statusTime01
            // 
            resources.ApplyResources(this.statusTime01, "statusTime01");
            this.statusTime01.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusTime01.Name = "statusTime01";
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnConnect,
            this.toolStripSeparator1,
            this.tsBtnRead,
            this.tsBtnWrite,
            this.toolStripSeparator3,
            this.tsEng,
            this.tsSimplified,
            this.tsTraditional});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsBtnConnect
            // 
            resources.ApplyResources(this.tsBtnConnect, "tsBtnConnect");
            this.tsBtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnConnect.Image = global::DrabeZo.Properties.Resources.Connect;
            this.tsBtnConnect.Name = "tsBtnConnect";
            this.tsBtnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsBtnRead
            // 
            resources.ApplyResources(this.tsBtnRead, "tsBtnRead");
            this.tsBtnRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRead.Image = global::DrabeZo.Properties.Resources.Read;
            this.tsBtnRead.Name = "tsBtnRead";
            this.tsBtnRead.Click += new System.EventHandler(this.tsBtnRead_Click);
            // 
            // tsBtnWrite
            // 
            resources.ApplyResources(this.tsBtnWrite, "tsBtnWrite");
            this.tsBtnWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnWrite.Image = global::DrabeZo.Properties.Resources.Write;
            this.tsBtnWrite.Name = "tsBtnWrite";
            this.tsBtnWrite.Click += new System.EventHandler(this.tsBtnWrite_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsEng
            // 
            resources.ApplyResources(this.tsEng, "tsEng");
            this.tsEng.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEng.Image = global::DrabeZo.Properties.Resources.En_language;
            this.tsEng.Name = "tsEng";
            this.tsEng.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // tsSimplified
            // 
            resources.ApplyResources(this.tsSimplified, "tsSimplified");
            this.tsSimplified.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSimplified.Image = global::DrabeZo.Properties.Resources.Simplified_language;
            this.tsSimplified.Name = "tsSimplified";
            this.tsSimplified.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // tsTraditional
            // 
            resources.ApplyResources(this.tsTraditional, "tsTraditional");
            this.tsTraditional.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTraditional.Image = global::DrabeZo.Properties.Resources.Traditional_language;
            this.tsTraditional.Name = "tsTraditional";
            this.tsTraditional.Click += new System.EventHandler(this.tsLanguage_Click);
            // 
            // time_KeepOnline
            // 
            this.time_KeepOnline.Enabled = true;
            this.time_KeepOnline.Interval = 500;
            this.time_KeepOnline.Tick += new System.EventHandler(this.time_KeepOnline_Tick);
            // 
            // tabCtr
            // 
            resources.ApplyResources(this.tabCtr, "tabCtr");
            this.tabCtr.Controls.Add(this.tabP1);
            this.tabCtr.Controls.Add(this.tabP2);
            this.tabCtr.Controls.Add(this.tabP3);
            this.tabCtr.Name = "tabCtr";
            this.tabCtr.SelectedIndex = 0;
            // 
            // tabP1
            // 
            resources.ApplyResources(this.tabP1, "tabP1");
            this.tabP1.Controls.Add(this.panTab01);
            this.tabP1.Name = "tabP1";
            this.tabP1.UseVisualStyleBackColor = true;
            // 
            // panTab01
            // 
            resources.ApplyResources(this.panTab01, "panTab01");
            this.panTab01.Controls.Add(this.gbParameter);
            this.panTab01.Name = "panTab01";
            // 
            // gbParameter
            // 
            resources.ApplyResources(this.gbParameter, "gbParameter");
            this.gbParameter.Controls.Add(this.lblT1Para14);
            this.gbParameter.Controls.Add(this.numT3S20);
            this.gbParameter.Controls.Add(this.numT3S23);
            this.gbParameter.Controls.Add(this.numT3S22);
            this.gbParameter.Controls.Add(this.numT3S21);
            this.gbParameter.Controls.Add(this.numT3S19);
            this.gbParameter.Controls.Add(this.numT3S18);
            this.gbParameter.Controls.Add(this.lblT1Para17);
            this.gbParameter.Controls.Add(this.lblT1Para16);
            this.gbParameter.Controls.Add(this.lblT1Para12);
            this.gbParameter.Controls.Add(this.lblT1Para02);
            this.gbParameter.Controls.Add(this.lblT1Para01);
            this.gbParameter.Controls.Add(this.lblT1Para15);
            this.gbParameter.Controls.Add(this.numT3S17);
            this.gbParameter.Controls.Add(this.numT3S16);
            this.gbParameter.Controls.Add(this.numT3S15);
            this.gbParameter.Controls.Add(this.numT3S12);
            this.gbParameter.Controls.Add(this.numT3S11);
            this.gbParameter.Controls.Add(this.numT3S09);
            this.gbParameter.Controls.Add(this.numT3S08);
            this.gbParameter.Controls.Add(this.numT3S07);
            this.gbParameter.Controls.Add(this.numT3S06);
            this.gbParameter.Controls.Add(this.numT3S03);
            this.gbParameter.Controls.Add(this.numT3S01);
            this.gbParameter.Controls.Add(this.lblT1Para13);
            this.gbParameter.Controls.Add(this.lblT1Para11);
            this.gbParameter.Controls.Add(this.lblT1Para10);
            this.gbParameter.Controls.Add(this.lblT1Para09);
            this.gbParameter.Controls.Add(this.lblT1Para08);
            this.gbParameter.Controls.Add(this.lblT1Para07);
            this.gbParameter.Controls.Add(this.lblT1Para06);
            this.gbParameter.Controls.Add(this.lblT1Para05);
            this.gbParameter.Controls.Add(this.lblT1Para04);
            this.gbParameter.Controls.Add(this.lblT1Para03);
            this.gbParameter.Name = "gbParameter";
            this.gbParameter.TabStop = false;
            // 
            // lblT1Para14
            // 
            resources.ApplyResources(this.lblT1Para14, "lblT1Para14");
            this.lblT1Para14.Name = "lblT1Para14";
            // 
            // numT3S20
            // 
            resources.ApplyResources(this.numT3S20, "numT3S20");
            this.numT3S20.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numT3S20.Name = "numT3S20";
            this.numT3S20.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numT3S20.ValueChanged += new System.EventHandler(this.numT3S20_ValueChanged);
            // 
            // numT3S23
            // 
            resources.ApplyResources(this.numT3S23, "numT3S23");
            this.numT3S23.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numT3S23.Name = "numT3S23";
            this.numT3S23.ValueChanged += new System.EventHandler(this.numT3S23_ValueChanged);
            // 
            // numT3S22
            // 
            resources.ApplyResources(this.numT3S22, "numT3S22");
            this.numT3S22.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numT3S22.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S22.Name = "numT3S22";
            this.numT3S22.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numT3S22.ValueChanged += new System.EventHandler(this.numT3S22_ValueChanged);
            // 
            // numT3S21
            // 
            resources.ApplyResources(this.numT3S21, "numT3S21");
            this.numT3S21.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numT3S21.Name = "numT3S21";
            this.numT3S21.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numT3S21.ValueChanged += new System.EventHandler(this.numT3S21_ValueChanged);
            // 
            // numT3S19
            // 
            resources.ApplyResources(this.numT3S19, "numT3S19");
            this.numT3S19.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numT3S19.Name = "numT3S19";
            this.numT3S19.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numT3S19.ValueChanged += new System.EventHandler(this.numT3S19_ValueChanged);
            // 
            // numT3S18
            // 
            resources.ApplyResources(this.numT3S18, "numT3S18");
            this.numT3S18.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numT3S18.Name = "numT3S18";
            this.numT3S18.Value = new decimal(new int[] { 178, 0, 0, 0 });
            this.numT3S18.ValueChanged += new System.EventHandler(this.numT3S18_ValueChanged);
            // 
            // lblT1Para17
            // 
            resources.ApplyResources(this.lblT1Para17, "lblT1Para17");
            this.lblT1Para17.Name = "lblT1Para17";
            // 
            // lblT1Para16
            // 
            resources.ApplyResources(this.lblT1Para16, "lblT1Para16");
            this.lblT1Para16.Name = "lblT1Para16";
            // 
            // lblT1Para12
            // 
            resources.ApplyResources(this.lblT1Para12, "lblT1Para12");
            this.lblT1Para12.Name = "lblT1Para12";
            // 
            // lblT1Para02
            // 
            resources.ApplyResources(this.lblT1Para02, "lblT1Para02");
            this.lblT1Para02.Name = "lblT1Para02";
            // 
            // lblT1Para01
            // 
            resources.ApplyResources(this.lblT1Para01, "lblT1Para01");
            this.lblT1Para01.Name = "lblT1Para01";
            // 
            // lblT1Para15
            // 
            resources.ApplyResources(this.lblT1Para15, "lblT1Para15");
            this.lblT1Para15.Name = "lblT1Para15";
            // 
            // numT3S17
            // 
            resources.ApplyResources(this.numT3S17, "numT3S17");
            this.numT3S17.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numT3S17.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S17.Name = "numT3S17";
            this.numT3S17.Value = new decimal(new int[] { 128, 0, 0, 0 });
            this.numT3S17.ValueChanged += new System.EventHandler(this.numT3S17_ValueChanged);
            // 
            // numT3S16
            // 
            resources.ApplyResources(this.numT3S16, "numT3S16");
            this.numT3S16.Name = "numT3S16";
            this.numT3S16.Value = new decimal(new int[] { 45, 0, 0, 0 });
            this.numT3S16.ValueChanged += new System.EventHandler(this.numT3S16_ValueChanged);
            // 
            // numT3S15
            // 
            resources.ApplyResources(this.numT3S15, "numT3S15");
            this.numT3S15.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numT3S15.Name = "numT3S15";
            this.numT3S15.Value = new decimal(new int[] { 95, 0, 0, 0 });
            this.numT3S15.ValueChanged += new System.EventHandler(this.numT3S15_ValueChanged);
            // 
            // numT3S12
            // 
            resources.ApplyResources(this.numT3S12, "numT3S12");
            this.numT3S12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numT3S12.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S12.Name = "numT3S12";
            this.numT3S12.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numT3S12.ValueChanged += new System.EventHandler(this.numT3S12_ValueChanged);
            // 
            // numT3S11
            // 
            resources.ApplyResources(this.numT3S11, "numT3S11");
            this.numT3S11.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numT3S11.Name = "numT3S11";
            this.numT3S11.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numT3S11.ValueChanged += new System.EventHandler(this.numT3S11_ValueChanged);
            // 
            // numT3S09
            // 
            resources.ApplyResources(this.numT3S09, "numT3S09");
            this.numT3S09.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numT3S09.Name = "numT3S09";
            this.numT3S09.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numT3S09.ValueChanged += new System.EventHandler(this.numT3S09_ValueChanged);
            // 
            // numT3S08
            // 
            resources.ApplyResources(this.numT3S08, "numT3S08");
            this.numT3S08.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numT3S08.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S08.Name = "numT3S08";
            this.numT3S08.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.numT3S08.ValueChanged += new System.EventHandler(this.numT3S08_ValueChanged);
            // 
            // numT3S07
            // 
            resources.ApplyResources(this.numT3S07, "numT3S07");
            this.numT3S07.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numT3S07.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S07.Name = "numT3S07";
            this.numT3S07.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numT3S07.ValueChanged += new System.EventHandler(this.numT3S07_ValueChanged);
            // 
            // numT3S06
            // 
            resources.ApplyResources(this.numT3S06, "numT3S06");
            this.numT3S06.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S06.Name = "numT3S06";
            this.numT3S06.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numT3S06.ValueChanged += new System.EventHandler(this.numT3S06_ValueChanged);
            // 
            // numT3S03
            // 
            resources.ApplyResources(this.numT3S03, "numT3S03");
            this.numT3S03.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numT3S03.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numT3S03.Name = "numT3S03";
            this.numT3S03.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.numT3S03.ValueChanged += new System.EventHandler(this.numT3S03_ValueChanged);
            // 
            // numT3S01
            // 
            resources.ApplyResources(this.numT3S01, "numT3S01");
            this.numT3S01.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numT3S01.Name = "numT3S01";
            this.numT3S01.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numT3S01.ValueChanged += new System.EventHandler(this.numT3S01_ValueChanged);
            // 
            // lblT1Para13
            // 
            resources.ApplyResources(this.lblT1Para13, "lblT1Para13");
            this.lblT1Para13.Name = "lblT1Para13";
            // 
            // lblT1Para11
            // 
            resources.ApplyResources(this.lblT1Para11, "lblT1Para11");
            this.lblT1Para11.Name = "lblT1Para11";
            // 
            // lblT1Para10
            // 
            resources.ApplyResources(this.lblT1Para10, "lblT1Para10");
            this.lblT1Para10.Name = "lblT1Para10";
            // 
            // lblT1Para09
            // 
            resources.ApplyResources(this.lblT1Para09, "lblT1Para09");
            this.lblT1Para09.Name = "lblT1Para09";
            // 
            // lblT1Para08
            // 
            resources.ApplyResources(this.lblT1Para08, "lblT1Para08");
            this.lblT1Para08.Name = "lblT1Para08";
            // 
            // lblT1Para07
            // 
            resources.ApplyResources(this.lblT1Para07, "lblT1Para07");
            this.lblT1Para07.Name = "lblT1Para07";
            // 
            // lblT1Para06
            // 
            resources.ApplyResources(this.lblT1Para06, "lblT1Para06");
            this.lblT1Para06.Name = "lblT1Para06";
            // 
            // lblT1Para05
            // 
            resources.ApplyResources(this.lblT1Para05, "lblT1Para05");
            this.lblT1Para05.Name = "lblT1Para05";
            // 
            // lblT1Para04
            // 
            resources.ApplyResources(this.lblT1Para04, "lblT1Para04");
            this.lblT1Para04.Name = "lblT1Para04";
            // 
            // lblT1Para03
            // 
            resources.ApplyResources(this.lblT1Para03, "lblT1Para03");
            this.lblT1Para03.Name = "lblT1Para03";
            // 
            // tabP2
            // 
            resources.ApplyResources(this.tabP2, "tabP2");
            this.tabP2.Controls.Add(this.panTabP2Bottom);
            this.tabP2.Controls.Add(this.panTabP2Top);
            this.tabP2.Name = "tabP2";
            this.tabP2.UseVisualStyleBackColor = true;
            // 
            // panTabP2Bottom
            // 
            resources.ApplyResources(this.panTabP2Bottom, "panTabP2Bottom");
            this.panTabP2Bottom.Controls.Add(this.txtListBox2);
            this.panTabP2Bottom.Name = "panTabP2Bottom";
            // 
            // txtListBox2
            // 
            resources.ApplyResources(this.txtListBox2, "txtListBox2");
            this.txtListBox2.Name = "txtListBox2";
            // 
            // panTabP2Top
            // 
            resources.ApplyResources(this.panTabP2Top, "panTabP2Top");
            this.panTabP2Top.Controls.Add(this.chkDisplay01);
            this.panTabP2Top.Controls.Add(this.btn_ClrC);
            this.panTabP2Top.Controls.Add(this.btn_SendC);
            this.panTabP2Top.Controls.Add(this.txtBox2);
            this.panTabP2Top.Name = "panTabP2Top";
            // 
            // chkDisplay01
            // 
            resources.ApplyResources(this.chkDisplay01, "chkDisplay01");
            this.chkDisplay01.Checked = true;
            this.chkDisplay01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay01.Name = "chkDisplay01";
            this.chkDisplay01.UseVisualStyleBackColor = true;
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
            // tabP3
            // 
            resources.ApplyResources(this.tabP3, "tabP3");
            this.tabP3.Controls.Add(this.gbParameterP3);
            this.tabP3.Name = "tabP3";
            this.tabP3.UseVisualStyleBackColor = true;
            // 
            // gbParameterP3
            // 
            resources.ApplyResources(this.gbParameterP3, "gbParameterP3");
            this.gbParameterP3.Controls.Add(this.lblT3Para14);
            this.gbParameterP3.Controls.Add(this.numP3S20);
            this.gbParameterP3.Controls.Add(this.numP3S23);
            this.gbParameterP3.Controls.Add(this.numP3S22);
            this.gbParameterP3.Controls.Add(this.numP3S21);
            this.gbParameterP3.Controls.Add(this.numP3S19);
            this.gbParameterP3.Controls.Add(this.numP3S18);
            this.gbParameterP3.Controls.Add(this.lblT3Para17);
            this.gbParameterP3.Controls.Add(this.lblT3Para16);
            this.gbParameterP3.Controls.Add(this.lblT3Para12);
            this.gbParameterP3.Controls.Add(this.lblT3Para02);
            this.gbParameterP3.Controls.Add(this.lblT3Para01);
            this.gbParameterP3.Controls.Add(this.lblT3Para15);
            this.gbParameterP3.Controls.Add(this.numP3S17);
            this.gbParameterP3.Controls.Add(this.numP3S16);
            this.gbParameterP3.Controls.Add(this.numP3S15);
            this.gbParameterP3.Controls.Add(this.numP3S12);
            this.gbParameterP3.Controls.Add(this.numP3S11);
            this.gbParameterP3.Controls.Add(this.numP3S09);
            this.gbParameterP3.Controls.Add(this.numP3S08);
            this.gbParameterP3.Controls.Add(this.numP3S07);
            this.gbParameterP3.Controls.Add(this.numP3S06);
            this.gbParameterP3.Controls.Add(this.numP3S03);
            this.gbParameterP3.Controls.Add(this.numP3S01);
            this.gbParameterP3.Controls.Add(this.lblT3Para13);
            this.gbParameterP3.Controls.Add(this.lblT3Para11);
            this.gbParameterP3.Controls.Add(this.lblT3Para10);
            this.gbParameterP3.Controls.Add(this.lblT3Para09);
            this.gbParameterP3.Controls.Add(this.lblT3Para08);
            this.gbParameterP3.Controls.Add(this.lblT3Para07);
            this.gbParameterP3.Controls.Add(this.lblT3Para06);
            this.gbParameterP3.Controls.Add(this.lblT3Para05);
            this.gbParameterP3.Controls.Add(this.lblT3Para04);
            this.gbParameterP3.Controls.Add(this.lblT3Para03);
            this.gbParameterP3.Name = "gbParameterP3";
            this.gbParameterP3.TabStop = false;
            // 
            // lblT3Para14
            // 
            resources.ApplyResources(this.lblT3Para14, "lblT3Para14");
            this.lblT3Para14.Name = "lblT3Para14";
            // 
            // numP3S20
            // 
            resources.ApplyResources(this.numP3S20, "numP3S20");
            this.numP3S20.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numP3S20.Name = "numP3S20";
            this.numP3S20.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numP3S20.ValueChanged += new System.EventHandler(this.numT3S20_ValueChanged);
            // 
            // numP3S23
            // 
            resources.ApplyResources(this.numP3S23, "numP3S23");
            this.numP3S23.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numP3S23.Name = "numP3S23";
            this.numP3S23.ValueChanged += new System.EventHandler(this.numT3S23_ValueChanged);
            // 
            // numP3S22
            // 
            resources.ApplyResources(this.numP3S22, "numP3S22");
            this.numP3S22.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numP3S22.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S22.Name = "numP3S22";
            this.numP3S22.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numP3S22.ValueChanged += new System.EventHandler(this.numT3S22_ValueChanged);
            // 
            // numP3S21
            // 
            resources.ApplyResources(this.numP3S21, "numP3S21");
            this.numP3S21.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numP3S21.Name = "numP3S21";
            this.numP3S21.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.numP3S21.ValueChanged += new System.EventHandler(this.numT3S21_ValueChanged);
            // 
            // numP3S19
            // 
            resources.ApplyResources(this.numP3S19, "numP3S19");
            this.numP3S19.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numP3S19.Name = "numP3S19";
            this.numP3S19.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numP3S19.ValueChanged += new System.EventHandler(this.numT3S19_ValueChanged);
            // 
            // numP3S18
            // 
            resources.ApplyResources(this.numP3S18, "numP3S18");
            this.numP3S18.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numP3S18.Name = "numP3S18";
            this.numP3S18.Value = new decimal(new int[] { 178, 0, 0, 0 });
            this.numP3S18.ValueChanged += new System.EventHandler(this.numT3S18_ValueChanged);
            // 
            // lblT3Para17
            // 
            resources.ApplyResources(this.lblT3Para17, "lblT3Para17");
            this.lblT3Para17.Name = "lblT3Para17";
            // 
            // lblT3Para16
            // 
            resources.ApplyResources(this.lblT3Para16, "lblT3Para16");
            this.lblT3Para16.Name = "lblT3Para16";
            // 
            // lblT3Para12
            // 
            resources.ApplyResources(this.lblT3Para12, "lblT3Para12");
            this.lblT3Para12.Name = "lblT3Para12";
            // 
            // lblT3Para02
            // 
            resources.ApplyResources(this.lblT3Para02, "lblT3Para02");
            this.lblT3Para02.Name = "lblT3Para02";
            // 
            // lblT3Para01
            // 
            resources.ApplyResources(this.lblT3Para01, "lblT3Para01");
            this.lblT3Para01.Name = "lblT3Para01";
            // 
            // lblT3Para15
            // 
            resources.ApplyResources(this.lblT3Para15, "lblT3Para15");
            this.lblT3Para15.Name = "lblT3Para15";
            // 
            // numP3S17
            // 
            resources.ApplyResources(this.numP3S17, "numP3S17");
            this.numP3S17.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numP3S17.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S17.Name = "numP3S17";
            this.numP3S17.Value = new decimal(new int[] { 128, 0, 0, 0 });
            this.numP3S17.ValueChanged += new System.EventHandler(this.numT3S17_ValueChanged);
            // 
            // numP3S16
            // 
            resources.ApplyResources(this.numP3S16, "numP3S16");
            this.numP3S16.Name = "numP3S16";
            this.numP3S16.Value = new decimal(new int[] { 45, 0, 0, 0 });
            this.numP3S16.ValueChanged += new System.EventHandler(this.numT3S16_ValueChanged);
            // 
            // numP3S15
            // 
            resources.ApplyResources(this.numP3S15, "numP3S15");
            this.numP3S15.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numP3S15.Name = "numP3S15";
            this.numP3S15.Value = new decimal(new int[] { 95, 0, 0, 0 });
            this.numP3S15.ValueChanged += new System.EventHandler(this.numT3S15_ValueChanged);
            // 
            // numP3S12
            // 
            resources.ApplyResources(this.numP3S12, "numP3S12");
            this.numP3S12.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numP3S12.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S12.Name = "numP3S12";
            this.numP3S12.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numP3S12.ValueChanged += new System.EventHandler(this.numT3S12_ValueChanged);
            // 
            // numP3S11
            // 
            resources.ApplyResources(this.numP3S11, "numP3S11");
            this.numP3S11.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numP3S11.Name = "numP3S11";
            this.numP3S11.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numP3S11.ValueChanged += new System.EventHandler(this.numT3S11_ValueChanged);
            // 
            // numP3S09
            // 
            resources.ApplyResources(this.numP3S09, "numP3S09");
            this.numP3S09.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numP3S09.Name = "numP3S09";
            this.numP3S09.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numP3S09.ValueChanged += new System.EventHandler(this.numT3S09_ValueChanged);
            // 
            // numP3S08
            // 
            resources.ApplyResources(this.numP3S08, "numP3S08");
            this.numP3S08.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numP3S08.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S08.Name = "numP3S08";
            this.numP3S08.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.numP3S08.ValueChanged += new System.EventHandler(this.numT3S08_ValueChanged);
            // 
            // numP3S07
            // 
            resources.ApplyResources(this.numP3S07, "numP3S07");
            this.numP3S07.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numP3S07.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S07.Name = "numP3S07";
            this.numP3S07.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numP3S07.ValueChanged += new System.EventHandler(this.numT3S07_ValueChanged);
            // 
            // numP3S06
            // 
            resources.ApplyResources(this.numP3S06, "numP3S06");
            this.numP3S06.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S06.Name = "numP3S06";
            this.numP3S06.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numP3S06.ValueChanged += new System.EventHandler(this.numT3S06_ValueChanged);
            // 
            // numP3S03
            // 
            resources.ApplyResources(this.numP3S03, "numP3S03");
            this.numP3S03.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numP3S03.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numP3S03.Name = "numP3S03";
            this.numP3S03.Value = new decimal(new int[] { 180, 0, 0, 0 });
            this.numP3S03.ValueChanged += new System.EventHandler(this.numT3S03_ValueChanged);
            // 
            // numP3S01
            // 
            resources.ApplyResources(this.numP3S01, "numP3S01");
            this.numP3S01.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numP3S01.Name = "numP3S01";
            this.numP3S01.Value = new decimal(new int[] { 200, 0, 0, 0 });
            this.numP3S01.ValueChanged += new System.EventHandler(this.numT3S01_ValueChanged);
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
            // frmMotor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCtr);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmMotor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMotor_FormClosing);
            this.Load += new System.EventHandler(this.frmMotor_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabCtr.ResumeLayout(false);
            this.tabP1.ResumeLayout(false);
            this.tabP1.PerformLayout();
            this.panTab01.ResumeLayout(false);
            this.gbParameter.ResumeLayout(false);
            this.gbParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numT3S01)).EndInit();
            this.tabP2.ResumeLayout(false);
            this.panTabP2Bottom.ResumeLayout(false);
            this.panTabP2Bottom.PerformLayout();
            this.panTabP2Top.ResumeLayout(false);
            this.panTabP2Top.PerformLayout();
            this.tabP3.ResumeLayout(false);
            this.gbParameterP3.ResumeLayout(false);
            this.gbParameterP3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP3S01)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ComPortSMI;
        private System.Windows.Forms.ToolStripComboBox cboPortSMI;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLblImg01;
        private System.Windows.Forms.ToolStripStatusLabel statuLblMessage01;
        private System.Windows.Forms.ToolStripStatusLabel statusTime01;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsEng;
        private System.Windows.Forms.ToolStripButton tsSimplified;
        private System.Windows.Forms.ToolStripButton tsTraditional;
        private System.Windows.Forms.ToolStripButton tsBtnWrite;
        private System.Windows.Forms.Timer time_KeepOnline;
        private System.Windows.Forms.TabControl tabCtr;
        private System.Windows.Forms.TabPage tabP1;
        private System.Windows.Forms.TabPage tabP2;
        private System.Windows.Forms.Panel panTabP2Bottom;
        public System.Windows.Forms.TextBox txtListBox2;
        private System.Windows.Forms.Panel panTabP2Top;
        private System.Windows.Forms.CheckBox chkDisplay01;
        private System.Windows.Forms.Button btn_ClrC;
        private System.Windows.Forms.Button btn_SendC;
        private System.Windows.Forms.TextBox txtBox2;
        private System.Windows.Forms.Panel panTab01;
        private System.Windows.Forms.GroupBox gbParameter;
        private System.Windows.Forms.NumericUpDown numT3S23;
        private System.Windows.Forms.NumericUpDown numT3S22;
        private System.Windows.Forms.NumericUpDown numT3S21;
        private System.Windows.Forms.NumericUpDown numT3S19;
        private System.Windows.Forms.NumericUpDown numT3S18;
        private System.Windows.Forms.Label lblT1Para17;
        private System.Windows.Forms.Label lblT1Para16;
        private System.Windows.Forms.Label lblT1Para12;
        private System.Windows.Forms.Label lblT1Para02;
        private System.Windows.Forms.Label lblT1Para01;
        private System.Windows.Forms.Label lblT1Para15;
        private System.Windows.Forms.NumericUpDown numT3S17;
        private System.Windows.Forms.NumericUpDown numT3S16;
        private System.Windows.Forms.NumericUpDown numT3S15;
        private System.Windows.Forms.NumericUpDown numT3S12;
        private System.Windows.Forms.NumericUpDown numT3S11;
        private System.Windows.Forms.NumericUpDown numT3S09;
        private System.Windows.Forms.NumericUpDown numT3S08;
        private System.Windows.Forms.NumericUpDown numT3S07;
        private System.Windows.Forms.NumericUpDown numT3S06;
        private System.Windows.Forms.NumericUpDown numT3S03;
        private System.Windows.Forms.NumericUpDown numT3S01;
        private System.Windows.Forms.Label lblT1Para13;
        private System.Windows.Forms.Label lblT1Para11;
        private System.Windows.Forms.Label lblT1Para10;
        private System.Windows.Forms.Label lblT1Para09;
        private System.Windows.Forms.Label lblT1Para08;
        private System.Windows.Forms.Label lblT1Para07;
        private System.Windows.Forms.Label lblT1Para06;
        private System.Windows.Forms.Label lblT1Para05;
        private System.Windows.Forms.Label lblT1Para04;
        private System.Windows.Forms.Label lblT1Para03;
        private System.Windows.Forms.Label lblT1Para14;
        private System.Windows.Forms.NumericUpDown numT3S20;
        private System.Windows.Forms.TabPage tabP3;
        private System.Windows.Forms.GroupBox gbParameterP3;
        private System.Windows.Forms.Label lblT3Para14;
        private System.Windows.Forms.NumericUpDown numP3S20;
        private System.Windows.Forms.NumericUpDown numP3S23;
        private System.Windows.Forms.NumericUpDown numP3S22;
        private System.Windows.Forms.NumericUpDown numP3S21;
        private System.Windows.Forms.NumericUpDown numP3S19;
        private System.Windows.Forms.NumericUpDown numP3S18;
        private System.Windows.Forms.Label lblT3Para17;
        private System.Windows.Forms.Label lblT3Para16;
        private System.Windows.Forms.Label lblT3Para12;
        private System.Windows.Forms.Label lblT3Para02;
        private System.Windows.Forms.Label lblT3Para01;
        private System.Windows.Forms.Label lblT3Para15;
        private System.Windows.Forms.NumericUpDown numP3S17;
        private System.Windows.Forms.NumericUpDown numP3S16;
        private System.Windows.Forms.NumericUpDown numP3S15;
        private System.Windows.Forms.NumericUpDown numP3S12;
        private System.Windows.Forms.NumericUpDown numP3S11;
        private System.Windows.Forms.NumericUpDown numP3S09;
        private System.Windows.Forms.NumericUpDown numP3S08;
        private System.Windows.Forms.NumericUpDown numP3S07;
        private System.Windows.Forms.NumericUpDown numP3S06;
        private System.Windows.Forms.NumericUpDown numP3S03;
        private System.Windows.Forms.NumericUpDown numP3S01;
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
    }
}
