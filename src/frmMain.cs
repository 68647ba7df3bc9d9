using DrabeZo.Commond;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DrabeZo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// 指令發送檢核旗號
        /// Ture = 發送
        /// False = 不發送
        /// </summary>
        private bool sending;

        /// <summary>
        /// 指令接收檢核旗號
        /// Ture = 接收
        /// False = 不接收
        /// </summary>
        private bool receiving;

        /// <summary>
        /// Config Data.
        /// </summary>
        private System.IO.Ports.SerialPort ComPort;

        /// <summary>
        /// Thread used for sends started from tsBtnRead_Click and ExchangeProcessWrite;
        /// time_KeepOnline_Tick skips its keep-alive byte while this thread is alive, so the
        /// keep-alive does not go out in the middle of a frame being written byte by byte.
        /// </summary>
        private Thread tWrite;

        /// <summary>
        /// Modal wait form shown by tsBtnRead_Click while a read reply is pending.
        /// CutAndPastePacket, ReadOneParameterShow and the connection timeout close, dispose and
        /// null it, which makes the pending ShowDialog return and lets the read loop move on.
        /// </summary>
        private frmWaitForm _Wait;

        /// <summary>
        /// ComPort Config Flag
        /// false = need Copnfig
        /// </summary>
        private bool ConnectFlag = false;

        /// <summary>
        /// false = RESET
        /// </summary>
        private bool ModeFlag = false;

        /// <summary>
        /// Serial settings turned into a SerialPort by CreateComport. App_Com comes from the port
        /// menu; parity and stop bits are parsed with Enum.Parse, which accepts the numeric text,
        /// so "0" gives Parity.None and "1" gives StopBits.One, for 9600 baud, 8 data bits, no
        /// parity and one stop bit.
        /// </summary>
        private string App_Com;
        private string App_Baudrate = "9600";
        private string App_Parity = "0";
        private string App_Databit = "8";
        private string App_Stopbit = "1";

        /// <summary>
        /// SQLite
        /// </summary>
        public string dbName
        {
            // The text comes from the resource DBConnectionString; DataBaseCreate passes it as the
            // database to create, and the table calls read the same resource directly.
            get { return DrabeZo.Properties.Resources.DBConnectionString; }
        }

        /// <summary>
        /// Response threading.
        /// </summary>
        private Thread tRead = null;
        /// <summary>
        /// Bytes from the end of the last chunk that did not yet form a whole reply; the next
        /// CutAndPastePacket call puts these OverCount bytes in front of the new data. A leftover
        /// is either shorter than one reply (under 31 bytes) or a whole chunk shorter than 9 bytes,
        /// so 50 bytes are enough.
        /// </summary>
        private byte[] OverBuff = new byte[50];
        private int OverCount = 0;

        /// <summary>
        /// Culture name used by SettingLanguage and AppLanguage and passed to frmProcessChange.
        /// frmMain_Load sets it from the current culture, and tsLanguage_Click replaces it with one
        /// of the three names below.
        /// </summary>
        public string Language = string.Empty;
        /// <summary>
        /// Culture names handed to CultureInfo.GetCultureInfo when the language buttons are used.
        /// </summary>
        public static string zh = "zh-CN";
        public static string en = "en-US";
        public static string TW = "zh-TW";

        /// <summary>
        /// Used by ChangeLanguage to look up a new prefix by control or form name for texts that
        /// carry a '-' suffix; GetString without a culture reads frmMain's resources for the
        /// thread's current UI culture.
        /// </summary>
        ResourceManager RM = new ResourceManager(typeof(frmMain));

        /// <summary>
        /// for Connect image.
        /// </summary>
        private static readonly Image Red = DrabeZo.Properties.Resources.if_Ball_Red_34556;
        /// <summary>
        /// Status images for statusLblImg01: Green once a keep-alive has been answered (ModeFlag),
        /// Red while disconnected or after a timeout.
        /// </summary>
        private static readonly Image Green = DrabeZo.Properties.Resources.if_Ball_Green_34555;
        /// <summary>
        /// Load Data Flag
        /// </summary>
        private bool LoadingFlag = false;

        /// <summary>
        /// Position in the current line of the port log: 15 means the line is closed, smaller
        /// values mean keep-alive bytes are still being appended to it. Every other log writer
        /// first ends an open line with a newline and then sets it back to 15.
        /// </summary>
        private int count = 15;

        /// <summary>
        /// Send keeponline counter.
        /// </summary>
        private int KeepOnlineCount = 0;

        /// <summary>
        /// Number of parsed reply packets still awaited for the current read or loop command.
        /// CutAndPastePacket decrements it once per packet, and when it is at or below zero with
        /// Readflag set the wait form is closed and the progress bar advances.
        /// </summary>
        private int CommandLine = 0;

        /// <summary>
        /// True while a read or loop command waits for replies; cleared in CutAndPastePacket once
        /// CommandLine runs out. While it is set, the timer copies Mem keys 201 and 202 into
        /// process[16] and process[17].
        /// </summary>
        private bool Readflag = false;
        /// <summary>
        /// Last value read or written for each slot of the selected process, in the units sent on
        /// the line (tenths for the one-decimal boxes). Slots 0 to 13 match the parameter boxes and
        /// radio groups, and 16 and 17 hold keys 201 and 202. Checkmodify and the radio handlers
        /// compare the screen against it.
        /// </summary>
        private int[] process = new int[18];
        /// <summary>
        /// 1 where the on-screen value of a slot differs from process, 0 where it matches.
        /// tsBtnWrite_Click sends only slots set to 1 whose key is in Mem, and each write resets
        /// the slot to 0.
        /// </summary>
        private int[] ModifySatus = new int[18];
        /// <summary>
        /// Eight digits taken from an 'L' reply, one per position; handed to and taken back from
        /// frmProcessChange and sent by ExchangeProcessWrite.
        /// </summary>
        private int[] LoopSatus = new int[8];
        private bool ExchangeFlag = false;
        /// <summary>
        /// Turns on the high-above-low checks in the four limit boxes' handlers.
        /// ReadOneParameterShow sets it from its argument while it fills the boxes and sets it true
        /// at the end, so the checks are off during a fill and on afterwards; it starts false, so
        /// no check runs before the first fill.
        /// </summary>
        private bool UpdateFlag = false;

        /// <summary>
        /// Number of 'Y' bytes received since the last ReadOneParameterShow. It is shown in the
        /// log, and reaching 114 also ends the waiting in CutAndPastePacket.
        /// </summary>
        private int CountY = 0;

        /// <summary>
        /// One Mem value: four bytes as received or loaded, normally ASCII hex digits such as
        /// "002C", plus the same bytes as a string. The string is cached, so code that writes into
        /// ToolHexData must call ConverHexString afterwards, or the grid, the parser and the
        /// writers keep reading the old text.
        /// </summary>
        public class ToolDataRecord
        {
            /// <summary>
            /// Starts with four zero bytes, so ToolHexString is four NUL characters, which
            /// IsHexNumber rejects; ReadOneParameterShow would show its defaults for such a record.
            /// </summary>
            public ToolDataRecord()
            {
                _ToolHexData = new byte[4];
                _ToolHexString = ((char)_ToolHexData[0]).ToString() +
                                      ((char)_ToolHexData[1]).ToString() +
                                      ((char)_ToolHexData[2]).ToString() +
                                      ((char)_ToolHexData[3]).ToString();
                _ToolIntData = 1;
            }

            /// <summary>
            /// Keeps the caller's array itself, not a copy, so writes through ToolHexData change
            /// that array; the callers in this form pass a fresh four-byte array each time. The
            /// array must hold at least four bytes or the string build throws.
            /// </summary>
            public ToolDataRecord(byte[] Readdata)
            {
                _ToolHexData = Readdata;
                _ToolHexString = ((char)_ToolHexData[0]).ToString() +
                                      ((char)_ToolHexData[1]).ToString() +
                                      ((char)_ToolHexData[2]).ToString() +
                                      ((char)_ToolHexData[3]).ToString();
                _ToolIntData = 1;
            }

            private byte[] _ToolHexData;
            private string _ToolHexString;
            private int _ToolIntData;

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

            /// <summary>
            /// Rebuilds ToolHexString from the first four bytes, one character per byte, so bytes
            /// 0x30 0x30 0x32 0x43 give "002C".
            /// </summary>
            public void ConverHexString()
            {
                _ToolHexString = ((char)_ToolHexData[0]).ToString() +
                                      ((char)_ToolHexData[1]).ToString() +
                                      ((char)_ToolHexData[2]).ToString() +
                                      ((char)_ToolHexData[3]).ToString();
            }
        }

        /// <summary>
        /// All values by key. Slot p (0 to 13) of process n (0 to 7) is key n + 8p, so slot 1 of
        /// process 3 is key 11. Read and write frames carry the key as two hex characters, "0B"
        /// here; keys 200 to 202 hold the values used by the loop and password buttons.
        /// </summary>
        private Dictionary<int, ToolDataRecord> Mem = new Dictionary<int, ToolDataRecord>();
        private string dir = Environment.CurrentDirectory;

        public frmMain()
        {
            InitializeComponent();

            // Selecting the first port raises cboPortSMI_SelectedIndexChanged, which sets App_Com;
            // when no port exists App_Com stays null and only the message is shown.
            this.cboPortSMI.Items.AddRange(GetComPortList().ToArray());
            if (cboPortSMI.Items.Count > 0)
                cboPortSMI.SelectedIndex = 0;
            else
                MessageBox.Show("ComPort not found!!");
            
            DataBaseCreate();

            // Mono shows a tab page only when the selected index changes, and swapping pages
            // can leave it unchanged, so the selected page is chosen again after each swap.
            tabCtr.ControlAdded += tabCtr_PagesChanged;
            tabCtr.ControlRemoved += tabCtr_PagesChanged;

            // The gang count box and its label start hidden, while ReadOneParameterShow still
            // fills the box from key 104.
            lblT3Para14.Visible = false;
            numT3GangCount.Visible = false;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Starts in single-process mode, matching rbtnOne being checked in the designer: only
            // tabP3, the page holding the parameter boxes, stays in tabCtr. tabP1 with the grid
            // and tabP2 with the port log are detached and later re-attached by the mode and menu
            // handlers.
            tabP1.Parent = null;
            tabP2.Parent = null;
            tabP3.Parent = tabCtr;
            
            // tsBtnOne is off because single mode is already active; tsBtnExchange stays off until
            // tsBtnRead_Click has run with an answered connection.
            tsBtnOne.Enabled = false;
            tsBtnWrite.Enabled = true;
            tsBtnExchange.Enabled = false;

            Language = System.Globalization.CultureInfo.CurrentCulture.Name;
            // The designer leaves no item selected, so choosing process 0 raises
            // cboProcess_SelectedIndexChanged and ReadOneParameterShow; with Mem empty it only
            // resets CountY and turns UpdateFlag on.
            cboProcess.SelectedIndex = 0;

            this.Text = DrabeZo.Properties.Resources.Title;

            // Nine columns: column 0 holds the row caption and columns 1 to 8 one process each,
            // which the timer fills from Mem at column key % 8 + 1.
            dgvToolData.ColumnCount = 9;
            dgvToolData.ColumnHeadersVisible = true;
            string[] strRow1 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row1, "", "", "", "", "", "", "", "" };
            string[] strRow2 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row2, "", "", "", "", "", "", "", "" };
            string[] strRow3 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row3, "", "", "", "", "", "", "", "" };
            string[] strRow4 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row4, "", "", "", "", "", "", "", "" };
            string[] strRow5 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row5, "", "", "", "", "", "", "", "" };
            string[] strRow6 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row6, "", "", "", "", "", "", "", "" };
            string[] strRow7 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row7, "", "", "", "", "", "", "", "" };
            string[] strRow8 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row8, "", "", "", "", "", "", "", "" };
            string[] strRow9 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row9, "", "", "", "", "", "", "", "" };
            string[] strRow10 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row10, "", "", "", "", "", "", "", "" };
            string[] strRow11 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row11, "", "", "", "", "", "", "", "" };
            string[] strRow12 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row12, "", "", "", "", "", "", "", "" };
            string[] strRow13 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row13, "", "", "", "", "", "", "", "" };
            string[] strRow14 = new string[] { DrabeZo.Properties.Resources.dgvToolData_Row14, "", "", "", "", "", "", "", "" };
            // Fourteen rows, one per parameter slot 0 to 13, so row r, column n + 1 shows key n +
            // 8r.
            object[] rows = new object[] { strRow1, strRow2, strRow3, strRow4, strRow5, strRow6, strRow7, strRow8, strRow9, strRow10, strRow11, strRow12, strRow13, strRow14 };
            foreach (string[] rowArray in rows)
            {
                dgvToolData.Rows.Add(rowArray);
            }

            foreach (DataGridViewRow row in dgvToolData.Rows)//設定行高
            {
                // Each row gets a fifteenth of the grid height, one share being left for the
                // header; frmMain_Resize recomputes the split whenever the form size changes.
                row.Height = (dgvToolData.Height / 15);
                row.Resizable = DataGridViewTriState.False;
            }
            dgvToolData.Columns[0].ReadOnly = true;

            // Torque mode is the designer default, so only the target torque box is enabled at
            // first.
            numT3TargetAngle.Enabled = false;
            numT3TargetTorque.Enabled = true;
        }

        private void tabCtr_PagesChanged(object sender, ControlEventArgs e)
        {
            // Returns while no page is selected (index -1) or the index is past the last page,
            // since there is then no valid page to select again.
            if (tabCtr.SelectedIndex < 0 || tabCtr.SelectedIndex >= tabCtr.TabCount)
                return;
            TabPage page = tabCtr.SelectedTab;
            tabCtr.SelectedIndex = -1;
            tabCtr.SelectedTab = page;
        }

        /// <summary>
        /// Splits the grid height into row count + 1 equal shares and gives the header one share
        /// plus the remainder, so rows and header fill the grid exactly. For a 460-pixel grid with
        /// 14 rows: 460 / 15 = 30 per row, and the header gets 30 + 460 % 30 = 40, so 14 × 30 + 40
        /// = 460. With no rows getheigt stays 0, the modulo throws, and the catch only logs it.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                int getheigt = 0;
                foreach (DataGridViewRow row in dgvToolData.Rows)//設定行高
                {
                    row.Height = (dgvToolData.Height / (dgvToolData.Rows.Count + 1 ));
                    getheigt = row.Height;
                }
                dgvToolData.ColumnHeadersHeight = ((dgvToolData.Height / (dgvToolData.Rows.Count + 1 )) + (dgvToolData.Height % getheigt));
            }
            catch (Exception ex)
            {
                Console.WriteLine("frmMain_Resize Exception：" + ex.Message);
            }
        }

        /// <summary>
        /// Form Close check with threading & ComPort Kill.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing ConnectFlag first also makes CloseComport willing to close the port, as it
            // acts only while the flag is false.
            int ReadCount = 0;

            // Clearing ConnectFlag ends the reader loop and lets CloseComport close the port.
            ConnectFlag = false;
            if (tRead != null)
            {
                // Waits about 60 one-millisecond sleeps for the reader thread to notice
                // ConnectFlag, then aborts it; the reader sleeps 100 ms per pass, so it can still
                // be running when this wait runs out.
                while (tRead.IsAlive)
                {
                    Thread.Sleep(1);
                    if (ReadCount++ > 60)
                    {
                        tRead.Abort();
                        break;
                    }
                }
                // Reached only when a reader thread was ever started, which happens only after the
                // port opened in btnConnect_Click.
                CloseComport();
            }
        }
        
        /// <summary>
        /// ComPort 控制項 of Mouse Click select action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPortSMI_Click(object sender, EventArgs e)
        {
            // Rebuilds the port list on each click, so ports added after start appear. Clearing
            // the items also clears the selection, so the first port is selected again and App_Com
            // follows it.
            cboPortSMI.Text = "";
            cboPortSMI.Items.Clear();
            cboPortSMI.Items.AddRange(GetComPortList().ToArray());
            if (cboPortSMI.Items.Count > 0 && cboPortSMI.Text.Length == 0)
            {
                cboPortSMI.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// ComPort 控制項 of index change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPortSMI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // App_Com is read by CreateComport and OpenComport, so a new choice takes effect at
            // the next connect; the menu is disabled while connected.
            App_Com = cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString();
        }

        /// <summary>
        /// Buttom open-close ComPost & build threading.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Shared by btnConnect and tsBtnConnect. When disconnected it opens the port; the else
            // branch runs both to disconnect and when OpenComport fails, and either way leaves the
            // flags and the UI in the disconnected state.
            if (!ConnectFlag && OpenComport())
            {
                // ConnectFlag and receiving must both be true before the reader starts, as
                // DoReceiveCommand loops only while ConnectFlag holds and reads only while
                // receiving holds.
                ConnectFlag = true;
                cboPortSMI.Enabled = false;

                if (cboPortSMI.SelectedIndex >= 0 && !string.IsNullOrEmpty(cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString().Trim()))
                    txtListBox2.Text += (cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " is Opened!" + Environment.NewLine);
                btnConnect.Text = DrabeZo.Properties.Resources.Disconnect;
                tsBtnConnect.Image = global::DrabeZo.Properties.Resources.Connected;
                tsBtnConnect.ToolTipText = DrabeZo.Properties.Resources.Disconnect;

                receiving = true;
                tRead = new Thread(new ThreadStart(DoReceiveCommand));
                tRead.IsBackground = true;
                tRead.Start();

                count = 15;
            }
            else
            {
                // ConnectFlag is cleared before CloseComport, which closes the port only when it
                // is false, and the reader loop ends on it. ModeFlag is cleared so the read, write
                // and loop commands stay blocked until the next keep-alive answer.
                ConnectFlag = false;
                cboPortSMI.Enabled = true;

                if (cboPortSMI.SelectedIndex >= 0 && !string.IsNullOrEmpty(cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString().Trim()))
                    txtListBox2.Text += Environment.NewLine + (cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " is Closed!" + Environment.NewLine);
                btnConnect.Text = DrabeZo.Properties.Resources.Connect1;
                statusLblImg01.Image = Red;
                tsBtnConnect.Image = global::DrabeZo.Properties.Resources.Connect;
                tsBtnConnect.ToolTipText = DrabeZo.Properties.Resources.Connect1;

                receiving = false;
                CloseComport();
                ModeFlag = false;
            }
        }

        /// <summary>
        /// Keep ComPort send command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void time_KeepOnline_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms on the UI thread. While connected it sends the one-byte keep-alive
            // 0x01 unless tWrite is busy; SendCommand runs here on the UI thread, so each tick
            // blocks for its 200 ms lead-in plus 6 ms for the byte.
            byte[] SetKeepOnline = new byte[1];
            int CYint = 0;
            int CXint = 0;

            statusTime01.Text = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            if (ConnectFlag)
            {
                if ((tWrite == null || !tWrite.IsAlive))
                {
                    SetKeepOnline[0] = 0x01;
                    SendCommand(SetKeepOnline);
                }
                // ModeFlag is set by CutAndPastePacket when a 0x01 comes back, so the green status
                // shows only after the first answer.
                if (ModeFlag)
                {
                    statusLblImg01.Image = Green;
                    statusLblImg01.Text = "Connected...";
                }
                // Counts ticks since the last 0x01 answer; CutAndPastePacket resets it to 0 on
                // each one.
                KeepOnlineCount++;

                // Copies Mem into the grid on every tick, looping over a ToArray snapshot. Keys
                // below 105 map to row key / 8 and column key % 8 + 1, so key 19 (slot 2 of
                // process 3) lands in row 2, column 4.
                if (Mem.Count > 0)
                {
                    foreach (KeyValuePair<int, ToolDataRecord> item in Mem.ToArray())
                    {
                        if (item.Key < 105)
                        {
                            CYint = item.Key / 8;
                            CXint = item.Key % 8;
                            dgvToolData.Rows[CYint].Cells[CXint + 1].Value = Mem[item.Key].ToolHexString;
                        }
                        else
                        {
                            // Keys 201 and 202 are parsed as hex into process[16] and process[17]
                            // only while a read or loop command is pending.
                            if (Readflag)
                            {
                                if (item.Key == 201)
                                {
                                    process[16] = Convert.ToInt32(Mem[item.Key].ToolHexString, 16);
                                }
                                else if (item.Key == 202)
                                {
                                    process[17] = Convert.ToInt32(Mem[item.Key].ToolHexString, 16);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (!ModeFlag)
                {
                    statusLblImg01.Image = Red;
                    statusLblImg01.Text = DrabeZo.Properties.Resources.Wait;
                }
            }

            // Seven ticks in a row without a 0x01 answer, about 3.5 s at 500 ms, count as a lost
            // connection. The same teardown as a disconnect runs, with ConnectFlag cleared before
            // CloseComport, and the wait form is closed so a pending ShowDialog in tsBtnRead_Click
            // returns.
            if (KeepOnlineCount > 6)
            {
                ConnectFlag = false;
                cboPortSMI.Enabled = true;
                txtListBox2.Text += (Environment.NewLine + cboPortSMI.Items[cboPortSMI.SelectedIndex].ToString() + " connection timed out." + Environment.NewLine);
                btnConnect.Text = DrabeZo.Properties.Resources.Connect1;
                statusLblImg01.Image = Red;
                tsBtnConnect.Image = global::DrabeZo.Properties.Resources.Connect;
                tsBtnConnect.ToolTipText = DrabeZo.Properties.Resources.Connect1;

                receiving = false;
                CloseComport();
                ModeFlag = false;
                KeepOnlineCount = 0;

                if (_Wait != null)
                {
                    _Wait.Close();
                    _Wait.Dispose();
                    _Wait = null;
                }
            }
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnOne_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged when the choice moves, so each handler acts
            // only for the button that became checked.
            if (rbtnOne.Checked)
            {
                tsBtnOne.Enabled = false;
                tsBtnAll.Enabled = true;

                tabP1.Parent = null;
                tabP3.Parent = tabCtr;

                // A shown log page tabP2 is detached and re-added so it moves behind the page just
                // attached and stays the last tab.
                if (tabP2.Parent != null)
                {
                    tabP2.Parent = null;
                    tabP2.Parent = tabCtr;
                }
            }
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnALL_CheckedChanged(object sender, EventArgs e)
        {
            // All-process mode shows the grid page tabP1 instead of tabP3, and tabP2 is moved to
            // the end as in rbtnOne_CheckedChanged.
            if (rbtnALL.Checked)
            {
                tsBtnOne.Enabled = true;
                tsBtnAll.Enabled = false;

                tabP1.Parent = tabCtr;
                tabP3.Parent = null;
                if (tabP2.Parent != null)
                {
                    tabP2.Parent = null;
                    tabP2.Parent = tabCtr;
                }
            }
        }

        /// <summary>
        /// 控制項 選單項目 of click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComPortSMI_Click(object sender, EventArgs e)
        {
            //show/hidden ComPort Com Control...
            if (tabP2.Parent == null)
                tabP2.Parent = tabCtr;
            else
                tabP2.Parent = null;
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnT3paraTorque_CheckedChanged(object sender, EventArgs e)
        {
            // process[0] holds the mode last read or written, 0 for torque and 1 for angle, as
            // tsBtnWrite_Click sends 0000 or 0001. When the choice differs from it the group turns
            // blue and slot 0 is marked for writing; otherwise it turns yellow and the mark is
            // cleared.
            if (rbtnT3paraTorque.Checked)
            {
                numT3TargetAngle.Enabled = false;
                numT3TargetTorque.Enabled = true;

                if (process[0] == 0)
                {
                    gbT3Mode.BackColor = Color.LightYellow;
                    ModifySatus[0] = 0;
                }
                else
                {
                    gbT3Mode.BackColor = Color.LightSkyBlue;
                    ModifySatus[0] = 1;
                }
            }
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnT3paraAngle_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the torque handler: angle mode matches process[0] == 1 and enables only
            // the target angle box.
            if (rbtnT3paraAngle.Checked)
            {
                numT3TargetTorque.Enabled = false;
                numT3TargetAngle.Enabled = true;
                if (process[0] == 1)
                {
                    gbT3Mode.BackColor = Color.LightYellow;
                    ModifySatus[0] = 0;
                }
                else
                {
                    gbT3Mode.BackColor = Color.LightSkyBlue;
                    ModifySatus[0] = 1;
                }
            }
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnT3CW_CheckedChanged(object sender, EventArgs e)
        {
            // Direction slot 11 works like the mode slot: CW matches process[11] == 0 and CCW
            // matches 1, written as 0000 and 0001 by tsBtnWrite_Click.
            if (rbtnT3CW.Checked)
            {
                if (process[11] == 0)
                {
                    gbT3Dir.BackColor = Color.LightYellow;
                    ModifySatus[11] = 0;
                }
                else
                {
                    gbT3Dir.BackColor = Color.LightSkyBlue;
                    ModifySatus[11] = 1;
                }
            }
        }

        /// <summary>
        /// 控制項 RadioButton 選擇項目 of change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnT3CCW_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of rbtnT3CW_CheckedChanged: CCW is unchanged when process[11] == 1.
            if (rbtnT3CCW.Checked)
            {
                if (process[11] == 1)
                {
                    gbT3Dir.BackColor = Color.LightYellow;
                    ModifySatus[11] = 0;
                }
                else
                {
                    gbT3Dir.BackColor = Color.LightSkyBlue;
                    ModifySatus[11] = 1;
                }
            }
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3TargetTorque_ValueChanged(object sender, EventArgs e)
        {
            // Slot 1, key process + 8, kept in tenths. When the new target differs from process[1]
            // and is above 0.4, the shift-down torque becomes a quarter of it and the torque
            // limits lie the whole-number part divided by 10 above and below: 20.0 gives 5.0, 22.0
            // and 18.0. Each assignment raises that box's own handler, which marks it modified.
            Checkmodify(sender, 1);

            if (ModifySatus[1] == 1)
            {
                if (numT3TargetTorque.Value > (decimal)0.4)
                {
                    numT3ShiftDownT.Value = numT3TargetTorque.Value / 4;
                    numT3TorqueH.Value = numT3TargetTorque.Value + ((decimal)(int)numT3TargetTorque.Value / 10);
                    numT3TorqueL.Value = numT3TargetTorque.Value - ((decimal)(int)numT3TargetTorque.Value / 10);
                }
            }
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3TargetAngle_ValueChanged(object sender, EventArgs e)
        {
            // Slot 2, key process + 16, whole degrees. A changed target above 0 puts the angle
            // limits a tenth of it above and below, using integer division: 120 gives 132 and 108,
            // 15 gives 16 and 14.
            Checkmodify(sender, 2);

            if (ModifySatus[2] == 1)
            {
                if (numT3TargetAngle.Value > 0)
                {
                    numT3AngleH.Value = numT3TargetAngle.Value + ((int)numT3TargetAngle.Value / 10);
                    numT3AngleL.Value = numT3TargetAngle.Value - ((int)numT3TargetAngle.Value / 10);
                }
            }
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3ShiftDownT_ValueChanged(object sender, EventArgs e)
        {
            // Slot 3, key process + 24, one decimal place, so it is compared and written in
            // tenths.
            Checkmodify(sender, 3);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3ShiftDownS_ValueChanged(object sender, EventArgs e)
        {
            // Slot 4, key process + 32, compared and written as a whole number.
            Checkmodify(sender, 4);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3FreeS_ValueChanged(object sender, EventArgs e)
        {
            // Slot 5, key process + 40, compared and written as a whole number.
            Checkmodify(sender, 5);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3TorqueH_ValueChanged(object sender, EventArgs e)
        {
            // With UpdateFlag on, a high limit at or below the low one is refused: a message
            // appears and the value becomes one step (0.1) above the low limit, or the maximum 999
            // if that step would reach it. For low 3.6 and an entered 3.5 the box becomes 3.7;
            // that assignment re-enters this handler, which then passes the check.
            if (UpdateFlag)
            {
                if (numT3TorqueH.Value <= numT3TorqueL.Value)
                {
                    MessageBox.Show(DrabeZo.Properties.Resources.TorqueHigh);
                    if (numT3TorqueL.Value + numT3TorqueL.Increment < numT3TorqueH.Maximum)
                        numT3TorqueH.Value = numT3TorqueL.Value + numT3TorqueL.Increment;
                    else
                        numT3TorqueH.Value = numT3TorqueH.Maximum;
                }
            }
            // Slot 6, key process + 48, in tenths; it runs after any correction, so the mark
            // reflects the final value.
            Checkmodify(sender, 6);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3TorqueL_ValueChanged(object sender, EventArgs e)
        {
            // The low limit must stay below the high one: otherwise it becomes one step under the
            // high limit, or the minimum 0 when that step would not stay above it. For high 4.4
            // and an entered 4.5 the box becomes 4.3. Slot 7, key process + 56, in tenths.
            if (UpdateFlag)
            {
                if (numT3TorqueL.Value >= numT3TorqueH.Value)
                {
                    MessageBox.Show(DrabeZo.Properties.Resources.TorqueLow);
                    if (numT3TorqueH.Value - numT3TorqueH.Increment > numT3TorqueL.Minimum)
                        numT3TorqueL.Value = numT3TorqueH.Value - numT3TorqueH.Increment;
                    else
                        numT3TorqueL.Value = numT3TorqueL.Minimum;
                }
            }
            Checkmodify(sender, 7);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3TorqueT_ValueChanged(object sender, EventArgs e)
        {
            // Slot 8, key process + 64, one decimal place, so it is compared and written in
            // tenths.
            Checkmodify(sender, 8);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3AngleH_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the torque high limit with a step of 1: for low 108 and an entered 100
            // the high limit becomes 109. Slot 9, key process + 72.
            if (UpdateFlag)
            {
                if (numT3AngleH.Value <= numT3AngleL.Value)
                {
                    MessageBox.Show(DrabeZo.Properties.Resources.AngleHigh);
                    if (numT3AngleL.Value + numT3AngleL.Increment < numT3AngleH.Maximum)
                        numT3AngleH.Value = numT3AngleL.Value + numT3AngleL.Increment;
                    else
                        numT3AngleH.Value = numT3AngleH.Maximum;
                }
            }
            Checkmodify(sender, 9);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3AngleL_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the torque low limit with a step of 1: for high 132 and an entered 140
            // the low limit becomes 131. Slot 10, key process + 80.
            if (UpdateFlag)
            {
                if (numT3AngleL.Value >= numT3AngleH.Value)
                {
                    MessageBox.Show(DrabeZo.Properties.Resources.AngleLow);
                    if (numT3AngleH.Value - numT3AngleH.Increment > numT3AngleL.Minimum)
                        numT3AngleL.Value = numT3AngleH.Value - numT3AngleH.Increment;
                    else
                        numT3AngleL.Value = numT3AngleL.Minimum;
                }
            }
            Checkmodify(sender, 10);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3Gang_ValueChanged(object sender, EventArgs e)
        {
            // Slot 12, key process + 96, compared and written as a whole number.
            Checkmodify(sender, 12);
        }

        /// <summary>
        /// 控制項 NumericUpDown 選擇的值 of Change action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numT3GangCount_ValueChanged(object sender, EventArgs e)
        {
            // Slot 13; ReadOneParameterShow fills this box from key 104.
            Checkmodify(sender, 13);
        }

        /// <summary>
        /// ComPort Data Show of Process Combo box change& Client display show 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the boxes from Mem for the newly chosen process with the limit checks off;
            // if that process has no data a message says so.
            ReadOneParameterShow(false);
        }

        /// <summary>
        /// Sends the text of txtBox2 as ASCII bytes, unchanged and with no 0x01 added, and logs
        /// them in hex marked "&lt;--" as outgoing, so "AB" is logged as " 41 42". The send is
        /// refused while SendCommand is running or the port is not open, and it runs on the UI
        /// thread.
        /// </summary>
        private void btn_SendC_Click(object sender, EventArgs e)
        {
            byte[] SerialMessage = new byte[txtBox2.TextLength];
            string SerialString = string.Empty;


            if (!sending && ComPort != null && ComPort.IsOpen)
            {
                SerialMessage = Encoding.ASCII.GetBytes(txtBox2.Text);
                SendCommand(SerialMessage);

                for (int i = 0; i < SerialMessage.Length; i++)
                    SerialString = SerialString + " " + SerialMessage[i].ToString("X2");

                // Ends a keep-alive log line that is still open before writing this entry.
                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <--" + "Total:" + SerialMessage.Length.ToString() + "-- " + SerialString + Environment.NewLine);
            }
            else
            {
                txtListBox2.Text += (cboPortSMI.SelectedItem + " is Not Opened..." + Environment.NewLine);
            }
        }

        private void btn_ClrC_Click(object sender, EventArgs e)
        {
            // Clearing the log also marks the current log line as closed.
            txtListBox2.Clear();
            count = 15;
        }

        private void chkDisplay01_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the option closes the current line, so the next keep-alive dump starts a
            // new timestamped line.
            count = 15;
        }

        /// <summary>
        /// Button Send Password.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPassword_Click(object sender, EventArgs e)
        {
            // Offers the password kept in key 202 as its four characters, or "0000" when none was
            // read or it is not hex, and after a confirmed change writes it as a 'W' frame to
            // address CA, which is key 202.
            byte[] Send = new byte[10];
            int CheckSum = 0;

            frmPassword frm = new frmPassword();

            if (Mem.ContainsKey(202))
            {
                // The password is kept as the four characters that were sent for it.
                if (IsHexNumber(Mem[202].ToolHexString))
                    frm.PW = Mem[202].ToolHexString;
                else
                    frm.PW = "0000";
            }
            else
            {
                frm.PW = "0000";
            }

            frm.ShowDialog();

            if (frm.IsChange)
            {
                if (ModeFlag && Mem.ContainsKey(202) && frm.PW.Length == 4)
                {
                    // This runs only when key 202 already exists in Mem, so the password must have
                    // been read or loaded first, and only for a password of four ASCII characters.
                    Mem[202].ToolHexData[0] = Encoding.ASCII.GetBytes(frm.PW)[0];
                    Mem[202].ToolHexData[1] = Encoding.ASCII.GetBytes(frm.PW)[1];
                    Mem[202].ToolHexData[2] = Encoding.ASCII.GetBytes(frm.PW)[2];
                    Mem[202].ToolHexData[3] = Encoding.ASCII.GetBytes(frm.PW)[3];
                    Mem[202].ConverHexString();

                    Send[0] = (byte)'W';
                    Send[1] = (byte)'C';
                    Send[2] = (byte)'A';
                    Send[3] = Encoding.ASCII.GetBytes(frm.PW)[0];
                    Send[4] = Encoding.ASCII.GetBytes(frm.PW)[1];
                    Send[5] = Encoding.ASCII.GetBytes(frm.PW)[2];
                    Send[6] = Encoding.ASCII.GetBytes(frm.PW)[3];

                    // Checksum used by all write frames: the address and value characters are read
                    // as three two-digit hex numbers, summed, reduced mod 256 and subtracted from
                    // 255, then sent as two uppercase hex characters. For password 1234: 0xCA +
                    // 0x12 + 0x34 = 202 + 18 + 52 = 272, mod 256 is 16, and 255 − 16 = 239, sent
                    // as "EF". The four characters must be hex digits, or Convert.ToInt16 throws.
                    CheckSum = Convert.ToInt16(((char)Send[1]).ToString() + ((char)Send[2]).ToString(), 16);
                    CheckSum += Convert.ToInt16(((char)Send[3]).ToString() + ((char)Send[4]).ToString(), 16);
                    CheckSum += Convert.ToInt16(((char)Send[5]).ToString() + ((char)Send[6]).ToString(), 16);

                    if (CheckSum >= 256)
                    {
                        CheckSum = CheckSum % 256;
                    }

                    // Below 16 Convert.ToString gives a single digit, so a '0' goes in front: a
                    // sum of 250 leaves 5, sent as "05".
                    if ((255 - CheckSum) > 15)
                    {
                        Send[7] = Encoding.ASCII.GetBytes(Convert.ToString(255 - CheckSum, 16).ToUpper())[0];
                        Send[8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - CheckSum, 16).ToUpper())[1];
                    }
                    else
                    {
                        Send[7] = 0x30;
                        Send[8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - CheckSum, 16).ToUpper())[0];
                    }

                    // 0x01 ends the frame, as in the read and write frames built by the other
                    // handlers.
                    Send[9] = 0x01;

                    SendCommand(Send);
                }
            }
        }
        /// <summary>
        /// Button One Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnOne_Click(object sender, EventArgs e)
        {
            // Checking rbtnOne runs rbtnOne_CheckedChanged, which swaps the tab pages; tsBtnWrite
            // is enabled here and disabled by tsBtnAll_Click.
            rbtnOne.Checked = true;

            tsBtnOne.Enabled = false;
            tsBtnAll.Enabled = true;
            tsBtnWrite.Enabled = true;
        }

        /// <summary>
        /// Button All Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnAll_Click(object sender, EventArgs e)
        {
            // Checking rbtnALL runs rbtnALL_CheckedChanged to show the grid page; writing stays
            // off in this mode until tsBtnOne_Click.
            rbtnALL.Checked = true;

            tsBtnOne.Enabled = true;
            tsBtnAll.Enabled = false;
            tsBtnWrite.Enabled = false;
        }

        /// <summary>
        /// Button Modify Loop mode & Step Index.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnLoop_Click(object sender, EventArgs e)
        {
            // Lets the user set the number held in key 200 and writes it with two frames sent in
            // one buffer: 'W' C8 000n to key 200 and 'W' C9 0001 to key 201, each with its
            // checksum and 0x01. Two replies are then awaited (CommandLine = 2).
            byte[] Send = new byte[20];
            int TNumber = 0;

            try
            {
                frmProcessLoop frm = new frmProcessLoop();

                if (!Mem.ContainsKey(200))
                {
                    frm.TargetNumber = "0000";
                }
                else
                {
                    // Key 200 is shown as its hex value in four decimal digits, so 000A in Mem
                    // appears as "0010"; a stored value that is not hex makes Convert throw and
                    // ends in the catch with its message.
                    if (IsHexNumber(Convert.ToInt32(Mem[200].ToolHexString, 16).ToString("0000")))
                    {
                        TNumber = Convert.ToInt32(Mem[200].ToolHexString, 16);
                        frm.TargetNumber = TNumber.ToString("0000");
                    }
                    else
                    {
                        TNumber = 0;
                        frm.TargetNumber = "0000";
                    }
                }
                frm.ShowDialog();
                if (frm.IsSetting)
                {
                    TNumber = Convert.ToInt32(frm.TargetNumber, 16);
                    if (ModeFlag)
                    {
                        Send[0] = (byte)'W';
                        Send[1] = (byte)'C';
                        Send[2] = (byte)'8';
                        Send[3] = (byte)'0';
                        Send[4] = (byte)'0';
                        Send[5] = (byte)'0';
                        Send[6] = Encoding.ASCII.GetBytes(Convert.ToString(TNumber, 16))[0];
                        // The checksum depends only on n: 0xC8 + 0x00 + 0x0n = 200 + n, and 255 −
                        // (200 + n) = 55 − n, which is 0x3 followed by 7 − n for n up to 7 and
                        // 0x2F for n = 8.
                        if (TNumber == 8)
                        {
                            Send[7] = (byte)'2';
                            Send[8] = (byte)'F';
                        }
                        else
                        {
                            Send[7] = (byte)'3';
                            Send[8] = Encoding.ASCII.GetBytes(Convert.ToString(7-TNumber, 16))[0];
                        }
                        Send[9] = 0x01;

                        // Second frame writes 0001 to key 201: 0xC9 + 0x00 + 0x01 = 202, and 255 −
                        // 202 = 53 = 0x35.
                        Send[10] = (byte)'W';
                        Send[11] = (byte)'C';
                        Send[12] = (byte)'9';
                        Send[13] = (byte)'0';
                        Send[14] = (byte)'0';
                        Send[15] = (byte)'0';
                        Send[16] = (byte)'1';
                        Send[17] = (byte)'3';
                        Send[18] = (byte)'5';
                        Send[19] = 0x01;

                        CommandLine = 2;
                        Readflag = true;

                        // Key 200 in Mem is updated before the send; if it was never read or
                        // loaded this line throws and the catch shows its message, so nothing is
                        // sent.
                        Mem[200].ToolHexData[0] = Send[3];
                        Mem[200].ToolHexData[1] = Send[4];
                        Mem[200].ToolHexData[2] = Send[5];
                        Mem[200].ToolHexData[3] = Send[6];
                        Mem[200].ConverHexString();

                        SendCommand(Send);

                        if (count != 15)
                        {
                            txtListBox2.AppendText(Environment.NewLine);
                            count = 15;
                        }
                        txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <---- " + "Write Target Number... " + Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("tsBtnLoop_Click Exception：" + ex.Message);
                MessageBox.Show("Loading process, please!!");
            }
        }

        /// <summary>
        /// Button Read Action Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRead_Click(object sender, EventArgs e)
        {
            // Reads all eight processes one request at a time, then keys 201 and 202 and the loop
            // digits. Mem and the grid are cleared first, so only the replies to this read remain.
            byte[] Send = new byte[48];
            byte[] SingleSend = new byte[6];
            byte[] Lsend = new byte[16];

            if (ModeFlag)
            {
                tsBtnExchange.Enabled = true;

                Mem.Clear();
                tsProBar1.Value = 0;
                dgvToolDataClear();

                // Three frames sent after the loop: 'R' C9 with checksum 36 and 'R' CA with
                // checksum 35 ask for keys 201 and 202, answered as 9-byte replies, since 0xC9 +
                // 0x36 and 0xCA + 0x35 both make 255. 'L' B3 is sent last; replies that start with
                // 'L' are parsed into LoopSatus.
                Lsend[0] = (byte)'R';
                Lsend[1] = (byte)'C';
                Lsend[2] = (byte)'9';
                Lsend[3] = (byte)'3';
                Lsend[4] = (byte)'6';
                Lsend[5] = 0x01;
                Lsend[6] = (byte)'R';
                Lsend[7] = (byte)'C';
                Lsend[8] = (byte)'A';
                Lsend[9] = (byte)'3';
                Lsend[10] = (byte)'5';
                Lsend[11] = 0x01;

                Lsend[12] = (byte)'L';
                Lsend[13] = (byte)'B';
                Lsend[14] = (byte)'3';
                Lsend[15] = 0x01;

                // Eight read frames 'R', '8', n, '7', m with n = 1 to 8 and m = 15 − n; the 7m
                // pair is the checksum of 8n, as 255 − 0x81 = 0x7E. CutAndPastePacket recognizes
                // the 31-byte reply by the same byte 0x81 to 0x88 after 'R' and maps it to process
                // n − 1.
                for (int i = 0;i < 8; i++) {
                    Send[i * 6] = (byte)'R';
                    Send[i * 6 + 1] = (byte)'8';
                    Send[i * 6 + 2] = Encoding.ASCII.GetBytes(Convert.ToString(i + 1, 16).ToUpper())[0];
                    Send[i * 6 + 3] = (byte)'7';
                    Send[i * 6 + 4] = Encoding.ASCII.GetBytes(Convert.ToString(15 - (i + 1), 16).ToUpper())[0];
                    Send[i * 6 + 5] = 0x01;
                }

                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <---- " + "Read parameter... " + Environment.NewLine);

                // Each request goes out on tWrite and then a modal wait form is shown. ShowDialog
                // keeps the message loop running, so the reply comes in through Invoke,
                // CutAndPastePacket sees CommandLine reach 0 and closes the form, and the loop
                // goes on. If a wait form is already open the loop only sleeps and does not wait
                // for the reply.
                int i1 = 0;
                while (i1 < 8)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        SingleSend[j] = Send[i1 * 6 + j];
                    }
                    // One reply is awaited per request. LoadingFlag makes each completed reply
                    // advance tsProBar1, and after the eighth CutAndPastePacket calls
                    // ReadOneParameterShow.
                    CommandLine = 1;
                    Readflag = true;
                    LoadingFlag = true;

                    tWrite = new Thread(new ParameterizedThreadStart(SendCommand));
                    tWrite.IsBackground = true;
                    tWrite.Start(SingleSend);
                    Thread.Sleep(200);

                    if (_Wait != null)
                    {
                        Thread.Sleep(200);
                    }
                    else
                    {
                        _Wait = new frmWaitForm();
                        _Wait.TopMost = true;
                        _Wait.Width = 64;
                        _Wait.Height = 64;
                        _Wait.WindowState = FormWindowState.Minimized;
                        _Wait.StartPosition = FormStartPosition.CenterScreen;
                        _Wait.ShowDialog();
                    }
                    i1++;
                }
                // Sent on the UI thread after the eight processes; its replies are parsed once
                // this handler has returned, as Invoke needs the UI thread.
                SendCommand(Lsend);
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Button Write Action Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnWrite_Click(object sender, EventArgs e)
        {
            // Writes the marked slots of the selected process as one buffer of 10-byte frames,
            // then sends one more frame. Each frame is 'W', two hex address characters, four value
            // characters, a two-character checksum and 0x01.
            byte[] Send;
            int CCount = 0;
            int PCount = 0;
            int I = cboProcess.SelectedIndex;
            int Nc = 0;

            if (ModeFlag)
            {
                //檢查有無更新過
                // Only parameters that were read or loaded are written, as Mem must hold their keys.
                for (int i = 0; i <= 13; i++)
                {
                    if (ModifySatus[i] == 1 && Mem.ContainsKey(cboProcess.SelectedIndex + 8 * i))
                        CCount++;
                }
                if (CCount > 0)
                {
                    int TC = 0;
                    int TN = 0;
                    // Exactly CCount frames are built, because the second loop applies the same
                    // test as the count.
                    Send = new byte[CCount * 10];

                    for (int i = 0; i <= 13; i++)
                    {
                        // Skipped slots still advance the address digits, so the slots after them
                        // keep their correct addresses.
                        if (ModifySatus[i] == 0 || !Mem.ContainsKey(cboProcess.SelectedIndex + 8 * i))
                        {
                            I += 8;
                            if (I >= 16)
                            {
                                PCount++;
                                I = cboProcess.SelectedIndex;
                            }
                        }
                        else
                        {
                            Send[TC] = (byte)'W';
                            Send[TC + 1] = Encoding.ASCII.GetBytes(Convert.ToString(PCount, 16).ToUpper())[0];
                            Send[TC + 2] = Encoding.ASCII.GetBytes(Convert.ToString(I, 16).ToUpper())[0];
                            switch (i)
                            {
                                // Slot 0 sends 0000 for torque mode and 0001 for angle mode, the
                                // same values the radio handlers compare with process[0].
                                case 0:
                                    
                                    if (rbtnT3paraTorque.Checked)
                                    {
                                        Send[TC + 3] = 0x30;
                                        Send[TC + 4] = 0x30;
                                        Send[TC + 5] = 0x30;
                                        Send[TC + 6] = 0x30;
                                    }
                                    else if (rbtnT3paraAngle.Checked)
                                    {
                                        Send[TC + 3] = 0x30;
                                        Send[TC + 4] = 0x30;
                                        Send[TC + 5] = 0x30;
                                        Send[TC + 6] = 0x31;
                                    }
                                    TN = Convert.ToInt16(((char)Send[TC + 1]).ToString() + ((char)Send[TC + 2]).ToString(), 16);
                                    Mem[TN].ToolHexData[0] = Send[3];
                                    Mem[TN].ToolHexData[1] = Send[4];
                                    Mem[TN].ToolHexData[2] = Send[5];
                                    Mem[TN].ToolHexData[3] = Send[6];
                                    Mem[TN].ConverHexString();
                                    process[i] = Convert.ToInt32(Mem[TN].ToolHexString, 16);
                                    ModifySatus[i] = 0;
                                    gbT3Mode.BackColor = Color.LightYellow;
                                    break;
                                case 1:
                                    // Boxes passed with true have one decimal place and are sent
                                    // in tenths; the others are sent as whole numbers.
                                    ProcessWrite(numT3TargetTorque, ref Send, TC, TN, i, true);
                                    break;
                                case 2:
                                    ProcessWrite(numT3TargetAngle, ref Send, TC, TN, i, false);
                                    break;
                                case 3:
                                    ProcessWrite(numT3ShiftDownT, ref Send, TC, TN, i, true);
                                    break;
                                case 4:
                                    ProcessWrite(numT3ShiftDownS, ref Send, TC, TN, i, false);
                                    break;
                                case 5:
                                    ProcessWrite(numT3FreeS, ref Send, TC, TN, i, false);
                                    break;
                                case 6:
                                    ProcessWrite(numT3TorqueH, ref Send, TC, TN, i, true);
                                    break;
                                case 7:
                                    ProcessWrite(numT3TorqueL, ref Send, TC, TN, i, true);
                                    break;
                                case 8:
                                    ProcessWrite(numT3TorqueT, ref Send, TC, TN, i, true);
                                    break;
                                case 9:
                                    ProcessWrite(numT3AngleH, ref Send, TC, TN, i, false);
                                    break;
                                case 10:
                                    ProcessWrite(numT3AngleL, ref Send, TC, TN, i, false);
                                    break;
                                // Direction: 0000 for CW, 0001 for CCW, and the group is turned
                                // back to yellow once written.
                                case 11:
                                    if (rbtnT3CW.Checked)
                                    {
                                        Send[TC + 3] = 0x30;
                                        Send[TC + 4] = 0x30;
                                        Send[TC + 5] = 0x30;
                                        Send[TC + 6] = 0x30;
                                    }
                                    else if (rbtnT3CCW.Checked)
                                    {
                                        Send[TC + 3] = 0x30;
                                        Send[TC + 4] = 0x30;
                                        Send[TC + 5] = 0x30;
                                        Send[TC + 6] = 0x31;
                                    }
                                    TN = Convert.ToInt16(((char)Send[TC + 1]).ToString() + ((char)Send[TC + 2]).ToString(), 16);
                                    Mem[TN].ToolHexData[0] = Send[TC + 3];
                                    Mem[TN].ToolHexData[1] = Send[TC + 4];
                                    Mem[TN].ToolHexData[2] = Send[TC + 5];
                                    Mem[TN].ToolHexData[3] = Send[TC + 6];
                                    Mem[TN].ConverHexString();
                                    process[i] = Convert.ToInt32(Mem[TN].ToolHexString, 16);
                                    ModifySatus[i] = 0;
                                    gbT3Dir.BackColor = Color.LightYellow;
                                    break;
                                case 12:
                                    ProcessWrite(numT3Gang, ref Send, TC, TN, i, false);
                                    break;
                                case 13:
                                    ProcessWrite(numT3GangCount, ref Send, TC, TN, i, false);
                                    break;
                            }
                            // Write-frame checksum as in tsBtnPassword_Click: for address 03 and
                            // value 0014, 3 + 0 + 20 = 23 and 255 − 23 = 232, sent as "E8".
                            Nc = Convert.ToInt16(((char)Send[TC + 1]).ToString() + ((char)Send[TC + 2]).ToString(), 16);
                            Nc += Convert.ToInt16(((char)Send[TC + 3]).ToString() + ((char)Send[TC + 4]).ToString(), 16);
                            Nc += Convert.ToInt16(((char)Send[TC + 5]).ToString() + ((char)Send[TC + 6]).ToString(), 16);
                            if (Nc >= 256)
                            {
                                Nc = Nc % 256;
                            }
                            if ((255 - Nc) > 15)
                            {
                                Send[TC + 7] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                                Send[TC + 8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[1];
                            }
                            else
                            {
                                Send[TC + 7] = 0x30;
                                Send[TC + 8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                            }
                            Send[TC + 9] = 0x01;

                            I += 8;
                            if (I >= 16)
                            {
                                PCount++;
                                I = cboProcess.SelectedIndex;
                            }
                            // The next frame starts ten bytes later.
                            TC += 10;
                        }
                    }
                    // All frames go out in one SendCommand call on the UI thread, after a 200 ms
                    // pause and at 6 ms per byte, so three frames take about 0.4 s.
                    SendCommand(Send);
                    Thread.Sleep(100);
                    // The first ten bytes of Send are reused for a write of 0001 to address 68
                    // (key 104); its checksum is 104 + 0 + 1 = 105, and 255 − 105 = 150, sent as
                    // "96".
                    Send[0] = (byte)'W';
                    Send[1] = (byte)'6';
                    Send[2] = (byte)'8';
                    Send[3] = (byte)'0';
                    Send[4] = (byte)'0';
                    Send[5] = (byte)'0';
                    Send[6] = (byte)'1';
                    Nc = Convert.ToInt16(((char)Send[1]).ToString() + ((char)Send[2]).ToString(), 16);
                    Nc += Convert.ToInt16(((char)Send[3]).ToString() + ((char)Send[4]).ToString(), 16);
                    Nc += Convert.ToInt16(((char)Send[5]).ToString() + ((char)Send[6]).ToString(), 16);
                    if (Nc >= 256)
                    {
                        Nc = Nc % 256;
                    }
                    if ((255 - Nc) > 15)
                    {
                        Send[7] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                        Send[8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[1];
                    }
                    else
                    {
                        Send[7] = 0x30;
                        Send[8] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                    }
                    Send[9] = 0x01;
                    SendCommand(Send);
                }

                if (count != 15)
                {
                    txtListBox2.AppendText(Environment.NewLine);
                    count = 15;
                }
                txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " <---- " + "Write Process :" + cboProcess.Text + Environment.NewLine);
            }
        }

        /// <summary>
        /// Button Read txt File to Load Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnLoad_Click(object sender, EventArgs e)
        {
            // Loads a file written by tsBtnSave_Click: 6-byte records of two hex key characters
            // and four value bytes, zero-padded to 690 bytes. The file may be at most 690 bytes; a
            // longer file, a key that is not hex or any read error ends in the catch with an error
            // message, after Mem and the grid have already been cleared.
            byte[] R_Data = new byte[690];
            int Offset = 0;
            int fileLen = 0;

            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Mem.Clear();
                    dgvToolDataClear();
                    string LoadPath = ofd.FileName;
                    using (FileStream fs = new FileStream(LoadPath, FileMode.Open, FileAccess.Read))
                    {
                        fs.Read(R_Data, Offset, (int)(fs.Length));
                        // A trailing part shorter than six bytes is dropped by the integer
                        // division.
                        fileLen = (int)(fs.Length) / 6;
                        fs.Close();
                    }

                    if (Mem.Count > 0)
                        Mem.Clear();
                    for (int i = 0; i < fileLen; i++)
                    {
                        // Records starting with a zero byte are the padding tsBtnSave_Click leaves
                        // after the last entry.
                        if (R_Data[i * 6] == 0)
                        {
                            continue;
                        }
                        int KeyValue = Convert.ToInt16(((char)R_Data[i * 6]).ToString() + ((char)R_Data[i * 6 + 1]).ToString(), 16);
                        byte[] data = new byte[4];
                        data[0] = R_Data[i * 6 + 2];
                        data[1] = R_Data[i * 6 + 3];
                        data[2] = R_Data[i * 6 + 4];
                        data[3] = R_Data[i * 6 + 5];

                        // A repeated key overwrites the earlier record's bytes, so the last record
                        // for a key wins.
                        if (!Mem.ContainsKey(KeyValue))
                        {
                            Mem.Add(KeyValue, new ToolDataRecord(data));
                        }
                        else
                        {
                            foreach (KeyValuePair<int, ToolDataRecord> item in Mem.ToArray())
                            {
                                if (item.Key == KeyValue)
                                {
                                    Mem[KeyValue].ToolHexData[0] = data[0];
                                    Mem[KeyValue].ToolHexData[1] = data[1];
                                    Mem[KeyValue].ToolHexData[2] = data[2];
                                    Mem[KeyValue].ToolHexData[3] = data[3];
                                    Mem[KeyValue].ConverHexString();
                                }
                            }
                        }
                    }
                    // Shows the loaded values of the selected process, with the limit checks off
                    // while the boxes fill.
                    ReadOneParameterShow(false);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("btnLoadOne_Click Exception：" + ex.Message);
                MessageBox.Show("The Files is Error!!");
            }
        }

        /// <summary>
        /// Button Save Data Action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Saves Mem as 6-byte records: the key as two uppercase hex characters ("0B" for 11,
            // "CA" for 202) and its four value bytes; keys of 203 and above are left out. The file
            // is the full 690 bytes, zero-filled after the last record, which tsBtnLoad_Click
            // skips; 690 bytes hold 115 records, the 8 × 14 parameter keys plus three more. With
            // Mem empty no dialog appears.
            byte[] WriteData = new byte[84];
            byte[] ByteValue = new byte[4];
            int CommandIndex = 0;
            bool FileSave = false;
            byte[] SendBuffer = new byte[690];

            try
            {
                char[] strHex;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;

                if (Mem.Count > 0)
                {
                    FileSave = true;
                    foreach (KeyValuePair<int, ToolDataRecord> item in Mem.ToArray())
                    {

                        string tempindex = Convert.ToString(item.Key, 16).ToUpper();
                        strHex = tempindex.ToCharArray();
                        // Keys under 16 have one hex digit, so a '0' goes in front: 11 becomes
                        // "0B".
                        if (item.Key < 16)
                        {
                            SendBuffer[CommandIndex] = 0x30;
                            SendBuffer[CommandIndex + 1] = (Byte)strHex[0];
                        } 
                        else if (item.Key >= 16 && item.Key < 203)
                        {
                            SendBuffer[CommandIndex] = (Byte)strHex[0];
                            SendBuffer[CommandIndex + 1] = (Byte)strHex[1];
                        }
                        else
                        {
                            continue;
                        }
                        ByteValue = Mem[item.Key].ToolHexData;
                        SendBuffer[CommandIndex + 2] = ByteValue[0];
                        SendBuffer[CommandIndex + 3] = ByteValue[1];
                        SendBuffer[CommandIndex + 4] = ByteValue[2];
                        SendBuffer[CommandIndex + 5] = ByteValue[3];
                        CommandIndex += 6;
                    }

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        string SavePath = sfd.FileName;
                        using (FileStream fs = new FileStream(SavePath, FileMode.Create, FileAccess.Write))
                        {
                            // The StreamWriter is used only for its BaseStream, so the bytes go to
                            // the file raw, with no text encoding.
                            StreamWriter sw = new StreamWriter(fs);
                            if (FileSave)
                                sw.BaseStream.Write(SendBuffer, 0, SendBuffer.Length);
                            else
                                sw.BaseStream.Write(WriteData, 0, WriteData.Length);
                            sw.Flush();
                            sw.Close();
                            fs.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("tsBtnSave_Click Exception：" + ex.Message);
                MessageBox.Show("The Files is Error!!");
            }
        }
  
        /// <summary>
        /// Chooses the culture by the clicked button's name: tsTraditional gives zh-TW,
        /// tsSimplified gives zh-CN, any other en-US. The form is hidden while SettingLanguage
        /// reapplies the resources, and the title is then read again from Properties.Resources
        /// under the new UI culture.
        /// </summary>
        private void tsLanguage_Click(object sender, EventArgs e)
        {
            if (((ToolStripButton)sender).Name.ToString() == "tsTraditional")
            {
                Language = TW;
            }
            else if (((ToolStripButton)sender).Name.ToString() == "tsSimplified")
            {
                Language = zh;
            }
            else
            {
                Language = en;
            }
            this.Visible = false;
            SettingLanguage(Language, this);
            this.Text = DrabeZo.Properties.Resources.Title;
            this.Visible = true;
        }

        /// <summary>
        /// Opens frmProcessChange with Mem, the language and the current loop digits; only when it
        /// reports a change are the returned digits kept and sent by ExchangeProcessWrite. Nothing
        /// happens while Mem is empty.
        /// </summary>
        private void tsBtnExchange_Click(object sender, EventArgs e)
        {
            if (Mem.Count > 0)
            {
                frmProcessChange frm = new frmProcessChange();
                frm.Parameter = Mem;
                frm.Language = Language;
                frm.Loop = LoopSatus;
                frm.ShowDialog();
                if (frm.IsModify)
                {
                    LoopSatus = frm.Loop;
                    ExchangeFlag = true;
                    ExchangeProcessWrite(LoopSatus);
                }
            }
        }

        /// <summary>
        /// Get all Com port List.
        /// </summary>
        /// <returns></returns>
        private List<string> GetComPortList()
        {
            // Sorting reads each name as three characters followed by a decimal number, as in
            // COM3, so COM3 comes before COM12 instead of after it as in plain string order; a
            // name of any other form makes Convert.ToInt32 throw.
            string[] ports = SerialPort.GetPortNames();
            List<string> list = new List<string>(ports);
            Comparison<string> mc = delegate (string name1, string name2)
            {
                int portNum1 = Convert.ToInt32(name1.Remove(0, 3));
                int portNum2 = Convert.ToInt32(name2.Remove(0, 3));
                return portNum1 - portNum2;
            };
            list.Sort(mc);
            return list;
        }

        /// <summary>
        /// dgvToolData data clear.
        /// </summary>
        private void dgvToolDataClear()
        {
            // Clears columns 1 to 8 of the 14 rows and keeps the captions in column 0; the rows
            // added in frmMain_Load must exist.
            for (int i = 0; i < 14; i++)
            {
                for (int j = 1; j < 9; j++)
                {
                    dgvToolData.Rows[i].Cells[j].Value = "";
                }
            }
        }

        /// <summary>
        /// Check Number with Hexadecimal.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsHexNumber(string str)
        {
            // True only for a non-empty string whose every character is 0-9, A-F or a-f: "002C"
            // passes, "" and "12G4" fail. Non-ASCII characters become '?' in the encoding and so
            // fail, as does the four-NUL string of a default ToolDataRecord.
            bool ret = false;
            if (str == null || str.Length == 0)
                return ret;
            else
            {
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] bytestr = ascii.GetBytes(str);
                foreach (byte c in bytestr)
                {
                    if ((c >= 48 && c < 58) || (c >= 65 && c < 71) || (c >= 97 && c < 103))
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Passes the received bytes to the packet parser.
        /// </summary>
        /// <param name="content">Bytes received.</param>
        public void ShowReadData(byte[] content)
        {
            // Runs on the UI thread, reached through the Invoke in readResponse_ReceiveReturnData.
            CutAndPastePacket(content);
        }

        /// <summary>
        /// Cuts one received chunk, joined with any leftover from the last call, into replies and
        /// applies them. 'R' starts a 31-byte block (next byte 0x81 to 0x88) or a 9-byte reply
        /// (next byte '0' to 'C'); 0x01 is the keep-alive answer, 'Y' is counted and 'L' carries
        /// eight loop digits. Complete replies are copied to stream, logged and stored in Mem, and
        /// an incomplete tail is kept in OverBuff. It runs on the UI thread, so it updates controls
        /// directly.
        /// </summary>
        private void CutAndPastePacket(byte[] Response)
        {
            string ReportString = string.Empty;

            // stream is sized for the whole joined input, which is the most that can be copied
            // into it.
            int stream_sum = Response.Length + OverCount;
            byte[] stream = new byte[stream_sum];
            byte[] ConvertByte = new byte[2];
            byte[] ParameterHex = new byte[4];
            // Loop status values
            byte[] LoopValue = new byte[8];

            int k = 0;
            int PacketCount = 0;
            int ReadHeader = 9;
            int SlideWindow = 0;
            int CheckSum = 0;
            bool LoopModeFlag = false;

            try
            {
                // Leftover bytes go in front of the new chunk so a reply split across two reads is
                // parsed whole: 5 bytes kept from the last call plus 20 new ones give a 25-byte
                // Response.
                if (OverCount > 0)
                {
                    for (int i = 0; i < OverCount; i++)
                    {
                        stream[i] = OverBuff[i];
                        OverBuff[i] = 0;
                    }

                    for (int i = OverCount; i < stream_sum; i++)
                        stream[i] = Response[i - OverCount];

                    Array.Resize(ref Response, stream_sum);
                    for (int i = 0; i < stream_sum; i++)
                        Response[i] = stream[i];
                    OverCount = 0;
                }

                k = 0;
                LoopModeFlag = false;
                // ReadHeader starts at 9; chunks shorter than that go to the per-byte branch
                // further down.
                if (Response.Length >= ReadHeader)
                {
                    for (int i = 0; i < Response.Length;)
                    {
                        // SlideWindow counts bytes already taken by a reply found earlier in this
                        // scan, so they are not looked at again as reply starts.
                        if (SlideWindow > 0)
                        {
                            SlideWindow--;
                        }
                        else if (Response[i] == 0x52)//'R'
                        {
                            // A 31-byte block is 'R', a byte from 0x81 to 0x88 naming the process,
                            // 14 two-byte values and one checksum byte.
                            if ((i + 1 < Response.Length) && (Response[i + 1] > 0x80) && (Response[i + 1] < 0x89))//0x81~ 0x87~0x88
                            {
                                ReadHeader = 31;
                                // Fewer than 31 bytes left: the tail is copied to stream so it can
                                // be carried over in OverBuff, and the rest of the chunk is
                                // skipped.
                                if ((Response.Length - i) < ReadHeader)
                                {
                                    for (int j = i; j < Response.Length; j++)
                                    {
                                        stream[k] = Response[j];
                                        k++;
                                    }
                                    if (SlideWindow == 0)
                                        SlideWindow = Response.Length - 1;
                                }
                                else
                                {
                                    // The checksum byte at offset 30 must be 255 minus the low
                                    // byte of the sum of offsets 1 to 29: if those add up to 1000,
                                    // 1000 mod 256 = 232 and the checksum must be 23. A block that
                                    // fails is not copied, and the scan goes on at the next byte.
                                    CheckSum = 0;
                                    for (int j = i + 1; j < (i + ReadHeader - 1); j++)
                                    {
                                        CheckSum += Response[j];
                                    }

                                    if (CheckSum >= 256) 
                                    {
                                        CheckSum %= 256;
                                    }
                                    CheckSum = Convert.ToByte(255 - CheckSum);
                                    if (Response[(i + 30)] == CheckSum)
                                    {
                                        for (int j = i; j < (i + ReadHeader); j++)
                                        {
                                            stream[k] = Response[j];
                                            k++;
                                        }
                                        if (SlideWindow == 0)
                                            SlideWindow = ReadHeader - 1;
                                    }
                                }
                            }
                            else if ((i + 1 == Response.Length) || (Response[(i + 1)] >= 0x30 && Response[(i + 1)] < 0x44))
                            {
                                // A reply cut off by the end of the buffer, even right after its
                                // 'R', is copied as far as it goes, so it ends up in OverBuff and
                                // is finished on the next read.
                                ReadHeader = 9;
                                // A 9-byte reply is 'R', two address characters, four value
                                // characters and two checksum characters; 0x01 bytes in between
                                // are skipped rather than counted, so a keep-alive answer arriving
                                // inside the reply does not break it. SlideWindow then skips up to
                                // the last byte taken.
                                int Point = i;
                                int DataCount = 9;
                                while (DataCount > 0 && Point < Response.Length)
                                {
                                    if (Response[Point] == 0x01)
                                    {
                                        Point++;
                                    }
                                    else
                                    {
                                        stream[k] = Response[Point];
                                        k++;
                                        Point++;
                                        DataCount--;
                                    }
                                }
                                if (SlideWindow == 0)
                                    SlideWindow = Point - i - 1;
                            }
                        }
                        else if (Response[i] == 0x01)
                        {
                            // A 0x01 outside a reply is the keep-alive answer: it marks the link
                            // as answered and restarts the timeout count kept by
                            // time_KeepOnline_Tick.
                            ModeFlag = true;
                            KeepOnlineCount = 0;
                        }
                        else if (Response[i] == 0x59)
                        {
                            // 'Y' bytes are counted and logged with a running number; 114 of them
                            // also end the waiting at the end of this method.
                            CountY++;
                            if (count != 15)
                            {
                                txtListBox2.AppendText(Environment.NewLine);
                                count = 15;
                            }
                            txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " ---->" + " ( Y ) " + CountY.ToString("000") + Environment.NewLine);
                        }
                        else if (Response[i] == 0x4C && (Response.Length - i) < 9)
                        {
                            // An 'L' reply whose eight characters are not all in yet is copied
                            // to stream, so it ends up in OverBuff and is read on the next call.
                            for (int j = i; j < Response.Length; j++)
                            {
                                stream[k] = Response[j];
                                k++;
                            }
                            SlideWindow = Response.Length - i - 1;
                        }
                        else if (Response[i] == 0x4C)
                        {
                            // 'L' is followed by eight digits; SlideWindow 10 skips the next ten
                            // bytes, the eight digits and two after them.
                            SlideWindow = 10;
                            LoopValue[0] = Response[i + 1];
                            LoopValue[1] = Response[i + 2];
                            LoopValue[2] = Response[i + 3];
                            LoopValue[3] = Response[i + 4];
                            LoopValue[4] = Response[i + 5];
                            LoopValue[5] = Response[i + 6];
                            LoopValue[6] = Response[i + 7];
                            LoopValue[7] = Response[i + 8];
                            LoopModeFlag = true;
                        }
                        i++;
                    }
                    // stream now holds the copied replies back to back, the last one possibly
                    // incomplete.
                    Array.Resize(ref stream, k);
                    // Packets are counted with the ReadHeader set by the last reply start found, 9
                    // or 31.
                    PacketCount = k / ReadHeader;

                    for (int i = 0; i < PacketCount; i++)
                    {
                        ReportString = string.Empty;
                        for (int j = (i * ReadHeader); j < (i + 1) * ReadHeader; j++)
                            ReportString = ReportString + " " + stream[j].ToString("X2");
                        if (count != 15)
                        {
                            txtListBox2.AppendText(Environment.NewLine);
                        }
                        txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " ----> " + ReportString + Environment.NewLine);
                        count = 15;

                        // Each parsed packet counts as one awaited reply.
                        CommandLine--;

                        if ((stream[i * ReadHeader] == 0x52) && (ReadHeader == 9))
                        {
                            byte[] CommandSN = new byte[4];
                            // The two address characters are the Mem key in hex, "0B" being key 11
                            // and "CA" key 202; the four value characters are stored as they are,
                            // such as "002C".
                            int TN = Convert.ToInt16(((char)stream[i * 9 + 1]).ToString() + ((char)stream[i * 9 + 2]).ToString(), 16);
                            CommandSN[0] = stream[i * 9 + 3];
                            CommandSN[1] = stream[i * 9 + 4];
                            CommandSN[2] = stream[i * 9 + 5];
                            CommandSN[3] = stream[i * 9 + 6];

                            if (!Mem.ContainsKey(TN))
                            {
                                Mem.Add(TN, new ToolDataRecord(CommandSN));
                            }
                            else
                            {
                                foreach (KeyValuePair<int, ToolDataRecord> item in Mem.ToArray())
                                {
                                    if (item.Key == TN)
                                    {
                                        Mem[TN].ToolHexData[0] = CommandSN[0];
                                        Mem[TN].ToolHexData[1] = CommandSN[1];
                                        Mem[TN].ToolHexData[2] = CommandSN[2];
                                        Mem[TN].ToolHexData[3] = CommandSN[3];
                                        Mem[TN].ConverHexString();
                                    }
                                }
                            }
                        }
                        else if ((stream[i * ReadHeader] == 0x52) && (ReadHeader == 31))
                        {
                            // The process byte minus 129 gives the process index, 0x81 being
                            // process 0 and 0x88 process 7. Its 14 values go to keys index, index
                            // + 8, … index + 104, one per slot.
                            int TN = stream[i * ReadHeader + 1] - 128 - 1;
                            for (int j = 0; j < 14; j++)
                            {
                                ConvertByte[0] = stream[i * ReadHeader + 2 * (j + 1)];
                                ConvertByte[1] = stream[i * ReadHeader + 2 * (j + 1) + 1];
                                // Each value is two raw bytes, high byte first, turned into four
                                // hex characters by ConvertData: 0x01 0x2C becomes "012C".
                                ParameterHex = ConvertData(ConvertByte);

                                if ((!Mem.ContainsKey(TN)) && (TN >= 0))
                                {
                                    Mem.Add(TN, new ToolDataRecord(ParameterHex));
                                }
                                else
                                {
                                    foreach (KeyValuePair<int, ToolDataRecord> item in Mem.ToArray())
                                    {
                                        if (item.Key == TN)
                                        {
                                            Mem[TN].ToolHexData[0] = ParameterHex[0];
                                            Mem[TN].ToolHexData[1] = ParameterHex[1];
                                            Mem[TN].ToolHexData[2] = ParameterHex[2];
                                            Mem[TN].ToolHexData[3] = ParameterHex[3];
                                            Mem[TN].ConverHexString();
                                        }
                                    }
                                }
                                TN += 8;
                            }
                        }
                    }
                    // Bytes after the last whole packet are kept for the next call: with 9-byte
                    // replies and k = 22, two packets are parsed and 4 bytes kept.
                    OverCount = k % ReadHeader;
                    if (OverCount > 0)
                    {
                        for (int i = 0; i < OverCount; i++)
                            OverBuff[i] = stream[(PacketCount * ReadHeader) + i];
                    }

                    if (LoopModeFlag)
                    {
                        // Each loop character is parsed as one hex digit, so "12345678" gives the
                        // values 1 to 8.
                        for (int i = 0; i < 8; i++)
                        {
                            LoopSatus[i] = Convert.ToUInt16(((char)LoopValue[i]).ToString(), 16);
                        }
                        LoopModeFlag = false;
                    }
                }
                else
                {
                    // Chunk shorter than 9 bytes: only keep-alive answers and 'Y' are handled
                    // here, and any other byte puts the whole chunk into OverBuff to be joined
                    // with the next read.
                    for (int i = 0; i < Response.Length; i++)
                    {
                        if (Response[i] == 0x01)
                        {
                            ModeFlag = true;
                            KeepOnlineCount = 0;
                            // Keep-alive answers are logged only while chkDisplay01 is unchecked:
                            // the first byte opens a timestamped line with count at 0, and the
                            // line closes after 15 more, so 16 bytes fit on a line.
                            if (!this.chkDisplay01.Checked)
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
                                    if (count == 15)
                                        txtListBox2.AppendText(Environment.NewLine);
                                }
                            }
                        } 
                        else if (Response[i] == 0x59)
                        {
                            CountY++;
                            if (count != 15)
                            {
                                txtListBox2.AppendText(Environment.NewLine);
                                count = 15;
                            }
                            txtListBox2.AppendText(System.DateTime.Now.ToString("HH:mm:ss") + " ---->" + " ( Y ) " + CountY.ToString("000") + Environment.NewLine);
                        }
                        else
                        {
                            OverCount = Response.Length;
                            for (int j = 0; j < Response.Length; j++)
                            {
                                OverBuff[j] = Response[j];
                            }
                        }
                    }
                }

                // Waiting ends when a pending read has had all its replies or 114 'Y' bytes have
                // come in: the wait form closes, letting tsBtnRead_Click continue, and during a
                // full read the progress bar advances once per process; after the eighth the boxes
                // are refilled from Mem.
                if ((Readflag && (CommandLine <= 0)) || (CountY >= 114))
                {
                    if (_Wait != null)
                    {
                        _Wait.Close();
                        _Wait.Dispose();
                        _Wait = null;
                    }
                    if (LoadingFlag)
                    {
                        tsProBar1.Value += 1;
                        if (tsProBar1.Value >= 8)
                        {
                            tsProBar1.Value = 0;
                            LoadingFlag = false;
                            ReadOneParameterShow(false);
                        }
                    }
                    Readflag = false;
                    ExchangeFlag = false;
                }
            }
            catch (Exception ex)
            {
                // A parse error, such as an address that is not hex, is only logged.
                Console.WriteLine("CutAndPastePacket Exception：" + ex.Message);
            }
        }

        /// <summary>
        /// Main Read to show
        /// The comebox Target number 
        /// </summary>
        /// <param name="CheckFlag"></param>
        private void ReadOneParameterShow(bool CheckFlag)
        {
            // Fills the boxes and radio groups of the selected process from keys process + 8 ×
            // slot. process[slot] is set before each control, so the control's change handler
            // finds the value unchanged and leaves it unmarked. A value that is not hex falls back
            // to a fixed default, such as 4.0 for the target torque. The first missing key shows a
            // message and ends the fill, leaving later slots as they were.
            int I;
            int GangC = 0;

            try
            {
                // Callers pass false, so the high/low checks stay off while both limits change one
                // after the other; they are switched on again at the end.
                UpdateFlag = CheckFlag;
                if (Mem.Count > 0)
                {
                    I = cboProcess.SelectedIndex;

                    for (int i = 0; i <= 13; i++)
                    {
                        if (Mem.ContainsKey(I + (i * 8)))
                        {
                            switch (i)
                            {
                                case 0:
                                    if (IsHexNumber(Mem[I].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I].ToolHexString, 16);
                                        if (Convert.ToInt32(Mem[I].ToolHexString, 16) == 0)//redio T
                                        {
                                            rbtnT3paraTorque.Checked = true;
                                            rbtnT3paraAngle.Checked = false;
                                            numT3TargetAngle.Enabled = false;
                                            numT3TargetTorque.Enabled = true;
                                        }
                                        else
                                        {
                                            rbtnT3paraTorque.Checked = false;
                                            rbtnT3paraAngle.Checked = true;
                                            numT3TargetAngle.Enabled = true;
                                            numT3TargetTorque.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        process[i] = 0;
                                        rbtnT3paraTorque.Checked = true;
                                        rbtnT3paraAngle.Checked = false;
                                    }
                                    gbT3Mode.BackColor = Color.LightYellow;
                                    break;
                                case 1:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        // Stored in tenths: 0x2C = 44 is shown as 4.4.
                                        numT3TargetTorque.Value = new decimal(process[i]) / 10;
                                    }
                                    else
                                    {
                                        process[i] = 40;
                                        numT3TargetTorque.Value = new decimal(process[i]) / 10;
                                    }

                                    numT3TargetTorque.BackColor = Color.LightYellow;
                                    break;
                                case 2:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        // Whole-number boxes take the value as it is: 0x78 is
                                        // shown as 120.
                                        numT3TargetAngle.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 120;
                                        numT3TargetAngle.Value = 120;
                                    }
                                    numT3TargetAngle.BackColor = Color.LightYellow;
                                    break;
                                case 3:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {    
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3ShiftDownT.Value = new decimal(process[i]) / 10;
                                    }
                                    else
                                    {
                                        process[i] = 18;
                                        numT3ShiftDownT.Value = new decimal(process[i]) / 10;
                                    }
                                    numT3ShiftDownT.BackColor = Color.LightYellow;
                                    break;
                                case 4:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3ShiftDownS.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 20;
                                        numT3ShiftDownS.Value = 20;
                                    }
                                    numT3ShiftDownS.BackColor = Color.LightYellow;
                                    break;
                                case 5:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3FreeS.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 70;
                                        numT3FreeS.Value = 70;
                                    }
                                    numT3FreeS.BackColor = Color.LightYellow;
                                    break;
                                case 6:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3TorqueH.Value = new decimal(process[i]) / 10;
                                    }
                                    else
                                    {
                                        process[i] = 44;
                                        numT3TorqueH.Value = new decimal(process[i]) / 10;
                                    }
                                    numT3TorqueH.BackColor = Color.LightYellow;
                                    break;
                                case 7:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3TorqueL.Value = new decimal(process[i]) / 10;
                                    }
                                    else
                                    {
                                        process[i] = 36;
                                        numT3TorqueL.Value = new decimal(process[i]) / 10;
                                    }
                                    numT3TorqueL.BackColor = Color.LightYellow;
                                    break;
                                case 8:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3TorqueT.Value = new decimal(process[i]) / 10;
                                    }
                                    else
                                    {
                                        process[i] = 18;
                                        numT3TorqueT.Value = new decimal(process[i]) / 10;
                                    }
                                    numT3TorqueT.BackColor = Color.LightYellow;
                                    break;
                                case 9:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3AngleH.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 9999;
                                        numT3AngleH.Value = 9999;
                                    }
                                    numT3AngleH.BackColor = Color.LightYellow;
                                    break;
                                case 10:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3AngleL.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 0;
                                        numT3AngleL.Value = 0;
                                    }
                                    numT3AngleL.BackColor = Color.LightYellow;
                                    break;
                                case 11:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        if (Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16) == 0)//redio CW
                                        {
                                            rbtnT3CW.Checked = true;
                                            rbtnT3CCW.Checked = false;
                                        }
                                        else
                                        {
                                            rbtnT3CW.Checked = false;
                                            rbtnT3CCW.Checked = true;
                                        }
                                    }
                                    else
                                    {
                                        process[i] = 0;
                                        rbtnT3CW.Checked = true;
                                        rbtnT3CCW.Checked = false;
                                    }
                                    gbT3Dir.BackColor = Color.LightYellow;
                                    break;
                                case 12:
                                    if (IsHexNumber(Mem[I + (i * 8)].ToolHexString))
                                    {
                                        process[i] = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                        numT3Gang.Value = Convert.ToInt32(Mem[I + (i * 8)].ToolHexString, 16);
                                    }
                                    else
                                    {
                                        process[i] = 1;
                                        numT3Gang.Value = 1;
                                    }
                                    numT3Gang.BackColor = Color.LightYellow;
                                    break;
                                case 13:
                                    // The gang count is read from key 104 whichever process is
                                    // selected, and is set to 1 before that.
                                    process[i] = 1;
                                    numT3GangCount.Value = 1;
                                    if (IsHexNumber(Mem[104].ToolHexString))
                                    {                                    
                                        process[i] = Convert.ToInt32(Mem[104].ToolHexString, 16);
                                        GangC = Convert.ToInt32(Mem[104].ToolHexString, 16);
                                        numT3GangCount.Value = GangC;
                                    }
                                    else
                                    {
                                        process[i] = 1;
                                        numT3GangCount.Value = 1;
                                    }
                                    numT3GangCount.BackColor = Color.LightYellow;
                                    break;
                            }
                        }
                        else
                        {
                            // The fill stops at the first missing slot; the slots before it are
                            // already filled.
                            MessageBox.Show("Targer Process :" + cboProcess.Items[cboProcess.SelectedIndex].ToString() + " not loaded ");
                            break;
                        }
                    }
                }
                // Resets the 'Y' counter and closes any wait form whether or not Mem had data.
                CountY = 0;
                if (_Wait != null)
                {
                    _Wait.Close();
                    _Wait.Dispose();
                    _Wait = null;
                }
                UpdateFlag = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadOneParameterShow Exception：" + ex.Message);
                if (_Wait != null)
                {
                    _Wait.Close();
                    _Wait.Dispose();
                    _Wait = null;
                }
            }
        }

        /// <summary>
        /// Input select value changed check.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="index"></param>
        private void Checkmodify(object sender, int index)
        {
            // The sender must be a NumericUpDown, and index is its slot in process and
            // ModifySatus. A torque box showing 4.5 against process[1] = 44 gives 45 ≠ 44, so it
            // turns blue and slot 1 is marked for writing.
            NumericUpDown num;
            num = (NumericUpDown)sender;
            // The edited value is compared with the last value read or written, so the colour
            // shows which fields have unsent changes. Boxes with one decimal place hold tenths in
            // process, as they are read and written.
            if (num.Value * (num.DecimalPlaces == 1 ? 10 : 1) == process[index])
            {
                num.BackColor = Color.LightYellow;
                ModifySatus[index] = 0;
            }
            else
            {
                num.BackColor = Color.LightSkyBlue;
                ModifySatus[index] = 1;
            }
        }

        /// <summary>
        /// Process data to writ to Main card.
        /// </summary>
        /// <param name="number"></param>
        /// <param name="send"></param>
        /// <param name="point"></param>
        /// <param name="mPoint"></param>
        /// <param name="j"></param>
        /// <param name="xTen"></param>
        private void ProcessWrite(NumericUpDown number, ref byte[] send, int point, int mPoint, int j, bool xTen)
        {
            // Fills the four value characters of the frame at send[point] from the box: the value,
            // times 10 when xTen is true, in uppercase hex padded with '0' to four characters, so
            // 4.4 becomes 44, "2C", "002C", and 9999 becomes "270F". It then stores the same bytes
            // in Mem, sets process[j] to the new value and clears the mark, so the box shows as
            // sent.
            string HexString = string.Empty;
            int IntString = 0;
            char[] strHex;

            if (xTen)
            {
                IntString = Convert.ToInt32(number.Value * 10);
                HexString = Convert.ToString(IntString, 16).ToUpper();
            }
            else
            {
                IntString = Convert.ToInt32(number.Value);
                HexString = Convert.ToString(IntString, 16).ToUpper();
            }

            strHex = HexString.ToCharArray();

            // The thresholds follow the number of hex digits: above 4095 four, above 255 three,
            // above 15 two, otherwise one.
            if (IntString > 4095)
            {
                send[point + 3] = (Byte)strHex[0];
                send[point + 4] = (Byte)strHex[1];
                send[point + 5] = (Byte)strHex[2];
                send[point + 6] = (Byte)strHex[3];
            }
            else if (IntString > 255)
            {
                send[point + 3] = 0x30;
                send[point + 4] = (Byte)strHex[0];
                send[point + 5] = (Byte)strHex[1];
                send[point + 6] = (Byte)strHex[2];
            }
            else if (IntString > 15)
            {
                send[point + 3] = 0x30;
                send[point + 4] = 0x30;
                send[point + 5] = (Byte)strHex[0];
                send[point + 6] = (Byte)strHex[1];
            }
            else
            {
                send[point + 3] = 0x30;
                send[point + 4] = 0x30;
                send[point + 5] = 0x30;
                send[point + 6] = (Byte)strHex[0];
            }
            // The key is read back from the frame's own address characters, so the Mem entry
            // updated matches the address sent; that key must already be in Mem.
            mPoint = Convert.ToInt16(((char)send[point + 1]).ToString() + ((char)send[point + 2]).ToString(), 16);
            Mem[mPoint].ToolHexData[0] = send[point + 3];
            Mem[mPoint].ToolHexData[1] = send[point + 4];
            Mem[mPoint].ToolHexData[2] = send[point + 5];
            Mem[mPoint].ToolHexData[3] = send[point + 6];
            Mem[mPoint].ConverHexString();
            process[j] = Convert.ToInt32(Mem[mPoint].ToolHexString, 16);
            ModifySatus[j] = 0;
            number.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// Exchange Process Sequent StepValue change the writ command
        /// </summary>
        /// <param name="StepValue">Process Sequent Step value</param>
        public void ExchangeProcessWrite(int[] StepValue)
        {
            // Builds a 12-byte frame: 'T', the eight loop digits as single hex characters, a
            // checksum over the digits taken two at a time, and 0x01. For digits 1 to 8: 0x12 +
            // 0x34 + 0x56 + 0x78 = 276, mod 256 = 20, and 255 − 20 = 235, sent as "EB". Each digit
            // must be 0 to 15 to fit one character. The frame goes out on tWrite and the UI thread
            // then sleeps 2 s.
            byte[] Send = new byte[12];
            int j = 0;
            int Nc = 0;

            if (ModeFlag)
            {
                Send[j] = 0x54;//'T'
                Send[j + 1] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[0], 16).ToUpper())[0];
                Send[j + 2] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[1], 16).ToUpper())[0];
                Send[j + 3] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[2], 16).ToUpper())[0];
                Send[j + 4] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[3], 16).ToUpper())[0];
                Send[j + 5] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[4], 16).ToUpper())[0];
                Send[j + 6] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[5], 16).ToUpper())[0];
                Send[j + 7] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[6], 16).ToUpper())[0];
                Send[j + 8] = Encoding.ASCII.GetBytes(Convert.ToString(StepValue[7], 16).ToUpper())[0];

                Nc = Convert.ToInt16(((char)Send[j + 1]).ToString() + ((char)Send[j + 2]).ToString(), 16);
                Nc += Convert.ToInt16(((char)Send[j + 3]).ToString() + ((char)Send[j + 4]).ToString(), 16);
                Nc += Convert.ToInt16(((char)Send[j + 5]).ToString() + ((char)Send[j + 6]).ToString(), 16);
                Nc += Convert.ToInt16(((char)Send[j + 7]).ToString() + ((char)Send[j + 8]).ToString(), 16);
                if (Nc >= 256)
                {
                    Nc = Nc % 256;
                }
                if ((255 - Nc) > 15)
                {
                    Send[j + 9] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                    Send[j + 10] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[1];
                }
                else
                {
                    Send[j + 9] = 0x30;
                    Send[j + 10] = Encoding.ASCII.GetBytes(Convert.ToString(255 - Nc, 16).ToUpper())[0];
                }
                Send[j + 11] = 0x01;

            }
            tWrite = new Thread(new ParameterizedThreadStart(SendCommand));
            tWrite.IsBackground = true;
            tWrite.Start(Send);
            Thread.Sleep(2000);
        }

        /// <summary>
        /// ConvertData to Main card Read-Write value
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] ConvertData(byte[] data)
        {
            // Reads two bytes as a big-endian 16-bit number and returns it as four uppercase ASCII
            // hex characters: 0x12, 0x34 gives "1234". The input needs at least two bytes.
            byte[] Result = new byte[4];
            int Value = 0;

            Value = Convert.ToInt16(data[0]) * 256 + Convert.ToInt16(data[1]);
            Result = Encoding.ASCII.GetBytes(Value.ToString("X4"));

            return Result;
        }


        #region  提供SerialPort操作功能

        /// <summary>
        /// 基本設定進行
        /// </summary>
        public void CreateComport()
        {
            // The port object is built once and kept; later calls do nothing while it exists. If
            // building it fails ComPort stays null, the status bar names the port, and OpenComport
            // then returns false.
            if (ComPort == null)
            {
                try
                {
                    ComPort = new System.IO.Ports.SerialPort(App_Com,
                                                                Convert.ToInt32(App_Baudrate),
                                                                (Parity)Enum.Parse(typeof(Parity), App_Parity, true),
                                                                Convert.ToInt32(App_Databit),
                                                                (StopBits)Enum.Parse(typeof(StopBits), App_Stopbit, true));
                    ComPort.DtrEnable = false;
                    ComPort.RtsEnable = false;
                    // Reads wait at most 2 s; -1 is SerialPort.InfiniteTimeout, so writes never
                    // time out.
                    ComPort.ReadTimeout = 2000;
                    ComPort.WriteTimeout = -1;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("CreateComport Exception：" + ex.Message);
                    statuLblMessage01.Text = "Can't connect Port：" + App_Com;
                }
            }
        }

        /// <summary>
        /// 開啟連結埠
        /// </summary>
        public bool OpenComport()
        {
            // Returns true only when it opened the port now; false when the port object could not
            // be built, is already open, or Open throws, the last with a message box.
            CreateComport();
            try
            {
                if (ComPort != null && !ComPort.IsOpen)
                {
                    // The port object is kept between connections; it opens the port chosen now.
                    ComPort.PortName = App_Com;
                    ComPort.Open();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("連接埠開啟失敗:{0}", ex.ToString()));
                return false;
            }
        }

        /// <summary>
        /// 關閉連接埠
        /// </summary>
        public void CloseComport()
        {
            // Acts only when ConnectFlag is already false, so callers clear it first. It closes
            // the port and then waits up to about 200 one-millisecond sleeps for the reader thread
            // to end before aborting it; tRead is started by btnConnect_Click whenever the port
            // opens.
            int ReadCount = 0;
            try
            {
                if (ComPort != null && !ConnectFlag && ComPort.IsOpen)
                {
                    ComPort.DtrEnable = false;
                    ComPort.RtsEnable = false;
                    ComPort.Close();

                    while (tRead.IsAlive)
                    {
                        Thread.Sleep(1);
                        if (ReadCount++ > 200)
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

        /// <summary>
        /// 傳送命令
        /// </summary>
        /// <param name="sendBuffer"></param>
        public void SendCommand(object sendBuffer)
        {
            // Takes object so it can be started as a ParameterizedThreadStart on tWrite as well as
            // called directly with a byte array.
            if (sendBuffer != null)
            {
                byte[] Sendbyte = sendBuffer as byte[];
                try
                {
                    // Waits 200 ms, then writes one byte at a time with a 6 ms gap and a flush
                    // after each, so a 10-byte frame takes about 260 ms; sending stays true
                    // meanwhile, which btn_SendC_Click checks.
                    Thread.Sleep(200);
                    sending = true;
                    // The writer only gives access to BaseStream and is not disposed; disposing it
                    // would close the port's stream.
                    StreamWriter streamWriter = new StreamWriter(ComPort.BaseStream);
                    streamWriter.AutoFlush = true;
                    for (int i = 0; i < Sendbyte.Length; i++)
                    {
                        streamWriter.BaseStream.WriteByte(Sendbyte[i]);
                        Thread.Sleep(6);
                        streamWriter.BaseStream.Flush();
                    }
                }
                catch (Exception ex)
                {
                    // A write failure closes the port only if ConnectFlag is already false;
                    // otherwise it is just logged.
                    CloseComport();
                    Console.WriteLine("SendCommand Exception：" + ex.Message);
                }
                finally
                {
                    sending = false;
                }
            }
        }

        /// <summary>
        /// 接收資料流。
        /// </summary>
        public void DoReceiveCommand()
        {
            // Reader thread: every 100 ms it takes whatever is waiting in the port, up to 1100
            // bytes, and hands it to the UI thread. It ends when ConnectFlag goes false.
            List<byte> comuni_buffer = new List<byte>();
            byte[] Receive_data = new byte[1100];

            while (ConnectFlag)
            {
                Thread.Sleep(100);

                if (!receiving)
                {
                    continue;
                }

                if (ComPort != null && ComPort.IsOpen)
                {
                    if (ComPort.BytesToRead > 0)
                    {
                        try
                        {
                            // Receive_data is cut to the count read so only real bytes are
                            // appended, then resized back to 1100 bytes for the next read.
                            int i = ComPort.Read(Receive_data, 0, Receive_data.Length);
                            Array.Resize(ref Receive_data, i);
                            comuni_buffer.AddRange(Receive_data);
                            Array.Resize(ref Receive_data, 1100);
                        }
                        catch (System.TimeoutException ex)
                        {
                            // After a timeout receiving stays false, so the loop keeps running but
                            // reads nothing until btnConnect_Click sets it again.
                            comuni_buffer.Clear();
                            receiving = false;
                            Console.WriteLine("TimeoutException Exception：" + ex.Message);
                        }
                        catch (Exception ex)
                        {
                            CloseComport();
                            receiving = false;
                            Console.WriteLine("DoReceiveCommand Exception：" + ex.Message);
                        }
                    }
                }
                if (comuni_buffer.Count > 0)
                {
                    // Invoke blocks this thread until CutAndPastePacket has finished on the UI
                    // thread, so chunks are parsed one at a time and in order.
                    readResponse_ReceiveReturnData(comuni_buffer.ToArray());
                    comuni_buffer.Clear();
                }
            }
        }

        #endregion

        #region 委任方法

        /// <summary>
        /// This function checks is it necessary to put the thread on hold to
        /// invoke or BeginInvoke from another thread.
        /// </summary>
        /// <param name="content">One byte received.</param>
        public void readResponse_ReceiveReturnData(byte[] content)
        {
            // Called from the reader thread; Invoke runs ShowReadData on the UI thread and returns
            // when it is done, so parsing and its Mem and control updates happen on the UI thread.
            ShowReadDataMethod d = new ShowReadDataMethod(ShowReadData);
            this.Invoke(d, new object[] { content });
        }

        private delegate void ShowReadDataMethod(byte[] Data);
        #endregion


        #region SQLite Function

        /// <summary>
        /// Create SQLite Database file
        /// Get at today date at yyyymmdd
        /// Create data table at this day 
        /// </summary>
        private void DataBaseCreate()
        {
            // Asks DBSQLite to create the database named by dbName and then three tables, one of
            // them named after the current date in yyyyMMdd form, so each day of use gets its own
            // table. Every statement uses IF NOT EXISTS, so running again on the same day keeps
            // the tables. Any failure is logged and shown, and the form still opens.
            try
            {
                DBSQLite Sql = new DBSQLite();
                string selectCmd = string.Empty;

                Sql.CreateSQLiteDatabase(dbName);
                string cmd = DateTime.Now.ToString("yyyyMMdd");

                //Sys_Data
                selectCmd = "CREATE TABLE IF NOT EXISTS '" + cmd + "' ( ";
                selectCmd += "'Number' INTEGER PRIMARY KEY NOT NULL, 'Date' TEXT, 'Time' TEXT, 'Real_Value' TEXT, 'Target_Value' TEXT, 'Work_State' TEXT, 'Job_Counter' TEXT, 'Job_Group' TEXT, 'Current_Step' TEXT, 'Target_Step' TEXT, 'Work_Mode' TEXT, 'Tool_ID' TEXT, 'MAC_Adress' TEXT, 'Record_Time' TEXT ) ";
                Sql.CreateSQLiteTable(DrabeZo.Properties.Resources.DBConnectionString, selectCmd);

                //Process
                selectCmd = "CREATE TABLE IF NOT EXISTS 'Process' ( ";
                selectCmd += "'Process_No' INTEGER PRIMARY KEY NOT NULL, 'Process_Mode' TEXT, 'Target_Torque' TEXT, 'Target_Angle' TEXT, 'ShiftDown_Torque' TEXT, 'ShiftDown_Speed' TEXT, 'Free_Speed' TEXT, 'Torque_H_Limit' TEXT, 'Torque_L_Limit' TEXT, 'Torque_Threshold' TEXT, ";
                selectCmd += "'Angle_H_Limit' TEXT, 'Angle_L_Limit' TEXT, 'Direction' TEXT, 'Gang_Number' TEXT, 'Gang_Count' TEXT, 'Process_Target' TEXT, 'Process_Memo' TEXT, 'Record_Time' TEXT ) ";
                Sql.CreateSQLiteTable(DrabeZo.Properties.Resources.DBConnectionString, selectCmd);

                //Password 
                selectCmd = "CREATE TABLE IF NOT EXISTS 'Password_Modify' ( ";
                selectCmd += "'Modify_No' INTEGER PRIMARY KEY NOT NULL, 'Password' TEXT, 'Modify_Time' TEXT )";
                Sql.CreateSQLiteTable(DrabeZo.Properties.Resources.DBConnectionString, selectCmd);
            }
            catch (Exception ex)
            {
                Console.WriteLine("DataBaseCreate Exception：" + ex.Message);
                MessageBox.Show("DataBaseCreate Exception：" + ex.Message);
            }
        }
        #endregion

        #region Language
        /// <summary>
        /// Sets the UI culture of the calling thread, which the resource lookups use, and reapplies
        /// the form's designer resources under it; the Language field changes as well.
        /// </summary>
        public void SettingLanguage(string language, Form form)
        {
            Language = language;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(Language);
            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
                ChangeLanguage(form, resources);
            }
        }

        /// <summary>
        /// Walks the form's top-level controls and reapplies the designer resources by control
        /// name. btnConnect and statusLblImg01 get their text from ConnectFlag instead of the
        /// resources, so they keep showing the current state; panels go to AppLanguage, which goes
        /// down the tree.
        /// </summary>
        private void ChangeLanguage(Form form, System.ComponentModel.ComponentResourceManager resources)
        {
            int SearchT = 0;
            string tempT = string.Empty;

            foreach (System.Windows.Forms.Control item in form.Controls)
            {
                if (item is MenuStrip)
                {
                    foreach (var mItem in ((MenuStrip)item).Items)
                    {
                        if (mItem is ToolStripMenuItem)
                        {
                            resources.ApplyResources(mItem, ((ToolStripMenuItem)mItem).Name.ToString());
                            if (((ToolStripMenuItem)mItem).DropDownItems.Count > 0)
                            {
                                foreach (var mITEMx in ((ToolStripMenuItem)mItem).DropDownItems)
                                {
                                    if (mITEMx.GetType() == typeof(ToolStripMenuItem))
                                    {
                                        // Menu entries whose text has a '-' at position 1 or later
                                        // keep the part from one character before the dash and get
                                        // a new prefix from RM: "Port - COM3" keeps " - COM3".
                                        SearchT = ((ToolStripMenuItem)mITEMx).Text.IndexOf('-');
                                        if (SearchT > 0)
                                        {
                                            tempT = RM.GetString(((ToolStripMenuItem)mITEMx).Name.ToString());
                                            ((ToolStripMenuItem)mITEMx).Text = tempT + ((ToolStripMenuItem)mITEMx).Text.Substring(SearchT - 1);
                                            ((ToolStripMenuItem)mITEMx).Tag = ((ToolStripMenuItem)mITEMx).Text;
                                        }
                                        else
                                            resources.ApplyResources(mITEMx, ((ToolStripMenuItem)mITEMx).Name.ToString());
                                        if (((ToolStripMenuItem)mITEMx).DropDownItems.Count > 0)
                                        {
                                            foreach (var mITEMx1 in ((ToolStripMenuItem)mITEMx).DropDownItems)
                                            {
                                                if (mITEMx1.GetType() == typeof(ToolStripMenuItem))
                                                    resources.ApplyResources(mITEMx1, ((ToolStripMenuItem)mITEMx1).Name.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (mItem is ToolStripComboBox)
                        {
                            resources.ApplyResources(mItem, ((ToolStripComboBox)mItem).Name.ToString());
                        }
                    }
                }
                else if (item is System.Windows.Forms.ToolStripPanel)
                {
                    foreach (var mItem in ((ToolStripPanel)item).Controls)
                    {
                        if (mItem is ToolStrip)
                        {
                            foreach (var mItem1 in ((ToolStrip)mItem).Items)
                            {
                                if (mItem1.GetType() == typeof(ToolStripButton))
                                    resources.ApplyResources(mItem1, ((ToolStripButton)mItem1).Name.ToString());
                            }
                        }
                    }
                }
                else if (item is StatusStrip)
                {
                    foreach (var mItem in ((StatusStrip)item).Items)
                    {
                        if (mItem is ToolStripStatusLabel)
                        {
                            if (((ToolStripStatusLabel)mItem).Name.ToString() == "statusLblImg01")
                            {
                                if (ConnectFlag)
                                {
                                    ((ToolStripStatusLabel)mItem).Text = DrabeZo.Properties.Resources.Connected1;
                                }
                                else
                                {
                                    ((ToolStripStatusLabel)mItem).Text = DrabeZo.Properties.Resources.Disconnected;
                                }
                            }
                            else
                                resources.ApplyResources(mItem, ((ToolStripStatusLabel)mItem).Name.ToString());
                        }
                        else if (mItem is ToolStripDropDownButton)
                            resources.ApplyResources(mItem, ((ToolStripDropDownButton)mItem).Name.ToString());
                        else if (mItem is ToolStripSplitButton)
                            resources.ApplyResources(mItem, ((ToolStripSplitButton)mItem).Name.ToString());
                        else if (mItem is ToolStripProgressBar)
                            resources.ApplyResources(mItem, ((ToolStripProgressBar)mItem).Name.ToString());
                        else if (mItem is ToolStripComboBox)
                            resources.ApplyResources(mItem, ((ToolStripComboBox)mItem).Name.ToString());
                    }
                }
                else if (item is MdiClient)
                {
                    if (item.Controls.Count > 0)
                    {
                        foreach (var mItem in item.Controls)
                        {
                            SearchT = ((Form)mItem).Text.IndexOf('-');
                            if (SearchT > 0)
                            {
                                tempT = RM.GetString(((Form)mItem).Name.ToString());
                                ((Form)mItem).Text = tempT + ((Form)mItem).Text.Substring(SearchT - 1);
                                ((Form)mItem).Tag = ((Form)mItem).Text;
                            }
                            SettingLanguage(Language, ((Form)mItem));
                        }
                    }
                }
                else if (item is System.Windows.Forms.Panel)
                {
                    AppLanguage(item, resources);
                }
                else
                {
                    if (item is Button)
                    {
                        if (item.Name == "btnConnect")
                        {
                            if (ConnectFlag)
                                item.Text = DrabeZo.Properties.Resources.Disconnect;
                            else
                                item.Text = DrabeZo.Properties.Resources.Connect1;
                        }
                        else
                            resources.ApplyResources(item, item.Name.ToString());
                    }
                    else
                    {
                        resources.ApplyResources(item, item.Name.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Applies the resources to the control by name and then to each child, going down the
        /// whole tree; each child gets the resources again in its own recursive call.
        /// </summary>
        private void AppLanguage(Control Item, System.ComponentModel.ComponentResourceManager resources)
        {
            resources.ApplyResources(Item, Item.Name.ToString());
            if (Item.Controls.Count > 0)
            {
                foreach (Control mc in Item.Controls)
                {
                    if (mc is GroupBox)
                    {
                        resources.ApplyResources(mc, ((GroupBox)mc).Name.ToString());
                    }
                    else if (mc is ComboBox)
                    {
                        // Combo boxes are refilled with the eight localized item texts and set to
                        // the first item, which for cboProcess raises
                        // cboProcess_SelectedIndexChanged and refills the parameter boxes for
                        // process 0. The continue skips the recursion for the combo box.
                        resources.ApplyResources(mc, ((ComboBox)mc).Name.ToString());
                        ((ComboBox)mc).Items.Clear();
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items1"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items2"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items3"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items4"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items5"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items6"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        (((ComboBox)mc).Items).Add(resources.GetString((((ComboBox)mc).Name.ToString() + ".Items7"), System.Globalization.CultureInfo.GetCultureInfo(Language)));
                        ((ComboBox)mc).SelectedIndex = 0;
                        continue;
                    }
                    else if (mc is Label)
                    {
                        resources.ApplyResources(mc, ((Label)mc).Name.ToString());
                    }
                    else if (mc is TabControl)
                    {
                        // Only pages currently inside tabCtr are reached, so a tab page detached
                        // at this moment keeps its old texts.
                        resources.ApplyResources(mc, ((TabControl)mc).Name.ToString());
                    }
                    else if (mc is DataGridView)
                    {
                        resources.ApplyResources(mc, ((DataGridView)mc).Name.ToString());
                        foreach (var item in (((DataGridView)mc).Columns))
                        {
                            if (item is DataGridViewTextBoxColumn)
                            {
                                resources.ApplyResources(item, ((DataGridViewTextBoxColumn)item).Name.ToString());
                            }
                        }

                        foreach (DataGridViewRow row in (((DataGridView)mc).Rows))
                        {
                            // Row captions come from the Properties.Resources properties named
                            // dgvToolData_Row1 to dgvToolData_Row14, found by reflection, so row 0
                            // gets dgvToolData_Row1 in the current UI culture.
                            foreach (PropertyInfo mcritem in typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                            {
                                if (("dgvToolData_Row" + (row.Index + 1).ToString()) == mcritem.Name)
                                    row.Cells[0].Value = mcritem.GetValue(null, null);
                            }
                        }
                    }
                    AppLanguage(mc, resources);
                }
            }
        }
        #endregion

    }
}
