/*
 * Runs a two-sided archery match console. Two score pads, two score displays and two timer
 * displays raise events, and this form turns them into turn hand-offs, timer settings and buzzer
 * runs. Time, name, score and mode changes are sent to a display server over an asynchronous
 * socket. Match state lives in static Data fields shared with the pads, so the order of reads and
 * resets matters. A set runs NewGame or Next Set, then Redy, then Start, then hand-offs through
 * Next_L and Next_R (pad events in Auto, buttons otherwise), and back to Next Set, which scores it
 * in Shoot_off_PTS.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;

using SDKNetLib;
using SDKNetLib.Impl;
using SDKNetLib.Event;


namespace ARCHERY_CLIENT
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every message passed to client.Send in this form is built by one of its methods.
        /// </summary>
        OPCODE _OPCODE;

        /// <summary>
        /// Its connect, close and error events only write to the log and recolour label_status.
        /// </summary>
        IAsyncSocketClient client;

        /// <summary>
        /// Runs buzzer sequences. It is created idle, started with Change(0, 1000), and stopped by
        /// Buzzer_Timer_Tick once Buzzer_count reaches zero.
        /// </summary>
        private System.Threading.Timer Buzzer_Timer;

        ControlPoint controlPoint_LEFT;
        ControlPoint controlPoint_RIGHT;
        Button button_Next_Set;
        Button button_SHOOT_OFF;
        Label label_PTS_L;
        Label label_PTS_R;
        Panel panel1;
        Display_score display_score_LEFT;
        Display_score display_score_RIGHT;
        TIME_DISPLAY timE_DISPLAY_RIGHT;
        TIME_DISPLAY timE_DISPLAY_LEFT;
        Button button_Arrow;
        /// <summary>
        /// Folder of the running assembly. The DATA tree, the LOGS folder and the version lookup
        /// are all built on it.
        /// </summary>
        string m_strProgramPath = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        GroupBox groupBox1;
        Label label_ARROW_COUNTNUM;
        GroupBox groupBox2;
        Label label_Game_Name;
        Button button1;
        Button button_New_Game;
        GroupBox groupBox3;
        Label label6;
        Label label5;
        Label label_D_display;
        Button button_D_Right;
        Button button_D_Left;
        Button button_Pass;
        Button button_Start;
        NumericUpDown numericUpDown_Redy_Time;
        NumericUpDown numericUpDown_Game_Time;
        Button button_Next_L;
        Button button_Next_R;
        Label label1;
        Button button_Close;
        TreeView List_treeView;
        TextBox text_Log;
        GroupBox groupBox4;
        Button button_TCP_Connected;
        TextBox textBox_PORT;
        TextBox textBox_IP;
        Label label2;
        Label label3;
        Button button_TCP_Close;
        ComboBox comboBox_Ch_gane;
        Label label4;
        GroupBox groupBox5;
        Button button_pass_R;
        Button button_pass_L;
        BuzzerClass _BuzzerClass = new BuzzerClass();
        /// <summary>
        /// Buzzer ticks left in the current run. It is set to 1, 2 or 3 just before each Change(0,
        /// 1000).
        /// </summary>
        int Buzzer_count = 0;
        Button button3;
        Button button2;

        GroupBox groupBox6;
        RadioButton radioButton_Option_2;
        RadioButton radioButton_Option_1;
        Button button_PS;

        int cofoundflag = 0;

        bool Firast_gameTF = false;

        bool pass_l = false;
        bool pass_r = false;



        Label label7;
        Label label_status;
        Label label_End;
        Label label8;

        PictureBox pictureBox1;
        PictureBox pictureBox2;
        PictureBox pictureBox3;
        PictureBox pictureBox4;

        GroupBox groupBox7;
        RadioButton radioButton_comfound;
        RadioButton radioButton_ricov;







        public Form1()
        {
            InitializeComponent();

            // Runs before the socket exists and only touches the file system and the tree.
            DisplayTreeView();

            _OPCODE = new OPCODE();
            client = new DefaultAsyncSocketClient();

            // LogMessage and label_color_IVOKE marshal to the UI thread when needed, so these
            // handlers work from any thread.
            client.OnClose += new AsyncSocketCloseEventHandler(client_OnClose);
            client.OnConnect += new AsyncSocketConnectEventHandler(client_OnConnect);
            client.OnError += new AsyncSocketErrorEventHandler(client_OnError);
            client.OnReceive += new AsyncSocketReceiveEventHandler(client_OnReceive);
            client.OnSend += new AsyncSocketSendEventHandler(client_OnSend);




            // Defaults set before the registry and the pads are read: individual game, three
            // arrows a side, left shooting first.
            Data.PLAY_Num = "LEFT";
            Data.START_NAME = "LEFT";
            Data.GAME_NAME = "개인전";
            Data.LEFT_ARROW_COUNT = 3;
            Data.RIGHT_ARROW_COUNT = 3;

            label_Game_Name.Text = Data.GAME_NAME;

            label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();

            // Starts in manual mode. The automatic hand-offs on pad events and the TIMEROVER
            // misses run only when this is true, and the two option radio buttons switch it.
            Data.Auto = false;
            // The main form's size and position are kept in Data, and Form1_LocationChanged keeps
            // the position current.
            Data.Mainform_W = this.Width;
            Data.Mainform_H = this.Height;

            Data.Mainform_X = this.Location.X;
            Data.Mainform_Y = this.Location.Y;

            Data.playercheck = true;

            RegistryClass _Reg = new RegistryClass();
            // The IP and port boxes below show whatever Data.IP and Data.Port hold after this
            // read.
            _Reg.Get_REG("ARCHERY_CLIENT");

            textBox_IP.Text = Data.IP;
            textBox_PORT.Text = Data.Port;
            // NewGame reads this radio button to set Data.RICOV_COMFOUND and send the mode.
            radioButton_ricov.Checked = true;

            // A due time and period of -1 keep the timer idle until a Change call.
            Buzzer_Timer = new System.Threading.Timer(Buzzer_Timer_Tick, null, -1, -1);

            // This first ControlPoint_LR call reports to no one, because the handlers are attached
            // afterwards. The repeated calls after the timer wiring send the same zeroed state
            // once the displays are listening.
            controlPoint_LEFT.ControlPoint_LR("LEFT");
            display_score_LEFT.ControlPoint_LR("LEFT");
            // The score display's NAME and SCORE requests go to the same handler as the left timer
            // display's requests.
            display_score_LEFT.DATSENDvent += TimE_DISPLAY_LEFT_DATSENDvent;
            controlPoint_LEFT.ControlPointEvent += ControlPoint_LEFT_ControlPointEvent;

            controlPoint_RIGHT.ControlPoint_LR("RIGHT");
            controlPoint_RIGHT.ControlPointEvent += ControlPoint_RIGHT_ControlPointEvent;
            display_score_RIGHT.ControlPoint_LR("RIGHT");
            display_score_RIGHT.DATSENDvent += TimE_DISPLAY_RIGHT_DATSENDvent;


            label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();


            // The timer displays report "NONE", "TIMEROVER" and other events that drive turn
            // changes, plus TIME requests that send both clocks.
            timE_DISPLAY_LEFT.TIME_DISPLAYEvent += TimE_DISPLAY_LEFT_TIME_DISPLAYEvent;
            timE_DISPLAY_LEFT.DATSENDvent += TimE_DISPLAY_LEFT_DATSENDvent;

            timE_DISPLAY_RIGHT.TIME_DISPLAYEvent += TimE_DISPLAY_RIGHT_TIME_DISPLAYEvent;
            timE_DISPLAY_RIGHT.DATSENDvent += TimE_DISPLAY_RIGHT_DATSENDvent;

            button_Start.Enabled = true;

            controlPoint_LEFT.ControlPoint_LR("LEFT");
            controlPoint_RIGHT.ControlPoint_LR("RIGHT");

            // While REDY_BOOL is REDY, Next_L, Next_R and the PS button do nothing, until Start is
            // pressed and the ready phase ends.
            Data.REDY_BOOL = "REDY";

            // Connects and pushes the current times, names and scores. Failures only go to the
            // log.
            Connetion();

            // Pumps messages for one second between the connection attempt and NewGame's sends.
            Delay(1000);

            // NewGame reads the game name label and the mode radio buttons that were set above.
            NewGame();

            ver();

        }







        private void ver()
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.LoadFrom(m_strProgramPath + "\\ARCHERY_CLIENT.exe");
            System.Reflection.AssemblyName an = asm.GetName();

            this.Text = "Manager (ver:" + an.Version.ToString() + ")";
        }



        /// <summary>
        /// Sends whatever a right-side display asks for. "TIME" sends both clocks' texts and back
        /// colours whichever side asked, with the colours as Color.ToString gives them, such as
        /// "Color [Red]". "NAME" and "SCORE" send only the right side. Other event names are
        /// ignored, and a failed send is logged, not rethrown.
        /// </summary>
        private void TimE_DISPLAY_RIGHT_DATSENDvent(string e, int num_count)
        {
            switch (e)
            {
                case "TIME":

                    try
                    {
                        client.Send(_OPCODE.Data_Send_TIME(timE_DISPLAY_LEFT.label_TOT.Text, timE_DISPLAY_RIGHT.label_TOT.Text, timE_DISPLAY_LEFT.label_TOT.BackColor.ToString(), timE_DISPLAY_RIGHT.label_TOT.BackColor.ToString()));
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
                case "NAME":
                    try
                    {
                        client.Send(_OPCODE.Data_Send_NAME(display_score_RIGHT.label_Name.Text, display_score_RIGHT.label_Nationnal.Text, "RIGHT"));
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
                case "SCORE":
                    try
                    {
                        // The third field depends on the mode: set points (PTS) in RICOV and the
                        // round from label_End in CONFOUND. Any other mode value sends no score.
                        if (Data.RICOV_COMFOUND == "RICOV")
                        {
                            client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
                        }
                        if (Data.RICOV_COMFOUND == "CONFOUND")
                        {
                            client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
                        }
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
            }
        }
        /// <summary>
        /// Mirror of the right-side handler for left requests. The TIME message is the same
        /// whichever handler sends it.
        /// </summary>
        private void TimE_DISPLAY_LEFT_DATSENDvent(string e, int num_count)
        {
            switch (e)
            {
                case "TIME":

                    try
                    {
                        client.Send(_OPCODE.Data_Send_TIME(timE_DISPLAY_LEFT.label_TOT.Text, timE_DISPLAY_RIGHT.label_TOT.Text, timE_DISPLAY_LEFT.label_TOT.BackColor.ToString(), timE_DISPLAY_RIGHT.label_TOT.BackColor.ToString()));
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
                case "NAME":
                    try
                    {
                        client.Send(_OPCODE.Data_Send_NAME(display_score_LEFT.label_Name.Text, display_score_LEFT.label_Nationnal.Text, "LEFT"));
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
                case "SCORE":
                    try
                    {
                        if (Data.RICOV_COMFOUND == "RICOV")
                        {
                            client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
                        }
                        if (Data.RICOV_COMFOUND == "CONFOUND")
                        {
                            client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                        }
                    }
                    catch (Exception ee)
                    {
                        LogMessage(ee.Message);
                    }
                    break;
            }
        }



        /// <summary>
        /// Fills the tree and opens its first two nodes. If fewer than two folders exist, the index
        /// error is swallowed and the tree stays as filled.
        /// </summary>
        private void DisplayTreeView()
        {
            try
            {
                if (FillTreeView(List_treeView, m_strProgramPath + "\\DATA"))
                {
                    List_treeView.Nodes[0].Expand();
                    List_treeView.Nodes[1].Expand();
                    List_treeView.SelectedNode = List_treeView.Nodes[0];
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Builds one level only: a node for each subfolder of directoryName and a child for each
        /// file in it, without walking deeper folders. Returns false on any exception and keeps the
        /// nodes already added.
        /// </summary>
        private bool FillTreeView(TreeView trv, string directoryName)
        {
            DirectoryInfo di = null;
            DirectoryInfo[] dirInfo = null;

            try
            {

                di = new DirectoryInfo(directoryName);


                // On first run the DATA folder is created with FILE and SYS below it, and LOGS\LOG
                // beside it. DirectoryInfo.Create also creates missing parents such as LOGS.
                if (!di.Exists)
                {
                    di.Create();

                    DirectoryInfo File = new DirectoryInfo(m_strProgramPath + "\\DATA\\FILE");
                    File.Create();
                    DirectoryInfo myFile = new DirectoryInfo(m_strProgramPath + "\\DATA\\SYS");
                    myFile.Create();
                    DirectoryInfo LogFile = new DirectoryInfo(m_strProgramPath + "\\LOGS\\LOG");
                    LogFile.Create();


                }

                dirInfo = di.GetDirectories();

                foreach (DirectoryInfo Info in dirInfo)
                {
                    FileInfo[] fi = Info.GetFiles();
                    TreeNode node = new TreeNode(Info.Name);
                    trv.Nodes.Add(node);

                    foreach (FileInfo files in fi)
                    {
                        TreeNode subNode = new TreeNode(files.Name);
                        // The child goes under the node just added, which is the last one in
                        // trv.Nodes.
                        trv.Nodes[trv.Nodes.Count - 1].Nodes.Add(subNode);
                    }
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Reacts to the right timer display. Each event first shows PLAY_Num in label1 and ends
        /// with a control-state refresh. The exception is a TIMEROVER in manual mode, which returns
        /// at once.
        /// </summary>
        private void TimE_DISPLAY_RIGHT_TIME_DISPLAYEvent(string e, int num_count)
        {
            label_text_IVOKE(label1, Data.PLAY_Num);
            // "NONE" moves REDY_BOOL to SET and starts the shooting phase for the side in
            // PLAY_Num. That side's display gets the game time in green, and the other shows the
            // same time through SET_Display in red; for LEFT the right display is also parked. A
            // one-tick buzzer run starts.
            if (e == "NONE")
            {
                Data.REDY_BOOL = "SET";

                if (Data.PLAY_Num == "LEFT")
                {
                    label_text_IVOKE(label_D_display, "←");
                    timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.SET_Display(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                    client.Send(_OPCODE.Select_Buzzer("1"));
                    Buzzer_count = 1;
                    Buzzer_Timer.Change(0, 1000);

                }
                else
                {
                    label_text_IVOKE(label_D_display, "→");
                    timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_LEFT.SET_Display(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                    client.Send(_OPCODE.Select_Buzzer("1"));
                    Buzzer_count = 1;
                    Buzzer_Timer.Change(0, 1000);
                }
            }
            else
            {

                // TIMEROVER records misses only in Auto, for the side in PLAY_Num: one M in the
                // individual game, and the rest of the end in team and mixed games. REDY_BOOL is
                // cleared in every branch except the right-side team one.
                if (e == "TIMEROVER")
                {
                    if (!Data.Auto)
                        return;
                    if (Data.PLAY_Num == "RIGHT")
                    {
                        if (Data.GAME_NAME == "개인전")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_RIGHT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_RIGHT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                        }
                        if (Data.GAME_NAME == "단체전")
                        {
                            controlPoint_RIGHT.Group_OverTime_IVOKE();
                        }

                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_RIGHT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_RIGHT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                        }
                    }
                    else
                    {
                        if (Data.GAME_NAME == "개인전")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_LEFT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_LEFT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                        }
                        if (Data.GAME_NAME == "단체전")
                        {
                            controlPoint_LEFT.Group_OverTime_IVOKE();
                            Data.REDY_BOOL = "";
                        }
                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_LEFT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_LEFT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                        }
                    }
                }
                else
                {
                    // For any other event, if the right side has all its arrows its clock stops.
                    // When the right started the end the left gets the game time; otherwise the
                    // right display is parked.
                    if (Data.RIGHT_ARROW_COUNT == Data.RIGHT_GAME_COUNT)

                    {
                        if (Data.START_NAME == "RIGHT")
                        {
                            timE_DISPLAY_RIGHT.Stop();
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_RIGHT.Stop();
                            timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        }
                    }
                    else
                    {
                        // Otherwise the turn flips. With PLAY_Num at LEFT, the label shows "←",
                        // PLAY_Num becomes RIGHT, and the left display gets the game time in green
                        // beside a black right display. With PLAY_Num at RIGHT, the mirror
                        // happens.
                        if (Data.PLAY_Num == "LEFT")
                        {
                            label_text_IVOKE(label_D_display, "←");
                            Data.PLAY_Num = "RIGHT";
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Green);
                        }
                        else
                        {
                            label_text_IVOKE(label_D_display, "→");
                            Data.PLAY_Num = "LEFT";
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        }
                    }
                }
            }
            // Re-evaluates which pads accept input after the state changes above.
            Get_Control_Eanable_IVOKE();
        }

        /// <summary>
        /// Mirror of the right timer handler for the left display, with these differences. The LEFT
        /// branch of NONE does not park the right display. A right-side TIMEROVER is ignored before
        /// Start. A left team TIMEROVER hands PLAY_Num to RIGHT. Some branches leave REDY_BOOL as
        /// it is.
        /// </summary>
        private void TimE_DISPLAY_LEFT_TIME_DISPLAYEvent(string e, int num_count)
        {
            label_text_IVOKE(label1, Data.PLAY_Num);
            if (e == "NONE")
            {

                Data.REDY_BOOL = "SET";
                if (Data.PLAY_Num == "LEFT")
                {

                    label_text_IVOKE(label_D_display, "←");
                    timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.SET_Display(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                    client.Send(_OPCODE.Select_Buzzer("1"));
                    Buzzer_count = 1;
                    Buzzer_Timer.Change(0, 1000);
                }
                else
                {
                    label_text_IVOKE(label_D_display, "→");
                    timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_LEFT.SET_Display(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                    client.Send(_OPCODE.Select_Buzzer("1"));
                    Buzzer_count = 1;
                    Buzzer_Timer.Change(0, 1000);
                }
            }
            else
            {

                if (e == "TIMEROVER")
                {
                    if (!Data.Auto)
                        return;
                    if (Data.PLAY_Num == "LEFT")
                    {
                        if (Data.GAME_NAME == "개인전")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_LEFT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_LEFT.OTVRTIMEM_IVOKE();
                            }
                        }
                        if (Data.GAME_NAME == "단체전")
                        {
                            controlPoint_LEFT.Group_OverTime_IVOKE();
                            // After filling the left end, a left team TIMEROVER moves PLAY_Num to
                            // RIGHT without touching the clocks or REDY_BOOL.
                            Data.PLAY_Num = "RIGHT";
                        }

                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_LEFT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_LEFT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }

                        }
                    }
                    else
                    {
                        if (button_Start.Enabled)
                        {
                            return;
                        }
                        if (Data.GAME_NAME == "개인전")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_RIGHT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                            else
                            {
                                controlPoint_RIGHT.OTVRTIMEM_IVOKE();
                                Data.REDY_BOOL = "";
                            }
                        }
                        if (Data.GAME_NAME == "단체전")
                        {
                            controlPoint_RIGHT.Group_OverTime_IVOKE();
                        }
                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.REDY_BOOL == "SET")
                            {
                                controlPoint_RIGHT.MIX_OverTime_IVOKE();
                            }
                            else
                            {
                                controlPoint_RIGHT.MIX_OverTime_IVOKE();
                                Data.REDY_BOOL = "";
                            }

                        }
                    }
                }
                else
                {
                    // When the left has all its arrows, its clock stops. If the left started the
                    // end, the right display gets the game time; otherwise nothing else changes.
                    if (Data.LEFT_ARROW_COUNT == Data.LEFT_GAME_COUNT)
                    {
                        if (Data.START_NAME == "LEFT")
                        {
                            timE_DISPLAY_LEFT.Stop();
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_LEFT.Stop();
                        }
                    }
                    else
                    {
                        if (Data.PLAY_Num == "LEFT")
                        {
                            label_text_IVOKE(label_D_display, "←");
                            Data.PLAY_Num = "RIGHT";
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Green);
                        }
                        else
                        {
                            label_text_IVOKE(label_D_display, "→");
                            Data.PLAY_Num = "LEFT";
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                        }

                    }

                }
            }
            Get_Control_Eanable_IVOKE();
        }



        /// <summary>
        /// Waits at least ms milliseconds by polling DateTime.Now while Application.DoEvents runs
        /// queued UI messages. Clicks, timer events and invoked calls can therefore be handled in
        /// the middle of the caller. Delay(0) still makes one pass. Returns the time at exit.
        /// </summary>
        private DateTime Delay(int ms)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, ms);
            DateTime AfterWards = ThisMoment.Add(duration);

            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            return DateTime.Now;
        } 

        /// <summary>
        /// Applies the right pad's reports to the right score display and, in Auto, hands the turn
        /// to the left. Reports that only change labels or the modify state return before the
        /// control-state refresh at the end, and so does every report before Start.
        /// </summary>
        private void ControlPoint_RIGHT_ControlPointEvent(string e, string value)
        {
            label_text_IVOKE(label1, Data.PLAY_Num);
            switch (e)
            {
                // Modify state of this pad: "수정 종료" (modifying) disables Next Set while the end is
                // re-entered, and "수정" (done) enables it again.
                case "RIGHT":
                    if (value == "수정") button_Next_Set.Enabled = true;
                    if (value == "수정 종료") button_Next_Set.Enabled = false;
                    break;
                case "선수이름":
                    display_score_RIGHT.label_Name.Text = value;
                    break;
                case "국가":
                    display_score_RIGHT.label_Nationnal.Text = value;
                    break;

                // Sent after each arrow unless the pad is modifying. In Auto after Start it hands
                // over to the left. In the individual game this happens after every arrow, with
                // the right display turned red and 200 ms pumped first. Team games hand over after
                // every third right arrow, mixed games after every second, and shoot-offs after
                // every arrow. In a team end, arrows 1 and 2 keep the turn and arrow 3 hands it
                // over.
                case "NEXT_COLOR":

                    if (Data.Auto)
                    {
                        if (button_Start.Enabled)
                        {
                            return;
                        }

                        if (Data.GAME_NAME == "개인전")
                        {
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                            Delay(200);
                            Next_L();
                        }
                        if (Data.GAME_NAME == "단체전")
                        {
                            if (Data.shoot_off)
                            {
                                Next_L();
                            }
                            else
                            {
                                if (Data.RIGHT_GAME_COUNT % 3 == 0)
                                {
                                    Next_L();
                                }
                            }
                        }
                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.shoot_off)
                            {
                                Next_L();
                            }
                            else
                            {
                                if (Data.RIGHT_GAME_COUNT % 2 == 0)
                                {
                                    Next_L();
                                }
                            }
                        }
                    }

                    break;

                // Shows the end, then stops for Set_Clear resets, while the pad is modifying, and
                // before Start. In Auto the right display turns red at the same arrow counts where
                // NEXT_COLOR hands over. In manual mode those counts return without refreshing
                // controls.
                case "점수":
                    display_score_RIGHT.label_SCORE_POINT.Text = value;

                    if (Data.TF_CLEAR)
                    {
                        return;
                    }

                    if (Data.MODYFI_Right)
                        return;


                    if (button_Start.Enabled)
                    {
                        return;
                    }

                    if (Data.GAME_NAME == "개인전")
                    {
                        if (!Data.Auto)
                            return;
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    }

                    if (Data.GAME_NAME == "단체전")
                    {
                        if (Data.RIGHT_GAME_COUNT % 3 == 0)
                        {
                            if (!Data.Auto)
                                return;
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                        }
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        if (Data.RIGHT_GAME_COUNT % 2 == 0)
                        {
                            if (!Data.Auto)
                                return;
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                        }
                    }

                    break;
                case "토탈":
                    display_score_RIGHT.label_TOT_POINT.Text = value;
                    break;
                case "PTS":
                    display_score_RIGHT.label_PTS_POINT.Text = value;
                    break;

            }

            // These reports change no timer or turn state, so the pad enablement is left as it is.
            if (e == "RIGHT") return;
            if (e == "국가") return;
            if (e == "선수이름") return;
            if (e == "PTS") return;

            // Before Start, score and total reports only update the labels.
            if (button_Start.Enabled) return;


            Get_Control_Eanable_IVOKE();

        }

        /// <summary>
        /// Sets a label's text on the UI thread. From another thread, Invoke blocks until the UI
        /// thread has done it.
        /// </summary>
        public void label_text_IVOKE(Label label, string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Label, string>(label_text_IVOKE), new object[] { label, text });
            }
            else
            {
                label.Text = text;
            }
        }

        /// <summary>
        /// Manual hand-off for the PS button; in Auto it does nothing. The arrow in label_D_display
        /// names the side now shooting, and the turn goes to the other side: "←" calls Next_R and
        /// any other text calls Next_L. Only the individual game colours the finishing display red
        /// and pumps 200 ms first.
        /// </summary>
        private void NEXT_ROUND()
        {
            if (!Data.Auto)
            {
                if (label_D_display.Text == "←")
                {
                    if (Data.GAME_NAME == "개인전")
                    {
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                        Delay(200);
                        Next_R();
                    }
                    if (Data.GAME_NAME == "단체전")
                    {
                        Next_R();
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        Next_R();
                    }
                }
                else
                {
                    if (Data.GAME_NAME == "개인전")
                    {
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                        Delay(200);
                        Next_L();
                    }
                    if (Data.GAME_NAME == "단체전")
                    {
                        Next_L();
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        Next_L();
                    }
                }
            }
        }


        /// <summary>
        /// Mirror of the right pad handler for the left pad and display. Its hand-offs go to
        /// Next_R.
        /// </summary>
        private void ControlPoint_LEFT_ControlPointEvent(string e, string value)
        {
            label_text_IVOKE(label1, Data.PLAY_Num);
            switch (e)
            {
                case "LEFT":
                    if (value == "수정") button_Next_Set.Enabled = true;
                    if (value == "수정 종료") button_Next_Set.Enabled = false;
                    break;
                case "선수이름":
                    display_score_LEFT.label_Name.Text = value;
                    break;
                case "국가":
                    display_score_LEFT.label_Nationnal.Text = value;
                    break;

                case "NEXT_COLOR":
                    if (Data.Auto)
                    {
                        if (button_Start.Enabled)
                        {
                            return;
                        }

                        // In Auto after Start the left hands over at the same counts as the right
                        // pad: every arrow (individual game or shoot-off), every third arrow
                        // (team) or every second arrow (mixed).
                        if (Data.GAME_NAME == "개인전")
                        {
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                            Delay(200);
                            Next_R();
                        }

                        if (Data.GAME_NAME == "단체전")
                        {
                            if (Data.shoot_off)
                            {
                                Next_R();
                            }
                            else
                            {
                                if (Data.LEFT_GAME_COUNT % 3 == 0)
                                {
                                    Next_R();
                                }
                            }
                        }
                        if (Data.GAME_NAME == "혼성단체")
                        {
                            if (Data.shoot_off)
                            {
                                Next_R();
                            }
                            else
                            {
                                if (Data.LEFT_GAME_COUNT % 2 == 0)
                                {
                                    Next_R();
                                }
                            }
                        }
                    }
                    break;
                case "점수":
                    display_score_LEFT.label_SCORE_POINT.Text = value;
                    if (Data.TF_CLEAR)
                    {
                        return;
                    }

                    // A pad in modify mode re-enters its end without moving the clocks.
                    if (Data.MODYFI_Left)
                        return;


                    // No Start check sits before this colouring, but the check after the switch
                    // still skips the control refresh before Start.
                    if (Data.GAME_NAME == "개인전")
                    {
                        if (!Data.Auto)
                            return;
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                    }

                    if (Data.GAME_NAME == "단체전")
                    {
                        if (Data.LEFT_GAME_COUNT % 3 == 0)
                        {
                            if (!Data.Auto)
                                return;
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                        }
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        if (Data.LEFT_GAME_COUNT % 2 == 0)
                        {
                            if (!Data.Auto)
                                return;
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                        }
                    }
                    break;
                case "토탈":
                    display_score_LEFT.label_TOT_POINT.Text = value;
                    break;
                case "PTS":
                    display_score_LEFT.label_PTS_POINT.Text = value;
                    break;

            }

            if (e == "LEFT") return;
            if (e == "국가") return;
            if (e == "선수이름") return;
            if (e == "PTS") return;

            if (button_Start.Enabled) return;

            Get_Control_Eanable_IVOKE();
        }

        /// <summary>
        /// Closes a set. ROUND advances first, then the game type in label_Game_Name sets the
        /// limit: five sets for the individual game, four for team and mixed. Past the limit the
        /// round is held at the last set; otherwise the set is scored, the next one is readied and
        /// Start is re-enabled. When radioButton_comfound is unchecked, a side with 6 set points
        /// (individual) or 5 (team, mixed) ends the match, and the method returns before the final
        /// score sends.
        /// </summary>
        private void button_Next_Set_Click(object sender, EventArgs e)
        {
            // For example, ROUND 5 in the individual game becomes 6 here, takes the last-set
            // branch and is set back to 5.
            Data.ROUND++;

            if (label_Game_Name.Text == "개인전")
            {
                if (Data.ROUND == 6)
                {
                    if (radioButton_comfound.Checked)
                    {
                        Data.ROUND = 5;
                        All_Stop();
                        // In CONFOUND the last set is closed by blanking both end scores and
                        // sending them with the round. The totals stay on the displays.
                        display_score_LEFT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                        display_score_RIGHT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));

                    }
                    else
                    {
                        // In RICOV the last set is scored, but no further end is readied and Start
                        // is left as it was.
                        Data.ROUND = 5;
                        All_Stop();
                        Shoot_off_PTS();

                    }
                }
                else
                {
                    // Order matters here. Timers stop and Start and REDY are restored before
                    // Shoot_off_PTS, whose Next_Game on both pads zeroes the totals it compares.
                    // Redy then reads the reset arrow counts to pick the ready time.
                    label_End.Text = Data.ROUND.ToString();
                    All_Stop();
                    button_Start.Enabled = true;
                    Data.REDY_BOOL = "REDY";
                    // Shoot_off_PTS scores only once per Start, because it sets Data.PTSCLEAR and
                    // button_Start_Click clears it. A second Next Set without Start moves the
                    // round but adds no points.
                    Shoot_off_PTS();
                    Redy();
                }

                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    // For example, LEFT_PTS 4 plus a won set becomes 6. Next Set and Start are
                    // then disabled, label_End shows "경기종료", both clocks are parked black and no
                    // score is sent.
                    if (Data.LEFT_PTS >= 6)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    if (Data.RIGHT_PTS >= 6)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
            }

            // Mixed game: past four sets the round is held at 4, and a side with 5 set points ends
            // the match when the CONFOUND radio is unchecked.
            if (label_Game_Name.Text == "혼성단체")
            {
                if (Data.ROUND == 5)
                {
                    if (radioButton_comfound.Checked)
                    {
                        Data.ROUND = 4;
                        All_Stop();
                        display_score_LEFT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                        display_score_RIGHT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
                    }
                    else
                    {
                        Data.ROUND = 4;

                        All_Stop();
                        Shoot_off_PTS();

                    }
                }
                else
                {
                    cofoundflag = 0;
                    label_End.Text = Data.ROUND.ToString();
                    All_Stop();
                    button_Start.Enabled = true;
                    Data.REDY_BOOL = "REDY";
                    Shoot_off_PTS();
                    Redy();
                }


                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    if (Data.LEFT_PTS >= 5)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    if (Data.RIGHT_PTS >= 5)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
            }


            // The team game uses the same limits as the mixed game.
            if (label_Game_Name.Text == "단체전")
            {
                if (Data.ROUND == 5)
                {
                    if (radioButton_comfound.Checked)
                    {
                        Data.ROUND = 4;
                        All_Stop();
                        display_score_LEFT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                        display_score_RIGHT.label_SCORE_POINT.Text = "";
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
                    }
                    else
                    {
                        Data.ROUND = 4;

                        All_Stop();
                        Shoot_off_PTS();

                    }
                }
                else
                {
                    label_End.Text = Data.ROUND.ToString();
                    All_Stop();
                    button_Start.Enabled = true;
                    Data.REDY_BOOL = "REDY";
                    Shoot_off_PTS();
                    Redy();
                }
                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    if (Data.LEFT_PTS >= 5)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
                if (radioButton_comfound.Checked)
                {

                }
                else
                {
                    if (Data.RIGHT_PTS >= 5)
                    {
                        button_Next_Set.Enabled = false;
                        button_Start.Enabled = false;
                        label_End.Text = "경기종료";
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                        return;
                    }
                }
            }



            // Reached when the match goes on. Each side's end score and total are sent, with
            // either its set points (RICOV) or the round (CONFOUND) as the third field.
            if (Data.RICOV_COMFOUND == "RICOV")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
            }
            if (Data.RICOV_COMFOUND == "CONFOUND")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
            }


            if (Data.RICOV_COMFOUND == "RICOV")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
            }
            if (Data.RICOV_COMFOUND == "CONFOUND")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
            }
        }



        /// <summary>
        /// Toggles the shoot-off by the button's text. Turning it on readies a fresh end for the
        /// side that started the match, opens the arrow-count form, relabels the PTS captions
        /// "Shoot-Off", re-enables Start and sends ON. Turning it off scores the shoot-off,
        /// restores the captions and Next Set, and sends END when the CONFOUND radio is checked,
        /// OFF otherwise.
        /// </summary>
        private void Set_Shoot_Off()
        {
            // With the CONFOUND radio checked, both sides' set points are zeroed on entering and
            // on leaving, both through the pads and directly.
            if (radioButton_comfound.Checked)
            {
                controlPoint_LEFT.reset_confound();
                for (int i = 0; i < Data.LEFT_SETPOINT.Length; i++)
                {
                    Data.LEFT_SETPOINT[i] = 0;
                }
                for (int i = 0; i < Data.RIGHT_SETPOINT.Length; i++)
                {
                    Data.RIGHT_SETPOINT[i] = 0;
                }
                controlPoint_RIGHT.reset_confound();
            }

            if (button_SHOOT_OFF.Text == "SHOOT-OFF")
            {
                Data.REDY_BOOL = "REDY";

                // While shoot_off is set, pads hand over after every arrow, Start leaves Next Set
                // disabled, and Shoot_off_PTS awards 1 point instead of 2.
                Data.shoot_off = true;

                // Dir_L or Dir_R puts PLAY_Num, START_NAME and the arrow on the side that started
                // the match, then runs Redy.
                if (Data.FARST_START_NAME == "LEFT")
                {
                    Dir_L();
                    All_Stop();
                }

                if (Data.FARST_START_NAME == "RIGHT")
                {
                    Dir_R();
                    All_Stop();

                }

                // Set_Clear empties both ends with TF_CLEAR raised, so the pads' "점수" reports skip
                // the Form1 timer logic.
                controlPoint_LEFT.Set_Clear();
                controlPoint_RIGHT.Set_Clear();

                button_Next_Set.Enabled = false;

                // The count chosen in this form reaches _Arrow_CoundForm_Arrow_CoundFormt, which
                // sets both sides and restarts their ends.
                Arrow_CoundForm ArrowFrm = new Arrow_CoundForm();

                ArrowFrm.Arrow_CoundFormt += new Arrow_CoundFormtHander(_Arrow_CoundForm_Arrow_CoundFormt);

                ArrowFrm.Show();
                // The Location below centres the new form over this one. A 300x200 form over a
                // 1000x800 form at (100, 100) lands at (450, 400).
                ArrowFrm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Location을 주어 부모중앙으로 보낸다.
                ArrowFrm.Location = new System.Drawing.Point(this.Location.X + (this.Width - ArrowFrm.Width) / 2,
                                                          this.Location.Y + (this.Height - ArrowFrm.Height) / 2);

                ArrowFrm.ControlPoint_LR("LEFT");
                ArrowFrm.Set_Data();

                display_score_LEFT.label_PTS.Text = "Shoot-Off";
                display_score_LEFT.label_PTS.BringToFront();
                display_score_LEFT.label_PTS.Size = new Size(210, 47);
                display_score_RIGHT.label_PTS.Text = "Shoot-Off";
                display_score_RIGHT.label_PTS.BringToFront();
                display_score_RIGHT.label_PTS.Size = new Size(210, 47);

                // The new button text sends the next click to the ending branch.
                button_SHOOT_OFF.Text = "SHOOT-OFF 종료";

                All_Stop();

                button_Start.Enabled = true;
                Data.REDY_BOOL = "REDY";

                client.Send(_OPCODE.Select_Shoot_off("ON"));

                // Redy runs last, after the pads were cleared, so the starter gets the ready time.
                Redy();

            }
            else
            {
                // Scores the shoot-off end by its totals before the pads are reset. It does
                // nothing if Shoot_off_PTS already ran since the last Start.
                Shoot_off_PTS();

                button_Next_Set.Enabled = true;

                display_score_LEFT.label_PTS.Text = "PTS";
                display_score_LEFT.label_PTS.BringToFront();
                display_score_LEFT.label_PTS.Size = new Size(100, 47);
                display_score_RIGHT.label_PTS.Text = "PTS";
                display_score_RIGHT.label_PTS.BringToFront();
                display_score_RIGHT.label_PTS.Size = new Size(100, 47);

                button_SHOOT_OFF.Text = "SHOOT-OFF";

                Data.shoot_off = false;
                if (radioButton_comfound.Checked)
                {
                    client.Send(_OPCODE.Select_Shoot_off("END"));
                }
                else
                {
                    client.Send(_OPCODE.Select_Shoot_off("OFF"));
                }
            }


        }
        private void button_SHOOT_OFF_Click(object sender, EventArgs e)
        {
            Set_Shoot_Off();
        }


        /// <summary>
        /// Scores the current set from Data.LEFT_TOTAL and Data.RIGHT_TOTAL, at most once per Start
        /// because of Data.PTSCLEAR. In a shoot-off the higher total gets 1 point. In a normal set
        /// a win gets 2 and a tie gives 1 to each side. After a point change the side behind shoots
        /// next, and at equal points the side in FARST_START_NAME does. For example, 2–2 with
        /// totals 29–27 becomes 4–2 with PLAY_Num RIGHT.
        /// </summary>
        private void Shoot_off_PTS()
        {
            if (Data.PTSCLEAR)
                return;

            if (Data.shoot_off)
            {
                // A tied shoot-off adds no points and leaves PLAY_Num unchanged.
                if (Data.LEFT_TOTAL == Data.RIGHT_TOTAL)
                {

                }

                if (Data.LEFT_TOTAL > Data.RIGHT_TOTAL)
                {
                    Data.LEFT_PTS++; Data.RIGHT_PTS = Data.RIGHT_PTS;

                    if (Data.LEFT_PTS > Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "RIGHT";
                    }

                    else if (Data.LEFT_PTS < Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "LEFT";
                    }

                    else if (Data.LEFT_PTS == Data.RIGHT_PTS)
                    {
                        if (Data.FARST_START_NAME == "RIGHT")
                        {
                            Data.PLAY_Num = "RIGHT";
                        }
                        if (Data.FARST_START_NAME == "LEFT")
                        {
                            Data.PLAY_Num = "LEFT";
                        }
                    }
                    else
                    {

                    }

                }

                if (Data.LEFT_TOTAL < Data.RIGHT_TOTAL)
                {
                    Data.LEFT_PTS = Data.LEFT_PTS; Data.RIGHT_PTS++;

                    if (Data.LEFT_PTS > Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "RIGHT";
                    }

                    else if (Data.LEFT_PTS < Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "LEFT";
                    }

                    else if (Data.LEFT_PTS == Data.RIGHT_PTS)
                    {
                        if (Data.FARST_START_NAME == "RIGHT")
                        {
                            Data.PLAY_Num = "RIGHT";
                        }
                        if (Data.FARST_START_NAME == "LEFT")
                        {
                            Data.PLAY_Num = "LEFT";
                        }
                    }
                    else
                    {

                    }

                }

            }
            else
            {

                if (Data.LEFT_TOTAL == Data.RIGHT_TOTAL)
                {
                    // A tied normal set gives one point to each side: 3–3 becomes 4–4 and the
                    // match starter shoots next.
                    Data.LEFT_PTS++;
                    Data.RIGHT_PTS++;

                    if (Data.LEFT_PTS > Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "RIGHT";
                    }

                    else if (Data.LEFT_PTS < Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "LEFT";
                    }

                    else if (Data.LEFT_PTS == Data.RIGHT_PTS)
                    {
                        if (Data.FARST_START_NAME == "RIGHT")
                        {
                            Data.PLAY_Num = "RIGHT";
                        }
                        if (Data.FARST_START_NAME == "LEFT")
                        {
                            Data.PLAY_Num = "LEFT";
                        }
                    }
                    else
                    {

                    }
                }

                if (Data.LEFT_TOTAL > Data.RIGHT_TOTAL)
                {
                    // A won normal set is worth two points to the winner.
                    Data.LEFT_PTS = Data.LEFT_PTS + 2; Data.RIGHT_PTS = Data.RIGHT_PTS;

                    if (Data.LEFT_PTS > Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "RIGHT";
                    }

                    else if (Data.LEFT_PTS < Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "LEFT";
                    }

                    else if (Data.LEFT_PTS == Data.RIGHT_PTS)
                    {
                        if (Data.FARST_START_NAME == "RIGHT")
                        {
                            Data.PLAY_Num = "RIGHT";
                        }
                        if (Data.FARST_START_NAME == "LEFT")
                        {
                            Data.PLAY_Num = "LEFT";
                        }
                    }
                    else
                    {

                    }

                }

                if (Data.LEFT_TOTAL < Data.RIGHT_TOTAL)
                {
                    Data.LEFT_PTS = Data.LEFT_PTS; Data.RIGHT_PTS = Data.RIGHT_PTS + 2;

                    if (Data.LEFT_PTS > Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "RIGHT";
                    }

                    else if (Data.LEFT_PTS < Data.RIGHT_PTS)
                    {
                        Data.PLAY_Num = "LEFT";
                    }

                    else if (Data.LEFT_PTS == Data.RIGHT_PTS)
                    {
                        if (Data.FARST_START_NAME == "RIGHT")
                        {
                            Data.PLAY_Num = "RIGHT";
                        }
                        if (Data.FARST_START_NAME == "LEFT")
                        {
                            Data.PLAY_Num = "LEFT";
                        }
                    }
                    else
                    {

                    }

                }
            }


            // Both ends are reset only after the totals have been compared. The displays then show
            // the new points, and START_NAME follows the next shooter.
            controlPoint_LEFT.Next_Game();
            controlPoint_RIGHT.Next_Game();

            display_score_LEFT.label_PTS_POINT.Text = Data.LEFT_PTS.ToString();
            display_score_RIGHT.label_PTS_POINT.Text = Data.RIGHT_PTS.ToString();

            Data.START_NAME = Data.PLAY_Num;

            // Blocks a second scoring of this set until button_Start_Click clears the flag.
            Data.PTSCLEAR = true;
        }

        /// <summary>
        /// Opens the arrow-count form. The chosen count comes back through
        /// _Arrow_CoundForm_Arrow_CoundFormt.
        /// </summary>
        private void button_Arrow_Click(object sender, EventArgs e)
        {
            Arrow_CoundForm ArrowFrm = new Arrow_CoundForm();

            ArrowFrm.Arrow_CoundFormt += new Arrow_CoundFormtHander(_Arrow_CoundForm_Arrow_CoundFormt);

            ArrowFrm.Show();
            ArrowFrm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Location을 주어 부모중앙으로 보낸다.
            ArrowFrm.Location = new System.Drawing.Point(this.Location.X + (this.Width - ArrowFrm.Width) / 2,
                                                      this.Location.Y + (this.Height - ArrowFrm.Height) / 2);

            ArrowFrm.ControlPoint_LR("LEFT");
            ArrowFrm.Set_Data();

        }

        /// <summary>
        /// An answer for either side sets both sides to num_count, restarts both ends through
        /// Game_Set, sets the game time to 20 per arrow and shows the count; 6 arrows give 120.
        /// Other event names are ignored.
        /// </summary>
        private void _Arrow_CoundForm_Arrow_CoundFormt(string e, int num_count)
        {
            switch (e)
            {
                case "LEFT":
                    Data.LEFT_ARROW_COUNT = num_count;
                    controlPoint_LEFT.Game_Set(Data.LEFT_ARROW_COUNT);
                    Data.RIGHT_ARROW_COUNT = num_count;
                    controlPoint_RIGHT.Game_Set(Data.RIGHT_ARROW_COUNT);
                    if (label_Game_Name.Text == "개인전")
                    {
                        numericUpDown_Game_Time.Value = Data.LEFT_ARROW_COUNT * 20;
                    }
                    else
                    {
                        numericUpDown_Game_Time.Value = Data.LEFT_ARROW_COUNT * 20;
                    }

                    label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();
                    break;
                case "RIGHT":
                    Data.LEFT_ARROW_COUNT = num_count;
                    controlPoint_LEFT.Game_Set(Data.LEFT_ARROW_COUNT);
                    Data.RIGHT_ARROW_COUNT = num_count;
                    controlPoint_RIGHT.Game_Set(Data.RIGHT_ARROW_COUNT);
                    if (label_Game_Name.Text == "개인전")
                    {
                        numericUpDown_Game_Time.Value = Data.LEFT_ARROW_COUNT * 20;
                    }
                    else
                    {
                        numericUpDown_Game_Time.Value = Data.LEFT_ARROW_COUNT * 20;
                    }

                    label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();
                    break;
            }
        }


        /// <summary>
        /// Resets the console for a fresh match. The left starts, the timers stop, and the set
        /// points and pads are zeroed. Names are cleared and ROUND goes back to 1. The arrow count
        /// and time come from the game type in label_Game_Name, the first end is readied, the
        /// zeroed scores are sent, and the mode from the radio buttons is applied and sent.
        /// </summary>
        private void NewGame()
        {
            Firast_gameTF = true;

            Dir_L();
            All_Stop();

            Data.LEFT_POINT_BEFORE = "";
            Data.RIGHT_POINT_BEFORE = "";
            Data.LEFT_GAME_COUNT_BEFORE = 0;
            Data.RIGHT_GAME_COUNT_BEFORE = 0;

            for (int i = 0; i < Data.LEFT_SETPOINT.Length; i++)
            {
                Data.LEFT_SETPOINT[i] = 0;
            }
            for (int i = 0; i < Data.RIGHT_SETPOINT.Length; i++)
            {
                Data.RIGHT_SETPOINT[i] = 0;
            }

            button_Start.Enabled = true;

            // Re-binding the pads zeroes PTS, the set points and the end, and reports them to the
            // displays.
            controlPoint_LEFT.ControlPoint_LR("LEFT");
            controlPoint_RIGHT.ControlPoint_LR("RIGHT");
            controlPoint_LEFT.Enabled = true;
            controlPoint_RIGHT.Enabled = true;




            Data.REDY_BOOL = "REDY";

            button_Next_Set.Enabled = false;

            display_score_LEFT.label_Name.Text = "";
            display_score_LEFT.label_Nationnal.Text = "";

            display_score_RIGHT.label_Name.Text = "";
            display_score_RIGHT.label_Nationnal.Text = "";

            Data.ROUND = 1;
            label_End.Text = Data.ROUND.ToString();


            // The arrow-count callback sets the time to 20 per arrow, so the individual game's 3
            // arrows give 60 before this branch sets 20. Team (6 arrows) and mixed (4 arrows) get
            // 120 and 80 either way.
            if (label_Game_Name.Text == "개인전")
            {
                label_ARROW_COUNTNUM.Text = "3";

                _Arrow_CoundForm_Arrow_CoundFormt("LEFT", 3);
                _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", 3);
                numericUpDown_Game_Time.Value = 20;


            }
            if (label_Game_Name.Text == "혼성단체")
            {
                label_ARROW_COUNTNUM.Text = "4";

                _Arrow_CoundForm_Arrow_CoundFormt("LEFT", 4);
                _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", 4);
                numericUpDown_Game_Time.Value = 80;

            }
            if (label_Game_Name.Text == "단체전")
            {
                label_ARROW_COUNTNUM.Text = "6";

                _Arrow_CoundForm_Arrow_CoundFormt("LEFT", 6);
                _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", 6);
                numericUpDown_Game_Time.Value = 120;

            }

            // Runs after the time is set, so the ready display uses the new values.
            Redy();

            // These sends use Data.RICOV_COMFOUND as it stood before this call, because the radio
            // buttons are read only afterwards.
            if (Data.RICOV_COMFOUND == "RICOV")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
            }
            if (Data.RICOV_COMFOUND == "CONFOUND")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
            }


            if (Data.RICOV_COMFOUND == "RICOV")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
            }

            if (Data.RICOV_COMFOUND == "CONFOUND")
            {
                client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
            }

            if (radioButton_ricov.Checked)
            {
                Data.RICOV_COMFOUND = "RICOV";
                display_score_LEFT.label_PTS.Visible = true;
                display_score_LEFT.label_PTS_POINT.Visible = true;
                display_score_RIGHT.label_PTS.Visible = true;
                display_score_RIGHT.label_PTS_POINT.Visible = true;

                // A failed mode send is ignored.
                try
                {
                    client.Send(_OPCODE.Mode_Send("R"));
                }
                catch (Exception)
                {

                }
            }

            if (radioButton_comfound.Checked)
            {
                Data.RICOV_COMFOUND = "CONFOUND";
                display_score_RIGHT.label_PTS.Visible = false;
                display_score_RIGHT.label_PTS_POINT.Visible = false;
                display_score_LEFT.label_PTS.Visible = false;
                display_score_LEFT.label_PTS_POINT.Visible = false;

                try
                {
                    client.Send(_OPCODE.Mode_Send("C"));
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the match as it is.
        /// </summary>
        private void button_New_Game_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("경기 진행중 입니다. 경기를 종료 하시겠습니까?", "메시지", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                NewGame();
            }
        }

        private void button_Game_Time_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Mirrors the game time as text, such as "120".
        /// </summary>
        private void numericUpDown_Game_Time_ValueChanged(object sender, EventArgs e)
        {
            Data.GAME_TIME = numericUpDown_Game_Time.Value.ToString();
        }

        /// <summary>
        /// Copies the ready time only when the control's visibility changes. Redy and Start read
        /// the control's Value directly.
        /// </summary>
        private void numericUpDown_Redy_Time_VisibleChanged(object sender, EventArgs e)
        {
            Data.REDY_TIME = numericUpDown_Redy_Time.Value.ToString();
        }

        /// <summary>
        /// Makes the left side the match starter, the current shooter and the end starter, then
        /// readies its clock.
        /// </summary>
        private void Dir_L()
        {
            Data.FARST_START_NAME = "LEFT";
            Data.PLAY_Num = "LEFT";
            Data.START_NAME = "LEFT";
            label_text_IVOKE(label_D_display, "←");
            Redy();

        }
        private void button_D_Left_Click(object sender, EventArgs e)
        {
            Dir_L();
        }
        private void Dir_R()
        {
            Data.FARST_START_NAME = "RIGHT";
            Data.PLAY_Num = "RIGHT";
            Data.START_NAME = "RIGHT";
            label_text_IVOKE(label_D_display, "→");
            Redy();

        }
        private void button_D_Right_Click(object sender, EventArgs e)
        {
            Dir_R();
        }

        private void All_Stop()
        {
            timE_DISPLAY_LEFT.All_Stop();
            timE_DISPLAY_RIGHT.All_Stop();
        }

        /// <summary>
        /// Puts the side in PLAY_Num on the clock. Before its first arrow of the end it gets the
        /// ready time in red; after that it gets the game time in green. The other display is
        /// parked in black. For example, PLAY_Num RIGHT with 2 right arrows already in gives the
        /// right display the game time. Other PLAY_Num values change no display.
        /// </summary>
        private void Redy()
        {
            pass_l = false;
            if (Data.PLAY_Num == "LEFT")
            {
                label_text_IVOKE(label_D_display, "←");

                // A GAME_COUNT of 0 means no arrow of this end has been entered yet.
                if (Data.LEFT_GAME_COUNT == 0)
                {
                    timE_DISPLAY_LEFT.REDY(Convert.ToInt16(numericUpDown_Redy_Time.Value));
                    timE_DISPLAY_RIGHT.REDY(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);
                }
                else
                {
                    timE_DISPLAY_LEFT.REDY(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_RIGHT.REDY(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Green);
                }

            }
            if (Data.PLAY_Num == "RIGHT")
            {
                label_text_IVOKE(label_D_display, "→");

                if (Data.RIGHT_GAME_COUNT == 0)
                {
                    timE_DISPLAY_RIGHT.REDY(Convert.ToInt16(numericUpDown_Redy_Time.Value));
                    timE_DISPLAY_LEFT.REDY(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                }
                else
                {
                    timE_DISPLAY_RIGHT.REDY(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    timE_DISPLAY_LEFT.REDY(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                }

            }

        }

        /// <summary>
        /// Runs Get_Control_Eanable on the UI thread, blocking until it finishes when called from
        /// another thread.
        /// </summary>
        public void Get_Control_Eanable_IVOKE()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Get_Control_Eanable_IVOKE));
            }
            else
            {
                Get_Control_Eanable();
            }
        }

        /// <summary>
        /// Decides which pads take input, in Auto only. Between Start and the end of the ready
        /// phase (REDY with Start disabled) both pads are locked. Otherwise both are enabled when
        /// both clocks are red or Data.Control_Eaneble names a side. With any other Control_Eaneble
        /// value the pads keep their state.
        /// </summary>
        private void Get_Control_Eanable()
        {
            if (!Data.Auto)
                return;
            if (Data.REDY_BOOL == "REDY" && !button_Start.Enabled)
            {
                controlPoint_RIGHT.Enabled = false;
                controlPoint_LEFT.Enabled = false;
                return;
            }

            if (timE_DISPLAY_LEFT.label_TOT.BackColor == Color.Red && timE_DISPLAY_RIGHT.label_TOT.BackColor == Color.Red)
            {
                controlPoint_RIGHT.Enabled = true;
                controlPoint_LEFT.Enabled = true;
                return;
            }
            if (Data.Control_Eaneble == "LEFT")
            {
                controlPoint_RIGHT.Enabled = true;
                controlPoint_LEFT.Enabled = true;

            }
            if (Data.Control_Eaneble == "RIGHT")
            {
                controlPoint_RIGHT.Enabled = true;
                controlPoint_LEFT.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the ready phase of an end. Start disables itself until Next Set, NewGame or a
        /// shoot-off enables it again. Auto_L and Auto_R give the full game time to the first
        /// manual team or mixed hand-off toward the side that did not start the end. Only in REDY
        /// does this re-arm Shoot_off_PTS, start a two-tick buzzer run, lock the pads in Auto and
        /// give the side in PLAY_Num the ready time in red. REDY_BOOL stays REDY until the
        /// display's NONE event.
        /// </summary>
        private void button_Start_Click(object sender, EventArgs e)
        {
            comboBox_Ch_gane.Text = "경기표출";
            button_Start.Enabled = false;

            Data.Auto_L = true;
            Data.Auto_R = true;

            Data.LEFT_POINT_BEFORE = "";
            Data.RIGHT_POINT_BEFORE = "";
            Data.LEFT_GAME_COUNT_BEFORE = 0;
            Data.RIGHT_GAME_COUNT_BEFORE = 0;

            if (Data.REDY_BOOL == "REDY")
            {

                Data.PTSCLEAR = false;
                // The count is set after the send, and Change(0, 1000) buzzes at once and again a
                // second later.
                client.Send(_OPCODE.Select_Buzzer("2"));
                Buzzer_count = 2;
                Buzzer_Timer.Change(0, 1000);
                Firast_gameTF = false;

                // In Auto, with REDY still set and Start now disabled, this locks both pads until
                // the ready phase ends.
                Get_Control_Eanable();


                if (Data.PLAY_Num == "LEFT")
                {
                    timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Redy_Time.Value));
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                }
                if (Data.PLAY_Num == "RIGHT")
                {
                    timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Redy_Time.Value));
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                }
                // Next Set stays off during a shoot-off, which ends through the shoot-off button.
                if (Data.shoot_off)
                {
                    button_Next_Set.Enabled = false;
                }
                else
                {
                    button_Next_Set.Enabled = true;
                }
            }
        }
        private void button_Pass_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the shooter and Data.Control_Eaneble in step with the arrow in label_D_display;
        /// other texts change nothing.
        /// </summary>
        private void label_D_display_TextChanged(object sender, EventArgs e)
        {
            if (label_D_display.Text == "←")
            {
                Data.Control_Eaneble = "LEFT";
                Data.PLAY_Num = "LEFT";
            }
            if (label_D_display.Text == "→")
            {
                Data.Control_Eaneble = "RIGHT";
                Data.PLAY_Num = "RIGHT";
            }
        }

        private void button_Next_R_Click(object sender, EventArgs e)
        {
            Next_R();
        }

        /// <summary>
        /// Hands the turn to the right side, and does nothing in REDY or before Start. If the right
        /// has already shot every arrow, the end either closes, with both clocks parked red and a
        /// three-tick buzzer, or the right clock gets the game time again. Which one depends on
        /// START_NAME, the game type and whether the left is done. Otherwise the left clock stops,
        /// the right one gets its time, right turns green and left red, and the arrow shows "→".
        /// </summary>
        private void Next_R()
        {
            if (Data.REDY_BOOL == "REDY")
            {
                return;
            }
            // REDY_BOOL is cleared before the Start check, so even a call that returns there turns
            // SET into an empty value.
            Data.REDY_BOOL = "";
            if (button_Start.Enabled)
            {
                return;
            }
            if (Data.RIGHT_ARROW_COUNT == Data.RIGHT_GAME_COUNT)
            {
                if (Data.START_NAME == "LEFT")
                {
                    timE_DISPLAY_LEFT.Stop();

                    // Individual game: the right gets the game time again in green, with a
                    // three-tick buzzer.
                    if (Data.GAME_NAME == "개인전")
                    {
                        timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                        client.Send(_OPCODE.Select_Buzzer("3"));
                        Buzzer_count = 3;
                        Buzzer_Timer.Change(0, 1000);
                    }
                    if (Data.GAME_NAME == "단체전")
                    {
                        if (Data.LEFT_ARROW_COUNT == Data.LEFT_GAME_COUNT)
                        {
                            // Both sides are done, so the end is over: both clocks stop and park
                            // red, and a three-tick buzzer runs.
                            All_Stop();
                            timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                        else
                        {
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        if (Data.LEFT_ARROW_COUNT == Data.LEFT_GAME_COUNT)
                        {
                            All_Stop();
                            timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                        else
                        {
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Black);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                    }
                }
                else
                {
                    // The right started and has finished its arrows, so the left clock stops, both
                    // displays are parked red and a three-tick buzzer runs.
                    timE_DISPLAY_LEFT.Stop();
                    timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                    client.Send(_OPCODE.Select_Buzzer("3"));
                    Buzzer_count = 3;
                    Buzzer_Timer.Change(0, 1000);
                }
            }
            else
            {
                timE_DISPLAY_LEFT.Stop();
                // Individual game: the right gets the full game time, PLAY_Num is set to LEFT, and
                // the left display shows the same time through SET_Display.
                if (Data.GAME_NAME == "개인전")
                {
                    timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    Data.PLAY_Num = "LEFT";
                    timE_DISPLAY_LEFT.SET_Display(Convert.ToInt32(numericUpDown_Game_Time.Value));
                }
                if (Data.GAME_NAME == "단체전")
                {
                    // Manual team game: when the right started the end, its clock resumes from
                    // Data.Continew_time_R. Otherwise the first hand-off after Start gets the full
                    // time (Auto_R then goes false), and later hand-offs resume from
                    // Continew_time_R. The left clock turns red and 200 ms are pumped.
                    if (!Data.Auto)
                    {
                        if (Data.START_NAME == "RIGHT")
                        {
                            timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                        }
                        else
                        {
                            if (Data.Auto_R)
                            {
                                Data.Auto_R = false;
                                timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            }
                            else
                            {
                                timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                            }
                        }
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                        Delay(200);
                    }
                    else
                    {
                        // Auto team game: the right gets the full time before its first arrow of
                        // the end and Continew_time_R after that.
                        if (Data.RIGHT_GAME_COUNT == 0)
                        {
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                        }
                    }
                }

                // The mixed game follows the same rules as the team game.
                if (Data.GAME_NAME == "혼성단체")
                {
                    if (!Data.Auto)
                    {
                        if (Data.START_NAME == "RIGHT")
                        {
                            timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                        }
                        else
                        {
                            if (Data.Auto_R)
                            {
                                Data.Auto_R = false;
                                timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            }
                            else
                            {
                                timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                            }
                        }
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                        Delay(200);
                    }
                    else
                    {
                        if (Data.RIGHT_GAME_COUNT == 0)
                        {
                            timE_DISPLAY_RIGHT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_RIGHT.SET(Data.Continew_time_R);
                        }
                    }
                }
                // These colours and the "→" arrow are set for every game type once the right has
                // arrows left.
                timE_DISPLAY_RIGHT.Back_color_Change(Color.Green);
                timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                label_text_IVOKE(label_D_display, "→");



            }
            label_text_IVOKE(label1, Data.PLAY_Num);
        }
        /// <summary>
        /// Mirror of Next_R that hands the turn to the left, with two differences. When the left
        /// started and has shot all its arrows, both displays are stopped. When the right started,
        /// the individual left turn also shows the time on the right through SET_Display.
        /// </summary>
        private void Next_L()
        {
            if (Data.REDY_BOOL == "REDY")
            {
                return;
            }
            Data.REDY_BOOL = "";
            if (button_Start.Enabled)
            {
                return;
            }
            if (Data.LEFT_ARROW_COUNT == Data.LEFT_GAME_COUNT)
            {
                if (Data.START_NAME == "RIGHT")
                {
                    timE_DISPLAY_RIGHT.Stop();

                    if (Data.GAME_NAME == "개인전")
                    {
                        timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        timE_DISPLAY_RIGHT.SET_Display(Convert.ToInt32(numericUpDown_Game_Time.Value));
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                        timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                        client.Send(_OPCODE.Select_Buzzer("3"));
                        Buzzer_count = 3;
                        Buzzer_Timer.Change(0, 1000);
                    }
                    if (Data.GAME_NAME == "단체전")
                    {
                        if (Data.RIGHT_ARROW_COUNT == Data.RIGHT_GAME_COUNT)
                        {
                            All_Stop();
                            timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                        else
                        {
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                    }
                    if (Data.GAME_NAME == "혼성단체")
                    {
                        if (Data.RIGHT_ARROW_COUNT == Data.RIGHT_GAME_COUNT)
                        {
                            All_Stop();
                            timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                        else
                        {
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            timE_DISPLAY_RIGHT.Back_color_Change(Color.Black);
                            timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                            client.Send(_OPCODE.Select_Buzzer("3"));
                            Buzzer_count = 3;
                            Buzzer_Timer.Change(0, 1000);
                        }
                    }
                }
                else
                {
                    All_Stop();
                    timE_DISPLAY_LEFT.SET(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.SET(TIME_DISPLAY.PARK);
                    timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                    timE_DISPLAY_LEFT.Back_color_Change(Color.Red);

                    client.Send(_OPCODE.Select_Buzzer("3"));
                    Buzzer_count = 3;
                    Buzzer_Timer.Change(0, 1000);
                }
            }
            else
            {
                timE_DISPLAY_RIGHT.Stop();
                if (Data.GAME_NAME == "개인전")
                {
                    timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                    // PLAY_Num is set to RIGHT here, mirroring Next_R.
                    Data.PLAY_Num = "RIGHT";
                    timE_DISPLAY_RIGHT.SET_Display(Convert.ToInt32(numericUpDown_Game_Time.Value));
                }
                if (Data.GAME_NAME == "단체전")
                {
                    if (!Data.Auto)
                    {
                        if (Data.START_NAME == "LEFT")
                        {
                            timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                        }
                        else
                        {
                            if (Data.Auto_L)
                            {
                                Data.Auto_L = false;
                                timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            }
                            else
                            {
                                timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                            }
                        }
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);

                        Delay(200);
                    }
                    else
                    {
                        if (Data.LEFT_GAME_COUNT == 0)
                        {
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                        }
                    }
                }
                if (Data.GAME_NAME == "혼성단체")
                {
                    if (!Data.Auto)
                    {
                        if (Data.START_NAME == "LEFT")
                        {
                            timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                        }
                        else
                        {
                            if (Data.Auto_L)
                            {
                                Data.Auto_L = false;
                                timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                            }
                            else
                            {
                                timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                            }
                        }
                        timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);

                        Delay(200);
                    }
                    else
                    {
                        if (Data.LEFT_GAME_COUNT == 0)
                        {
                            timE_DISPLAY_LEFT.SET(Convert.ToInt16(numericUpDown_Game_Time.Value));
                        }
                        else
                        {
                            timE_DISPLAY_LEFT.SET(Data.Continew_time_L);
                        }
                    }
                }
                timE_DISPLAY_RIGHT.Back_color_Change(Color.Red);
                timE_DISPLAY_LEFT.Back_color_Change(Color.Green);

                label_text_IVOKE(label_D_display, "←");
            }
            label_text_IVOKE(label1, Data.PLAY_Num);
        }
        private void button_Next_L_Click(object sender, EventArgs e)
        {
            Next_L();
        }

        private void controlPoint_RIGHT_Load(object sender, EventArgs e)
        {

        }

        private void controlPoint_LEFT_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the game-type form. The choice comes back through
        /// _Game_NameForm_AGame_NameFormEvent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Game_NameForm Game_NameFrm = new Game_NameForm();

            Game_NameFrm.AGame_NameFormEvent += new AGame_NameFormEventHander(_Game_NameForm_AGame_NameFormEvent);

            Game_NameFrm.Show();
            Game_NameFrm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Location을 주어 부모중앙으로 보낸다.
            Game_NameFrm.Location = new System.Drawing.Point(this.Location.X + (this.Width - Game_NameFrm.Width) / 2,
                                                      this.Location.Y + (this.Height - Game_NameFrm.Height) / 2);

        }

        /// <summary>
        /// Switches the game type without starting a new match. The label, Data.GAME_NAME and the
        /// arrow counts change, both ends restart through the arrow-count callback, and the time is
        /// then set to 20, 120 or 80. ROUND, points and names stay as they were, and other names
        /// are ignored.
        /// </summary>
        private void _Game_NameForm_AGame_NameFormEvent(string e, int num_count)
        {
            switch (e)
            {
                case "개인전":
                    label_Game_Name.Text = "개인전";
                    Data.GAME_NAME = "개인전";
                    Data.LEFT_ARROW_COUNT = 3;
                    Data.RIGHT_ARROW_COUNT = 3;
                    label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();

                    _Arrow_CoundForm_Arrow_CoundFormt("LEFT", Data.LEFT_ARROW_COUNT);
                    _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", Data.RIGHT_ARROW_COUNT);
                    numericUpDown_Game_Time.Value = 20;
                    break;
                case "단체전":
                    label_Game_Name.Text = "단체전";
                    Data.GAME_NAME = "단체전";
                    Data.LEFT_ARROW_COUNT = 6;
                    Data.RIGHT_ARROW_COUNT = 6;
                    label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();
                    _Arrow_CoundForm_Arrow_CoundFormt("LEFT", Data.LEFT_ARROW_COUNT);
                    _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", Data.RIGHT_ARROW_COUNT);
                    numericUpDown_Game_Time.Value = 120;
                    break;
                case "혼성단체":
                    label_Game_Name.Text = "혼성단체";
                    Data.GAME_NAME = "혼성단체";
                    Data.LEFT_ARROW_COUNT = 4;
                    Data.RIGHT_ARROW_COUNT = 4;
                    label_ARROW_COUNTNUM.Text = Data.LEFT_ARROW_COUNT.ToString();
                    _Arrow_CoundForm_Arrow_CoundFormt("LEFT", Data.LEFT_ARROW_COUNT);
                    _Arrow_CoundForm_Arrow_CoundFormt("RIGHT", Data.RIGHT_ARROW_COUNT);
                    numericUpDown_Game_Time.Value = 80;
                    break;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("프로그램을 종료하시겠습니까?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // ExitThread ends the message loop, then Environment.Exit(0) ends the process with
                // code 0.
                System.Windows.Forms.Application.ExitThread();
                System.Environment.Exit(0);
            }
        }

        private void label_D_display_Click(object sender, EventArgs e)
        {

        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            Data.Mainform_X = this.Location.X;
            Data.Mainform_Y = this.Location.Y;
        }

        /// <summary>
        /// Runs on a thread-pool thread once a second after Change(0, 1000). Each tick calls
        /// Buzzer(8) and counts down, and the tick that reaches zero disables the timer.
        /// Buzzer_count 3 gives calls at 0, 1 and 2 seconds. Setting a new count and calling Change
        /// again restarts the run.
        /// </summary>
        private void Buzzer_Timer_Tick(object statInfo)
        {
            // The count is changed atomically here because this runs off the UI thread, which is
            // where the count is set.
            Interlocked.Decrement(ref Buzzer_count);
            _BuzzerClass.Buzzer(8);
            if (Buzzer_count == 0)
            {
                // Change(-1, -1) stops further ticks until the next Change(0, 1000).
                Buzzer_Timer.Change(-1, -1);
                Buzzer_count = 0;
            }
        }

        /// <summary>
        /// Appends a line stamped with the local time to text_Log on the UI thread. Any exception
        /// while writing is ignored.
        /// </summary>
        public void LogMessage(string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<String>(LogMessage), new object[] { message });
            }
            else
            {
                try
                {
                    text_Log.AppendText("[" + DateTime.Now.ToLocalTime().ToString() + "]     " + message + "\n");
                    text_Log.ScrollToCaret();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Connects with the boxes' current values, then saves the settings through Set_REG.
        /// </summary>
        private void button_TCP_Connected_Click(object sender, EventArgs e)
        {
            Connetion();

            RegistryClass _Reg = new RegistryClass();
            _Reg.Set_REG("ARCHERY_CLIENT");
        }
        private void TCP_lose()
        {
            client.Close();
        }
        /// <summary>
        /// Connects to the IP and port in the text boxes, then sends the time, the right name and
        /// score, and the left name and score, with 100 ms of pumping between sends. The score
        /// messages carry PTS whatever the mode. A non-numeric port or any failed call logs the
        /// message and skips the remaining sends.
        /// </summary>
        private void Connetion()
        {
            try
            {
                client.Connect(textBox_IP.Text, Convert.ToInt32(textBox_PORT.Text));
                Delay(100);
                client.Send(_OPCODE.Data_Send_TIME(timE_DISPLAY_LEFT.label_TOT.Text, timE_DISPLAY_RIGHT.label_TOT.Text, timE_DISPLAY_LEFT.label_TOT.BackColor.ToString(), timE_DISPLAY_RIGHT.label_TOT.BackColor.ToString()));
                Delay(100);
                client.Send(_OPCODE.Data_Send_NAME(display_score_RIGHT.label_Name.Text, display_score_RIGHT.label_Nationnal.Text, "RIGHT"));
                Delay(100);
                client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
                Delay(100);
                client.Send(_OPCODE.Data_Send_NAME(display_score_LEFT.label_Name.Text, display_score_LEFT.label_Nationnal.Text, "LEFT"));
                Delay(100);
                client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
            }
            catch (Exception ee)
            {
                LogMessage(ee.Message);
            }

        }

        public void label_color_IVOKE(Label label, Color _color)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Label, Color>(label_color_IVOKE), new object[] { label, _color });
            }
            else
            {
                label.ForeColor = _color;
            }
        }

        private void client_OnSend(Object sender, AsyncSocketSendEventArgs e)
        {
        }

        private void client_OnReceive(Object sender, AsyncSocketReceiveEventArgs e)
        {
        }

        /// <summary>
        /// Logs with Data.IP and Data.Port and marks label_status red; a connect marks it blue
        /// instead.
        /// </summary>
        private void client_OnError(Object sender, AsyncSocketErrorEventArgs e)
        {
            LogMessage("IP: " + Data.IP + "PORT: " + Data.Port + "   ERROR:서버 연결 상태확인");
            label_color_IVOKE(label_status, Color.Red);
        }

        private void client_OnConnect(Object sender, AsyncSocketConnectionEventArgs e)
        {
            LogMessage("IP: " + Data.IP + "PORT: " + Data.Port + "   Conneted");
            label_color_IVOKE(label_status, Color.Blue);
        }

        private void client_OnClose(Object sender, AsyncSocketConnectionEventArgs e)
        {
            LogMessage("IP: " + Data.IP + "PORT: " + Data.Port + "   Disconneted");
            label_color_IVOKE(label_status, Color.Red);
        }


        private void textBox_IP_TextChanged(object sender, EventArgs e)
        {
            // Data.IP and Data.Port follow the boxes, and Set_REG and the connection log read
            // them.
            Data.IP = textBox_IP.Text;
        }

        private void textBox_PORT_TextChanged(object sender, EventArgs e)
        {
            Data.Port = textBox_PORT.Text;
        }

        private void button_TCP_Close_Click(object sender, EventArgs e)
        {
            TCP_lose();
        }

        private void comboBox_Ch_gane_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the chosen item's text as a selection message.
            client.Send(_OPCODE.Select_Send(comboBox_Ch_gane.Text));
        }

        private void button_pass_L_Click(object sender, EventArgs e)
        {
            // The left clock is paused through Stop_Timer only while the arrow is not "→". The
            // other pass and resume buttons follow the same rule for their own side.
            if (label_D_display.Text == "→")
                return;
            timE_DISPLAY_LEFT.Stop_Timer();
        }
        private void button_pass_R_Click(object sender, EventArgs e)
        {
            if (label_D_display.Text == "←")
                return;
            timE_DISPLAY_RIGHT.Stop_Timer();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            if (label_D_display.Text == "→")
                return;
            timE_DISPLAY_LEFT.Go_Timer();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (label_D_display.Text == "←")
                return;
            timE_DISPLAY_RIGHT.Go_Timer();
        }

        private void radioButton_Option_2_CheckedChanged(object sender, EventArgs e)
        {
            // Each option radio button sets Data.Auto only when it becomes checked.
            if (radioButton_Option_2.Checked)
            {
                Data.Auto = false;
            }
        }

        private void radioButton_Option_1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Option_1.Checked)
            {
                Data.Auto = true;
            }
        }

        private void button_PS_Click(object sender, EventArgs e)
        {
            // No manual hand-off happens while REDY_BOOL is REDY.
            if (Data.REDY_BOOL == "REDY")
                return;

            NEXT_ROUND();
        }

        /// <summary>
        /// Switches to RICOV: the PTS captions are shown, mode R is sent and 200 ms are pumped.
        /// Both sides' scores are then resent with set points as the third field. Exceptions are
        /// ignored.
        /// </summary>
        private void radioButton_ricov_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ricov.Checked)
            {
                Data.RICOV_COMFOUND = "RICOV";
                display_score_LEFT.label_PTS.Visible = true;
                display_score_LEFT.label_PTS_POINT.Visible = true;
                display_score_RIGHT.label_PTS.Visible = true;
                display_score_RIGHT.label_PTS_POINT.Visible = true;

                try
                {
                    client.Send(_OPCODE.Mode_Send("R"));
                    Delay(200);
                    if (Data.RICOV_COMFOUND == "RICOV")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
                    }
                    if (Data.RICOV_COMFOUND == "CONFOUND")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                    }
                    if (Data.RICOV_COMFOUND == "RICOV")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
                    }
                    if (Data.RICOV_COMFOUND == "CONFOUND")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
                    }
                }
                catch (Exception ee)
                {

                }
            }
        }

        /// <summary>
        /// Switches to CONFOUND: the PTS captions are hidden, mode C is sent and 200 ms are pumped.
        /// Both scores are then resent with label_End as the third field. Exceptions are ignored.
        /// </summary>
        private void radioButton_comfound_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_comfound.Checked)
            {
                Data.RICOV_COMFOUND = "CONFOUND";
                display_score_RIGHT.label_PTS.Visible = false;
                display_score_RIGHT.label_PTS_POINT.Visible = false;
                display_score_LEFT.label_PTS.Visible = false;
                display_score_LEFT.label_PTS_POINT.Visible = false;

                try
                {
                    client.Send(_OPCODE.Mode_Send("C"));
                    Delay(200);
                    if (Data.RICOV_COMFOUND == "RICOV")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, display_score_LEFT.label_PTS_POINT.Text, "LEFT"));
                    }
                    if (Data.RICOV_COMFOUND == "CONFOUND")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_LEFT.label_SCORE_POINT.Text, display_score_LEFT.label_TOT_POINT.Text, label_End.Text, "LEFT"));
                    }
                    if (Data.RICOV_COMFOUND == "RICOV")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, display_score_RIGHT.label_PTS_POINT.Text, "RIGHT"));
                    }
                    if (Data.RICOV_COMFOUND == "CONFOUND")
                    {
                        client.Send(_OPCODE.Data_Send_SCORE(display_score_RIGHT.label_SCORE_POINT.Text, display_score_RIGHT.label_TOT_POINT.Text, label_End.Text, "RIGHT"));
                    }
                }
                catch (Exception ee)
                {

                }
            }

        }

        private void label_Game_Name_TextChanged(object sender, EventArgs e)
        {
            // Data.Game_name follows the label; it is a separate field from Data.GAME_NAME.
            Data.Game_name = label_Game_Name.Text;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Leaves radioButton_comfound checked after switching it off and on twice.
            radioButton_comfound.Checked = false;
            radioButton_comfound.Checked = true;
            radioButton_comfound.Checked = false;
            radioButton_comfound.Checked = true;
        }
    }
}
