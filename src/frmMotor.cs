/*
 * Drives a serial-port device from a form: it opens the chosen port, pings the device with a
 * one-byte 0x02 every 500 ms, reads a fixed list of numbered parameters into NumericUpDown boxes
 * and writes changed ones back. Outgoing bytes go through SendCommand one at a time, either from
 * the UI thread or from a short-lived tWrite thread. Incoming bytes are collected by the tRead
 * thread every 100 ms and handed to CutAndPastePacket on the UI thread through Invoke. Frames are
 * ASCII text: '@', two hex digits of parameter number, "01" for a read or "81" for a write, two
 * hex digits of value in writes and replies, then two hex digits of a check byte equal to 0xFF
 * minus the low byte of the sum of the preceding digit pairs. Parsed replies land in Setup by
 * parameter number; when all read frames are answered, ReadOneParameterShow copies them into
 * MotorSetup and into both parameter tabs, Checkmodify marks in ModifySatus each box that differs,
 * and those marked values are what tsBtnWrite_Click sends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DrabeZo
{
    public partial class frmMotor : Form
    {
        #region Variable Define...
        // CultureInfo.类型
        public static string zh = "zh-CN";
        public static string en = "en-US";
        public static string TW = "zh-TW";
        /// <summary>
        /// Images for the connection dot: red while disconnected or timed out, green once the
        /// device has answered a ping and ModeFlag is set.
        /// </summary>
        private static readonly Image Red = Properties.Resources.if_Ball_Red_34556;
        private static readonly Image Green = Properties.Resources.if_Ball_Green_34555;
        /// <summary>
        /// One parameter value as received or written: the two ASCII hex digit bytes taken from a
        /// frame, plus the string built from them, which ReadOneParameterShow and the timer parse
        /// as base-16. ToolIntData is set to 1 by both constructors and is not read anywhere in
        /// this form.
        /// </summary>
        public class MotorRecord
        {
            /// <summary>
            /// Holds the two ASCII characters of the value, high digit first; for example, bytes
            /// 0x42 0x34 stand for "B4", which is 180.
            /// </summary>
            private byte[] _ToolHexData;      // store Motor「hex」format data
            /// <summary>
            /// Rebuilt from ToolHexData only by the constructors and by ConverHexString, so after
            /// ToolHexData changes, this string stays stale until ConverHexString is called.
            /// </summary>
            private string _ToolHexString;      // store Motor「hex」string data
            private int _ToolIntData;       // store Motor「decimal」data of every word.

            /// <summary>
            /// With two zero bytes, the string holds two NUL characters. IsHexNumber rejects them,
            /// so such a record falls back to the fixed default in ReadOneParameterShow.
            /// </summary>
            public MotorRecord()
            {
                _ToolHexData = new byte[2];
                // Each byte is cast to a char one to one, so 0x42 0x34 become "B4".
                _ToolHexString = ((char)_ToolHexData[0]).ToString() + ((char)_ToolHexData[1]).ToString();
                _ToolIntData = 1;
            }
            /// <summary>
            /// The array reference is stored as given, and only its first two bytes are read, so
            /// Readdata must hold at least two elements.
            /// </summary>
            public MotorRecord(byte[] Readdata)
            {
                _ToolHexData = Readdata;
                _ToolHexString = ((char)_ToolHexData[0]).ToString() + ((char)_ToolHexData[1]).ToString();
                _ToolIntData = 1;
            }
            /// <summary>
            /// Call this after writing ToolHexData[0] or [1]. CutAndPastePacket and ProcessWrite
            /// both do so before anything parses ToolHexString.
            /// </summary>
            public void ConverHexString()
            {
                _ToolHexString = ((char)_ToolHexData[0]).ToString() + ((char)_ToolHexData[1]).ToString();
            }
            public byte[] ToolHexData
            {
                get { return _ToolHexData; }
                set { _ToolHexData = value; }
            }
            public string ToolHexString
            {
                get { return _ToolHexString; }
                set { _ToolHexString = value; }
            }
            public int ToolIntData
            {
                get { return _ToolIntData; }
                set { _ToolIntData = value; }
            }
        }
        // 通訊狀態變數
        private bool sending = false;    // serialPort已開啟傳送
        /// <summary>
        /// Set by connect and cleared by disconnect, by the timeout or by a read timeout; while it
        /// is false, DoReceiveCommand keeps looping without reading the port.
        /// </summary>
        private bool receiving = false; // serialPort已開啟接收
        /// <summary>
        /// True from a successful open until disconnect, timeout or form closing. It keeps the
        /// DoReceiveCommand loop alive and enables the keep-alive ping, and CloseComport closes the
        /// port only while it is false.
        /// </summary>
        private bool ConnectFlag = false;
        /// <summary>
        /// Becomes true once any 0x02 byte has come back from the device. Read and Write do nothing
        /// until it is set, and it is cleared again on disconnect and on timeout.
        /// </summary>
        private bool ModeFlag = false;
        /// <summary>
        /// Created once by CreateComport and reused across connects; OpenComport points it at
        /// App_Com each time.
        /// </summary>
        private SerialPort ComPort = null;
        /// <summary>
        /// Port name copied from the menu combo box; it stays empty until a port is selected.
        /// </summary>
        private string App_Com = "";
        /// <summary>
        /// These strings are parsed in CreateComport. "9600" and "8" are read as integers, while
        /// "0" and "1" go through Enum.Parse, which accepts numeric text and gives Parity.None and
        /// StopBits.One.
        /// </summary>
        private string App_Baudrate = "9600";
        private string App_Parity = "0";
        private string App_Databit = "8";
        private string App_Stopbit = "1";
        /// <summary>
        /// Last thread started by tsBtnRead_Click to send a read frame. The timer skips its ping
        /// while this thread is alive, so a ping does not start while a read frame is still being
        /// written.
        /// </summary>
        private Thread tWrite = null;
        /// <summary>
        /// Runs DoReceiveCommand from connect until ConnectFlag is cleared. CloseComport and
        /// frmMotor_FormClosing wait on it and abort it if it does not finish.
        /// </summary>
        private Thread tRead = null;
        /// <summary>
        /// Signature used to marshal received bytes to ShowReadData on the UI thread.
        /// </summary>
        private delegate void ShowReadDataMethod(Byte[] Data);
        /// <summary>
        /// Counts timer ticks since the last 0x02 byte while connected. When it passes 6, which is
        /// about 3.5 s at 500 ms per tick, the timeout disconnect runs.
        /// </summary>
        private int KeepOnlineCount = 0;
        /// <summary>
        /// Number of ping bytes echoed on the current log line. The value 15 means the line is
        /// complete and the next entry starts a fresh timestamped line; most log writers reset it
        /// to 15, adding a newline first if a ping line was left open.
        /// </summary>
        private int count = 15;
        /// <summary>
        /// Bytes that did not yet form a whole frame, prepended to the next chunk by
        /// CutAndPastePacket; OverCount says how many of them are valid.
        /// </summary>
        private Byte[] OverBuff = new Byte[50];
        private int OverCount = 0;
        /// <summary>
        /// Culture name last applied, such as "zh-TW"; it is set from the current culture on load
        /// and by tsLanguage_Click.
        /// </summary>
        public string Language = string.Empty;

        /// <summary>
        /// Looks up strings by control name for menu drop-down items and MDI child titles in
        /// ChangeLanguage.
        /// </summary>
        private System.Resources.ResourceManager RM = new System.Resources.ResourceManager(typeof(frmMotor));

        // Motor
        private int CommandLine = 0;
        /// <summary>
        /// CommandLine counts read frames still awaiting replies: tsBtnRead_Click adds one per
        /// frame, and CutAndPastePacket subtracts one per accepted frame, whether a read reply or a
        /// write echo. Readflag stays true from the start of a Read until that count reaches zero
        /// and the values are shown; while it is true, the timer copies Setup into MotorSetup.
        /// </summary>
        private bool Readflag = false;
        /// <summary>
        /// The 07 / 08 check runs only when this is true; ReadOneParameterShow clears it while it
        /// fills the boxes with the values read.
        /// </summary>
        private bool UpdateFlag = true;
        /// <summary>
        /// Last value known for each parameter, indexed directly by the parameter number (0 to 23);
        /// Checkmodify compares box values against it.
        /// </summary>
        private int[] MotorSetup = new int[24];
        /// <summary>
        /// Holds 1 where a box differs from MotorSetup at the same index, else 0. tsBtnWrite_Click
        /// sends only the indices set to 1 that are also present in Setup.
        /// </summary>
        private int[] ModifySatus = new int[24];
        /// <summary>
        /// Parameter numbers requested by a Read, in this order. Each is sent as two hex digits, so
        /// 0x0B goes out as "0B".
        /// </summary>
        private byte[] sendID = new byte[17] { 0x01, 0x03, 0x06, 0x07, 0x08, 0x09, 0x0B, 0x0C, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17 };
        /// <summary>
        /// Must equal the length of sendID, because the Read loop indexes sendID up to this count.
        /// </summary>
        private int IDCount = 17;
        /// <summary>
        /// Latest two-digit value per parameter number, taken from received frames and from
        /// ProcessWrite. It is cleared at the start of each Read, so Write can send only parameters
        /// that a Read has returned.
        /// </summary>
        Dictionary<int, MotorRecord> Setup = new Dictionary<int, MotorRecord>();
        #endregion
        #region Initialize & Events
        /// <summary>
        /// Fills the port menu before the form is shown and selects the first port, which sets
        /// App_Com through cboPortSMI_SelectedIndexChanged.
        /// </summary>
        public frmMotor()
        {
            InitializeComponent();
            // 取得并设定串行端口名数组，重新制作串行端口下拉選單.='並設定串口名數組, 重新製作串口下拉菜單'
            this.cboPortSMI.Items.AddRange(this.GetComPortList().ToArray());
            if (this.cboPortSMI.Items.Count > 0) this.cboPortSMI.SelectedIndex = 0;
            // Mono shows a tab page only when the selected index changes, and swapping pages
            // can leave it unchanged, so the selected page is chosen again after each swap.
            tabCtr.ControlAdded += tabCtr_PagesChanged;
            tabCtr.ControlRemoved += tabCtr_PagesChanged;
        }
        private void tabCtr_PagesChanged(object sender, ControlEventArgs e)
        {
            // When there are no pages, SelectedIndex is -1 and there is nothing to reselect.
            if (tabCtr.SelectedIndex < 0 || tabCtr.SelectedIndex >= tabCtr.TabCount) return;
            TabPage page = tabCtr.SelectedTab;
            // Clearing the selection first makes the next assignment a real change, so selection
            // of the page runs again.
            tabCtr.SelectedIndex = -1;
            tabCtr.SelectedTab = page;
        }
        /// <summary>
        /// Decides which parameter tab is shown. Settings Mode 4 or 6 shows tabP3 and hides tabP1,
        /// and any other Mode shows tabP1. Pages are shown or hidden by attaching them to tabCtr or
        /// setting their Parent to null; tsBtnWrite_Click checks tabP1's parent to choose which
        /// boxes to read.
        /// </summary>
        private void frmMotor_Load(object sender, EventArgs e)
        {
            // The raw terminal page starts hidden; ComPortSMI_Click toggles it.
            tabP2.Parent = null;
            if (Properties.Settings.Default.Mode == 6 || Properties.Settings.Default.Mode == 4)
            {
               tabP1.Parent = null;
               tabP3.Parent = tabCtr;
                // In Mode 6, parameter 20's label and box on tabP3 are hidden, but the box is
                // still filled by ReadOneParameterShow like the others.
                if (Properties.Settings.Default.Mode == 6)
                {
                    lblT3Para14.Visible = false;
                    numP3S20.Visible = false;
                }
            }
            else 
            {
                tabP1.Parent = tabCtr;
                tabP3.Parent = null;
            }


            // Preload setting
            Language = System.Globalization.CultureInfo.CurrentCulture.Name;
            // MTitle is taken from the resources for the current UI culture.
            this.Text = Properties.Resources.MTitle;
        }
        /// <summary>
        /// Rebuilds the port list on each click, so ports added or removed since start-up appear.
        /// Text is cleared so the check below sees it empty and selects the first port.
        /// </summary>
        private void cboPortSMI_Click(object sender, EventArgs e)
        {
            // clean & reset cboPortSMI
            cboPortSMI.Text = "";
            cboPortSMI.Items.Clear();
            this.cboPortSMI.Items.AddRange(this.GetComPortList().ToArray());
            if ((cboPortSMI.Items.Count > 0) && (cboPortSMI.Text.Length == 0))
            {
                cboPortSMI.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Runs whenever the selection changes, including the automatic selection in the
        /// constructor and on click; OpenComport uses App_Com on the next connect.
        /// </summary>
        private void cboPortSMI_SelectedIndexChanged(object sender, EventArgs e)
        {
            App_Com = cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString();
        }
        private void frmMotor_FormClosing(object sender, FormClosingEventArgs e)
        {
            int i = 0;
            // The read thread gets about 60 ms to leave its loop before it is aborted and the port
            // released; clearing ConnectFlag ends that loop and lets CloseComport close the port.
            ConnectFlag = false;
            if (tRead != null)
            {
                while (tRead.IsAlive)
                {
                    Thread.Sleep(1);
                    if (i++ > 60)
                    {
                        tRead.Abort();
                        break;
                    }
                }
                // Runs only when a reader thread was ever started, and it closes the port because
                // ConnectFlag is now false.
                CloseComport();
            }
        }
        /// <summary>
        /// Toggles the link. When not connected and the open succeeds, it starts tRead; in every
        /// other case, including a failed open, it runs the disconnect steps, so a failed open
        /// leaves the UI in the disconnected state.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if ((ConnectFlag == false) && OpenComport() == true)
            {
                ConnectFlag = true;
                cboPortSMI.Enabled = false;

                // Logs only when a non-blank port is selected.
                if (cboPortSMI.SelectedIndex >= 0 && cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString().Trim() != string.Empty)
                txtListBox2.Text = txtListBox2.Text + cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " is Opened!" + Environment.NewLine;

                btnConnect.Text = Properties.Resources.Disconnect;
                tsBtnConnect.Image = Properties.Resources.Connected;
                tsBtnConnect.ToolTipText = Properties.Resources.Disconnect;
                // receiving must be true before tRead starts, or the loop skips every read.
                receiving = true;
                // IsBackground lets the process exit even while this thread is still running.
                tRead = new Thread(new ThreadStart(DoReceiveCommand)) { IsBackground = true };
                tRead.Start();
                // Resets the ping-echo position so the next log entry begins on a new line.
                count = 15;
            }
            else
            {
                // ConnectFlag is cleared before CloseComport, because CloseComport closes the port
                // only while it is false; clearing it also ends the DoReceiveCommand loop at its
                // next check.
                ConnectFlag = false;
                cboPortSMI.Enabled = true;

                if (cboPortSMI.SelectedIndex >= 0 && cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString().Trim() != string.Empty)
                 txtListBox2.Text = txtListBox2.Text + System.Environment.NewLine + cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " is Closed!" + Environment.NewLine;

                btnConnect.Text = Properties.Resources.Connect1;
                statusLblImg01.Image = Red;
                tsBtnConnect.Image = Properties.Resources.Connect;
                tsBtnConnect.ToolTipText = Properties.Resources.Connect1;
                receiving = false;
                CloseComport();
                // After the next connect, the device must answer a ping again before Read and
                // Write are enabled.
                ModeFlag = false;
            }
        }
        /// <summary>
        /// Shows or hides the terminal tab by attaching it to, or detaching it from, tabCtr.
        /// </summary>
        private void ComPortSMI_Click(object sender, EventArgs e)
        {
            if (tabP2.Parent == null) tabP2.Parent = tabCtr;
            else tabP2.Parent = null;
        }
        /// <summary>
        /// Sends the text box contents as ASCII bytes, synchronously on the UI thread, and logs
        /// them in hex; for example, "AB" is logged as Total:2 with " 41 42". Encoding.ASCII turns
        /// characters outside ASCII into '?'.
        /// </summary>
        private void btn_SendC_Click(object sender, EventArgs e)
        {
            Byte[] AtoB = new byte[txtBox2.TextLength];
            string showByte = string.Empty;
            // Nothing is sent while another SendCommand is running or when the port is not open.
            if ((sending == false && ComPort != null && ComPort.IsOpen == true))
            {
                AtoB = System.Text.Encoding.ASCII.GetBytes(txtBox2.Text);
                SendCommand(AtoB);

                for (int a = 0; a < AtoB.Length; a++)
                    showByte = showByte + " " + AtoB[a].ToString("X2");

                // Closes a pending ping-echo line before writing this entry.
                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <--Total:" + AtoB.Length.ToString() + "-- " + showByte + Environment.NewLine);
            }
            else
            {
                // This message is built from the selected port name, empty when there is none.
                txtListBox2.Text = txtListBox2.Text + cboPortSMI.SelectedItem + " is Not Opened..." + Environment.NewLine;
            }
        }
        /// <summary>
        /// Clearing the log also resets the ping-echo position, so the next echo starts a
        /// timestamped line.
        /// </summary>
        private void btn_ClrC_Click(object sender, EventArgs e)
        {
            txtListBox2.Clear();
            count = 15;
        }
        /// <summary>
        /// Runs every 500 ms on the UI thread, so it does not fire while a Read or Write click
        /// handler is still running. It updates the clock, pings the device while connected, shows
        /// green once ModeFlag is set, and disconnects after more than 6 ticks without a 0x02
        /// reply.
        /// </summary>
        private void time_KeepOnline_Tick(object sender, EventArgs e)
        {
            Byte[] SetKeepOnline = new byte[1];
            // update time in statusbar
            statusTime01.Text = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            if (ConnectFlag == true)
            {
                // The ping is the single byte 0x02, sent only when no read-frame thread is alive.
                if (tWrite == null || !tWrite.IsAlive) {SetKeepOnline[0] = 0b00000010; SendCommand(SetKeepOnline); } //  strat communicati
                // Green appears only after a 0x02 reply; until then the dot keeps its previous
                // image.
                if (ModeFlag == true)
                {
                    // 顯示綠色的圖示(連上)
                    statusLblImg01.Image = Green;
                    statusLblImg01.Text = "Connected...";
                }
                // Counted up on every connected tick and reset to 0 by CutAndPastePacket when a
                // 0x02 byte arrives, so it measures ticks since the last reply.
                KeepOnlineCount++;

                // Demo Motor Value....
                if (Setup.Count > 0)
                {
                    // 防止OnlineStatus update時，clear的問題
                    foreach (var Item in Setup.ToArray())
                    {
                        // While a Read is in progress, each value received so far is copied into
                        // MotorSetup; ReadOneParameterShow later sets the same entries.
                        if(Readflag)
                        {
                            // Parses the two hex digits, so "B4" gives 180.
                            MotorSetup[Item.Key] = Convert.ToInt16(Setup[Item.Key].ToolHexString, 16);
                        }
                    }
                }
            }
            else if (ModeFlag == false)
            {
                // 顯示紅色的圖示(差下去)
                statusLblImg01.Image = Red;
                statusLblImg01.Text = Properties.Resources.Wait;
            }

            // KeepOnlineCount grows only on connected ticks, so this branch runs on the 7th tick
            // without a reply, about 3.5 s. It performs the same steps as a manual disconnect and
            // logs a timeout.
            if (KeepOnlineCount > 6)
            {
                ConnectFlag = false;
                cboPortSMI.Enabled = true;

                txtListBox2.Text = txtListBox2.Text + System.Environment.NewLine + cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " connection timed out." + Environment.NewLine;

                btnConnect.Text = Properties.Resources.Connect1;
                statusLblImg01.Image = Red;
                tsBtnConnect.Image = Properties.Resources.Connect;
                tsBtnConnect.ToolTipText = Properties.Resources.Connect1;
                receiving = false;
                CloseComport();
                ModeFlag = false;
                KeepOnlineCount = 0;
            }
        }
        #endregion
        #region Motor Control Function
        /// <summary>
        /// Each handler passes the parameter number written in its name to Checkmodify. The
        /// designer wires both the numT3S box and the numP3S box of a parameter to the same
        /// handler, so the sender decides which box is recoloured.
        /// </summary>
        private void numT3S01_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 1);
        }
        private void numT3S03_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 3);
        }
        private void numT3S06_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 6);
        }
        /// <summary>
        /// Keeps parameter 7 at or below parameter 8 on the same tab; the partner box is picked
        /// from the sender, so tab 3 boxes are checked against each other. Example: 08 holds 14 and
        /// the user enters 20 in 07; a message appears and 07 is set back to 14, which raises this
        /// handler again and now passes the check.
        /// </summary>
        private void numT3S07_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown low = (NumericUpDown)sender, high = low == numP3S07 ? numP3S08 : numT3S08;
            // UpdateFlag is false while ReadOneParameterShow fills the boxes, because 07 is filled
            // before 08 and would otherwise be compared with a stale 08.
            if (UpdateFlag && low.Value > high.Value)
            {
                MessageBox.Show(Properties.Resources.TorqueLow);
                low.Value = high.Value;
            }
            Checkmodify(sender, 7);
        }
        /// <summary>
        /// Mirror of the 07 check, so 08 may not drop below 07. With 07 at 20, entering 10 in 08
        /// shows a message and sets 08 back to 20.
        /// </summary>
        private void numT3S08_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown high = (NumericUpDown)sender, low = high == numP3S08 ? numP3S07 : numT3S07;
            if (UpdateFlag && high.Value < low.Value)
            {
                MessageBox.Show(Properties.Resources.TorqueHigh);
                high.Value = low.Value;
            }
            Checkmodify(sender, 8);
        }
        private void numT3S09_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 9);
        }
        private void numT3S11_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 11);
        }
        private void numT3S12_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 12);
        }
        private void numT3S15_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 15);
        }
        private void numT3S16_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 16);
        }
        private void numT3S17_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 17);
        }
        private void numT3S18_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 18);
        }
        private void numT3S19_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 19);
        }
        private void numT3S20_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 20);
        }
        private void numT3S21_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 21);
        }
        private void numT3S22_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 22);
        }

        private void numT3S23_ValueChanged(object sender, EventArgs e)
        {
            Checkmodify(sender, 23);
        }
      
        /// <summary>
        /// Requests every parameter in sendID. Each 7-byte frame is '@', two hex digits of the
        /// number, "01", and two check digits, sent on its own background thread and followed by a
        /// 200 ms pause on the UI thread, so the 17 frames hold the UI for about 3.4 s.
        /// CutAndPastePacket matches the replies later, and CommandLine and Readflag tell it when
        /// the last one has arrived.
        /// </summary>
        private void tsBtnRead_Click(object sender, EventArgs e)
        {
            Byte[] SendBuff = new byte[7];
            int CalCRC = 0;
            // Skipped until a ping reply has set ModeFlag.
            if (ModeFlag == true)
            {
                // 清資料
                Setup.Clear();
                // Send Header
                // 01 -> FF -> CRC
                //=====>Read
                for (int i = 0; i < IDCount; i++)
                {
                    SendBuff[0] = 0x40;
                    // Numbers below 16 give one hex digit, so a '0' (0x30) is put in front; 0x0B
                    // becomes "0B", while 0x17 gives "17" directly.
                    if (sendID[i] < 16)
                    {
                        SendBuff[1] = 0x30;
                        // Convert.ToString(n, 16) gives lowercase letters, hence ToUpper.
                        SendBuff[2] = Encoding.ASCII.GetBytes(Convert.ToString(sendID[i], 16).ToUpper())[0];
                    }
                    else
                    {
                        SendBuff[1] = Encoding.ASCII.GetBytes(Convert.ToString(sendID[i], 16).ToUpper())[0];
                        SendBuff[2] = Encoding.ASCII.GetBytes(Convert.ToString(sendID[i], 16).ToUpper())[1];
                    }
                    // "01" is the read command; CutAndPastePacket looks for the same two bytes at
                    // offsets 3 and 4 of a reply.
                    SendBuff[3] = 0x30;
                    SendBuff[4] = 0x31;
                    // The check adds the digit pairs as hex bytes. For parameter 3: 0x03 + 0x01 =
                    // 0x04, and 0xFF - 0x04 = 0xFB, so the frame is "@0301FB".
                    CalCRC = Convert.ToInt16((Convert.ToChar(SendBuff[1]).ToString() + Convert.ToChar(SendBuff[2]).ToString()), 16);
                    CalCRC += Convert.ToInt16(((Convert.ToChar(SendBuff[3]).ToString() + Convert.ToChar(SendBuff[4]).ToString()).ToString()), 16);
                    // Keeps only the low byte of the sum, so 0x138 becomes 0x38.
                    if (CalCRC >= 0x100) CalCRC %= 0x100;

                    // A result of 15 or less has one hex digit and is padded with '0', so 0x0A is
                    // sent as "0A".
                    if (0xFF - CalCRC > 15)
                    {
                        SendBuff[5] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[0];
                        SendBuff[6] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[1];
                    }
                    else
                    {
                        SendBuff[5] = 0x30;
                        SendBuff[6] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[0];
                    }
                    // One outstanding reply per frame; CutAndPastePacket counts this back down.
                    CommandLine++;
                    Readflag = true;
                    // SendCommand takes an object so it can run as a ParameterizedThreadStart;
                    // tWrite keeps the latest thread for the timer's alive check.
                    tWrite = new Thread(new ParameterizedThreadStart(SendCommand)) { IsBackground = true };
                    tWrite.Start(SendBuff);
                    // Spaces the frames apart; with the 6 ms gap per byte in SendCommand, one
                    // 7-byte frame needs at least 42 ms.
                    Thread.Sleep(200);
                }

                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                // Record log
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <---- Read parameter... " + Environment.NewLine);
            }
        }
        /// <summary>
        /// Sends every changed parameter that a Read has returned, as one buffer of 9-byte frames:
        /// '@', number, "81", value, check. Values come from the boxes of whichever parameter tab
        /// is attached, and ProcessWrite records each written value in Setup and MotorSetup and
        /// clears its changed mark. Nothing happens until a ping has been answered, and the log
        /// line is written even when nothing was changed.
        /// </summary>
        private void tsBtnWrite_Click(object sender, EventArgs e)
        {
            Byte[] WriteMotor;
            int CommandCount = 0, CalCRC = 0;
            int TabP1P3 = 0;
            // Same ModeFlag gate as Read.
            if (ModeFlag == true)
            {
                //  Check modify Point; only parameters that a Read put in Setup are written.
                for (int i = 0; i < 24; i++) { if (ModifySatus[i] == 1 && Setup.ContainsKey(i)) CommandCount++; }
                // With no changed parameters, no buffer is built and nothing is sent.
                if (CommandCount > 0)
                {
                    int CPoint = 0, RPoint = 0;
                    // 23word Pakcet => Bytes
                    WriteMotor = new byte[CommandCount * (1 + 2 + 2 + 2 + 2)];
    
                    // Frames are laid out in parameter-number order starting at CPoint, which
                    // advances 9 bytes per frame; parameters 3 and 7 occupy bytes 0-8 and 9-17.
                    for (int j = 0; j < 24; j++)
                    {
                        if (ModifySatus[j] != 0 && Setup.ContainsKey(j))
                        {
                            if (Setup.ContainsKey(j))
                            {
                                WriteMotor[CPoint] = 0x40;
                                // Same padding rule as in the Read frame: parameter 7 becomes
                                // "07", and parameter 20 (0x14) becomes "14".
                                if (j < 16)
                                {
                                    WriteMotor[CPoint + 1] = 0x30;
                                    WriteMotor[CPoint + 2] = Encoding.ASCII.GetBytes(Convert.ToString(j, 16).ToUpper())[0];
                                }
                                else
                                {
                                    WriteMotor[CPoint + 1] = Encoding.ASCII.GetBytes(Convert.ToString(j, 16).ToUpper())[0];
                                    WriteMotor[CPoint + 2] = Encoding.ASCII.GetBytes(Convert.ToString(j, 16).ToUpper())[1];
                                }
                                // "81" marks a write; CutAndPastePacket also accepts received
                                // frames carrying "81" at offsets 3 and 4.
                                WriteMotor[CPoint + 3] = 0x38;
                                WriteMotor[CPoint + 4] = 0x31;

                                //  low limit & vlaue 整型>字串 ，聲明一個新key         
                                //  tabPage1 == 1, tabPage3 == 2                                
                                if (tabP1.Parent == tabCtr) TabP1P3 = 1; else TabP1P3 = 2;
                                // ProcessWrite fills bytes 5 and 6 with the box value, so it must
                                // run before the check below, which reads them.
                                switch (j)
                                {
                                    case 1:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S01, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S01, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 3:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S03, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S03, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 6:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S06, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S06, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 7:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S07, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S07, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 8:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S08, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S08, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 9:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S09, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S09, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 11:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S11, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S11, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 12:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S12, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S12, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 15:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S15, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S15, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 16:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S16, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S16, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 17:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S17, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S17, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 18:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S18, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S18, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 19:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S19, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S19, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 20:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S20, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S20, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 21:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S21, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S21, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 22:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S22, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S22, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                    case 23:
                                        if (TabP1P3 == 1) ProcessWrite(numT3S23, ref WriteMotor, CPoint, RPoint, j, false); else ProcessWrite(numP3S23, ref WriteMotor, CPoint, RPoint, j, false);
                                        break;
                                }
                                /////////////////////////////////////////////////////////////////
                            }
                            // Example for parameter 3 set to 180 ("B4"): 0x03 + 0x81 + 0xB4 =
                            // 0x138, whose low byte is 0x38, and 0xFF - 0x38 = 0xC7, so the frame
                            // is "@0381B4C7".
                            CalCRC = Convert.ToInt16((Convert.ToChar(WriteMotor[CPoint + 1]).ToString() + Convert.ToChar(WriteMotor[CPoint + 2]).ToString()), 16);
                            CalCRC += Convert.ToInt16(((Convert.ToChar(WriteMotor[CPoint + 3]).ToString() + Convert.ToChar(WriteMotor[CPoint + 4]).ToString()).ToString()), 16);
                            CalCRC += Convert.ToInt16(((Convert.ToChar(WriteMotor[CPoint + 5]).ToString() + Convert.ToChar(WriteMotor[CPoint + 6]).ToString()).ToString()), 16);
                            if (CalCRC >= 0x100) CalCRC %= 0x100;

                            if (0xFF - CalCRC > 15)
                            {
                                WriteMotor[CPoint + 7] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[0];
                                WriteMotor[CPoint + 8] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[1];
                            }
                            else
                            {
                                WriteMotor[CPoint + 7] = 0x30;
                                WriteMotor[CPoint + 8] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalCRC, 16).ToUpper())[0];
                            }
                            // The next frame starts 9 bytes on.
                            CPoint += 9;
                        }
                    }
                    // Sent synchronously on the UI thread at 6 ms or more per byte, so three
                    // frames (27 bytes) take at least 162 ms, and the timer does not tick in the
                    // middle.
                    SendCommand(WriteMotor);
                    Thread.Sleep(100);
                }
                // Record log
                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <---- Write Motor Parameter " + Environment.NewLine);
            }
        }
        // Language select on toolstrip button click event
        private void tsLanguage_Click(object sender, EventArgs e)
        {
            // The language is chosen by the clicked button's Name; any button other than
            // tsTraditional and tsSimplified selects English.
            if (((ToolStripButton)sender).Name.ToString() == "tsTraditional")
            {
                Language = frmMotor.TW;
            }
            else if (((ToolStripButton)sender).Name.ToString() == "tsSimplified")
            {
                Language = frmMotor.zh;
            }
            else
            {
                Language = frmMotor.en;
            }
            // The form is hidden while resources are reapplied and shown again afterwards.
            this.Visible = false;
            SettingLanguage(Language, this);
            this.Text = Properties.Resources.MTitle;
            this.Visible = true;
        }

        #endregion
        #region self func
        /* 取得系統可用連接埠名稱 (ex:Ol COM1,02 COM2...) */
        private List<string> GetComPortList()
        {
            // 取得並設定序列埠名陣列
            string[] ports = SerialPort.GetPortNames();
            //Convert the to a List<string> and sort the values
            List<string> comPortList = new List<string>(ports);
            // Sorts by the number after the first three characters, so COM10 follows COM2 rather
            // than COM1. A name whose remainder is not a number makes Convert.ToInt32 throw
            // FormatException.
            Comparison<string> comparison = (string name1, string name2) =>
            {
                int num1 = Convert.ToInt32(name1.Remove(0, 3));
                int num2 = Convert.ToInt32(name2.Remove(0, 3));
                return num1 - num2;
            };
            comPortList.Sort(comparison);
            return comPortList;
        } 
         /// <summary>
         /// Colours a box light yellow and clears its ModifySatus entry when it equals MotorSetup
         /// at the given index; otherwise it colours it light sky blue and sets the entry to 1. The
         /// index is the parameter number, so the boxes on both tabs share one entry.
         /// </summary>
         private void Checkmodify(object sender, int index)
        {
            NumericUpDown mNumericUpDown = (NumericUpDown)sender;
            if (mNumericUpDown.Value == MotorSetup[index])
            {
                mNumericUpDown.BackColor = Color.LightYellow;
                ModifySatus[index] = 0;
            }
            else
            {
                mNumericUpDown.BackColor = Color.LightSkyBlue;
                ModifySatus[index] = 1;
            }
        }
        // Precess NumericUpDown & Write data in send Group
        private void ProcessWrite(NumericUpDown number, ref Byte[] send, int point, int mPoint, int j, bool xTen)
        {
            string str = string.Empty;
            int tmp = 0;
                 
            // xTen scales the box value by 10 before encoding; every call in tsBtnWrite_Click
            // passes false.
            if (xTen)
            {
                tmp = Convert.ToInt32(number.Value * 10);
                str = Convert.ToString(tmp, 16).ToUpper();
            }
            else
            {
                tmp = Convert.ToInt32(number.Value);
                str = Convert.ToString(tmp, 16).ToUpper();
            }

            char[] ch = str.ToCharArray();
            
            // Values up to 15 give one hex digit and are padded with '0', so 9 is written as "09".
            // Values over 255 give three digits, and only the first two are written.
            if (tmp > 15)
            {
                send[point + 5] = (byte)ch[0];
                send[point + 6] = (byte)ch[1];
            }
            else
            {
                send[point + 5] = 0x30;
                send[point + 6] = (byte)ch[0];
            }
            // The mPoint argument is overwritten here. The key is decoded from the frame's number
            // digits, which equal j, and the caller has already checked that Setup holds it.
            mPoint = Convert.ToInt16((Convert.ToChar(send[point + 1]).ToString() + Convert.ToChar(send[point + 2]).ToString()), 16);
            Setup[mPoint].ToolHexData[0] = send[point + 5];
            Setup[mPoint].ToolHexData[1] = send[point + 6];
            Setup[mPoint].ConverHexString();
            // After this, MotorSetup matches the box, so Checkmodify treats the box as unchanged
            // until the user edits it again.
            MotorSetup[j] = Convert.ToInt32(Setup[mPoint].ToolHexString, 16);
            ModifySatus[j] = 0;
            number.BackColor = Color.LightYellow;
            
        }
        /// <summary>
        /// True only when every character is 0-9, A-F or a-f; null or empty gives false. Characters
        /// outside ASCII are encoded as '?' and fail the test.
        /// </summary>
        public static bool IsHexNumber(string str)
        {
            bool value = false;
            if (str == null || str.Length == 0)
                return value;
            //傳入的字串 ex: 0 ~ 9 和 A~F
            // [48] "0"～[57] "9" ([65] "A"～[90] "Z") 
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] byteArray = asciiEncoding.GetBytes(str);
            foreach (byte b in byteArray)
            {
                if ((b >= 48 && b <= 57) || (b >= 65 && b <= 70) || (b >= 97 && b <= 102))
                {
                    value = true;
                }
                else
                {
                    value = false;
                    break;
                }
            }
            return value;
        }
        // Show Data ...
        public void ShowReadData(Byte[] content)
        {
            // Cut & Pasre
            CutAndPastePacket(content);
        }
        /// <summary>
        /// Parses a chunk of received bytes on the UI thread. Bytes left over from the last call
        /// are put in front. The chunk is then scanned for 9-byte frames that start with '@', carry
        /// "81" or "01" at offsets 3-4 and pass the check; each such frame is logged, counted off
        /// CommandLine and stored in Setup by parameter number. Any 0x02 byte marks the device
        /// online, and an unfinished frame at the end is kept in OverBuff for the next call.
        /// </summary>
        private void CutAndPastePacket(Byte[] Response)
        {
            string ShowByte = string.Empty;
            // total covers the carried bytes plus the new ones. DataByte is first used to merge
            // them, then overwritten from index 0 to collect accepted frames.
            int total = Response.Length + OverCount;
            byte[] DataByte = new byte[total];
            byte[] ExpectCRC = new byte[2];
            byte[] ToolHex=new byte[4];
            int RecordCount = 0;
            int TotalCount = 0;
            int CutSize = 9;
            int CalcCRC = 0;
            int UnCount=0;
            try
            {
                /* 暫存區 */
                if (OverCount > 0)
                {
                    for (int i = 0; i < OverCount; i++)
                    {
                        DataByte[i] = OverBuff[i];
                        OverBuff[i] = 0;
                    }
                    for (int i = OverCount; i < total; i++) { DataByte[i] = Response[i - OverCount]; }
                    // Response becomes the merged buffer, so 4 carried bytes plus a 10-byte chunk
                    // give 14 bytes to scan.
                    Array.Resize(ref Response, total);
                    for (int i = 0; i < total; i++) Response[i] = DataByte[i];
                    OverCount = 0;
                }
                TotalCount = 0;
                // Chunks shorter than one frame go to the else branch, which looks only for ping
                // bytes.
                if (Response.Length >= CutSize)
                {
                    for (int i = 0; i < Response.Length; i++)
                    {
                        // UnCount skips the bytes of a frame already copied, so scanning resumes
                        // after it.
                        if (UnCount > 0) UnCount--;
                        else
                        {
                            if (Response[i] == 0x40)
                            {//40 30 01 31 5B 09 30 34 (Default 64)					
                                // A frame is recognised by '@' followed at offsets 3 and 4 by "81"
                                // (write echo) or "01" (read reply). Any other 0x40 is ignored,
                                // except one too near the end of the buffer to show its marker yet.
                                if (Response.Length - i < 5 || Response[i + 3] == 0x38 && Response[i + 4] == 0x31 || Response[i + 3] == 0x30 && Response[i + 4] == 0x31)
                                {// (ex SetUp 1 & Read 1) 
                                    CutSize = 9;
                                    // A frame cut off at the end of the buffer is copied as is,
                                    // without a check, and UnCount is set so the rest of the
                                    // buffer is skipped. Afterwards it is carried over as the
                                    // remainder.
                                    if (Response.Length - i < CutSize)
                                    {
                                        for (int j = i; j < Response.Length; j++)//[0]40 [1]30 [2]01 [3]31 [4]5B [5]09 [6]30 [7]34
                                        {
                                            DataByte[TotalCount] = Response[j];
                                            TotalCount++;
                                        }
                                        if (UnCount == 0) UnCount = Response.Length - 1; ;
                                    }
                                    else
                                    {
                                        // Same check as the senders use. For "@0301B4", 0x03 +
                                        // 0x01 + 0xB4 = 0xB8 and 0xFF - 0xB8 = 0x47, so the reply
                                        // "@0301B447" is accepted and parameter 3 gets "B4" (180).
                                        CalcCRC = 0;
                                        CalcCRC = Convert.ToInt16((Convert.ToChar(Response[i + 1]).ToString() + Convert.ToChar(Response[i + 2]).ToString()), 16);
                                        CalcCRC += Convert.ToInt16((Convert.ToChar(Response[i + 3]).ToString() + Convert.ToChar(Response[i + 4]).ToString()), 16);
                                        CalcCRC += Convert.ToInt16((Convert.ToChar(Response[i + 5]).ToString() + Convert.ToChar(Response[i + 6]).ToString()), 16);
                                        if (CalcCRC >= 0x100) CalcCRC %= 0x100;
                                        if (0xFF - CalcCRC > 15)
                                        {
                                            ExpectCRC[0] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalcCRC, 16).ToUpper())[0];
                                            ExpectCRC[1] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalcCRC, 16).ToUpper())[1];
                                        }
                                        else
                                        {
                                            ExpectCRC[0] = 0x30;
                                            ExpectCRC[1] = Encoding.ASCII.GetBytes(Convert.ToString(0xFF - CalcCRC, 16).ToUpper())[0];
                                        }
                                        // A frame whose check does not match is dropped, and
                                        // scanning resumes at the next byte.
                                        if (Response[i + 7] == ExpectCRC[0] && Response[i + 8] == ExpectCRC[1])
                                        {
                                            for (int j = i; j < i + CutSize; j++)
                                            {
                                                DataByte[TotalCount] = Response[j];
                                                TotalCount++;
                                            }
                                            // Skips the remaining 8 bytes of the accepted frame.
                                            if (UnCount == 0) UnCount = CutSize - 1;
                                        }
                                    }
                                }
                            }
                            else if (Response[i] == 0x02)
                            {//"0x02" Received (online) L:2
                                // A ping reply marks the device online and restarts the timeout
                                // count.
                                ModeFlag = true;
                                KeepOnlineCount = 0;
                            }
                        }
                    }
                    //=====Show Point=====
                    Array.Resize(ref DataByte, TotalCount);
                    // Example: 22 bytes collected give 2 whole records, and the 4 leftover bytes
                    // become the carry-over below.
                    RecordCount = TotalCount / CutSize;
                    for (int i = 0; i < RecordCount; i++)
                    {
                        ShowByte = string.Empty;
                        for (int j = i * CutSize; j < (i + 1) * CutSize; j++)
                            ShowByte = ShowByte + " " + DataByte[j].ToString("X2");

                        if (count != 15)
                        {
                            txtListBox2.AppendText(Environment.NewLine);
                        }
                        txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " ----> " + ShowByte + Environment.NewLine);
                        count = 15;
                        // Decrease commend
                        CommandLine--;
                        // The key comes from the number digits and the value from bytes 5 and 6,
                        // so "@0301B447" stores "B4" under key 3.
                        if (DataByte[i * CutSize] == 0x40 && CutSize == 9)
                        {
                            int ToolKeyin = Convert.ToInt16((Convert.ToChar(DataByte[i * 9 + 1]).ToString() + Convert.ToChar(DataByte[i * 9 + 2]).ToString()), 16);
                            // 設定 Motor Data
                            ToolHex[0] = DataByte[i * 9 + 5];
                            ToolHex[1] = DataByte[i * 9 + 6];                           

                            if (!Setup.ContainsKey(ToolKeyin))
                            {
                                Setup.Add(ToolKeyin, new MotorRecord(ToolHex));
                            }
                            else
                            {
                                foreach (var Item in Setup.ToArray())//防止update時，clear問題
                                {
                                    if (Item.Key == ToolKeyin)
                                    {
                                        Setup[ToolKeyin].ToolHexData[0] = ToolHex[0];
                                        Setup[ToolKeyin].ToolHexData[1] = ToolHex[1];
                                        Setup[ToolKeyin].ConverHexString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Whatever was collected after the last whole frame, that is an unfinished
                    // frame, is saved for the next call.
                    OverCount = TotalCount % CutSize;
                    if (OverCount > 0) { for (int i = 0; i < OverCount; i++) OverBuff[i] = DataByte[RecordCount * CutSize + i]; }
                }
                else
                {
                    // With fewer than 9 bytes, each 0x02 counts as a ping reply, and any other
                    // byte causes the whole chunk to be kept in OverBuff for the next call.
                    for (int i = 0; i < Response.Length; i++)
                    {//只有Keepalive
                        if (Response[i] == 0x02)
                        {
                            ModeFlag = true;
                            KeepOnlineCount = 0;
                            // Ping bytes are echoed only when chkDisplay01 is unchecked, 15 to a
                            // line after a timestamp.
                            if (chkDisplay01.Checked == false)
                            {
                                if (count == 15)
                                {
                                    txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " ----> " + Response[i].ToString("X2"));
                                    count = 0;
                                }
                                else
                                {
                                    txtListBox2.AppendText(" " + Response[i].ToString("X2"));
                                    count++;
                                    if (count == 15) txtListBox2.AppendText(Environment.NewLine);
                                }
                            }
                        }
                        else
                        {
                            // Copies the whole chunk, ping bytes included, and sets OverCount to
                            // its length; each further non-ping byte repeats this with the same
                            // result.
                            OverCount = Response.Length;
                            for (int j = 0; j < Response.Length; j++)
                            {
                                OverBuff[j] = Response[j];
                            }
                        }
                    }
                }
                /* 確認是否為讀取機種之ModeFlag */
                if (Readflag && CommandLine <= 0)
                {
                    // Runs once the count of outstanding replies has reached zero after a Read;
                    // Readflag and CommandLine are then reset for the next Read.
                    ReadOneParameterShow(false);
                    Readflag = false;
                    CommandLine = 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("CutAndPastePacket Exception：" + ex.Message);
            }
        }
        //Show read out One Parameter in controls.
        private void ReadOneParameterShow(bool CheckFlag)
        {
            // Copies each parameter number handled by the switch from Setup into MotorSetup and
            // into both tabs' boxes; a missing or non-hex value is replaced by a fixed default,
            // such as 200 for parameter 1. MotorSetup is set before each box's Value, so the
            // ValueChanged handler, through Checkmodify, sees the two as equal and leaves the box
            // unmarked. A value outside a box's range makes the Value setter throw, and the catch
            // logs it without filling the remaining parameters.
            try
            {
                UpdateFlag = CheckFlag;
                if (Setup.Count > 0)
                {
                    // Only parameter numbers that have a case are filled; any other entries in
                    // Setup are ignored.
                    for (int i = 0; i < 24; i++)
                    {
                        switch (i)
                        {
                            case 1:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S01.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S01.Value = numT3S01.Value;
                                }
                                else
                                {
                                    // Fallback when no usable value was returned; parameter 1 then
                                    // shows 200 and is not marked as changed.
                                    MotorSetup[i] = 200;
                                    numT3S01.Value = 200;
                                    numP3S01.Value = 200;                                  
                                }
                                numT3S01.BackColor = Color.LightYellow;
                                numP3S01.BackColor = Color.LightYellow;
                                break;
                            case 3:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S03.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S03.Value = numT3S03.Value;
                                }
                                else
                                {
                                    MotorSetup[i] = 180;
                                    numT3S03.Value = 180;
                                    numP3S03.Value = 180;
                                }
                                numT3S03.BackColor = Color.LightYellow;
                                numP3S03.BackColor = Color.LightYellow;
                                break;
                            case 6:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S06.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S06.Value = numT3S06.Value;                                   
                                }
                                else
                                {
                                    MotorSetup[i] = 50;
                                    numT3S06.Value = 50;
                                    numP3S06.Value = 50;                                 
                                }
                                numT3S06.BackColor = Color.LightYellow;
                                numP3S06.BackColor = Color.LightYellow;
                                break;
                            case 7:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S07.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S07.Value = numT3S07.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 2;
                                    numT3S07.Value = 2;
                                    numP3S07.Value = 2;                                    
                                }
                                numT3S07.BackColor = Color.LightYellow;
                                numP3S07.BackColor = Color.LightYellow;
                                break;
                            case 8:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S08.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S08.Value = numT3S08.Value;                                   
                                }
                                else
                                {
                                    MotorSetup[i] = 14;
                                    numT3S08.Value = 14;
                                    numP3S08.Value = 14;                                   
                                }
                                numT3S08.BackColor = Color.LightYellow;
                                numP3S08.BackColor = Color.LightYellow;
                                break;
                            case 9:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S09.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S09.Value = numT3S09.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 50;
                                    numT3S09.Value = 50;
                                    numP3S09.Value = 50;                                   
                                }
                                numT3S09.BackColor = Color.LightYellow;
                                numP3S09.BackColor = Color.LightYellow;
                                break;

                            case 11:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S11.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S11.Value = numT3S11.Value;                                   
                                }
                                else
                                {
                                    MotorSetup[i] = 2;
                                    numT3S11.Value = 2;
                                    numP3S11.Value = 2;                                    
                                }
                                numT3S11.BackColor = Color.LightYellow;
                                numP3S11.BackColor = Color.LightYellow;
                                break;
                            case 12:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S12.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S12.Value = numT3S12.Value;                                   
                                }
                                else
                                {
                                    MotorSetup[i] = 20;
                                    numT3S12.Value = 20;
                                    numP3S12.Value = 20;                                   
                                }
                                numT3S12.BackColor = Color.LightYellow;
                                numP3S12.BackColor = Color.LightYellow;
                                break;
                            case 15:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S15.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S15.Value = numT3S15.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 95;
                                    numT3S15.Value = 95;
                                    numP3S15.Value = 95;                                    
                                }
                                numT3S15.BackColor = Color.LightYellow;
                                numP3S15.BackColor = Color.LightYellow;
                                break;
                            case 16:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S16.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S16.Value = numT3S16.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 45;
                                    numT3S16.Value = 45;
                                    numP3S16.Value = 45;                                    
                                }
                                numT3S16.BackColor = Color.LightYellow;
                                numP3S16.BackColor = Color.LightYellow;
                                break;
                            case 17:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S17.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S17.Value = numT3S17.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 128;
                                    numT3S17.Value = 128;
                                    numP3S17.Value = 128;                                    
                                }
                                numT3S17.BackColor = Color.LightYellow;
                                numP3S17.BackColor = Color.LightYellow;
                                break;
                            case 18:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S18.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S18.Value = numT3S18.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 178;
                                    numT3S18.Value = 178;
                                    numP3S18.Value = 178;                                    
                                }
                                numT3S18.BackColor = Color.LightYellow;
                                numP3S18.BackColor = Color.LightYellow;
                                break;
                            case 19:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S19.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S19.Value = numT3S19.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 2;
                                    numT3S19.Value = 2;
                                    numP3S19.Value = 2;
                                }
                                numT3S19.BackColor = Color.LightYellow;
                                numP3S19.BackColor = Color.LightYellow;
                                break;

                            case 20:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    // A parameter 20 value below 30, the box's minimum, disables
                                    // only the tab 1 box and leaves both boxes' values and colours
                                    // as they were.
                                    if (MotorSetup[i] < 30)
                                    {
                                        numT3S20.Enabled = false;
                                        break;
                                    }
                                    else
                                    {
                                        numT3S20.Enabled = true;
                                        numT3S20.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                        numP3S20.Value = numT3S20.Value;                                        
                                    }
                                }
                                else
                                {
                                    MotorSetup[i] = 80;
                                    numT3S20.Value = 80;
                                    numP3S20.Value = 80;                                    
                                }
                                numT3S20.BackColor = Color.LightYellow;
                                numP3S20.BackColor = Color.LightYellow;
                                break;

                            case 21:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S21.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S21.Value = numT3S21.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 60;
                                    numT3S21.Value = 60;
                                    numP3S21.Value = 60;                                    
                                }
                                numT3S21.BackColor = Color.LightYellow;
                                numP3S21.BackColor = Color.LightYellow;
                                break;
                            case 22:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S22.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S22.Value = numT3S22.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 60;
                                    numT3S22.Value = 60;
                                    numP3S22.Value = 60;                                    
                                }
                                numT3S22.BackColor = Color.LightYellow;
                                numP3S22.BackColor = Color.LightYellow;
                                break;
                            case 23:
                                if (Setup.ContainsKey(i) && (IsHexNumber(Setup[i].ToolHexString)))
                                {
                                    MotorSetup[i] = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numT3S23.Value = Convert.ToInt32(Setup[i].ToolHexString, 16);
                                    numP3S23.Value = numT3S23.Value;                                    
                                }
                                else
                                {
                                    MotorSetup[i] = 60;
                                    numT3S23.Value = 60;
                                    numP3S23.Value = 60;                                   
                                }
                                numT3S23.BackColor = Color.LightYellow;
                                numP3S23.BackColor = Color.LightYellow;
                                break;

                        }
                    }
                }
                // Turns the 07/08 check back on after filling.
                UpdateFlag = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadOneParameterShow Exception：" + ex.Message);
            }
        }
        #endregion
        #region 副程式
        // 連接埠設定，並開啟連接埠
        public void CreateComport()
        {
            // The SerialPort is created once and reused. OpenComport points it at the port chosen
            // at each connect.
            if (ComPort == null)
            {
                /* 連接埠規格設定 */
                try
                {
                    // Opens App_Com at 9600 baud with no parity, 8 data bits and one stop bit; a
                    // read waits at most 2000 ms, and a write has no timeout. If creation fails,
                    // ComPort stays null and OpenComport then returns false.
                    ComPort = new SerialPort(App_Com, Convert.ToInt32(App_Baudrate), (Parity)Enum.Parse(typeof(Parity), App_Parity, true),
                        Convert.ToInt32(App_Databit), (StopBits)Enum.Parse(typeof(StopBits), App_Stopbit, true));
                    ComPort.DtrEnable = false;
                    ComPort.RtsEnable = false;
                    ComPort.ReadTimeout = 2000;
                    ComPort.WriteTimeout = Timeout.Infinite;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("CreateComport Exception：" + ex.Message);
                    statuLblMessage01.Text = "Can't connect Port：" + App_Com;
                }
            }
        }
        /// <summary>
        /// Returns true only when it opened the port. It returns false if creation failed, if the
        /// port is already open, or if Open threw, the last case after showing the error.
        /// </summary>
        public bool OpenComport()
        {
            CreateComport();
            try
            {
                if (ComPort != null && !ComPort.IsOpen)
                {
                    // The reused port object is renamed before each open; SerialPort allows
                    // PortName to change only while closed, which the IsOpen check above ensures.
                    ComPort.PortName = App_Com;
                    ComPort.Open();
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("連接埠開啟失敗:{0}", ex.ToString()));
                return false;
            }
        }
        //關閉連接埠
        public void CloseComport()
        {
            int i = 0;
            try
            {
                // Closes only when the link has been flagged down, so callers clear ConnectFlag
                // first. It then waits for the reader thread to finish and aborts it after about
                // 200 one-millisecond sleeps.
                if (ComPort != null && ConnectFlag == false && ComPort.IsOpen == true)
                {
                    /* 將釋出連接埠 */
                    ComPort.DtrEnable = false;
                    ComPort.RtsEnable = false;
                    ComPort.Close();
                    while (tRead.IsAlive)
                    {
                        Thread.Sleep(1);
                        if (i++ > 200)
                        {
                            tRead.Abort();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("連接埠關閉失敗:{0}", ex.ToString()));
            }
        }
        /* 送出資料-執行緒工作內容
         * P.S.本程式為一次傳送一個Byte
         */
        public void SendCommand(object sendBuffer)
        {
            // Returns at once on null; the object parameter also lets this method serve as a
            // thread entry point.
            if (sendBuffer == null) return;
            Byte[] send = sendBuffer as Byte[];
            try
            {
                // sending stays true for the whole send, and btn_SendC_Click will not start
                // another send while it is set.
                sending = true;
                // Only the underlying stream is used. Each byte is written, followed by a 6 ms
                // pause and a flush, so n bytes take at least 6n ms. A failed write closes the
                // port only if ConnectFlag is already false.
                StreamWriter sw = new StreamWriter(ComPort.BaseStream);
                sw.AutoFlush = true;
                /* 開始將byte[]拉出來傳 */
                for (int i = 0; i < send.Length; i++)
                {
                    //單純寫入非Queue
                    sw.BaseStream.WriteByte(send[i]);
                    // 貌似STM32不能接受快速的數據傳輸，每個Bytre 傳輸間隙至少要5ms
                    Thread.Sleep(6);
                    /* 將緩衝資料送出去 */
                    sw.BaseStream.Flush();
                }
            }
            catch (Exception ex)
            {
                CloseComport();
                Console.WriteLine("SendCommand Exception：" + ex.Message);
            }
            finally
            {
                sending = false;
            }
        }
        /* 接收資料-執行緒作業內容 */
        public void DoReceiveCommand()
        {
            // Polls every 100 ms while ConnectFlag is true. Each poll reads up to 1100 waiting
            // bytes and passes them to the UI thread through Invoke, which blocks this thread
            // until CutAndPastePacket has finished.
            List<Byte> received = new List<Byte>();
            Byte[] Read = new Byte[1100];
            while (ConnectFlag)
            {
                // 執行緒進行等待每100ms接收一次(等待100ms)
                Thread.Sleep(100);
                // While receiving is false, the loop only sleeps and checks ConnectFlag.
                if (receiving == false) continue;
                /* 使Com Port三步驟-3.讀取資料 */
                try
                {
                    if (ComPort != null && ComPort.IsOpen && ComPort.BytesToRead > 0)
                    {
                        // Read returns the count actually read. The buffer is shrunk to that count
                        // so AddRange takes only real bytes, then restored to 1100 for the next
                        // poll.
                        int ReadCount = ComPort.Read(Read, 0, Read.Length);
                        // 切出有效資料-正式用
                        Array.Resize(ref Read, ReadCount);
                        received.AddRange(Read);
                        Array.Resize(ref Read, 1100);
                    }
                }
                catch (TimeoutException ex)
                {
                    // After a read timeout, receiving stays false, so later polls skip the port
                    // while ConnectFlag remains true.
                    received.Clear();
                    receiving = false;
                    Console.WriteLine("TimeoutException Exception：" + ex.Message);
                }
                catch (Exception ex)
                {
                    // Other errors also stop reading; CloseComport closes the port only if
                    // ConnectFlag is already false.
                    CloseComport();
                    receiving = false;
                    Console.WriteLine("DoReceiveCommand Exception：" + ex.Message);
                }
                // Invoke of main form
                if (received.Count > 0)
                {
                    // Sends the collected bytes and clears the list only after the UI thread has
                    // handled them.
                    readResponse_ReceiveReturnData(received.ToArray());
                    received.Clear();
                }
            }
        }
        /// <summary>
        /// Runs ShowReadData on the UI thread so that CutAndPastePacket can touch controls; Invoke
        /// waits until it returns.
        /// </summary>
        public void readResponse_ReceiveReturnData(Byte[] content)
        {
            //呼叫主thread的動作
            ShowReadDataMethod ITReturn = new ShowReadDataMethod(ShowReadData);
            //使用安全方式呼叫控制項的方法
            this.Invoke(ITReturn, new object[] { content });
        }
        #endregion
        #region Language Change
        /// <summary>
        /// 多國語系
        /// </summary>
        /// <param name="language">
        /// zh-CN:簡體中文
        /// zh-TW:正體中文
        /// en-US:英文
        ///</param>
        /// <param name="form">Form表單名</param>
        public void SettingLanguage(string language, Form form)
        {
            Language = language;
            // Sets the UI culture of the calling thread; later lookups in Properties.Resources and
            // in the ComponentResourceManager below use it.
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(Language);
            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager resources =
                 new System.ComponentModel.ComponentResourceManager(form.GetType());
                ChangeLanguage(form, resources);
            }
        }
        /// <summary>
        /// Walks the form's top-level controls and reapplies localized resources by control name,
        /// depending on the kind of control. Controls inside a Panel or the TabControl are handled
        /// recursively by AppLanguage, so only tab pages attached to tabCtr at the time are
        /// reached. btnConnect and statusLblImg01 get texts that follow ConnectFlag rather than
        /// their resource values.
        /// </summary>
        private void ChangeLanguage(Form form, System.ComponentModel.ComponentResourceManager resources)
        {
            int index = 0;
            string Temp = string.Empty;
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is MenuStrip)
                { /* MenuStrip設定 轉換語系-start ---- */
                    foreach (object Item in ((MenuStrip)ctrl).Items)
                    {
                        if (Item is ToolStripMenuItem)
                        {
                            resources.ApplyResources(Item, ((ToolStripMenuItem)Item).Name.ToString());
                            if (((ToolStripMenuItem)Item).DropDownItems.Count > 0)
                            {
                                foreach (object DropDownItem in ((ToolStripMenuItem)Item).DropDownItems)
                                {
                                    if (DropDownItem.GetType() == typeof(ToolStripMenuItem))
                                    {
                                        // For drop-down items whose text has a '-' after the first
                                        // character, the text from the character before the '-'
                                        // onward is kept, and the part before it is replaced with
                                        // RM's string for the item's name; for "Port - COM3", " -
                                        // COM3" is kept.
                                        index = ((ToolStripMenuItem)DropDownItem).Text.IndexOf('-');
                                        if (index > 0)
                                        {
                                            Temp = RM.GetString(((ToolStripMenuItem)DropDownItem).Name.ToString());
                                            ((ToolStripMenuItem)DropDownItem).Text = Temp + ((ToolStripMenuItem)DropDownItem).Text.Substring(index - 1);
                                            ((ToolStripMenuItem)DropDownItem).Tag = ((ToolStripMenuItem)DropDownItem).Text;
                                        }
                                        else resources.ApplyResources(DropDownItem, ((ToolStripMenuItem)DropDownItem).Name.ToString());
                                        if (((ToolStripMenuItem)DropDownItem).DropDownItems.Count > 0)
                                        {
                                            foreach (object item in ((ToolStripMenuItem)DropDownItem).DropDownItems)
                                            {
                                                if (item.GetType() == typeof(ToolStripMenuItem))
                                                    resources.ApplyResources(item, ((ToolStripMenuItem)item).Name.ToString());
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else if (Item is ToolStripComboBox)
                        {
                            resources.ApplyResources(Item, ((ToolStripComboBox)Item).Name.ToString());
                        }
                    }
                }/* MenuStrip設定 轉換語系-End ---- */
                else if (ctrl is ToolStripPanel)
                {
                    // Relabels the buttons of ToolStrips hosted in a ToolStripPanel; a ToolStrip
                    // placed directly on the form falls through to the final branch.
                    foreach (Object childCtrl in ((ToolStripPanel)ctrl).Controls)
                    {
                        if (childCtrl is ToolStrip)
                        {
                            foreach (object Item in ((ToolStrip)childCtrl).Items)
                            {
                                if (Item.GetType() == typeof(ToolStripButton))
                                    resources.ApplyResources(Item, ((ToolStripButton)Item).Name.ToString());
                            }
                        }
                    }
                }/*statusStrip設定 轉換語系-Start ----*/
                else if (ctrl is StatusStrip)
                {
                    foreach (object Item in ((StatusStrip)ctrl).Items)
                    {
                        if (Item is ToolStripStatusLabel)
                        {
                            // The status dot's text follows the connection state rather than the
                            // resource file.
                            if (((ToolStripStatusLabel)Item).Name.ToString() == "statusLblImg01")
                            {
                                if (ConnectFlag == true)
                                {
                                    ((ToolStripStatusLabel)Item).Text = Properties.Resources.Connected1;
                                }
                                else
                                {
                                    ((ToolStripStatusLabel)Item).Text = Properties.Resources.Disconnected;
                                }
                            }
                            else resources.ApplyResources(Item, ((ToolStripStatusLabel)Item).Name.ToString());
                        }
                        else if (Item is ToolStripDropDownButton) resources.ApplyResources(Item, ((ToolStripDropDownButton)Item).Name.ToString());
                        else if (Item is ToolStripSplitButton) resources.ApplyResources(Item, ((ToolStripSplitButton)Item).Name.ToString());
                        else if (Item is ToolStripProgressBar) resources.ApplyResources(Item, ((ToolStripProgressBar)Item).Name.ToString());
                        else if (Item is ToolStripComboBox) resources.ApplyResources(Item, ((ToolStripComboBox)Item).Name.ToString());
                    }
                }/* statusStrip設定 轉換語系-End ----*/
                else if (ctrl is MdiClient)
                {
                    if (ctrl.Controls.Count > 0)
                    {
                        foreach (Form childForm in ctrl.Controls)
                        {
                            // Applies the same '-' rule as for menu items, then localizes the
                            // child form in turn.
                            index = childForm.Text.IndexOf('-');
                            if (index > 0)
                            {
                                Temp = RM.GetString(childForm.Name.ToString());
                                childForm.Text = Temp + childForm.Text.Substring(index - 1);
                                childForm.Tag = childForm.Text;
                            }
                            SettingLanguage(Language, childForm);
                        }
                    }
                }
                else if (ctrl is Panel)
                {
                    // Panels and the tab control are walked by AppLanguage.
                    AppLanguage(ctrl, resources);
                }
                else if (ctrl is TabControl)
                {
                    AppLanguage(ctrl, resources);
                }
                else
                {
                    if (ctrl is Button)
                    {
                        // Button text follows the connection state; the continue skips
                        // ApplyResources so the text is not reset.
                        if (ctrl.Name == "btnConnect")
                        {
                            if (ConnectFlag == true) ctrl.Text = Properties.Resources.Disconnect;
                            else ctrl.Text = Properties.Resources.Connect1;
                            continue;
                        }
                    }
                    resources.ApplyResources(ctrl, ctrl.Name.ToString());
                }
            }
        }
        /// <summary>
        /// Applies resources to a control, then to each child by type, and recurses into every
        /// child except combo boxes. Combo boxes are refilled with eight entries from the resource
        /// keys "&lt;name&gt;.Items" to "&lt;name&gt;.Items7" and set to the first. Each
        /// DataGridView row gets its first cell from a Properties.Resources property named
        /// "dgvToolData." plus the row number counted from 1.
        /// </summary>
        private void AppLanguage(Control Item, System.ComponentModel.ComponentResourceManager resources)
        {
            resources.ApplyResources(Item, Item.Name.ToString());
            if (Item.Controls.Count > 0)
            {
                foreach (Control item in Item.Controls)
                {
                    if (item is GroupBox)
                    {
                        resources.ApplyResources(item, ((GroupBox)item).Name.ToString());
                    }
                    else if (item is ComboBox)//ComboBix
                    {
                        resources.ApplyResources(item, ((ComboBox)item).Name.ToString());
                        //將內容先做一個清空以確保不會有舊資料保留在此（ex語系轉換時）
                        ((ComboBox)item).Items.Clear();
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items1", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() +".Items2", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items3", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items4", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items5", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items6", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).Items.Add(resources.GetString(((ComboBox)item).Name.ToString() + ".Items7", System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)item).SelectedIndex = 0;
                        // The continue skips the recursive call below, so a combo box's children
                        // are not visited.
                        continue;
                    }
                    else if (item is Label)
                    {
                        resources.ApplyResources(item, ((Label)item).Name.ToString());
                    }
                    else if (item is TabControl)
                    {
                        resources.ApplyResources(item, ((TabControl)item).Name.ToString());
                    }
                    else if (item is DataGridView)
                    {
                        resources.ApplyResources(item, ((DataGridView)item).Name.ToString());
                        foreach (object Temp in ((DataGridView)item).Columns) //->設定Header Text
                        {
                            if (Temp is DataGridViewTextBoxColumn)
                            {
                                resources.ApplyResources(Temp, ((DataGridViewTextBoxColumn)Temp).Name.ToString());
                            }
                        }
                        foreach (DataGridViewRow Temp in ((DataGridView)item).Rows)
                        {
                            // Looks at public and non-public static properties, because generated
                            // resource properties are internal.
                            foreach (var Pro in typeof(Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public))
                            {
                                if ("dgvToolData." + (Temp.Index + 1) == Pro.Name) Temp.Cells[0].Value = Pro.GetValue(null, null);
                            }
                        }
                    }
                    // Recurses so that controls nested in group boxes, panels and tab pages are
                    // relabelled too.
                    AppLanguage(item, resources);
                }
                //用foreach 中如果還有其他的子控制項'必須再foreach'，重新判斷Controls 类型
            }
        }
        #endregion
    }
}
