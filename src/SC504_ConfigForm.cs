/*
 * Sends setting commands to a device on a serial port at 57600 baud, 8 data bits, no parity and
 * one stop bit. Each command is '#', the address letter, a two-letter code, an optional value and
 * CR LF, and the reply is judged on a later tick of SC504_timer. The single-setting buttons set
 * IsRF, store their command in global_cmd_string and clear SC504_receivedString; the first tick
 * stops the timer and compares what SC504_serialPort_DataReceived has appended with that command.
 * Set All instead fills CmdStrings and clears IsRF; the ticks then send the six commands one by
 * one and check all replies together. The timer, IsRF and the received string are shared by every
 * exchange, so one exchange must finish before another starts. Settings can also be saved to and
 * loaded from a one-line text file whose fields match the commands.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace DrasaRo
{
    public partial class SC504_ConfigForm : Form
    {
        /// <summary>
        /// Selects how SC504_timer_Tick treats the next tick: true for a single command (one tick,
        /// then stop), false for the Set All sequence counted by global_i.
        /// </summary>
        private bool IsRF;
        /// <summary>
        /// Set All step counter: ticks 1 to 6 each send CmdStrings[global_i - 1], tick 7 only waits
        /// for replies, and tick 8 stops the timer and checks them.
        /// </summary>
        private int global_i;
        /// <summary>
        /// Which single command is pending. The tick treats only 8 (read revision) specially; every
        /// other value gets the echo comparison against global_cmd_string.
        /// </summary>
        private int global_cmd_i;
        /// <summary>
        /// Last single command sent. The tick compares the reply with it from the second character
        /// on.
        /// </summary>
        private string global_cmd_string;
        /// <summary>
        /// Replies accumulated by the DataReceived handler. Each command clears it before writing,
        /// so the tick sees only replies to that command.
        /// </summary>
        private string SC504_receivedString;
        /// <summary>
        /// The six commands built by SC504_SetAll, checked piece by piece against the replies by
        /// SC504_read_recieved_string.
        /// </summary>
        private string[] CmdStrings;

        public SC504_ConfigForm()
        {
            InitializeComponent();
            addr1_comboBox.SelectedIndex = 0;
            addr2_comboBox.SelectedIndex = 0;
            // Index 2 is "75% Decay", and index 4 of both current lists is "2500"; these are the
            // values shown before any file is loaded.
            PF_comboBox.SelectedIndex = 2;
            hold_comboBox.SelectedIndex = 4;
            RI_comboBox.SelectedIndex = 4;
            // Picks "COM1" from the design-time list; the first mouse click on the list replaces
            // it with the real port names.
            SC504_serialport_comboBox.SelectedIndex = 0;
            SC504_receivedString = "";
            CmdStrings = new string[6];
            IsRF = false;
            global_cmd_string = "";
            global_cmd_i = 0;
        }
        /// <summary>
        /// The selected port must be among the current system ports. Pressing again closes it. A port
        /// that can't be opened, for example one in use, shows "Port is not opened".
        /// </summary>
        private void SC504_connect_button_Click(object sender, EventArgs e)
        {

            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; ++i)
            {
                // Contains, not equality: a selected name that is a substring of a system port
                // name counts as a match.
                if (ports[i].Contains(SC504_serialport_comboBox.Text))
                {
                    if (SC504_serialPort.IsOpen)
                    {
                        SC504_serialPort.Close();
                        SC504_connect_button.Text = "Connect";
                    }
                    else
                    {
                        // Port settings are applied only while the port is closed, since
                        // SerialPort rejects a name change on an open port.
                        SC504_serialPort.PortName = SC504_serialport_comboBox.Text;
                        SC504_serialPort.BaudRate = 57600;
                        SC504_serialPort.DataBits = 8;
                        SC504_serialPort.Parity = Parity.None;
                        SC504_serialPort.StopBits = StopBits.One;
                        SC504_serialPort.Handshake = Handshake.None;
                        
                        try
                        {
                            SC504_serialPort.Open();
                            SC504_connect_button.Text = "Connected";
                        }
                        catch (Exception)
                        {
                            msg_not_opened();
                        }
                    }
                    // Stops at the first matching port so one click toggles the state once. If no
                    // port matches, the click does nothing and shows no message.
                    break;
                }

            }
        }
        private void FR_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 8;
                    // Discards bytes already buffered so stale input is not taken as the revision
                    // reply.
                    SC504_serialPort.ReadExisting();
                    SC504_receivedString = "";
                    // The command goes out in four writes; the bytes on the wire are the same as
                    // the single-string form the other buttons use, e.g. "#AFR" plus CR LF.
                    SC504_serialPort.Write("#");
                    SC504_serialPort.Write(addr1_comboBox.Text);
                    SC504_serialPort.Write("FR");
                    SC504_serialPort.Write("\r\n");
                    // No echo check for this command: the tick only looks for "SC" in whatever
                    // arrived within 600 ms.
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();

            }
        }
        private void addr_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    int addr_t;
                    // Swaps the two address lists before sending. With A selected first and C
                    // after "To", the lists then show C and A, the command becomes "#CMAA" plus CR
                    // LF, and later commands are addressed to C.
                    addr_t = addr1_comboBox.SelectedIndex;
                    addr1_comboBox.SelectedIndex = addr2_comboBox.SelectedIndex;
                    addr2_comboBox.SelectedIndex = addr_t;

                    IsRF = true;
                    global_cmd_i = 0;
                    SC504_receivedString = "";
                    string str = "#" + addr1_comboBox.Text + "MA" + addr2_comboBox.Text + "\r\n";
                    global_cmd_string = str;
                    SC504_serialPort.Write(str);
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();
            }

        }
        private void RI_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 1;
                    SC504_receivedString = "";
                    // Example: address A with 2500 gives "#ARI2500" plus CR LF. The current list
                    // is editable, so typed text is sent as is, with no range check.
                    string str = "#" + addr1_comboBox.Text + "RI" + RI_comboBox.Text + "\r\n";
                    global_cmd_string = str;
                    SC504_serialPort.Write(str);
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();

            }
        }
        private void hold_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 2;
                    SC504_receivedString = "";
                    // Same form as the run current command with code HI, e.g. "#AHI2500" plus CR
                    // LF.
                    string str = "#" + addr1_comboBox.Text + "HI" + hold_comboBox.Text + "\r\n";
                    global_cmd_string = str;
                    SC504_serialPort.Write(str);
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();
            }

        }
        private void pf_set_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 3;
                    SC504_receivedString = "";
                    // Sends the list position, not the text: Fast Decay is 0, 25% is 1 and 75% is
                    // 2, so reordering the list changes the value sent.
                    string str = "#" + addr1_comboBox.Text + "PF" + Convert.ToString(PF_comboBox.SelectedIndex) + "\r\n";
                    global_cmd_string = str;
                    SC504_serialPort.Write(str);
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();
            }
        }
        private void step_edge_button_Click(object sender, EventArgs e)
        {
            // The button text is the only place the edge choice is kept. Every reader tests
            // Contains("Rising"), so the text must keep that word for rising and lack it for
            // falling.
            if (step_edge_button.Text.Contains("Rising")) step_edge_button.Text = "Step - Falling sensing";
            else step_edge_button.Text = "Step - Rising sensing";
        }
        private void dir_edge_button_Click(object sender, EventArgs e)
        {
            if (dir_edge_button.Text.Contains("Rising")) dir_edge_button.Text = "Dir - Falling sensing";
            else dir_edge_button.Text = "Dir - Rising sensing";
        }
        private void load_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 6;
                    string str;
                    str = "#" + addr1_comboBox.Text + "LD" + "\r\n";
                    global_cmd_string = str;
                    SC504_receivedString = "";
                    SC504_serialPort.Write(str);
                    // These two commands get 800 ms instead of 600 ms before the reply is judged.
                    SC504_timer.Interval = 800;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();

            }
        }
        private void SD_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 7;
                    string str;
                    str = "#" + addr1_comboBox.Text + "SD" + "\r\n";
                    global_cmd_string = str;
                    SC504_receivedString = "";
                    SC504_serialPort.Write(str);
                    SC504_timer.Interval = 800;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();

            }
        }
        private void SC504_serialport_comboBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Replaces the design-time list with the ports present now and selects the first. With
            // no ports the list stays empty; IsSerialExist then fails, so every command button
            // does nothing.
            string[] ports = SerialPort.GetPortNames();
            SC504_serialport_comboBox.Items.Clear();
            for (int i = 0; i < ports.Length; ++i)
            {
                string str = ports[i];
                SC504_serialport_comboBox.Items.Add(str);
            }
            if (SC504_serialport_comboBox.Items.Count > 0)
                SC504_serialport_comboBox.SelectedIndex = 0;
        }
        private bool IsSerialExist()
        {
            bool is_OK = false;
            string[] ports = SerialPort.GetPortNames();
            string str;
            string str_selected = SC504_serialport_comboBox.Text;
            for (int i = 0; i < ports.Length; ++i)
            {
                str = ports[i];
                // Whole-name comparison, unlike the Contains match in SC504_connect_button_Click.
                // When this returns false, callers return without any message.
                if (str_selected.CompareTo(str) == 0)
                {
                    is_OK = true;

                }
            }
            return is_OK;

        }
        private void msg_fail_2_program()
        {
            MessageBox.Show("Fail to program", "Programming Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private void msg_not_opened()
        {
            MessageBox.Show("Port is not opened", "Serial port Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private void msg_done()
        {
            MessageBox.Show("Done", "Programming", MessageBoxButtons.OK);
        }
        private void msg_txt_format_wrong()
        {
            MessageBox.Show("Format is wrong", "Read File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private bool SC504_read_recieved_string(string str)
        {
            // Splitting on '\n' alone leaves the '\r' on each piece. Six replies each ending in CR
            // LF give six pieces plus an empty seventh, hence the length check of 7; the seventh
            // piece is not inspected.
            string[] cmd_string_list = str.Split('\n');
            bool is_data_OK;
            is_data_OK = true;
            if(cmd_string_list.Length == 7)
            {
                // Each piece must match its command from the second character on, for the piece's
                // own length. Example: command "#ARI2500" CR LF (10 chars) and a piece of any
                // first character plus "ARI2500" CR (9 chars) compare "ARI2500" CR with command
                // characters 1 to 8, and pass.
                for(int i=0;i<6;++i)
                {
                    // A piece that is empty, or longer than its command, fails.
                    if (cmd_string_list[i].Length == 0 || cmd_string_list[i].Length > CmdStrings[i].Length || cmd_string_list[i].Substring(1).CompareTo(CmdStrings[i].Substring(1, cmd_string_list[i].Length-1)) != 0)
                        is_data_OK = false;
                }
               
            }
            else
                is_data_OK = false;

            return is_data_OK;
        }
        private void step_sense_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 4;
                    SC504_receivedString = "";
                    global_cmd_string = "#" + addr1_comboBox.Text + "SS";
                    // Rising sends SS1 and falling sends SS0, read from the edge button's text at
                    // the moment of sending.
                    if(step_edge_button.Text.Contains("Rising"))
                    global_cmd_string += "1\r\n";
                    else
                    global_cmd_string += "0\r\n";
                    SC504_serialPort.Write(global_cmd_string);
                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();

            }
        }
        private void dir_sense_button_Click(object sender, EventArgs e)
        {
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                {
                    IsRF = true;
                    global_cmd_i = 5;
                    global_cmd_string = "#" + addr1_comboBox.Text + "DS";
                    SC504_receivedString = "";
                    if (dir_edge_button.Text.Contains("Rising"))
                        global_cmd_string += "1\r\n";
                    else
                        global_cmd_string += "0\r\n";
                    SC504_serialPort.Write(global_cmd_string);

                    SC504_timer.Interval = 600;
                    SC504_timer.Start();
                }
                else
                    msg_not_opened();
            }
        }
        private void SC504_timer_Tick(object sender, EventArgs e)
        {

            // Every command shares this timer and the received string. Starting another exchange
            // restarts the timer and replaces the state the pending tick would read.
            if (IsRF)
            {
                // A single command is judged on its first tick only. A reply that arrives later
                // stays in SC504_receivedString until the next command clears it.
                SC504_timer.Stop();
                switch (global_cmd_i)
                {
                    case 8:
                        // The label shows the whole received text, line ending included. Without
                        // "SC" in it, the label stays as it was and no message appears.
                        if (SC504_receivedString.Contains("SC"))
                        {
                            FR_label.Text = "Firmware Rev: ";
                            FR_label.Text += SC504_receivedString;

                        }
                        break;
                    default:
                        // The first character of both strings is ignored and the rest must match
                        // exactly, CR LF included. An empty or late reply counts as a failure.
                        if (SC504_receivedString.Length > 0 && SC504_receivedString.Substring(1).CompareTo(global_cmd_string.Substring(1)) == 0)
                            msg_done();
                        else
                            msg_fail_2_program();
                        break;
                }
            }
            else
            {
                // Trace from global_i = 0: ticks 1 to 6 send CmdStrings[0] to [5], tick 7 does
                // nothing so the last reply can arrive, and tick 8 stops the timer and checks. At
                // 600 ms per tick that is 4.8 s in all.
                if (++global_i > 6)
                {
                    if (global_i == 8)
                    {
                        SC504_timer.Stop();
                        if (SC504_read_recieved_string(SC504_receivedString))
                            msg_done();
                        else
                            msg_fail_2_program();
                    }
                }
                else
                {
                    // A port that has vanished skips this command without a message, but the
                    // sequence goes on, so the final check sees fewer replies.
                    if (IsSerialExist())
                    {
                        if (SC504_serialPort.IsOpen)
                        {
                            SC504_serialPort.Write(CmdStrings[global_i - 1]);
                        }
                        else
                            msg_not_opened();
                    }
                }
            }

        }
        /// <summary>
        /// Builds the six commands in a fixed order: run current, hold current, decay, step edge,
        /// dir edge, then SD last. The stored values are therefore the ones just sent. Writing
        /// starts from the first timer tick, not here. This method never checks that the port
        /// exists or is open: SC504_SetAll_button_Click does.
        /// </summary>
        private void SC504_SetAll()
        {
            string str = "#" + addr1_comboBox.Text;
            // Puts the tick into sequence mode.
            IsRF = false;
            CmdStrings[0] = str + "RI" + RI_comboBox.Text + "\r\n";
            CmdStrings[1] = str + "HI" + hold_comboBox.Text + "\r\n";
            CmdStrings[2] = str + "PF" + Convert.ToString(PF_comboBox.SelectedIndex) + "\r\n";
            if (step_edge_button.Text.Contains("Rising"))
                CmdStrings[3] = str + "SS1" + "\r\n";
            else
                CmdStrings[3] = str + "SS0" + "\r\n";
            if (dir_edge_button.Text.Contains("Rising"))
                CmdStrings[4] = str + "DS1" + "\r\n";
            else
                CmdStrings[4] = str + "DS0" + "\r\n";
            CmdStrings[5] = str + "SD" + "\r\n";
            // Drops pending bytes so only replies to these six commands fall into the seven pieces
            // checked at the end.
            SC504_serialPort.ReadExisting();
            SC504_receivedString = "";
            // The first tick raises this to 1 and sends CmdStrings[0].
            global_i = 0;
            SC504_timer.Interval = 600;
            SC504_timer.Start();
        }

        /// <summary>
        /// Raised on a serial port worker thread, not the UI thread. It appends to the same string
        /// the timer reads and the buttons reset, so the append is retried if the string changed
        /// meanwhile: no bytes are lost and a reset is not undone.
        /// </summary>
        private void SC504_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting returns whatever is buffered, which may be part of one reply or
            // several. Pieces are only concatenated here; line splitting happens when the replies
            // are checked.
            string data = SC504_serialPort.ReadExisting(), old;
            do old = SC504_receivedString;
            while (!ReferenceEquals(System.Threading.Interlocked.CompareExchange(ref SC504_receivedString, old + data, old), old));
        }

        private void SC504_SetAll_button_Click(object sender, EventArgs e)
        {
            // The port is checked only here, before the sequence starts; each later tick checks it
            // again before writing.
            if (IsSerialExist())
            {
                if (SC504_serialPort.IsOpen)
                    SC504_SetAll();
                else
                    msg_not_opened();
            }
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            // Only .txt is offered. The file is written in the one-line format read_from_file
            // expects.
            dialog.Filter = "txt files (*.txt)|*.txt";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                SaveSC504setting(dialog.FileName);
            }

        }
        private void SaveSC504setting(string fn)
        {
            // Writes one line: '/', address, run current, hold current, decay index, step edge and
            // dir edge, each followed by a space. With the defaults that is "/A 2500 2500 2 1 1 "
            // plus CR LF. StreamWriter replaces any existing file.
            string buf = "/";
            buf += addr1_comboBox.Text;
            buf += " ";
            buf += RI_comboBox.Text;
            buf += " ";
            buf += hold_comboBox.Text;
            buf += " ";
            // No selection (-1) is written as 0, the same as Fast Decay.
            switch (PF_comboBox.SelectedIndex)
            {
                case 0:
                    buf += "0 ";
                    break;
                case 1:
                    buf += "1 ";
                    break;
                case 2:
                    buf += "2 ";
                    break;
                default:
                    buf += "0 ";
                    break;
            }
            // 1 for rising and 0 for falling, the same digits the SS and DS commands use.
            if (step_edge_button.Text.Contains("Rising"))
                buf += "1 ";
            else
                buf += "0 ";
            if (dir_edge_button.Text.Contains("Rising"))
                buf += "1 \r\n";
            else
                buf += "0 \r\n";

            System.IO.StreamWriter sw = new System.IO.StreamWriter(fn);
            sw.Write(buf);
            sw.Close();

        }
        private void read_from_file(string str)
        {
            char[] separators = new char[4];
            separators[0] = ' ';
            separators[1] = '\t';
            separators[2] = ',';
            separators[3] = '\n';
            string[] split_str;

            // A null line from an empty file throws here. openToolStripMenuItem_Click catches that
            // and shows "Format is wrong".
            if (String.Compare(str, ":", true) != 0)
            {
                // Drops the first character without checking it; SaveSC504setting writes '/'
                // there. The default line then splits into A, 2500, 2500, 2, 1, 1 and an empty
                // seventh field from the trailing space. Two separators in a row give an empty
                // field that shifts the rest.
                str = str.Substring(1);
                split_str = str.Split(separators);
                if (split_str[0].Length == 1)
                {
                    // Both address lists get the same letter. A letter not in the list gives -1,
                    // which leaves nothing selected.
                    addr1_comboBox.SelectedIndex = addr1_comboBox.Items.IndexOf(split_str[0]);
                    addr2_comboBox.SelectedIndex = addr2_comboBox.Items.IndexOf(split_str[0]);
                    int int_temp;
                    try
                    {
                        // Parsed only to validate. The text itself is stored, so any integer is
                        // accepted, in the list or not.
                        int_temp = Convert.ToInt32(split_str[1]);
                        int_temp = Convert.ToInt32(split_str[2]);

                        RI_comboBox.Text = split_str[1];
                        hold_comboBox.Text = split_str[2];
                    }
                    catch (Exception)
                    {
                        msg_txt_format_wrong();
                        return;
                    }
                    try
                    {
                        // A number outside 0 to 2 throws on assignment and is reported here.
                        // Fields are applied in order, so the address and currents set above stay
                        // changed.
                        PF_comboBox.SelectedIndex = Convert.ToInt16(split_str[3]);
                    }
                    catch (Exception)
                    {
                        msg_txt_format_wrong();
                        return;
                    }
                    if (split_str[4].Length == 1)
                    {
                        // Any number other than 1 means falling. A non-number throws out of this
                        // method and the caller reports it; a missing field throws
                        // IndexOutOfRangeException the same way.
                        if (Convert.ToInt16(split_str[4]) == 1)
                            step_edge_button.Text = "Step - Rising sensing";
                        else
                            step_edge_button.Text = "Step - Falling sensing";
                        if (split_str[5].Length == 1)
                        {
                            if (Convert.ToInt16(split_str[5]) == 1)
                                dir_edge_button.Text = "Dir - Rising sensing";
                            else
                                dir_edge_button.Text = "Dir - Falling sensing";
                        }
                        else
                            msg_txt_format_wrong();
                    }

                    else
                        msg_txt_format_wrong();
                }
                else
                    msg_txt_format_wrong();

            }
            else
                msg_txt_format_wrong();
        }
        /// <summary>
        /// Only the first line of the file is read. If parsing throws, the reader is disposed and
        /// "Format is wrong" is shown.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(dialog.FileName);
                if (sr != null)
                {
                    try
                    {
                        string str_label;
                        // ReadLine strips the line ending, so the field after the saved trailing
                        // space is empty and ignored.
                        str_label = sr.ReadLine();
                        read_from_file(str_label);
                        sr.Close();
                    }
                    catch (Exception)
                    {
                        sr.Dispose();
                        msg_txt_format_wrong();
                    }
                }
            }

        }
    }
}
