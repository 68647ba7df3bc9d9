/*
 * Collects a new numeric password of up to four digits, typed twice. A caller may set PW before
 * showing the form, and that value appears in the old-password box on load. After the form closes,
 * IsChange tells whether PW now holds a confirmed new value.
 */
using DrabeZo.Properties;

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace DrabeZo
{
    public partial class frmPassword : Form
    {
        public frmPassword()
        {
            InitializeComponent();
        }

        public static string zh = "zh-CN";
        public static string en = "en-US";
        public static string TW = "zh-TW";

        public string Language = string.Empty;
        ResourceManager RM = new ResourceManager(typeof(frmPassword));

        public bool IsChange = false;

        public string PW = string.Empty;

        /// <summary>
        /// Backspace always passes; any other key passes only if it is a digit and the box holds
        /// fewer than four characters.
        /// </summary>
        private void txtNPW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')//除了退格鍵，只允許輸入數字
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    e.Handled = true;//預設不能輸入
                }
                else
                {
                    if (txtNPW.TextLength < 4)
                        e.Handled = false;//達到條件後允許輸入
                    else
                        e.Handled = true;//預設不能輸入

                }
            }

        }

        /// <summary>
        /// Applies the same digit and four-character filter as txtNPW_KeyPress to the confirmation
        /// box.
        /// </summary>
        private void txtConfirmNPW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')//除了退格鍵，只允許輸入數字
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    e.Handled = true;//預設不能輸入
                }
                else
                {
                    if (txtConfirmNPW.TextLength < 4)
                        e.Handled = false;//達到條件後允許輸入
                    else
                        e.Handled = true;//預設不能輸入

                }
            }
        }

        /// <summary>
        /// If either box is blank after trimming, nothing happens. Otherwise the two untrimmed
        /// texts must be equal before IsChange and PW are set and the active form closes.
        /// </summary>
        private void btnPWSetting_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNPW.Text.Trim()) && !string.IsNullOrEmpty(txtConfirmNPW.Text.Trim()))
            {
                if (txtNPW.Text == txtConfirmNPW.Text)
                {
                    IsChange = true;
                    PW = txtNPW.Text;
                    ActiveForm.Close();
                }
                else
                {
                    MessageBox.Show("Sorry, doesn't match confirmation...");
                }
            }
        }

        /// <summary>
        /// Title is looked up in this form's own resource set, so its text follows the current UI
        /// culture.
        /// </summary>
        private void frmPassword_Load(object sender, EventArgs e)
        {
            if (PW != string.Empty)
            {
                txtOldPW.Text = PW;
            }

            this.Text = RM.GetString("Title").ToString();
        }
    }
}
