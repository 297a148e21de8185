/*
 * The score pad for one side (ControlPoint_LR picks it; the pad keeps that side's Data fields).
 * Keys X, 10 to 1 and M enter the end's arrows until Data.{side}_ARROW_COUNT are in; each arrow is
 * reported with ControlPointEvent as "점수" (the end's arrows), "토탈" (the set's total in recurve,
 * the match total in compound) and "NEXT_COLOR". The player button reports "선수이름" and "국가"
 * from AddForm; the modify button reports the side with the state it goes to, "수정 종료" (on) or
 * "수정" (off), and while it is on the end's arrows are entered again without "NEXT_COLOR".
 * The _IVOKE methods record misses and may be called from any thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
    /// <summary>
    /// Holds one side's current end and turns each arrow into reports. A button press or a timeout
    /// miss goes through Point, which appends the label to arrows and raises the side's arrow count
    /// and total in Data. Send_Point then reports the end and the total through ControlPointEvent.
    /// Every side-dependent property reads and writes the LEFT_ or RIGHT_ fields of Data, so
    /// ControlPoint_LR must run before any score is entered. Next_Game, Game_Set, Set_Clear and the
    /// modify button all start a fresh end through the same reset.
    /// </summary>
    public class ControlPoint : UserControl
    {
        public event ControlPointEventHander ControlPointEvent;

        private Button button_Player;
        private Button button_Modify;

        /// <summary>
        /// Empty until ControlPoint_LR runs. Any value other than "LEFT" makes LEFT false, so the
        /// properties below then use the RIGHT fields of Data.
        /// </summary>
        private string LR = "";     //왼쪽 오른쪽
        /// <summary>
        /// Labels of the arrows entered in the current end, in order. Send_Point joins them with
        /// spaces, so X, 9 and M give "X 9 M".
        /// </summary>
        private List<string> arrows = new List<string>();

        public ControlPoint()
        {
            InitializeComponent();
        }

        private bool LEFT { get { return LR == "LEFT"; } }
        private int GAME_COUNT
        {
            get { return LEFT ? Data.LEFT_GAME_COUNT : Data.RIGHT_GAME_COUNT; }
            set { if (LEFT) Data.LEFT_GAME_COUNT = value; else Data.RIGHT_GAME_COUNT = value; }
        }
        private int ARROW_COUNT
        {
            get { return LEFT ? Data.LEFT_ARROW_COUNT : Data.RIGHT_ARROW_COUNT; }
            set { if (LEFT) Data.LEFT_ARROW_COUNT = value; else Data.RIGHT_ARROW_COUNT = value; }
        }
        private int TOTAL
        {
            get { return LEFT ? Data.LEFT_TOTAL : Data.RIGHT_TOTAL; }
            set { if (LEFT) Data.LEFT_TOTAL = value; else Data.RIGHT_TOTAL = value; }
        }
        private bool MODYFI
        {
            get { return LEFT ? Data.MODYFI_Left : Data.MODYFI_Right; }
            set { if (LEFT) Data.MODYFI_Left = value; else Data.MODYFI_Right = value; }
        }
        /// <summary>
        /// Returns Data's own array, so the clear in reset_confound and the store in Send_Point
        /// change the shared set points.
        /// </summary>
        private int[] SETPOINT { get { return LEFT ? Data.LEFT_SETPOINT : Data.RIGHT_SETPOINT; } }

        private void Text_Notyfi(string e, string value)
        {
            if (ControlPointEvent != null)
                ControlPointEvent(e, value);
        }

        /*
         * 편 선택: 그 편의 새 경기 (화살, 토탈, PTS 0)
         */
        public void ControlPoint_LR(string strLR)
        {
            LR = strLR;
            if (LEFT) Data.LEFT_PTS = 0; else Data.RIGHT_PTS = 0;
            Text_Notyfi("PTS", "0");
            reset_confound();
            Next_Game();
        }

        /// <summary>
        /// Changing the limit restarts the end, so arrows entered under the old count are dropped.
        /// </summary>
        public void Game_Set(int num)
        {
            ARROW_COUNT = num;
            Next_Game();
        }

        public void Next_Game()
        {
            arrows.Clear();
            GAME_COUNT = 0;
            TOTAL = 0;
            Send_Point();
        }

        /// <summary>
        /// TF_CLEAR is true only while this reset reports, so Form1's "점수" handlers return before
        /// their timer logic.
        /// </summary>
        public void Set_Clear()
        {
            Data.TF_CLEAR = true;
            Next_Game();
            Data.TF_CLEAR = false;
        }

        public void reset_confound()
        {
            Array.Clear(SETPOINT, 0, SETPOINT.Length);
        }

        /// <summary>
        /// In CONFOUND mode the current total is stored in the slot for Data.ROUND, which must be
        /// at least 1 and within SETPOINT. The reported total is the sum of all slots: slots of 28
        /// and 29 with round 3 at 0 give "57".
        /// </summary>
        private void Send_Point()
        {
            Text_Notyfi("점수", string.Join(" ", arrows));
            if (Data.RICOV_COMFOUND == "CONFOUND")
            {
                SETPOINT[Data.ROUND - 1] = TOTAL;
                Text_Notyfi("토탈", SETPOINT.Sum().ToString());
            }
            else
            {
                Text_Notyfi("토탈", TOTAL.ToString());
            }
        }

        private void Point(string point)
        {
            // A pad that already holds ARROW_COUNT arrows ignores further input and raises no
            // event.
            if (GAME_COUNT >= ARROW_COUNT)
                return;
            arrows.Add(point);
            GAME_COUNT++;
            // X counts 10, M counts 0 and other labels are parsed, so X, 9 and M make 19.
            TOTAL += point == "X" ? 10 : point == "M" ? 0 : Convert.ToInt32(point);
            Send_Point();
            if (!MODYFI)
                Text_Notyfi("NEXT_COLOR", GAME_COUNT.ToString());
        }

        private void button_Point_Click(object sender, EventArgs e)
        {
            Point(((Button)sender).Text);
        }

        /*
         * 개인전 시간초과: 한 발 M
         */
        public void OTVRTIMEM_IVOKE()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(OTVRTIMEM_IVOKE));
            else
                Point("M");
        }

        /*
         * 단체전 시간초과: 남은 화살 모두 M
         */
        public void Group_OverTime_IVOKE()
        {
            // Invoke waits for the UI thread, and the loop pads the end with M until it is full.
            // With 6 arrows allowed and 4 entered, two M are added and each is reported on its
            // own.
            if (this.InvokeRequired)
                this.Invoke(new Action(Group_OverTime_IVOKE));
            else
                while (GAME_COUNT < ARROW_COUNT)
                    Point("M");
        }

        public void MIX_OverTime_IVOKE()
        {
            Group_OverTime_IVOKE();
        }

        private void button_Player_Click(object sender, EventArgs e)
        {
            // A new AddForm opens on each click. Its event arguments are ignored, and the name and
            // nation are read from Data.
            AddForm _AddForm = new AddForm();
            _AddForm.AddFormEvent += new AddFormEventHander(_AddForm_AddFormEvent);
            _AddForm.Show();
        }

        private void _AddForm_AddFormEvent(string e, int num_count)
        {
            Text_Notyfi("선수이름", Data.PlayerName);
            Text_Notyfi("국가", Data.PlayerNation);
        }

        private void button_Modify_Click(object sender, EventArgs e)
        {
            // The state follows the button text: "수정" turns modifying on and clears the end so
            // that its arrows can be entered again.
            MODYFI = button_Modify.Text == "수정";
            if (MODYFI)
                Next_Game();
            button_Modify.Text = MODYFI ? "수정 종료" : "수정";
            Text_Notyfi(LR, button_Modify.Text);
        }

        /// <summary>
        /// The score buttons sit in rows of four at column i % 4 and row i / 4, so "6" (i = 5) is
        /// placed at (135, 143).
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Player = new System.Windows.Forms.Button();
            this.button_Modify = new System.Windows.Forms.Button();
            this.SuspendLayout();
            string[] points = { "X", "10", "9", "8", "7", "6", "5", "4", "3", "2", "1", "M" };
            for (int i = 0; i < points.Length; i++)
            {
                Button button = new System.Windows.Forms.Button();
                button.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
                button.Location = new System.Drawing.Point(10 + i % 4 * 125, 10 + i / 4 * 133);
                button.Name = "button_P_" + points[i];
                button.Size = new System.Drawing.Size(120, 127);
                button.TabIndex = i;
                button.Text = points[i];
                button.Click += new System.EventHandler(this.button_Point_Click);
                this.Controls.Add(button);
            }
            // 
            // button_Player
            // 
            this.button_Player.Location = new System.Drawing.Point(516, 10);
            this.button_Player.Name = "button_Player";
            this.button_Player.Size = new System.Drawing.Size(160, 127);
            this.button_Player.TabIndex = 12;
            this.button_Player.Text = "선수";
            this.button_Player.Click += new System.EventHandler(this.button_Player_Click);
            // 
            // button_Modify
            // 
            this.button_Modify.Location = new System.Drawing.Point(516, 143);
            this.button_Modify.Name = "button_Modify";
            this.button_Modify.Size = new System.Drawing.Size(160, 127);
            this.button_Modify.TabIndex = 13;
            this.button_Modify.Text = "수정";
            this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
            // 
            // ControlPoint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button_Player);
            this.Controls.Add(this.button_Modify);
            this.Name = "ControlPoint";
            this.Size = new System.Drawing.Size(686, 417);
            this.ResumeLayout(false);
        }
    }
}
