#pragma warning restore 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SDKNetLib;
using SDKNetLib.Event;
using SDKNetLib.Impl;

namespace DVI_SEVER
{
    public partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        int Datacount_speed = 0;
        int Reset_count_speed = 0;
        byte[] m_RecvBuf_speed = new byte[1024];

        int Datacount_wind = 0;
        int Reset_count_wind = 0;
        byte[] m_RecvBuf_wind = new byte[1024];



        private static Serial _Serial_Buzzer;
        private static Serial _Serial_Wind;
        private static Serial _Serial_Speed;
        System.Threading.Timer Serial_Timer_wind;
        System.Threading.Timer Serial_Timer_speed;
        short Datacount;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
       
        public void Buzzer_Timer_Tick(object statInfo)
        {
            System.Threading.Interlocked.Decrement(ref Buzzer_count);
            if (Buzzer_count == -1)
            {
                BuzzerData("OFF");
                Buzzer_Timer.Change(-1, -1);
                Buzzer_count = 0;
                return;
            }
            BuzzerData("ON");
        }
        private void _Serial_Speed_RecvDataEvent(object sender, szByteDataType_static e)
        {
            byte[] data = e.szByteData;
           
           Reset_count_speed = 0;
            Serial_Timer_speed.Change(0, 100);
            for (int i = 0; i < e.szByteData.Length; i++)
                {
                    if (Datacount_speed >= m_RecvBuf_speed.Length)
                        Datacount_speed = 0;
                    m_RecvBuf_speed[Datacount_speed] = data[i];
                    if ((m_RecvBuf_speed[Datacount_speed] == 0x0A) && Datacount_speed==10)
                    {
                        LogMessage("SPEED RECEVE: " + ToHexString(m_RecvBuf_speed, Datacount_speed + 1));
                       _OPCODE.Receve_Speed(m_RecvBuf_speed, Datacount_speed + 1);
                        Datacount_speed = 0;
                    }
                    else
                    {
                        Datacount_speed++;
                    }
                }

        }
        private void Serial_Timer_speed_Tick(object statInfo)
        {




            Reset_count_speed++;

            if (Reset_count_speed >= 3)
            {
                Datacount_speed = 0;
                Reset_count_speed = 0;
                Serial_Timer_speed.Change(-1, -1);
            }
        }


        private void _Serial_Speed_MEsageEvenEvent(string e)
        {
            LogMessage(e);
           
        }
        private void Serial_Timer_wind_Tick(object statInfo)
        {




            Reset_count_wind++;

            if (Reset_count_wind >= 3)
            {
                Datacount_wind = 0;
                Reset_count_wind = 0;
                Serial_Timer_wind.Change(-1, -1);
            }
        }

        private void _Serial_Wind_RecvDataEvent(object sender, szByteDataType_static e)
        {
            byte[] data = e.szByteData;

            Reset_count_wind = 0;
            Serial_Timer_wind.Change(0, 100);
            for (int i = 0; i < e.szByteData.Length; i++)
            {
                if (Datacount_wind >= m_RecvBuf_wind.Length)
                    Datacount_wind = 0;
                m_RecvBuf_wind[Datacount_wind] = data[i];



                if ((m_RecvBuf_wind[Datacount_wind] == 0x0A) && (Datacount_wind==28))
                {
                    LogMessage("WIND RECEVE: " + ToHexString(m_RecvBuf_wind, Datacount_wind + 1));
                    _OPCODE.Receve_Wind(m_RecvBuf_wind, Datacount_wind + 1);
                    Datacount_wind = 0;
                }
                else
                {
                    Datacount_wind++;
                }
            }
        }
        private void _Serial_Wind_MEsageEvenEvent(string e)
        {
            LogMessage(e);
            
        }
        private void _Serial_Buzzer_RecvDataEvent(object sender, szByteDataType_static e)
        {
        }

        private void _Serial_Buzzer_MEsageEvenEvent(string e)
        {
            LogMessage(e);
          
        }

       

        private void button2_Click(object sender, EventArgs e)
        {
            Buzzer_count = 3;
            Buzzer_Timer.Change(0, 1000);
        }

