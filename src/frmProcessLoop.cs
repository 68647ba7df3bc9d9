/*
 * Asks for a target number from 1 to 8 and returns it to the caller as four-digit text. A caller
 * may preset TargetNumber, which is read as hexadecimal on load and shown in the box. After the
 * form closes, IsSetting tells whether TargetNumber holds a newly accepted value.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DrabeZo.Properties;
using System.Resources;

namespace DrabeZo
{
    public partial class frmProcessLoop : Form
    {
        public frmProcessLoop()
        {
            InitializeComponent();
        }

        public static string zh = "zh-CN";
        public static string en = "en-US";
        public static string TW = "zh-TW";

        public string Language = string.Empty;
        ResourceManager RM = new ResourceManager(typeof(frmProcessLoop));

        public bool IsSetting = false;
        public string TargetNumber = string.Empty;

        /// <summary>
        /// Accepts backspace and the digits 0 to 8, up to four of them, so an entry such as 0003
        /// still fits.
        /// </summary>
        private void txtTargetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')//除了退格鍵，只允許輸入數字 0~8
            {
                if ((e.KeyChar < '0') || (e.KeyChar > '8'))
                {
                    e.Handled = true;//預設不能輸入
                }
                else
                {
                    if (txtTargetNumber.TextLength < 4)
                        e.Handled = false;//達到條件後允許輸入
                    else
                        e.Handled = true;//預設不能輸入

                }
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTargetNumber.Text.Trim()))
            {
                // The text is parsed as hexadecimal, so "8" and "0008" give 8, while "10" gives 16
                // and is rejected, as is any all-zero entry and pasted text that is not hex.
                int Target;
                if (int.TryParse(txtTargetNumber.Text, NumberStyles.HexNumber, null, out Target) && Target <= 8 && Target > 0)
                {
                    IsSetting = true;
                    // The value is zero-padded to four digits, so 5 becomes "0005". Because it is
                    // at most 8, reading it back as hex on load gives the same number.
                    TargetNumber = Target.ToString("0000");
                    ActiveForm.Close();
                }
                else
                {
                    MessageBox.Show("Sorry, wrong setting.");
                }
            }
        }

        private void frmProcessLoop_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TargetNumber.Trim()))
            {
                // A stored "0007" is read as hex 7 and shown as "7", and btnSetting_Click parses
                // that back to 7.
                txtTargetNumber.Text = Convert.ToInt32(TargetNumber, 16).ToString();
            }

            this.Text = RM.GetString("Title").ToString();
        }
    }
}
