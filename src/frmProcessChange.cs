/*
 * Lets the user edit an ordered list of up to eight process numbers (1 to 8, or 0 for an empty
 * slot) and shows the stored parameters of the selected process. The caller fills Loop and
 * Parameter before the form opens. Load copies Loop into the eight boxes and keeps it as the
 * baseline. Each box change is compared with that baseline for highlighting. When a box is set to
 * 0, every box after it is also set to 0. The labels are then refilled from hex strings in
 * Parameter. btnRun copies the boxes back into Loop and sets IsModify only if at least one box
 * differs from its loaded value.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Collections.Generic;

namespace DrabeZo
{
    public partial class frmProcessChange : Form
    {
        public static string zh = "zh-CN";//中文简体资原档案
        public static string en = "en-US";//English Resource File
        public static string TW = "zh-TW";//中文繁体资原档案
        public string Language = string.Empty;//目前使用语系
        /// <summary>
        /// Looks up resources by this form's type, which is the same resource set that
        /// InitializeComponent applies through its ComponentResourceManager.
        /// </summary>
        private ResourceManager RM = new ResourceManager(typeof(frmProcessChange));
        /// <summary>
        /// Becomes true only in btnRun_Click, and only when at least one box differs from its
        /// loaded value. It stays false if the form is closed in any other way, so Loop can be
        /// trusted as changed only when this is true.
        /// </summary>
        public bool IsModify = false;
        /// <summary>
        /// Input and output of the form. Slot 0 feeds numProcess1 (a 0 there is shown as 1). Slots
        /// 1 to 7 feed numProcess2 to numProcess8. Any slot outside 0 to 8 makes the Value
        /// assignment in Load throw, because each box's range is limited to a maximum of 8.
        /// </summary>
        public int[] Loop = new int[8];
        /// <summary>
        /// Baseline for Checkmodify. After Load it refers to the same array object as Loop, not a
        /// copy.
        /// </summary>
        private int[] Process = new int[8];
        /// <summary>
        /// One flag per box: 1 when the box's value differs from the baseline, 0 when it matches.
        /// btnRun_Click counts the 1s to decide whether to write anything back.
        /// </summary>
        private int[] LoopStates = new int[8];        
        /// <summary>
        /// Tool parameters keyed by field index times 8 plus the zero-based process number. The
        /// handlers read it directly, so it must be assigned before Load sets the boxes and raises
        /// ValueChanged.
        /// </summary>
        public Dictionary<int, frmMain.ToolDataRecord> Parameter;

        public frmProcessChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared ValueChanged handler for all eight boxes. It also runs when code assigns Value,
        /// as in Load, btnClr_Click and CheckZero, but only when the new value differs from the old
        /// one.
        /// </summary>
        private void numProcess1_ValueChanged(object sender, EventArgs e)
        {
            // Takes the 11th character of the control name as the box number. For example,
            // "numProcess3" gives '3', then 3 − 1 = 2, which indexes Process and LoopStates.
            // Renaming a box breaks this index.
            int index = Convert.ToInt16(((NumericUpDown)sender).Name.Substring(10, 1)) - 1;
            // The highlight and LoopStates are updated before the value is checked, so a box
            // changed to 0 is also marked as modified.
            Checkmodify(sender, index);
            int Num = Convert.ToInt16(((NumericUpDown)sender).Value);
            // A 0 means the slot is empty. There is no process to show, so every label is blanked,
            // and CheckZero clears the slots after this one.
            if (Num == 0)
            {
                lblParameter001.Text = "";
                lblParameter002.Text = "";
                lblParameter003.Text = "";
                lblParameter004.Text = "";
                lblParameter005.Text = "";
                lblParameter006.Text = "";
                lblParameter007.Text = "";
                lblParameter008.Text = "";
                lblParameter009.Text = "";
                lblParameter010.Text = "";
                lblParameter011.Text = "";
                lblParameter012.Text = "";
                lblParameter013.Text = "";
                CheckZero(sender);               
            }
            else
            {
                // Converts the process number 1 to 8 into the zero-based column 0 to 7 used in the
                // Parameter keys.
                Num--;
                // Each field i has 8 keys, one per process. A missing key, or a value that is not
                // hex, leaves that label with whatever text it had before.
                for(int i= 0; i <= 13; i++)
                {
                    // Example: process 3 (Num 2) and field 4 (upper limit) give key 2 + 4 × 8 =
                    // 34.
                    if(Parameter.ContainsKey(Num + (i * 8)))
                    {
                        switch (i)
                        {
                            case 0://模式01
                                #region
                                // For i = 0 the key Num + 0 * 8 is Num itself. A value of 0 means
                                // torque mode and any other value means angle mode; a value that
                                // is not hex shows torque, as the parameter screen does.
                                if (!frmMain.IsHexNumber(Parameter[Num].ToolHexString) || Convert.ToInt32(Parameter[Num].ToolHexString, 16) == 0)
                                {
                                    lblParameter001.Text = "Torque";//扭矩
                                }
                                else
                                {
                                    lblParameter001.Text = "Angle";//角度
                                }
                                #endregion
                                break;

                            case 1://扭矩值
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {                              
                                    // The stored value is in tenths. Hex "7B" is 123, divided by
                                    // 10 gives 12.3, formatted as "12.3". Hex "37" is 55, which
                                    // gives "05.5", because "00.0" keeps two integer digits.
                                    lblParameter002.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                                }
                                #endregion
                                break;

                            case 2://角度值
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // Whole number padded to four digits. Hex "5A" is 90, which
                                    // shows as "0090".
                                    lblParameter003.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                                }
                                #endregion
                                break;

                            case 3://控制时间
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    lblParameter004.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                                }
                                #endregion
                                break;

                            case 4://扭矩上限
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // Whole number padded to three digits. Hex "64" is 100, which
                                    // shows as "100". Hex "A" is 10, which shows as "010".
                                    lblParameter005.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("000");
                                }
                                #endregion
                                break;

                            case 5://扭矩下限
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    lblParameter006.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("000");
                                }
                                #endregion
                                break;

                            case 6://初拧扭矩
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // Scaled by tenths exactly like field 1.
                                    lblParameter007.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                                }
                                #endregion
                                break;

                            case 7:
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // Field 7 has no label comment but uses the same tenths
                                    // scaling as fields 1, 6 and 8.
                                    lblParameter008.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                                }
                                #endregion
                                break;

                            case 8://最终扭矩
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    lblParameter009.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                                }
                                #endregion
                                break;

                            case 9://最终角度
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    lblParameter010.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                                }
                                #endregion
                                break;

                            case 10://初拧时间
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    lblParameter011.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                                }
                                #endregion
                                break;

                            case 11://旋转方向
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // A direction value of 0 shows CW. Any other parsed value
                                    // shows CCW.
                                    if (Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16) == 0)
                                    {
                                        lblParameter012.Text = "CW";//顺时针
                                    }
                                    else
                                    {
                                        lblParameter012.Text = "CCW";//逆时针
                                    }
                                }
                                #endregion
                                break;

                            case 12://工艺段数
                                #region
                                if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                                {
                                    // Two-digit count. Hex "3" shows as "03".
                                    lblParameter013.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("00");
                                }
                                #endregion
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the parameters of the process currently in the clicked box without changing its
        /// value. Unlike ValueChanged, it does not touch the highlight, LoopStates or the boxes
        /// after it.
        /// </summary>
        private void numProcess1_MouseDown(object sender, MouseEventArgs e)
        {
            int Num = Convert.ToInt16(((NumericUpDown)sender).Value);
            // A value above 0 becomes the zero-based column. A value of 0 blanks all thirteen
            // labels and stops, because there is no process to look up.
            if (Num > 0)
                Num--;
            else
            {
                lblParameter001.Text = "";
                lblParameter002.Text = "";
                lblParameter003.Text = "";
                lblParameter004.Text = "";
                lblParameter005.Text = "";
                lblParameter006.Text = "";
                lblParameter007.Text = "";
                lblParameter008.Text = "";
                lblParameter009.Text = "";
                lblParameter010.Text = "";
                lblParameter011.Text = "";
                lblParameter012.Text = "";
                lblParameter013.Text = "";
                return;
            }

            //按下调用数据
            for (int i = 0; i <= 13; i++)
            {
                // Uses the same key layout and per-field formatting as numProcess1_ValueChanged.
                if(Parameter.ContainsKey(Num + (i * 8)))
                {
                    switch (i)
                    {
                        case 0://模式01
                            #region
                            // Same rule as in ValueChanged: a value of 0, or a value that is not
                            // hex, shows Torque.
                            if (!frmMain.IsHexNumber(Parameter[Num].ToolHexString) || Convert.ToInt32(Parameter[Num].ToolHexString, 16) == 0)
                            {
                                lblParameter001.Text = "Torque";//扭矩
                            }
                            else
                            {
                                lblParameter001.Text = "Angle";//角度
                            }
                            #endregion
                            break;

                        case 1://扭矩值
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter002.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                            }
                            #endregion
                            break;

                        case 2://角度值
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter003.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                            }
                            #endregion
                            break;

                        case 3://控制时间
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter004.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                            }
                            #endregion
                            break;

                        case 4://扭矩上限
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter005.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("000");
                            }
                            #endregion
                            break;

                        case 5://扭矩下限
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter006.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("000");
                            }
                            #endregion
                            break;

                        case 6://初拧扭矩
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter007.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                            }
                            #endregion
                            break;

                        case 7:
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter008.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                            }
                            #endregion
                            break;

                        case 8://最终扭矩
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter009.Text = (Convert.ToDecimal(Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16)) / 10).ToString("00.0");
                            }
                            #endregion
                            break;

                        case 9://最终角度
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter010.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                            }
                            #endregion
                            break;

                        case 10://初拧时间
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter011.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("0000");
                            }
                            #endregion
                            break;

                        case 11://旋转方向
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                if (Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16) == 0)
                                {
                                    lblParameter012.Text = "CW";//顺时针
                                }
                                else
                                {
                                    lblParameter012.Text = "CCW";//逆时针
                                }
                            }
                            #endregion
                            break;

                        case 12://工艺段数
                            #region
                            if (frmMain.IsHexNumber(Parameter[Num + (i * 8)].ToolHexString))
                            {
                                lblParameter013.Text = Convert.ToInt32(Parameter[Num + (i * 8)].ToolHexString, 16).ToString("00");
                            }
                            #endregion
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the list to a single step running process 1. Box 1 cannot go below 1, so 1 is its
        /// empty state. Each assignment that changes a value raises ValueChanged, which recolours
        /// the box against the loaded baseline.
        /// </summary>
        private void btnClr_Click(object sender, EventArgs e)
        {
            numProcess1.Value = 1;
            numProcess2.Value = 0;
            numProcess3.Value = 0;
            numProcess4.Value = 0;
            numProcess5.Value = 0;
            numProcess6.Value = 0;
            numProcess7.Value = 0;
            numProcess8.Value = 0;
        }

        /// <summary>
        /// Commits the boxes to Loop only when at least one differs from its loaded value, then
        /// closes the form in every case.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            int CheckData = 0;
            for (int i = 0; i < 8; i++)
            {
                // Example: if only box 2 and box 5 differ from their loaded values, CheckData
                // becomes 2.
                if (LoopStates[i] == 1)
                    CheckData++;
            }
            // When nothing changed, Loop keeps its original contents and IsModify keeps its prior
            // value.
            if (CheckData > 0)
            {
                // Process refers to the same array, so the baseline is overwritten too. The form
                // closes right after, so no further comparison uses it.
                Loop[0] = Convert.ToInt32(numProcess1.Value);
                Loop[1] = Convert.ToInt32(numProcess2.Value);
                Loop[2] = Convert.ToInt32(numProcess3.Value);
                Loop[3] = Convert.ToInt32(numProcess4.Value);
                Loop[4] = Convert.ToInt32(numProcess5.Value);
                Loop[5] = Convert.ToInt32(numProcess6.Value);
                Loop[6] = Convert.ToInt32(numProcess7.Value);
                Loop[7] = Convert.ToInt32(numProcess8.Value);
                IsModify = true;
            }
            Close();
        }

        /// <summary>
        /// Copies the caller's Loop into the boxes and makes it the baseline. Each box whose value
        /// changes raises ValueChanged, which compares the box with the same values and colours it
        /// LightYellow.
        /// </summary>
        private void frmProcessChange_Load(object sender, EventArgs e)
        {
            // Must come before the Value assignments, because the ValueChanged they raise calls
            // Checkmodify, which reads Process.
            Process = Loop;
            // Boxes are filled in ascending order. If an earlier box is set to 0, CheckZero zeroes
            // the later boxes, but the later assignments then load their own values over those
            // zeros.
            numProcess2.Value = Loop[1];
            numProcess3.Value = Loop[2];
            numProcess4.Value = Loop[3];
            numProcess5.Value = Loop[4];
            numProcess6.Value = Loop[5];
            numProcess7.Value = Loop[6];
            numProcess8.Value = Loop[7];
            // numProcess1 cannot hold 0, so a stored 0 is shown as 1. The box then differs from
            // Process[0] and is marked modified. If box 1's value changes here, the labels end up
            // showing its process, since it is the last box set.
            if (Loop[0] == 0)
                numProcess1.Value = 1;
            else
                numProcess1.Value = Loop[0];
        }

        /// <summary>
        /// Colours a box LightYellow when it equals its baseline entry and LightSkyBlue when it
        /// differs, and records 0 or 1 in LoopStates at the same index.
        /// </summary>
        private void Checkmodify(object sender, int index)
        {
            NumericUpDown Modify = (NumericUpDown)sender;
            // The decimal Value is compared with the int baseline after implicit widening, so 3
            // equals 3.0.
            if (Modify.Value == Process[index])
            {
                Modify.BackColor = Color.LightYellow;
                LoopStates[index] = 0;
            }                
            else
            {                
                Modify.BackColor = Color.LightSkyBlue;
                LoopStates[index] = 1;
            }
        }

        /// <summary>
        /// 前面有数值为0,下面就全变数值0
        /// </summary>
        /// <param name="sender"></param>
        private void CheckZero(object sender)
        {
            // When a box becomes 0, every box after it is forced to 0, so a step is never followed
            // by non-empty steps. Each forced change raises ValueChanged, which runs Checkmodify
            // and this method again for that box. Boxes already at 0 raise nothing.
            if (((NumericUpDown)sender).Value == 0)
            {
                // Example: numProcess4 set to 0 zeroes numProcess5 to numProcess8. numProcess8 has
                // no boxes after it and needs no branch. numProcess1 cannot reach 0 because its
                // minimum is 1.
                if(((NumericUpDown)sender).Name == "numProcess2")
                {
                    numProcess3.Value = 0;
                    numProcess4.Value = 0;
                    numProcess5.Value = 0;
                    numProcess6.Value = 0;
                    numProcess7.Value = 0;
                    numProcess8.Value = 0;
                }
                else if (((NumericUpDown)sender).Name == "numProcess3")
                {
                    numProcess4.Value = 0;
                    numProcess5.Value = 0;
                    numProcess6.Value = 0;
                    numProcess7.Value = 0;
                    numProcess8.Value = 0;
                }
                else if (((NumericUpDown)sender).Name == "numProcess4")
                {
                    numProcess5.Value = 0;
                    numProcess6.Value = 0;
                    numProcess7.Value = 0;
                    numProcess8.Value = 0;
                }
                else if (((NumericUpDown)sender).Name == "numProcess5")
                {
                    numProcess6.Value = 0;
                    numProcess7.Value = 0;
                    numProcess8.Value = 0;
                }
                else if (((NumericUpDown)sender).Name == "numProcess6")
                {
                    numProcess7.Value = 0;
                    numProcess8.Value = 0;
                }
                else if (((NumericUpDown)sender).Name == "numProcess7")
                {
                    numProcess8.Value = 0;
                }
            }
        }
    }
}
