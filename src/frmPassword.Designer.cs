namespace DrabeZo
{
    partial class frmPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassword));
            this.lblText01 = new System.Windows.Forms.Label();
            this.lblNewPW = new System.Windows.Forms.Label();
            this.txtNPW = new System.Windows.Forms.TextBox();
            this.lblText02 = new System.Windows.Forms.Label();
            this.lblConfirmPW = new System.Windows.Forms.Label();
            this.txtConfirmNPW = new System.Windows.Forms.TextBox();
            this.btnPWSetting = new System.Windows.Forms.Button();
            this.lblOldPW = new System.Windows.Forms.Label();
            this.txtOldPW = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblText01
            // 
            resources.ApplyResources(this.lblText01, "lblText01");
            this.lblText01.Name = "lblText01";
            // 
            // lblNewPW
            // 
            resources.ApplyResources(this.lblNewPW, "lblNewPW");
            this.lblNewPW.Name = "lblNewPW";
            // 
            // txtNPW
            // 
            resources.ApplyResources(this.txtNPW, "txtNPW");
            this.txtNPW.Name = "txtNPW";
            this.txtNPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNPW_KeyPress);
            // 
            // lblText02
            // 
            resources.ApplyResources(this.lblText02, "lblText02");
            this.lblText02.Name = "lblText02";
            // 
            // lblConfirmPW
            // 
            resources.ApplyResources(this.lblConfirmPW, "lblConfirmPW");
            this.lblConfirmPW.Name = "lblConfirmPW";
            // 
            // txtConfirmNPW
            // 
            resources.ApplyResources(this.txtConfirmNPW, "txtConfirmNPW");
            this.txtConfirmNPW.Name = "txtConfirmNPW";
            this.txtConfirmNPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfirmNPW_KeyPress);
            // 
            // btnPWSetting
            // 
            resources.ApplyResources(this.btnPWSetting, "btnPWSetting");
            this.btnPWSetting.Name = "btnPWSetting";
            this.btnPWSetting.UseVisualStyleBackColor = true;
            this.btnPWSetting.Click += new System.EventHandler(this.btnPWSetting_Click);
            // 
            // lblOldPW
            // 
            resources.ApplyResources(this.lblOldPW, "lblOldPW");
            this.lblOldPW.Name = "lblOldPW";
            // 
            // txtOldPW
            // 
            resources.ApplyResources(this.txtOldPW, "txtOldPW");
            this.txtOldPW.Name = "txtOldPW";
            // 
            // frmPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOldPW);
            this.Controls.Add(this.lblOldPW);
            this.Controls.Add(this.btnPWSetting);
            this.Controls.Add(this.txtConfirmNPW);
            this.Controls.Add(this.lblConfirmPW);
            this.Controls.Add(this.lblText02);
            this.Controls.Add(this.txtNPW);
            this.Controls.Add(this.lblNewPW);
            this.Controls.Add(this.lblText01);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPassword";
            this.Load += new System.EventHandler(this.frmPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblText01;
        private System.Windows.Forms.Label lblNewPW;
        private System.Windows.Forms.TextBox txtNPW;
        private System.Windows.Forms.Label lblText02;
        private System.Windows.Forms.Label lblConfirmPW;
        private System.Windows.Forms.TextBox txtConfirmNPW;
        private System.Windows.Forms.Button btnPWSetting;
        private System.Windows.Forms.Label lblOldPW;
        private System.Windows.Forms.TextBox txtOldPW;
    }
}