        public void BuzzerData(string value)
        {

            byte[] data = new byte[15];
            if (value == "ON")
            {
                data[0] = 0x02;
                data[1] = 0x44;
                data[2] = 0x30;
                data[3] = 0x20;
                data[4] = 0x31;
                data[5] = 0x30;
                data[6] = 0xc1;
                data[7] = 0xb6;
                data[8] = 0xc1;
                data[9] = 0xd8;
                data[10] = 0x20;
                data[11] = 0x01;
                data[12] = 0x52;
                data[13] = 0x59;
                data[14] = 0x03;




            }
            if (value == "OFF")
            {

                data[0] = 0x02;
                data[1] = 0x44;
                data[2] = 0x30;
                data[3] = 0x20;
                data[4] = 0x31;
                data[5] = 0x30;
                data[6] = 0xc1;
                data[7] = 0xb6;
                data[8] = 0xc1;
                data[9] = 0xd8;
                data[10] = 0x20;
                data[11] = 0x01;
                data[12] = 0x52;
                data[13] = 0x4e;
                data[14] = 0x03;

            }


            _Serial_Buzzer.SendData(data);

            LogMessage("BUZZER_Send-" + ToHexString(data, data.Length));
        }
        private void ver()
        {
            System.Reflection.Assembly assem = System.Reflection.Assembly.LoadFrom(m_strProgramPath + "\\DVI_SEVER.exe");
            System.Reflection.AssemblyName anam = assem.GetName();
            this.Text = "Manager (ver:" + anam.Version.ToString() + ")";

        }
        private void _OPCODE_DataEvent(string e, int COMMAND)
        {
            switch (e)
            {
                case "OP_DATA_TIME":
                    _DiasplyForm.Time_Data();
                    break;
                case "OP_DATA_NAME_L":
                    _DiasplyForm.Name_Data_L();
                    break;
                case "OP_DATA_NAME_R":
                    _DiasplyForm.Name_Data_R();
                    break;
                case "OP_DATA_SCORE_L":
                    _DiasplyForm.Score_Data_L();
                    break;
                case "OP_DATA_SCORE_R":
                    _DiasplyForm.Score_Data_R();
                    break;
                case "OP_SELECT":
                    _DiasplyForm.Select_Data();
                    break;
                case "OP_BUZZER":
                    Buzzer_INVOKE();
                    break;
                case "OP_SHOOTOFF":
                    _DiasplyForm.Select_Shoot_off();
                    break;
                case "WIND":
                    _DiasplyForm.middle_Display1.Wind_Data_INVOKE();

                    break;
                case "WINDMS":
                    _DiasplyForm.middle_Display1.Windms_Data_INVOKE();
                    break;
                case "SPEED":
                    _DiasplyForm.middle_Display1.Speed_Data_INVOKE();
                    break;
                case "OP_MODE":
                    if (Data.OP_MODE == "R")
                    {
                        _DiasplyForm.game_L1.Mode_Data_INVOKE("PTS");
                        _DiasplyForm.game_R1.Mode_Data_INVOKE("PTS");
                    }
                    if (Data.OP_MODE == "C")
                    {
                        _DiasplyForm.game_L1.Mode_Data_INVOKE("END");
                        _DiasplyForm.game_R1.Mode_Data_INVOKE("END");
                    }
                    break;

            }
        }
        public void Buzzer_INVOKE()
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action(Buzzer_INVOKE));
                return;
            }

            Buzzer_count = Convert.ToInt16(Data.BUZZER_COUNT);
            Buzzer_Timer.Change(0, 1000);
        }
        public void OP_DATA_TIME_INVOKE()
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action(OP_DATA_TIME_INVOKE));
                return;
            }

            _DiasplyForm.Time_Data();

        }


        private void Set_Sever()
        {
            try
            {
                // 기존 작동시 초기화
                SEVER.Close();
            }
            catch { }
            finally
            {
                // 서버 어댑터 생성

                SEVER = new DefaultAsyncSocketServer(Convert.ToInt32(Data.Port));
                // 서버 접속 이벤트 핸들러 등록
                SEVER.OnAccept += new AsyncSocketAcceptEventHandler(SEVER_OnAccept);
                // 서버 접속 종료 핸들러 등록
                SEVER.OnClientClose += new AsyncSocketCloseEventHandler(SEVER_OnClientClose);
                // 서버 접속 에러 핸들러 등록
                SEVER.OnClientError += new AsyncSocketErrorEventHandler(SEVER_OnClientError);
                // 서버 접속 자료 수신 핸들러 등록
                SEVER.OnClientReceive += new AsyncSocketReceiveEventHandler(SEVER_OnClientReceive);
                // 서버 데이타 전송 핸들러
                SEVER.OnClientSend += new AsyncSocketSendEventHandler(SEVER_OnClientSend);
                SEVER.OnClose += new AsyncSocketCloseEventHandler(SEVER_OnClose);
                SEVER.OnError += new AsyncSocketErrorEventHandler(SEVER_OnError);

                
                // 스타트
                try
                {
                    SEVER.Listen();
                }
                catch (Exception ex)
                {
                    LogMessage(ex.Message);
                }
                LogMessage("PORT: " + Data.Port + "  접속 대기중");

            }
        }

        String ToHexString(byte[] nor, int Size)
        {
            string hex = "";
            for (int a = 0; a < Size; a++)
            {
                hex += nor[a].ToString("X2") + " ";
            }

            return hex;
        }


        private void SEVER_OnError(object sender, AsyncSocketErrorEventArgs e)
        {
            LogMessage(e.ToString());
        }

        private void SEVER_OnClose(object sender, AsyncSocketConnectionEventArgs e)
        {
            LogMessage("서버 종료");
        }

        private void SEVER_OnClientSend(object sender, AsyncSocketSendEventArgs e)
        {
        }

        byte[] m_RecvBuf;
        // 접속마다 따로 두는 수신 버퍼와 수신 위치: 두 접속의 바이트가 한 프레임에 섞이지 않게
        Dictionary<object, byte[]> m_RecvBufs = new Dictionary<object, byte[]>();
        Dictionary<object, short> m_Datacounts = new Dictionary<object, short>();


        private void SEVER_OnClientReceive(object sender, AsyncSocketReceiveEventArgs e)
        {
            LogMessage("Recever-" + ToHexString(e.ReceiveByte, e.ReceiveByteSize));
            lock (m_RecvBufs)
            {
                if (!m_RecvBufs.TryGetValue(sender, out m_RecvBuf))
                    m_RecvBufs[sender] = m_RecvBuf = new byte[1024];
                m_Datacounts.TryGetValue(sender, out Datacount);
                for (int i = 0; i < e.ReceiveByteSize; i++)
                {
                    if (Datacount >= m_RecvBuf.Length)
                        Datacount = 0;
                    m_RecvBuf[Datacount] = e.ReceiveByte[i];

                    if (m_RecvBuf[Datacount] == 0xD)
                    {
                        _OPCODE.Receve_Data(m_RecvBuf, Datacount + 1);
                        Datacount = 0;
                    }
                    else
                    {
                        Datacount++;
                    }


                }
                m_Datacounts[sender] = Datacount;
            }
        }

        private void SEVER_OnClientError(object sender, AsyncSocketErrorEventArgs e)
        {
            LogMessage(e.AsyncSocketException.Message);
            DefaultAsyncSocketClient _Cline2 = (DefaultAsyncSocketClient)sender;

            for (int i = 0; i < ClientList.Count; i++)
            {

                if (SEVER.ClientList[i].ClientId == _Cline2.ClientId)
                {

                    SEVER.ClientList.RemoveAt(i);
                }
                else
                {

                }

            }
        }

        private void SEVER_OnClientClose(object sender, AsyncSocketConnectionEventArgs e)
        {
            LogMessage(e.ClientSocket.ClientSocket.RemoteEndPoint + " : Disconnected");
            lock (m_RecvBufs)
            {
                m_RecvBufs.Remove(sender);
                m_Datacounts.Remove(sender);
            }
        }

        private void SEVER_OnAccept(object sender, AsyncSocketAcceptEventArgs e)
        {
            ClientList = SEVER.ClientList;
            LogMessage(ClientList[ClientList.Count - 1].ClientSocket.RemoteEndPoint + " :Connected");

        }

        public void LogMessage(string message)
        {

            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(LogMessage), new object[] { message });
                return;
            }

            if (text_Log.Text.Length > 10000) text_Log.Clear();

            text_Log.AppendText("[" + DateTime.Now.ToLocalTime().ToString() + "]     " +  message + "\n");

            text_Log.ScrollToCaret();
        }
        private void button1_Click(object sender, EventArgs e)
        {

            _DiasplyForm.Close_Thread();
            Application.ExitThread();
            Environment.Exit(0);
        }
        private void button_Ok_Click(object sender, EventArgs e)
        {
            Data.Port = textBox_PORT.Text;

            RegistryClass _Reg = new RegistryClass();
            _Reg.Set_REG("DVI_SEVER");
        }
        private void cbComPort_Buzzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbComPort_Buzzer = cbComPort_Buzzer.Text;
        }

        private void cbBaudRate_Buzzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbBaudRate_Buzzer = cbBaudRate_Buzzer.Text;
        }

        private void cbComPort_Wind_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbComPort_Wind = cbComPort_Wind.Text;
        }

        private void cbBaudRate_Wind_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbBaudRate_Wind = cbBaudRate_Wind.Text;
        }

        private void cbComPort_Speed_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbComPort_Speed = cbComPort_Speed.Text;
        }

       

        private void cbBaudRate_Speed_SelectedIndexChanged(object sender, EventArgs e)
        {
            Data.cbBaudRate_Speed = cbBaudRate_Speed.Text;
        }

        private void button_Buzzer_OK_Click(object sender, EventArgs e)
        {
            _Serial_Buzzer.SPOpen(cbComPort_Buzzer.Text, cbBaudRate_Buzzer.Text);

            RegistryClass _Reg = new RegistryClass();
            _Reg.Set_REG("DVI_SEVER");
        }

        private void button_Wind_OK_Click(object sender, EventArgs e)
        {
            _Serial_Wind.SPOpen(cbComPort_Wind.Text, cbBaudRate_Wind.Text);

            RegistryClass _Reg = new RegistryClass();
            _Reg.Set_REG("DVI_SEVER");
        }

        private void button_Speed_OK_Click(object sender, EventArgs e)
        {
            _Serial_Speed.SPOpen(cbComPort_Speed.Text, cbBaudRate_Speed.Text);

            RegistryClass _Reg = new RegistryClass();
            _Reg.Set_REG("DVI_SEVER");
        }

        private void button_Buzzer_Close_Click(object sender, EventArgs e)
        {
            _Serial_Buzzer.SPClose();
        }

        private void button_Wind_Close_Click(object sender, EventArgs e)
        {
            _Serial_Wind.SPClose();
        }

        private void button_Speed_Close_Click(object sender, EventArgs e)
        {
            _Serial_Speed.SPClose();
        }



        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.text_Log = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tCP설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Ok = new System.Windows.Forms.Button();
            this.textBox_PORT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_Buzzer_Close = new System.Windows.Forms.Button();
            this.button_Buzzer_OK = new System.Windows.Forms.Button();
            this.cbBaudRate_Buzzer = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbComPort_Buzzer = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Wind_Close = new System.Windows.Forms.Button();
            this.button_Wind_OK = new System.Windows.Forms.Button();
            this.cbBaudRate_Wind = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbComPort_Wind = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_Speed_Close = new System.Windows.Forms.Button();
            this.button_Speed_OK = new System.Windows.Forms.Button();
            this.cbBaudRate_Speed = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbComPort_Speed = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // text_Log
            // 
            this.text_Log.Location = new System.Drawing.Point(18, 161);
            this.text_Log.Multiline = true;
            this.text_Log.Name = "text_Log";
            this.text_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_Log.Size = new System.Drawing.Size(904, 102);
            this.text_Log.TabIndex = 9;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.설정ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(923, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 설정ToolStripMenuItem
            // 
            this.설정ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tCP설정ToolStripMenuItem});
            this.설정ToolStripMenuItem.Name = "설정ToolStripMenuItem";
            this.설정ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.설정ToolStripMenuItem.Text = "설정";
            // 
            // tCP설정ToolStripMenuItem
            // 
            this.tCP설정ToolStripMenuItem.Name = "tCP설정ToolStripMenuItem";
            this.tCP설정ToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.tCP설정ToolStripMenuItem.Text = "TCP설정";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_Ok);
            this.groupBox1.Controls.Add(this.textBox_PORT);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 128);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PORT 설정";
            // 
            // button_Ok
            // 
            this.button_Ok.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_Ok.Location = new System.Drawing.Point(110, 93);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(100, 29);
            this.button_Ok.TabIndex = 5;
            this.button_Ok.Text = "확인";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // textBox_PORT
            // 
            this.textBox_PORT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_PORT.Location = new System.Drawing.Point(59, 31);
            this.textBox_PORT.Name = "textBox_PORT";
            this.textBox_PORT.Size = new System.Drawing.Size(151, 21);
            this.textBox_PORT.TabIndex = 3;
            this.textBox_PORT.Text = "5000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(6, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "PORT:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(816, 269);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 29);
            this.button1.TabIndex = 12;
            this.button1.Text = "종료";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_Buzzer_Close);
            this.groupBox3.Controls.Add(this.button_Buzzer_OK);
            this.groupBox3.Controls.Add(this.cbBaudRate_Buzzer);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.cbComPort_Buzzer);
            this.groupBox3.Location = new System.Drawing.Point(241, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(223, 122);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "부져 통신설정";
            // 
            // button_Buzzer_Close
            // 
            this.button_Buzzer_Close.Location = new System.Drawing.Point(11, 87);
            this.button_Buzzer_Close.Name = "button_Buzzer_Close";
            this.button_Buzzer_Close.Size = new System.Drawing.Size(100, 29);
            this.button_Buzzer_Close.TabIndex = 7;
            this.button_Buzzer_Close.Text = "CLOSE";
            this.button_Buzzer_Close.UseVisualStyleBackColor = true;
            this.button_Buzzer_Close.Click += new System.EventHandler(this.button_Buzzer_Close_Click);
            // 
            // button_Buzzer_OK
            // 
            this.button_Buzzer_OK.Location = new System.Drawing.Point(117, 87);
            this.button_Buzzer_OK.Name = "button_Buzzer_OK";
            this.button_Buzzer_OK.Size = new System.Drawing.Size(100, 29);
            this.button_Buzzer_OK.TabIndex = 6;
            this.button_Buzzer_OK.Text = "OPEN";
            this.button_Buzzer_OK.UseVisualStyleBackColor = true;
            this.button_Buzzer_OK.Click += new System.EventHandler(this.button_Buzzer_OK_Click);
            // 
            // cbBaudRate_Buzzer
            // 
            this.cbBaudRate_Buzzer.FormattingEnabled = true;
            this.cbBaudRate_Buzzer.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudRate_Buzzer.Location = new System.Drawing.Point(88, 57);
            this.cbBaudRate_Buzzer.Name = "cbBaudRate_Buzzer";
            this.cbBaudRate_Buzzer.Size = new System.Drawing.Size(129, 20);
            this.cbBaudRate_Buzzer.TabIndex = 3;
            this.cbBaudRate_Buzzer.SelectedIndexChanged += new System.EventHandler(this.cbBaudRate_Buzzer_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 12);
            this.label20.TabIndex = 2;
            this.label20.Text = "BUAD RATE";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "COM PORT";
            // 
            // cbComPort_Buzzer
            // 
            this.cbComPort_Buzzer.FormattingEnabled = true;
            this.cbComPort_Buzzer.Location = new System.Drawing.Point(88, 20);
            this.cbComPort_Buzzer.Name = "cbComPort_Buzzer";
            this.cbComPort_Buzzer.Size = new System.Drawing.Size(129, 20);
            this.cbComPort_Buzzer.TabIndex = 0;
            this.cbComPort_Buzzer.SelectedIndexChanged += new System.EventHandler(this.cbComPort_Buzzer_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_Wind_Close);
            this.groupBox2.Controls.Add(this.button_Wind_OK);
            this.groupBox2.Controls.Add(this.cbBaudRate_Wind);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cbComPort_Wind);
            this.groupBox2.Location = new System.Drawing.Point(470, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 122);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "풍향/풍속 통신설정";
            // 
            // button_Wind_Close
            // 
            this.button_Wind_Close.Location = new System.Drawing.Point(8, 87);
            this.button_Wind_Close.Name = "button_Wind_Close";
            this.button_Wind_Close.Size = new System.Drawing.Size(100, 29);
            this.button_Wind_Close.TabIndex = 7;
            this.button_Wind_Close.Text = "CLOSE";
            this.button_Wind_Close.UseVisualStyleBackColor = true;
            this.button_Wind_Close.Click += new System.EventHandler(this.button_Wind_Close_Click);
            // 
            // button_Wind_OK
            // 
            this.button_Wind_OK.Location = new System.Drawing.Point(110, 87);
            this.button_Wind_OK.Name = "button_Wind_OK";
            this.button_Wind_OK.Size = new System.Drawing.Size(100, 29);
            this.button_Wind_OK.TabIndex = 6;
            this.button_Wind_OK.Text = "OPEN";
            this.button_Wind_OK.UseVisualStyleBackColor = true;
            this.button_Wind_OK.Click += new System.EventHandler(this.button_Wind_OK_Click);
            // 
            // cbBaudRate_Wind
            // 
            this.cbBaudRate_Wind.FormattingEnabled = true;
            this.cbBaudRate_Wind.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudRate_Wind.Location = new System.Drawing.Point(88, 57);
            this.cbBaudRate_Wind.Name = "cbBaudRate_Wind";
            this.cbBaudRate_Wind.Size = new System.Drawing.Size(122, 20);
            this.cbBaudRate_Wind.TabIndex = 3;
            this.cbBaudRate_Wind.SelectedIndexChanged += new System.EventHandler(this.cbBaudRate_Wind_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "BUAD RATE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "COM PORT";
            // 
            // cbComPort_Wind
            // 
            this.cbComPort_Wind.FormattingEnabled = true;
            this.cbComPort_Wind.Location = new System.Drawing.Point(88, 20);
            this.cbComPort_Wind.Name = "cbComPort_Wind";
            this.cbComPort_Wind.Size = new System.Drawing.Size(122, 20);
            this.cbComPort_Wind.TabIndex = 0;
            this.cbComPort_Wind.SelectedIndexChanged += new System.EventHandler(this.cbComPort_Wind_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_Speed_Close);
            this.groupBox4.Controls.Add(this.button_Speed_OK);
            this.groupBox4.Controls.Add(this.cbBaudRate_Speed);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.cbComPort_Speed);
            this.groupBox4.Location = new System.Drawing.Point(699, 33);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(223, 122);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SPEED 통신설정";
            // 
            // button_Speed_Close
            // 
            this.button_Speed_Close.Location = new System.Drawing.Point(6, 87);
            this.button_Speed_Close.Name = "button_Speed_Close";
            this.button_Speed_Close.Size = new System.Drawing.Size(100, 29);
            this.button_Speed_Close.TabIndex = 7;
            this.button_Speed_Close.Text = "CLOSE";
            this.button_Speed_Close.UseVisualStyleBackColor = true;
            this.button_Speed_Close.Click += new System.EventHandler(this.button_Speed_Close_Click);
            // 
            // button_Speed_OK
            // 
            this.button_Speed_OK.Location = new System.Drawing.Point(112, 87);
            this.button_Speed_OK.Name = "button_Speed_OK";
            this.button_Speed_OK.Size = new System.Drawing.Size(100, 29);
            this.button_Speed_OK.TabIndex = 6;
            this.button_Speed_OK.Text = "OPEN";
            this.button_Speed_OK.UseVisualStyleBackColor = true;
            this.button_Speed_OK.Click += new System.EventHandler(this.button_Speed_OK_Click);
            // 
            // cbBaudRate_Speed
            // 
            this.cbBaudRate_Speed.FormattingEnabled = true;
            this.cbBaudRate_Speed.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudRate_Speed.Location = new System.Drawing.Point(88, 57);
            this.cbBaudRate_Speed.Name = "cbBaudRate_Speed";
            this.cbBaudRate_Speed.Size = new System.Drawing.Size(129, 20);
            this.cbBaudRate_Speed.TabIndex = 3;
            this.cbBaudRate_Speed.SelectedIndexChanged += new System.EventHandler(this.cbBaudRate_Speed_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "BUAD RATE";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "COM PORT";
            // 
            // cbComPort_Speed
            // 
            this.cbComPort_Speed.FormattingEnabled = true;
            this.cbComPort_Speed.Location = new System.Drawing.Point(88, 20);
            this.cbComPort_Speed.Name = "cbComPort_Speed";
            this.cbComPort_Speed.Size = new System.Drawing.Size(129, 20);
            this.cbComPort_Speed.TabIndex = 0;
            this.cbComPort_Speed.SelectedIndexChanged += new System.EventHandler(this.cbComPort_Speed_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(220, 269);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 29);
            this.button2.TabIndex = 7;
            this.button2.Text = "확인";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(923, 302);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.text_Log);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox text_Log;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCP설정ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.TextBox textBox_PORT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_Buzzer_OK;
        private System.Windows.Forms.ComboBox cbBaudRate_Buzzer;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbComPort_Buzzer;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Wind_OK;
        private System.Windows.Forms.ComboBox cbBaudRate_Wind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbComPort_Wind;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_Speed_OK;
        private System.Windows.Forms.ComboBox cbBaudRate_Speed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbComPort_Speed;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button_Buzzer_Close;
        private System.Windows.Forms.Button button_Wind_Close;
        private System.Windows.Forms.Button button_Speed_Close;
    }
}

#pragma warning restore 1591
