/*
 * A chooser window with three image buttons, each held in its own panel. Clicking a button sets
 * IsOpen, stores the matching Project.SelectIndex value in SelectIndex and closes the active form,
 * so both public fields hold the choice after the window is gone. On load, ShowIconMode decides
 * whether the data button's panel is shown.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrabeZo.Properties;


namespace DrabeZo
{
    public class frmLoading : Form
    {
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.Button btnData;
        private System.Windows.Forms.Button btnMotor;

        public frmLoading()
        {


            InitializeComponent();


        }
        public string Language = string.Empty;
        public static string zh = "zh-CN";
        public static string en = "en-US";
        public static string TW = "zh-TW";
        System.Resources.ResourceManager RM = new System.Resources.ResourceManager(typeof(frmLoading));

        /// <summary>
        /// Stays false when the window is closed without clicking any of the three buttons.
        /// </summary>
        public bool IsOpen = false;
        public int SelectIndex = 0;
        public int ShowIconMode = 0;


        private void btnTools_Click(object sender, EventArgs e)
        {
            IsOpen = true;
            SelectIndex = (int)Project.SelectIndex.MAIN;

            // Closes whichever form is active at click time.
            Form.ActiveForm.Close();

        }

        private void btnData_Click(object sender, EventArgs e)
        {
            IsOpen = true;
            SelectIndex = (int)Project.SelectIndex.DATABASE;
            Form.ActiveForm.Close();

        }

        private void btnMotor_Click(object sender, EventArgs e)
        {
            IsOpen = true;
            SelectIndex = (int)Project.SelectIndex.MOTOR;
            Form.ActiveForm.Close();

        }
        private void frmLoading_Load(object sender, EventArgs e)
        {
            this.Text = Resources.LoadingTitle;

            // Modes 4 and 6 hide panRight, which holds btnData, and shrink the width to the two
            // remaining buttons: two 100-pixel buttons give 232.
            if (ShowIconMode == 6 || ShowIconMode == 4
                )
            {
                panLeft.Visible = true;
                panMid.Visible = true;
                panRight.Visible = false;
                this.Width = btnTools.Width + btnMotor.Width + 32;
            }
            else
            {
                panLeft.Visible = true;
                panMid.Visible = true;
                panRight.Visible = true;
            }
        }


        /// <summary>
        /// Positions, sizes and text come from the form's resources through ApplyResources, while
        /// the button images come from the project's Resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoading));
            this.btnTools = new System.Windows.Forms.Button();
            this.btnData = new System.Windows.Forms.Button();
            this.btnMotor = new System.Windows.Forms.Button();
            this.panLeft = new System.Windows.Forms.Panel();
            this.panRight = new System.Windows.Forms.Panel();
            this.panMid = new System.Windows.Forms.Panel();
            this.panLeft.SuspendLayout();
            this.panRight.SuspendLayout();
            this.panMid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTools
            // 
            this.btnTools.BackgroundImage = Resources.Tools;
            resources.ApplyResources(this.btnTools, "btnTools");
            this.btnTools.Name = "btnTools";
            this.btnTools.UseVisualStyleBackColor = true;
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnData
            // 
            this.btnData.BackgroundImage = Resources.Data;
            resources.ApplyResources(this.btnData, "btnData");
            this.btnData.Name = "btnData";
            this.btnData.UseVisualStyleBackColor = true;
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // btnMotor
            // 
            this.btnMotor.BackgroundImage = Resources.Motor;
            resources.ApplyResources(this.btnMotor, "btnMotor");
            this.btnMotor.Name = "btnMotor";
            this.btnMotor.UseVisualStyleBackColor = true;
            this.btnMotor.Click += new System.EventHandler(this.btnMotor_Click);
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.btnTools);
            resources.ApplyResources(this.panLeft, "panLeft");
            this.panLeft.Name = "panLeft";
            // 
            // panRight
            // 
            this.panRight.Controls.Add(this.btnData);
            resources.ApplyResources(this.panRight, "panRight");
            this.panRight.Name = "panRight";
            // 
            // panMid
            // 
            this.panMid.Controls.Add(this.btnMotor);
            resources.ApplyResources(this.panMid, "panMid");
            this.panMid.Name = "panMid";
            // 
            // frmLoading
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panMid);
            this.Controls.Add(this.panRight);
            this.Controls.Add(this.panLeft);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoading";
            this.Load += new System.EventHandler(this.frmLoading_Load);
            this.panLeft.ResumeLayout(false);
            this.panRight.ResumeLayout(false);
            this.panMid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private Panel panLeft;
        private Panel panRight;
        private Panel panMid;
    }
}
