namespace DrabeZo
{
    partial class frmProcessLoop
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessLoop));
            this.lbl01 = new System.Windows.Forms.Label();
            this.lbl02 = new System.Windows.Forms.Label();
            this.txtTargetNumber = new System.Windows.Forms.TextBox();
            this.btnSetting = new System.Windows.Forms.Button();
            this.lbl03 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl01
            // 
            resources.ApplyResources(this.lbl01, "lbl01");
            this.lbl01.Name = "lbl01";
            // 
            // lbl02
            // 
            resources.ApplyResources(this.lbl02, "lbl02");
            this.lbl02.Name = "lbl02";
            // 
            // txtTargetNumber
            // 
            resources.ApplyResources(this.txtTargetNumber, "txtTargetNumber");
            this.txtTargetNumber.Name = "txtTargetNumber";
            this.txtTargetNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTargetNumber_KeyPress);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // lbl03
            // 
            resources.ApplyResources(this.lbl03, "lbl03");
            this.lbl03.Name = "lbl03";
            // 
            // frmProcessLoop
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl03);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.txtTargetNumber);
            this.Controls.Add(this.lbl02);
            this.Controls.Add(this.lbl01);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessLoop";
            this.Load += new System.EventHandler(this.frmProcessLoop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl01;
        private System.Windows.Forms.Label lbl02;
        private System.Windows.Forms.TextBox txtTargetNumber;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label lbl03;
    }
}
