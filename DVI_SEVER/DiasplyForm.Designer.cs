namespace DVI_SEVER
{
    partial class DiasplyForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel_T_L;
        public System.Windows.Forms.Panel panel_G_L;
        public System.Windows.Forms.Panel panel_Middle;
        public System.Windows.Forms.Panel panel_G_R;
        public System.Windows.Forms.Panel panel_T_R;
        public Time_Display_L time_Display_L1;
        public Time_Display_R time_Display_R1;
        public Middle_Display middle_Display1;
        public Game_L game_L1;
        public Game_R game_R1;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_T_L = new System.Windows.Forms.Panel();
            this.panel_G_L = new System.Windows.Forms.Panel();
            this.panel_Middle = new System.Windows.Forms.Panel();
            this.panel_G_R = new System.Windows.Forms.Panel();
            this.panel_T_R = new System.Windows.Forms.Panel();
            this.time_Display_R1 = new DVI_SEVER.Time_Display_R();
            this.game_R1 = new DVI_SEVER.Game_R();
            this.middle_Display1 = new DVI_SEVER.Middle_Display();
            this.game_L1 = new DVI_SEVER.Game_L();
            this.time_Display_L1 = new DVI_SEVER.Time_Display_L();
            this.panel_T_L.SuspendLayout();
            this.panel_G_L.SuspendLayout();
            this.panel_Middle.SuspendLayout();
            this.panel_G_R.SuspendLayout();
            this.panel_T_R.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_T_L
            // 
            this.panel_T_L.BackColor = System.Drawing.Color.White;
            this.panel_T_L.Controls.Add(this.time_Display_L1);
            this.panel_T_L.Location = new System.Drawing.Point(0, 0);
            this.panel_T_L.Name = "panel_T_L";
            this.panel_T_L.Size = new System.Drawing.Size(96, 96);
            this.panel_T_L.TabIndex = 0;
            // 
            // panel_G_L
            // 
            this.panel_G_L.BackColor = System.Drawing.Color.White;
            this.panel_G_L.Controls.Add(this.game_L1);
            this.panel_G_L.Location = new System.Drawing.Point(96, 0);
            this.panel_G_L.Name = "panel_G_L";
            this.panel_G_L.Size = new System.Drawing.Size(288, 96);
            this.panel_G_L.TabIndex = 1;
            // 
            // panel_Middle
            // 
            this.panel_Middle.BackColor = System.Drawing.Color.White;
            this.panel_Middle.Controls.Add(this.middle_Display1);
            this.panel_Middle.Location = new System.Drawing.Point(384, 0);
            this.panel_Middle.Name = "panel_Middle";
            this.panel_Middle.Size = new System.Drawing.Size(192, 96);
            this.panel_Middle.TabIndex = 2;
            // 
            // panel_G_R
            // 
            this.panel_G_R.BackColor = System.Drawing.Color.White;
            this.panel_G_R.Controls.Add(this.game_R1);
            this.panel_G_R.Location = new System.Drawing.Point(576, 0);
            this.panel_G_R.Name = "panel_G_R";
            this.panel_G_R.Size = new System.Drawing.Size(288, 96);
            this.panel_G_R.TabIndex = 2;
            // 
            // panel_T_R
            // 
            this.panel_T_R.BackColor = System.Drawing.Color.White;
            this.panel_T_R.Controls.Add(this.time_Display_R1);
            this.panel_T_R.Location = new System.Drawing.Point(864, 0);
            this.panel_T_R.Name = "panel_T_R";
            this.panel_T_R.Size = new System.Drawing.Size(96, 96);
            this.panel_T_R.TabIndex = 3;
            // 
            // time_Display_R1
            // 
            this.time_Display_R1.BackColor = System.Drawing.Color.Black;
            this.time_Display_R1.Location = new System.Drawing.Point(1, 2);
            this.time_Display_R1.Name = "time_Display_R1";
            this.time_Display_R1.Size = new System.Drawing.Size(93, 92);
            this.time_Display_R1.TabIndex = 0;
            // 
            // game_R1
            // 
            this.game_R1.BackColor = System.Drawing.Color.Black;
            this.game_R1.Location = new System.Drawing.Point(1, 2);
            this.game_R1.Name = "game_R1";
            this.game_R1.Size = new System.Drawing.Size(286, 92);
            this.game_R1.TabIndex = 0;
            // 
            // middle_Display1
            // 
            this.middle_Display1.BackColor = System.Drawing.Color.Black;
            this.middle_Display1.Location = new System.Drawing.Point(1, 2);
            this.middle_Display1.Name = "middle_Display1";
            this.middle_Display1.Size = new System.Drawing.Size(190, 92);
            this.middle_Display1.TabIndex = 0;
            // 
            // game_L1
            // 
            this.game_L1.BackColor = System.Drawing.Color.Black;
            this.game_L1.Location = new System.Drawing.Point(1, 2);
            this.game_L1.Name = "game_L1";
            this.game_L1.Size = new System.Drawing.Size(286, 92);
            this.game_L1.TabIndex = 0;
            // 
            // time_Display_L1
            // 
            this.time_Display_L1.BackColor = System.Drawing.Color.Black;
            this.time_Display_L1.Location = new System.Drawing.Point(2, 2);
            this.time_Display_L1.Name = "time_Display_L1";
            this.time_Display_L1.Size = new System.Drawing.Size(93, 92);
            this.time_Display_L1.TabIndex = 0;
            // 
            // DiasplyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 96);
            this.Controls.Add(this.panel_T_R);
            this.Controls.Add(this.panel_G_R);
            this.Controls.Add(this.panel_Middle);
            this.Controls.Add(this.panel_G_L);
            this.Controls.Add(this.panel_T_L);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DiasplyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DiasplyForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiasplyForm_FormClosing);
            this.panel_T_L.ResumeLayout(false);
            this.panel_G_L.ResumeLayout(false);
            this.panel_Middle.ResumeLayout(false);
            this.panel_G_R.ResumeLayout(false);
            this.panel_T_R.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
