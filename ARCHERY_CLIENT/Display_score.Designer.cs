using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ARCHERY_CLIENT {
    public partial class Display_score : UserControl {

        public delegate void DATSENDventHander(string e, int num_count);//딜리게이크
        public event DATSENDventHander DATSENDvent;
        public Label label_Name;
        public Label label_Nationnal;
        public Label label_SCORE;
        public Label label_TOT;
        public Label label_PTS;
        public Label label_SCORE_POINT;
        public Label label_TOT_POINT;
        public Label label_PTS_POINT;

        string LR = "";//왼쪽 오른쪽


        private System.ComponentModel.IContainer components = null;


        public Display_score() {
            InitializeComponent();
        }

        void Data_Notyfi(string e, int num_count) {
            if (DATSENDvent != null)
                DATSENDvent(e, num_count);
        }

        public void ControlPoint_LR(string strLR) {
            LR = strLR;
        }

        public void Set_Point()
        {
            if (LR == "LEFT")
            {

                 

            }
            if (LR == "RIGHT")
            {
           

               
            }

            
        } 
        
        private void label_Name_TextChanged(object sender, EventArgs e) {
            Data_Notyfi("NAME", 0);
        }

        private void label_Nationnal_TextChanged(object sender, EventArgs e) {
            Data_Notyfi("NAME", 0);
        }

        private void label_SCORE_POINT_TextChanged(object sender, EventArgs e) {
            Data_Notyfi("SCORE", 0);
        }

        private void label_SCORE_POINT_Click(object sender, EventArgs e) {

        }

        private void label_TOT_POINT_TextChanged(object sender, EventArgs e) {
            Data_Notyfi("SCORE", 0);
        }

        private void label_PTS_POINT_TextChanged(object sender, EventArgs e) {
            Data_Notyfi("SCORE", 0);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 컴포넌트 디자이너에서 생성한 코드

        private void InitializeComponent() {
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Nationnal = new System.Windows.Forms.Label();
            this.label_SCORE = new System.Windows.Forms.Label();
            this.label_TOT = new System.Windows.Forms.Label();
            this.label_PTS = new System.Windows.Forms.Label();
            this.label_SCORE_POINT = new System.Windows.Forms.Label();
            this.label_TOT_POINT = new System.Windows.Forms.Label();
            this.label_PTS_POINT = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.BackColor = System.Drawing.Color.Black;
            this.label_Name.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name.ForeColor = System.Drawing.Color.White;
            this.label_Name.Location = new System.Drawing.Point(0, 2);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(161, 47);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "홍길동";
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Name.TextChanged += new System.EventHandler(this.label_Name_TextChanged);
            // 
            // label_Nationnal
            // 
            this.label_Nationnal.BackColor = System.Drawing.Color.Black;
            this.label_Nationnal.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Nationnal.ForeColor = System.Drawing.Color.White;
            this.label_Nationnal.Location = new System.Drawing.Point(167, 2);
            this.label_Nationnal.Name = "label_Nationnal";
            this.label_Nationnal.Size = new System.Drawing.Size(280, 47);
            this.label_Nationnal.TabIndex = 1;
            this.label_Nationnal.Text = "000";
            this.label_Nationnal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Nationnal.TextChanged += new System.EventHandler(this.label_Nationnal_TextChanged);
            // 
            // label_SCORE
            // 
            this.label_SCORE.BackColor = System.Drawing.Color.Black;
            this.label_SCORE.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SCORE.ForeColor = System.Drawing.Color.White;
            this.label_SCORE.Location = new System.Drawing.Point(0, 62);
            this.label_SCORE.Name = "label_SCORE";
            this.label_SCORE.Size = new System.Drawing.Size(137, 47);
            this.label_SCORE.TabIndex = 2;
            this.label_SCORE.Text = "SCORE";
            this.label_SCORE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TOT
            // 
            this.label_TOT.BackColor = System.Drawing.Color.Black;
            this.label_TOT.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TOT.ForeColor = System.Drawing.Color.White;
            this.label_TOT.Location = new System.Drawing.Point(3, 126);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(110, 47);
            this.label_TOT.TabIndex = 3;
            this.label_TOT.Text = "TOT";
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PTS
            // 
            this.label_PTS.BackColor = System.Drawing.Color.Black;
            this.label_PTS.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PTS.ForeColor = System.Drawing.Color.White;
            this.label_PTS.Location = new System.Drawing.Point(237, 126);
            this.label_PTS.Name = "label_PTS";
            this.label_PTS.Size = new System.Drawing.Size(100, 47);
            this.label_PTS.TabIndex = 4;
            this.label_PTS.Text = "PTS";
            this.label_PTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SCORE_POINT
            // 
            this.label_SCORE_POINT.BackColor = System.Drawing.Color.Black;
            this.label_SCORE_POINT.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SCORE_POINT.ForeColor = System.Drawing.Color.White;
            this.label_SCORE_POINT.Location = new System.Drawing.Point(146, 62);
            this.label_SCORE_POINT.Name = "label_SCORE_POINT";
            this.label_SCORE_POINT.Size = new System.Drawing.Size(303, 47);
            this.label_SCORE_POINT.TabIndex = 5;
            this.label_SCORE_POINT.Text = "1  2  3  4  5  6  7";
            this.label_SCORE_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SCORE_POINT.TextChanged += new System.EventHandler(this.label_SCORE_POINT_TextChanged);
            this.label_SCORE_POINT.Click += new System.EventHandler(this.label_SCORE_POINT_Click);
            // 
            // label_TOT_POINT
            // 
            this.label_TOT_POINT.BackColor = System.Drawing.Color.Black;
            this.label_TOT_POINT.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TOT_POINT.ForeColor = System.Drawing.Color.White;
            this.label_TOT_POINT.Location = new System.Drawing.Point(119, 126);
            this.label_TOT_POINT.Name = "label_TOT_POINT";
            this.label_TOT_POINT.Size = new System.Drawing.Size(112, 47);
            this.label_TOT_POINT.TabIndex = 6;
            this.label_TOT_POINT.Text = "0";
            this.label_TOT_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_TOT_POINT.TextChanged += new System.EventHandler(this.label_TOT_POINT_TextChanged);
            // 
            // label_PTS_POINT
            // 
            this.label_PTS_POINT.BackColor = System.Drawing.Color.Black;
            this.label_PTS_POINT.Font = new System.Drawing.Font("Arial Narrow", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PTS_POINT.ForeColor = System.Drawing.Color.White;
            this.label_PTS_POINT.Location = new System.Drawing.Point(343, 126);
            this.label_PTS_POINT.Name = "label_PTS_POINT";
            this.label_PTS_POINT.Size = new System.Drawing.Size(104, 47);
            this.label_PTS_POINT.TabIndex = 7;
            this.label_PTS_POINT.Text = "0";
            this.label_PTS_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_PTS_POINT.TextChanged += new System.EventHandler(this.label_PTS_POINT_TextChanged);
            // 
            // Display_score
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Maroon;
            this.Controls.Add(this.label_PTS_POINT);
            this.Controls.Add(this.label_TOT_POINT);
            this.Controls.Add(this.label_SCORE_POINT);
            this.Controls.Add(this.label_PTS);
            this.Controls.Add(this.label_TOT);
            this.Controls.Add(this.label_SCORE);
            this.Controls.Add(this.label_Nationnal);
            this.Controls.Add(this.label_Name);
            this.Name = "Display_score";
            this.Size = new System.Drawing.Size(450, 180);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
