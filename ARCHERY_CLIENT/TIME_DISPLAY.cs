/*
 * The console's clock for one side. label_TOT shows the seconds left, and its BackColor is the
 * light: red (wait, ready time), green (shoot), black (off). A change of either raises
 * DATSENDvent("TIME"), on which Form1 sends the time frame. A count that reaches 0 raises
 * TIME_DISPLAYEvent: "NONE" after the ready time, "TIMEROVER" after game time. PARK (1000) parks
 * a clock: it shows no number and does not count. Every public method may be called from another
 * thread and moves onto the UI thread first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
    public class TIME_DISPLAY : UserControl
    {
        public event TIME_DISPLAYEventHander TIME_DISPLAYEvent;
        public event DATSENDventHander DATSENDvent;

        public Label label_TOT;
        private Timer timer_Count;

        public const int PARK = 1000;
        private int count = PARK;       // 남은 시간
        private bool redy_count;        // START 때 (Data.REDY_BOOL == "REDY") 시작한 준비시간
        private bool paused;

        public TIME_DISPLAY()
        {
            InitializeComponent();
        }

        private void Text_Notyfi(string e, int num_count)
        {
            if (TIME_DISPLAYEvent != null)
                TIME_DISPLAYEvent(e, num_count);
        }

        private void Data_Notyfi(object sender, EventArgs e)
        {
            if (DATSENDvent != null)
                DATSENDvent("TIME", 0);
        }

        private bool IVOKE(Action action)
        {
            if (!this.InvokeRequired)
                return false;
            this.Invoke(action);
            return true;
        }

        private void Show_Count(int time)
        {
            count = time;
            label_TOT.Text = time == PARK ? "" : time.ToString();
        }

        public void REDY(int time)
        {
            if (IVOKE(() => REDY(time))) return;
            All_Stop();
            Show_Count(time);
        }

        public void SET(int time)
        {
            if (IVOKE(() => SET(time))) return;
            All_Stop();
            redy_count = Data.REDY_BOOL == "REDY";
            Show_Count(time);
            timer_Count.Enabled = time != PARK;
        }

        public void SET_Display(int time)
        {
            REDY(time);
        }

        public void Stop()
        {
            if (IVOKE(Stop)) return;
            All_Stop();
            // Form1 names its clocks timE_DISPLAY_LEFT and timE_DISPLAY_RIGHT
            if (Name.EndsWith("LEFT"))
                Data.Continew_time_L = count;
            else
                Data.Continew_time_R = count;
        }

        public void All_Stop()
        {
            if (IVOKE(All_Stop)) return;
            timer_Count.Stop();
            paused = false;
        }

        public void Stop_Timer()
        {
            if (IVOKE(Stop_Timer)) return;
            paused = paused || timer_Count.Enabled;
            timer_Count.Stop();
        }

        public void Go_Timer()
        {
            if (IVOKE(Go_Timer)) return;
            timer_Count.Enabled = paused;
            paused = false;
        }

        public void Back_color_Change(Color color)
        {
            if (IVOKE(() => Back_color_Change(color))) return;
            label_TOT.BackColor = color;
        }

        private void timer_Count_Tick(object sender, EventArgs e)
        {
            Show_Count(count - 1);
            if (count > 0)
                return;
            timer_Count.Stop();
            Text_Notyfi(redy_count ? "NONE" : "TIMEROVER", 0);
        }

        private void InitializeComponent()
        {
            this.label_TOT = new System.Windows.Forms.Label();
            this.timer_Count = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // label_TOT
            // 
            this.label_TOT.BackColor = System.Drawing.Color.Black;
            this.label_TOT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TOT.Font = new System.Drawing.Font("Arial", 60F, System.Drawing.FontStyle.Bold);
            this.label_TOT.ForeColor = System.Drawing.Color.White;
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_TOT.TextChanged += new System.EventHandler(this.Data_Notyfi);
            this.label_TOT.BackColorChanged += new System.EventHandler(this.Data_Notyfi);
            // 
            // timer_Count
            // 
            this.timer_Count.Interval = 1000;
            this.timer_Count.Tick += new System.EventHandler(this.timer_Count_Tick);
            // 
            // TIME_DISPLAY
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.label_TOT);
            this.Name = "TIME_DISPLAY";
            this.Size = new System.Drawing.Size(180, 180);
            this.ResumeLayout(false);
        }
    }
}
