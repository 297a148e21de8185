/*
 * Shows one competitor's name, team, shot scores, total and points, reading every value from the
 * shared static Data fields instead of from parameters. Each Set_ method writes labels directly
 * and must run on the UI thread. Its matching _INVOKE method is the entry point for other threads:
 * it moves the call onto the UI thread with a blocking Invoke and then runs the Set_ method.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DVI_SEVER
{
    public class Game_R : UserControl
    {
        public Label label_SCORE_POINT;
        public Label label_Nationnal;
        public Label label_Name;
        public Label label_PTS_POINT;
        public Label label_TOT_POINT;
        public Label label_PTS;
        public Label label_TOT;
        public Label label_SCORE;
        private IContainer components = null;

        public Game_R()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The name and team come from the R-side fields of Data, so those fields must be set
        /// before this runs.
        /// </summary>
        public void Set_Data()
        {
            this.label_Name.Text = Data.NAME_R;
            this.label_Nationnal.Text = Data.NATION_R;
        }

        /// <summary>
        /// Invoke waits until the UI thread has finished Set_Data, so the caller sees the labels
        /// already updated when this returns.
        /// </summary>
        public void OSet_Data_INVOKE()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(this.OSet_Data_INVOKE));
            else
                this.Set_Data();
        }

        /// <summary>
        /// Only the exact strings ON, OFF and END change the display; any other SHOOTOFF value,
        /// including null, leaves the labels as they were.
        /// </summary>
        public void Set_Shoot_off()
        {
            if (Data.SHOOTOFF == "ON")
            {
                this.label_PTS_POINT.Visible = false;
                this.label_PTS.Text = "Shoot-Off";
                // Starting at x 163, a width of 122 reaches x 285 and covers the hidden points
                // value, which begins at x 216.
                this.label_PTS.Width = 122;
            }
            if (Data.SHOOTOFF == "OFF")
            {
                this.label_PTS_POINT.Visible = true;
                this.label_PTS.Text = "PTS";
                // A width of 53 ends the label at x 216, exactly where the points value begins.
                this.label_PTS.Width = 53;
            }
            if (!(Data.SHOOTOFF == "END"))
                return;
            this.label_PTS_POINT.Visible = true;
            this.label_PTS.Text = "END";
            this.label_PTS.Width = 53;
        }

        public void Select_Shoot_INVOKE()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(this.Select_Shoot_INVOKE));
            else
                this.Set_Shoot_off();
        }

        /// <summary>
        /// The score, total and points arrive as ready-made strings and are shown without parsing.
        /// </summary>
        public void Set_Score()
        {
            this.label_SCORE_POINT.Text = Data.SCORE_R;
            this.label_TOT_POINT.Text = Data.TOT_R;
            this.label_PTS_POINT.Text = Data.PTS_R;
        }

        public void Score_Data_INVOKE()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(this.Score_Data_INVOKE));
            else
                this.Set_Score();
        }

        /// <summary>
        /// Unlike the other wrappers, this takes its text as an argument, which Invoke passes
        /// through as a one-element object array.
        /// </summary>
        public void Mode_Data_INVOKE(string data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(this.Mode_Data_INVOKE), new object[] { data });
            }
            else
            {
                try
                {
                    this.label_PTS.Text = data;
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_SCORE_POINT = new Label();
            this.label_Nationnal = new Label();
            this.label_Name = new Label();
            this.label_PTS_POINT = new Label();
            this.label_TOT_POINT = new Label();
            this.label_PTS = new Label();
            this.label_TOT = new Label();
            this.label_SCORE = new Label();
            this.SuspendLayout();
            this.label_SCORE_POINT.BackColor = Color.Black;
            this.label_SCORE_POINT.Font = new Font("Arial", 18f);
            this.label_SCORE_POINT.ForeColor = Color.White;
            this.label_SCORE_POINT.Location = new Point(78, 32);
            this.label_SCORE_POINT.Name = "label_SCORE_POINT";
            this.label_SCORE_POINT.Size = new Size(212, 30);
            this.label_SCORE_POINT.TabIndex = 22;
            this.label_SCORE_POINT.Text = "1  2  3  4  5  6  7";
            this.label_SCORE_POINT.TextAlign = ContentAlignment.MiddleLeft;
            this.label_Nationnal.BackColor = Color.Black;
            this.label_Nationnal.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label_Nationnal.ForeColor = Color.White;
            this.label_Nationnal.Location = new Point(108, 0);
            this.label_Nationnal.Name = "label_Nationnal";
            this.label_Nationnal.Size = new Size(178, 30);
            this.label_Nationnal.TabIndex = 21;
            this.label_Nationnal.Text = "샘플팀";
            this.label_Nationnal.TextAlign = ContentAlignment.MiddleRight;
            this.label_Name.BackColor = Color.Black;
            this.label_Name.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label_Name.ForeColor = Color.Yellow;
            this.label_Name.Location = new Point(-2, 0);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new Size(109, 30);
            this.label_Name.TabIndex = 20;
            this.label_Name.Text = "홍길동";
            this.label_Name.TextAlign = ContentAlignment.MiddleLeft;
            this.label_PTS_POINT.BackColor = Color.Black;
            this.label_PTS_POINT.Font = new Font("Arial", 18f);
            this.label_PTS_POINT.ForeColor = Color.White;
            this.label_PTS_POINT.Location = new Point(216, 63);
            this.label_PTS_POINT.Name = "label_PTS_POINT";
            this.label_PTS_POINT.Size = new Size(73, 30);
            this.label_PTS_POINT.TabIndex = 19;
            this.label_PTS_POINT.Text = "000";
            this.label_PTS_POINT.TextAlign = ContentAlignment.MiddleCenter;
            this.label_TOT_POINT.BackColor = Color.Black;
            this.label_TOT_POINT.Font = new Font("Arial", 18f);
            this.label_TOT_POINT.ForeColor = Color.White;
            this.label_TOT_POINT.Location = new Point(55, 63);
            this.label_TOT_POINT.Name = "label_TOT_POINT";
            this.label_TOT_POINT.Size = new Size(73, 30);
            this.label_TOT_POINT.TabIndex = 18;
            this.label_TOT_POINT.Text = "000";
            this.label_TOT_POINT.TextAlign = ContentAlignment.MiddleCenter;
            this.label_PTS.BackColor = Color.Black;
            this.label_PTS.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label_PTS.ForeColor = Color.Lime;
            this.label_PTS.Location = new Point(163, 62);
            this.label_PTS.Name = "label_PTS";
            this.label_PTS.Size = new Size(53, 30);
            this.label_PTS.TabIndex = 17;
            this.label_PTS.Text = "PTS";
            this.label_PTS.TextAlign = ContentAlignment.MiddleLeft;
            this.label_TOT.BackColor = Color.Black;
            this.label_TOT.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label_TOT.ForeColor = Color.Lime;
            this.label_TOT.Location = new Point(-2, 62);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new Size(59, 30);
            this.label_TOT.TabIndex = 16;
            this.label_TOT.Text = "TOT";
            this.label_TOT.TextAlign = ContentAlignment.MiddleLeft;
            this.label_SCORE.BackColor = Color.Black;
            this.label_SCORE.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label_SCORE.ForeColor = Color.Lime;
            this.label_SCORE.Location = new Point(-2, 31);
            this.label_SCORE.Name = "label_SCORE";
            this.label_SCORE.Size = new Size(84, 30);
            this.label_SCORE.TabIndex = 15;
            this.label_SCORE.Text = "SCORE";
            this.label_SCORE.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.DarkRed;
            this.Controls.Add(this.label_SCORE_POINT);
            this.Controls.Add(this.label_Nationnal);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label_PTS_POINT);
            this.Controls.Add(this.label_TOT_POINT);
            this.Controls.Add(this.label_PTS);
            this.Controls.Add(this.label_TOT);
            this.Controls.Add(this.label_SCORE);
            this.Name = nameof(Game_R);
            this.Size = new Size(286, 92);
            this.ResumeLayout(false);
        }
    }
}
