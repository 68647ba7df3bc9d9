/*
 * Shows a borderless, topmost 64 by 64 window centered on the screen, with the Loading image
 * zoomed to fill it. WaitFlag is a plain read-write flag with no logic of its own.
 */
using System.Windows.Forms;

namespace DrabeZo
{
    public partial class frmWaitForm : Form
    {

        #region 成員變數，常數

        /// <summary>
        /// This is a separate Bitmap built from the Loading resource, and Dispose releases it only
        /// when disposing is true.
        /// </summary>
        System.Drawing.Bitmap Loading = new System.Drawing.Bitmap(DrabeZo.Properties.Resources.Loading);

        private bool _WaitFlag = false;

        /// <summary>
        /// 等待完成旗標
        /// </summary>
        public bool WaitFlag
        {
            get { return _WaitFlag; }
            set { _WaitFlag = value; }
        }

        #endregion

        public frmWaitForm()
        {
            InitializeComponent();
        }

        #region Windows 窗體設計工具產生的程式碼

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
            if (disposing)
                Loading.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此為等待視窗的 Designer 變數宣告。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 此為等待視窗的元件放置方法 (Method)。
        /// </summary>
        private void InitializeComponent()
        {
            this.picLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.SystemColors.Window;
            this.picLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLoading.Image = global::DrabeZo.Properties.Resources.Loading;
            this.picLoading.Location = new System.Drawing.Point(0, 0);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(64, 64);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoading.TabIndex = 0;
            this.picLoading.TabStop = false;
            // 
            // frmWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(64, 64);
            this.ControlBox = false;
            this.Controls.Add(this.picLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(64, 64);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(64, 64);
            this.Name = "frmWaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWaitForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 元件

        private System.Windows.Forms.PictureBox picLoading;

        #endregion

    }
}
