/*
 * Starts the display server: it loads saved settings into Data, opens the buzzer, wind and speed
 * serial ports, shows the display window at its saved position, and subscribes _OPCODE_DataEvent
 * to decoded frames before calling Set_Sever. Device input then arrives through the Serial and
 * OPCODE handlers, and closing the form calls _DiasplyForm.Close_Thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SDKNetLib;
using SDKNetLib.Event;
using SDKNetLib.Impl;

namespace DVI_SEVER
{
    public partial class Form1 : Form
    {
        List<IAsyncSocketClient> ClientList;
        IAsyncSocketServer SEVER;
        DiasplyForm _DiasplyForm;
        OPCODE _OPCODE;

       
        System.Threading.Timer Buzzer_Timer;
        string m_strProgramPath = System.IO.Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        int Buzzer_count = 0;
        public Form1()
        {
            InitializeComponent();

            RegistryClass _Reg = new RegistryClass();
            // Get_REG must run first, because every control filled below reads the Data fields it
            // sets.
            _Reg.Get_REG("DVI_SEVER");

            textBox_PORT.Text = Data.Port;
            cbComPort_Speed.Text = Data.cbComPort_Speed;
            cbBaudRate_Speed.Text = Data.cbBaudRate_Speed;
            cbComPort_Buzzer.Text = Data.cbComPort_Buzzer;
            cbBaudRate_Buzzer.Text = Data.cbBaudRate_Buzzer;
            cbComPort_Wind.Text = Data.cbComPort_Wind;
            cbBaudRate_Wind.Text = Data.cbBaudRate_Wind;

            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                cbComPort_Buzzer.Items.Add(port);
                cbComPort_Wind.Items.Add(port);
                cbComPort_Speed.Items.Add(port);
            }

            // A due time of 100 ms with period -1 makes each timer fire its callback once, on a
            // thread-pool thread rather than the UI thread.
            Serial_Timer_wind = new System.Threading.Timer(new System.Threading.TimerCallback(Serial_Timer_wind_Tick), null, 100, -1);
            Serial_Timer_speed = new System.Threading.Timer(new System.Threading.TimerCallback(Serial_Timer_speed_Tick), null, 100, -1);

            // Each Serial takes the port and baud text loaded from Data above, not a choice from
            // the list just filled.
            _Serial_Buzzer = new Serial(cbComPort_Buzzer.Text, cbBaudRate_Buzzer.Text);
            _Serial_Buzzer.MEsageEvenEvent += new MEsageEventHander(_Serial_Buzzer_MEsageEvenEvent);
            _Serial_Buzzer.RecvDataEvent += new RecvDataEventHandler(_Serial_Buzzer_RecvDataEvent);

            _Serial_Wind = new Serial(cbComPort_Wind.Text, cbBaudRate_Wind.Text);
            _Serial_Wind.MEsageEvenEvent += new MEsageEventHander(_Serial_Wind_MEsageEvenEvent);
            _Serial_Wind.RecvDataEvent += new RecvDataEventHandler(_Serial_Wind_RecvDataEvent);

            _Serial_Speed = new Serial(cbComPort_Speed.Text, cbBaudRate_Speed.Text);
            _Serial_Speed.MEsageEvenEvent += new MEsageEventHander(_Serial_Speed_MEsageEvenEvent);
            _Serial_Speed.RecvDataEvent += new RecvDataEventHandler(_Serial_Speed_RecvDataEvent);

            _Serial_Buzzer.SPOpen(cbComPort_Buzzer.Text, cbBaudRate_Buzzer.Text);
            _Serial_Wind.SPOpen(cbComPort_Wind.Text, cbBaudRate_Wind.Text);
            _Serial_Speed.SPOpen(cbComPort_Speed.Text, cbBaudRate_Speed.Text);

            // With a due time of -1 the buzzer timer stays stopped and fires only after its due
            // time is changed.
            Buzzer_Timer = new System.Threading.Timer(new System.Threading.TimerCallback(Buzzer_Timer_Tick), null, -1, -1);

            _DiasplyForm = new DiasplyForm();
            _DiasplyForm.Show();
            _DiasplyForm.StartPosition = FormStartPosition.Manual;
            _DiasplyForm.Location = new Point(Data.X, Data.Y);

            _OPCODE = new OPCODE();
            _OPCODE.DataEvent += new DataEventHander(_OPCODE_DataEvent);

            Set_Sever();

            // Data.SELECT and BUZZER_COUNT are written before Select_Data is called, so the
            // display's first read sees these values.
            Data.SELECT = "로고표출";
            Data.BUZZER_COUNT = "0";
            _DiasplyForm.Select_Data();

            ver();
        }






        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on FormClosing, while the display form still exists.
            _DiasplyForm.Close_Thread();
        }
    }
}
