namespace DrabeZo
{
    partial class frmProcessChange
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessChange));
            this.lblText000 = new System.Windows.Forms.Label();
            this.gbProcessParameter = new System.Windows.Forms.GroupBox();
            this.lblParameter013 = new System.Windows.Forms.Label();
            this.lblParameter012 = new System.Windows.Forms.Label();
            this.lblParameter011 = new System.Windows.Forms.Label();
            this.lblParameter010 = new System.Windows.Forms.Label();
            this.lblParameter009 = new System.Windows.Forms.Label();
            this.lblParameter008 = new System.Windows.Forms.Label();
            this.lblParameter007 = new System.Windows.Forms.Label();
            this.lblParameter006 = new System.Windows.Forms.Label();
            this.lblParameter005 = new System.Windows.Forms.Label();
            this.lblParameter004 = new System.Windows.Forms.Label();
            this.lblParameter003 = new System.Windows.Forms.Label();
            this.lblParameter002 = new System.Windows.Forms.Label();
            this.lblParameter001 = new System.Windows.Forms.Label();
            this.lblText013 = new System.Windows.Forms.Label();
            this.lblText012 = new System.Windows.Forms.Label();
            this.lblText011 = new System.Windows.Forms.Label();
            this.lblText010 = new System.Windows.Forms.Label();
            this.lblText009 = new System.Windows.Forms.Label();
            this.lblText008 = new System.Windows.Forms.Label();
            this.lblText007 = new System.Windows.Forms.Label();
            this.lblText006 = new System.Windows.Forms.Label();
            this.lblText005 = new System.Windows.Forms.Label();
            this.lblText004 = new System.Windows.Forms.Label();
            this.lblText003 = new System.Windows.Forms.Label();
            this.lblText002 = new System.Windows.Forms.Label();
            this.lblText001 = new System.Windows.Forms.Label();
            this.btnClr = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.numProcess1 = new System.Windows.Forms.NumericUpDown();
            this.numProcess2 = new System.Windows.Forms.NumericUpDown();
            this.numProcess3 = new System.Windows.Forms.NumericUpDown();
            this.numProcess4 = new System.Windows.Forms.NumericUpDown();
            this.numProcess5 = new System.Windows.Forms.NumericUpDown();
            this.numProcess6 = new System.Windows.Forms.NumericUpDown();
            this.numProcess7 = new System.Windows.Forms.NumericUpDown();
            this.numProcess8 = new System.Windows.Forms.NumericUpDown();
            this.S01 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbProcessParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess8)).BeginInit();
            this.SuspendLayout();
            // 
            // lblText000
            // 
            resources.ApplyResources(this.lblText000, "lblText000");
            this.lblText000.Name = "lblText000";
            // 
            // gbProcessParameter
            // 
            this.gbProcessParameter.Controls.Add(this.lblParameter013);
            this.gbProcessParameter.Controls.Add(this.lblParameter012);
            this.gbProcessParameter.Controls.Add(this.lblParameter011);
            this.gbProcessParameter.Controls.Add(this.lblParameter010);
            this.gbProcessParameter.Controls.Add(this.lblParameter009);
            this.gbProcessParameter.Controls.Add(this.lblParameter008);
            this.gbProcessParameter.Controls.Add(this.lblParameter007);
            this.gbProcessParameter.Controls.Add(this.lblParameter006);
            this.gbProcessParameter.Controls.Add(this.lblParameter005);
            this.gbProcessParameter.Controls.Add(this.lblParameter004);
            this.gbProcessParameter.Controls.Add(this.lblParameter003);
            this.gbProcessParameter.Controls.Add(this.lblParameter002);
            this.gbProcessParameter.Controls.Add(this.lblParameter001);
            this.gbProcessParameter.Controls.Add(this.lblText013);
            this.gbProcessParameter.Controls.Add(this.lblText012);
            this.gbProcessParameter.Controls.Add(this.lblText011);
            this.gbProcessParameter.Controls.Add(this.lblText010);
            this.gbProcessParameter.Controls.Add(this.lblText009);
            this.gbProcessParameter.Controls.Add(this.lblText008);
            this.gbProcessParameter.Controls.Add(this.lblText007);
            this.gbProcessParameter.Controls.Add(this.lblText006);
            this.gbProcessParameter.Controls.Add(this.lblText005);
            this.gbProcessParameter.Controls.Add(this.lblText004);
            this.gbProcessParameter.Controls.Add(this.lblText003);
            this.gbProcessParameter.Controls.Add(this.lblText002);
            this.gbProcessParameter.Controls.Add(this.lblText001);
            resources.ApplyResources(this.gbProcessParameter, "gbProcessParameter");
            this.gbProcessParameter.Name = "gbProcessParameter";
            this.gbProcessParameter.TabStop = false;
            // 
            // lblParameter013
            // 
            resources.ApplyResources(this.lblParameter013, "lblParameter013");
            this.lblParameter013.Name = "lblParameter013";
            // 
            // lblParameter012
            // 
            resources.ApplyResources(this.lblParameter012, "lblParameter012");
            this.lblParameter012.Name = "lblParameter012";
            // 
            // lblParameter011
            // 
            resources.ApplyResources(this.lblParameter011, "lblParameter011");
            this.lblParameter011.Name = "lblParameter011";
            // 
            // lblParameter010
            // 
            resources.ApplyResources(this.lblParameter010, "lblParameter010");
            this.lblParameter010.Name = "lblParameter010";
            // 
            // lblParameter009
            // 
            resources.ApplyResources(this.lblParameter009, "lblParameter009");
            this.lblParameter009.Name = "lblParameter009";
            // 
            // lblParameter008
            // 
            resources.ApplyResources(this.lblParameter008, "lblParameter008");
            this.lblParameter008.Name = "lblParameter008";
            // 
            // lblParameter007
            // 
            resources.ApplyResources(this.lblParameter007, "lblParameter007");
            this.lblParameter007.Name = "lblParameter007";
            // 
            // lblParameter006
            // 
            resources.ApplyResources(this.lblParameter006, "lblParameter006");
            this.lblParameter006.Name = "lblParameter006";
            // 
            // lblParameter005
            // 
            resources.ApplyResources(this.lblParameter005, "lblParameter005");
            this.lblParameter005.Name = "lblParameter005";
            // 
            // lblParameter004
            // 
            resources.ApplyResources(this.lblParameter004, "lblParameter004");
            this.lblParameter004.Name = "lblParameter004";
            // 
            // lblParameter003
            // 
            resources.ApplyResources(this.lblParameter003, "lblParameter003");
            this.lblParameter003.Name = "lblParameter003";
            // 
            // lblParameter002
            // 
            resources.ApplyResources(this.lblParameter002, "lblParameter002");
            this.lblParameter002.Name = "lblParameter002";
            // 
            // lblParameter001
            // 
            resources.ApplyResources(this.lblParameter001, "lblParameter001");
            this.lblParameter001.Name = "lblParameter001";
            // 
            // lblText013
            // 
            resources.ApplyResources(this.lblText013, "lblText013");
            this.lblText013.Name = "lblText013";
            this.lblText013.UseMnemonic = false;
            // 
            // lblText012
            // 
            resources.ApplyResources(this.lblText012, "lblText012");
            this.lblText012.Name = "lblText012";
            // 
            // lblText011
            // 
            resources.ApplyResources(this.lblText011, "lblText011");
            this.lblText011.Name = "lblText011";
            // 
            // lblText010
            // 
            resources.ApplyResources(this.lblText010, "lblText010");
            this.lblText010.Name = "lblText010";
            // 
            // lblText009
            // 
            resources.ApplyResources(this.lblText009, "lblText009");
            this.lblText009.Name = "lblText009";
            // 
            // lblText008
            // 
            resources.ApplyResources(this.lblText008, "lblText008");
            this.lblText008.Name = "lblText008";
            // 
            // lblText007
            // 
            resources.ApplyResources(this.lblText007, "lblText007");
            this.lblText007.Name = "lblText007";
            // 
            // lblText006
            // 
            resources.ApplyResources(this.lblText006, "lblText006");
            this.lblText006.Name = "lblText006";
            // 
            // lblText005
            // 
            resources.ApplyResources(this.lblText005, "lblText005");
            this.lblText005.Name = "lblText005";
            // 
            // lblText004
            // 
            resources.ApplyResources(this.lblText004, "lblText004");
            this.lblText004.Name = "lblText004";
            // 
            // lblText003
            // 
            resources.ApplyResources(this.lblText003, "lblText003");
            this.lblText003.Name = "lblText003";
            // 
            // lblText002
            // 
            resources.ApplyResources(this.lblText002, "lblText002");
            this.lblText002.Name = "lblText002";
            // 
            // lblText001
            // 
            resources.ApplyResources(this.lblText001, "lblText001");
            this.lblText001.Name = "lblText001";
            // 
            // btnClr
            // 
            resources.ApplyResources(this.btnClr, "btnClr");
            this.btnClr.Name = "btnClr";
            this.btnClr.UseVisualStyleBackColor = true;
            this.btnClr.Click += new System.EventHandler(this.btnClr_Click);
            // 
            // btnRun
            // 
            resources.ApplyResources(this.btnRun, "btnRun");
            this.btnRun.Name = "btnRun";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // numProcess1
            // 
            resources.ApplyResources(this.numProcess1, "numProcess1");
            this.numProcess1.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numProcess1.Name = "numProcess1";
            this.numProcess1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numProcess1.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess2
            // 
            resources.ApplyResources(this.numProcess2, "numProcess2");
            this.numProcess2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess2.Name = "numProcess2";
            this.numProcess2.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess3
            // 
            resources.ApplyResources(this.numProcess3, "numProcess3");
            this.numProcess3.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess3.Name = "numProcess3";
            this.numProcess3.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess4
            // 
            resources.ApplyResources(this.numProcess4, "numProcess4");
            this.numProcess4.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess4.Name = "numProcess4";
            this.numProcess4.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess5
            // 
            resources.ApplyResources(this.numProcess5, "numProcess5");
            this.numProcess5.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess5.Name = "numProcess5";
            this.numProcess5.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess6
            // 
            resources.ApplyResources(this.numProcess6, "numProcess6");
            this.numProcess6.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess6.Name = "numProcess6";
            this.numProcess6.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess7
            // 
            resources.ApplyResources(this.numProcess7, "numProcess7");
            this.numProcess7.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess7.Name = "numProcess7";
            this.numProcess7.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // numProcess8
            // 
            resources.ApplyResources(this.numProcess8, "numProcess8");
            this.numProcess8.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numProcess8.Name = "numProcess8";
            this.numProcess8.ValueChanged += new System.EventHandler(this.numProcess1_ValueChanged);
            this.numProcess8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numProcess1_MouseDown);
            // 
            // S01
            // 
            resources.ApplyResources(this.S01, "S01");
            this.S01.Name = "S01";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // frmProcessChange
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.S01);
            this.Controls.Add(this.numProcess8);
            this.Controls.Add(this.numProcess7);
            this.Controls.Add(this.numProcess6);
            this.Controls.Add(this.numProcess5);
            this.Controls.Add(this.numProcess4);
            this.Controls.Add(this.numProcess3);
            this.Controls.Add(this.numProcess2);
            this.Controls.Add(this.numProcess1);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnClr);
            this.Controls.Add(this.gbProcessParameter);
            this.Controls.Add(this.lblText000);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessChange";
            this.Load += new System.EventHandler(this.frmProcessChange_Load);
            this.gbProcessParameter.ResumeLayout(false);
            this.gbProcessParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProcess8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblText000;
        private System.Windows.Forms.GroupBox gbProcessParameter;
        private System.Windows.Forms.Label lblText002;
        private System.Windows.Forms.Label lblText001;
        private System.Windows.Forms.Label lblText013;
        private System.Windows.Forms.Label lblText012;
        private System.Windows.Forms.Label lblText011;
        private System.Windows.Forms.Label lblText010;
        private System.Windows.Forms.Label lblText009;
        private System.Windows.Forms.Label lblText008;
        private System.Windows.Forms.Label lblText007;
        private System.Windows.Forms.Label lblText006;
        private System.Windows.Forms.Label lblText005;
        private System.Windows.Forms.Label lblText004;
        private System.Windows.Forms.Label lblText003;
        private System.Windows.Forms.Label lblParameter013;
        private System.Windows.Forms.Label lblParameter012;
        private System.Windows.Forms.Label lblParameter011;
        private System.Windows.Forms.Label lblParameter010;
        private System.Windows.Forms.Label lblParameter009;
        private System.Windows.Forms.Label lblParameter008;
        private System.Windows.Forms.Label lblParameter007;
        private System.Windows.Forms.Label lblParameter006;
        private System.Windows.Forms.Label lblParameter005;
        private System.Windows.Forms.Label lblParameter004;
        private System.Windows.Forms.Label lblParameter003;
        private System.Windows.Forms.Label lblParameter002;
        private System.Windows.Forms.Label lblParameter001;
        private System.Windows.Forms.Button btnClr;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.NumericUpDown numProcess1;
        private System.Windows.Forms.NumericUpDown numProcess2;
        private System.Windows.Forms.NumericUpDown numProcess3;
        private System.Windows.Forms.NumericUpDown numProcess4;
        private System.Windows.Forms.NumericUpDown numProcess5;
        private System.Windows.Forms.NumericUpDown numProcess6;
        private System.Windows.Forms.NumericUpDown numProcess7;
        private System.Windows.Forms.NumericUpDown numProcess8;
        private System.Windows.Forms.Label S01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
