namespace ARCHERY_CLIENT
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_Next_Set = new System.Windows.Forms.Button();
            this.button_SHOOT_OFF = new System.Windows.Forms.Button();

            this.label_PTS_L = new System.Windows.Forms.Label();
            this.label_PTS_R = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();

            this.label_End = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();

            this.button_PS = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button_pass_R = new System.Windows.Forms.Button();
            this.List_treeView = new System.Windows.Forms.TreeView();
            this.button_pass_L = new System.Windows.Forms.Button();

            this.button_D_Right = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_D_Left = new System.Windows.Forms.Button();
            this.button_Pass = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Next_L = new System.Windows.Forms.Button();
            this.button_Next_R = new System.Windows.Forms.Button();
            this.label_D_display = new System.Windows.Forms.Label();
            this.button_Arrow = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_ARROW_COUNTNUM = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_Game_Name = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button_New_Game = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Redy_Time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Game_Time = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.text_Log = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_TCP_Close = new System.Windows.Forms.Button();
            this.button_TCP_Connected = new System.Windows.Forms.Button();
            this.textBox_PORT = new System.Windows.Forms.TextBox();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_Ch_gane = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();

            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_Option_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Option_1 = new System.Windows.Forms.RadioButton();

            this.label7 = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();

            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();

            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_comfound = new System.Windows.Forms.RadioButton();
            this.radioButton_ricov = new System.Windows.Forms.RadioButton();

            this.timE_DISPLAY_RIGHT = new ARCHERY_CLIENT.TIME_DISPLAY();
            this.timE_DISPLAY_LEFT = new ARCHERY_CLIENT.TIME_DISPLAY();
            this.display_score_RIGHT = new ARCHERY_CLIENT.Display_score();
            this.display_score_LEFT = new ARCHERY_CLIENT.Display_score();
            this.controlPoint_RIGHT = new ARCHERY_CLIENT.ControlPoint();
            this.controlPoint_LEFT = new ARCHERY_CLIENT.ControlPoint();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Redy_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Game_Time)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();

            this.groupBox6.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Next_Set
            // 
            this.button_Next_Set.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_Next_Set.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_Next_Set.Location = new System.Drawing.Point(867, 576);
            this.button_Next_Set.Name = "button_Next_Set";
            this.button_Next_Set.Size = new System.Drawing.Size(174, 68);
            this.button_Next_Set.TabIndex = 2;
            this.button_Next_Set.Text = "다음세트";
            this.button_Next_Set.UseVisualStyleBackColor = false;
            this.button_Next_Set.Click += new System.EventHandler(this.button_Next_Set_Click);
            // 
            // button_SHOOT_OFF
            // 
            this.button_SHOOT_OFF.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_SHOOT_OFF.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_SHOOT_OFF.Location = new System.Drawing.Point(867, 650);
            this.button_SHOOT_OFF.Name = "button_SHOOT_OFF";
            this.button_SHOOT_OFF.Size = new System.Drawing.Size(174, 68);
            this.button_SHOOT_OFF.TabIndex = 3;
            this.button_SHOOT_OFF.Text = "SHOOT-OFF";
            this.button_SHOOT_OFF.UseVisualStyleBackColor = false;
            this.button_SHOOT_OFF.Click += new System.EventHandler(this.button_SHOOT_OFF_Click);
            // 
            // label_PTS_L
            // 
            this.label_PTS_L.AutoSize = true;
            this.label_PTS_L.Location = new System.Drawing.Point(1459, 40);
            this.label_PTS_L.Name = "label_PTS_L";
            this.label_PTS_L.Size = new System.Drawing.Size(61, 19);
            this.label_PTS_L.TabIndex = 4;
            this.label_PTS_L.Text = "label1";
            this.label_PTS_L.Visible = false;
            // 
            // label_PTS_R
            // 
            this.label_PTS_R.AutoSize = true;
            this.label_PTS_R.Location = new System.Drawing.Point(1459, 14);
            this.label_PTS_R.Name = "label_PTS_R";
            this.label_PTS_R.Size = new System.Drawing.Size(61, 19);
            this.label_PTS_R.TabIndex = 5;
            this.label_PTS_R.Text = "label1";
            this.label_PTS_R.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.label_End);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.button_PS);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button_pass_R);
            this.panel1.Controls.Add(this.List_treeView);
            this.panel1.Controls.Add(this.button_pass_L);
            this.panel1.Controls.Add(this.button_D_Right);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_D_Left);
            this.panel1.Controls.Add(this.button_Pass);
            this.panel1.Controls.Add(this.button_Start);
            this.panel1.Controls.Add(this.button_Next_L);
            this.panel1.Controls.Add(this.button_Next_R);
            this.panel1.Controls.Add(this.label_D_display);
            this.panel1.Controls.Add(this.timE_DISPLAY_RIGHT);
            this.panel1.Controls.Add(this.timE_DISPLAY_LEFT);
            this.panel1.Controls.Add(this.label_PTS_R);
            this.panel1.Controls.Add(this.label_PTS_L);
            this.panel1.Controls.Add(this.display_score_RIGHT);
            this.panel1.Controls.Add(this.display_score_LEFT);
            this.panel1.Location = new System.Drawing.Point(172, 138);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1561, 358);
            this.panel1.TabIndex = 6;
            // 
            // label_End
            // 
            this.label_End.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_End.ForeColor = System.Drawing.Color.White;
            this.label_End.Location = new System.Drawing.Point(686, 163);
            this.label_End.Name = "label_End";
            this.label_End.Size = new System.Drawing.Size(127, 41);
            this.label_End.TabIndex = 21;
            this.label_End.Text = "경기종료";
            this.label_End.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(815, 172);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 24);
            this.label8.TabIndex = 20;
            this.label8.Text = "END";
            // 
            // button_PS
            // 
            this.button_PS.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_PS.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_PS.Location = new System.Drawing.Point(690, 281);
            this.button_PS.Name = "button_PS";
            this.button_PS.Size = new System.Drawing.Size(174, 68);
            this.button_PS.TabIndex = 19;
            this.button_PS.Text = "PASS";
            this.button_PS.UseVisualStyleBackColor = false;
            this.button_PS.Click += new System.EventHandler(this.button_PS_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button3.Location = new System.Drawing.Point(1053, 281);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(174, 68);
            this.button3.TabIndex = 18;
            this.button3.Text = "시간 진행";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button2.Location = new System.Drawing.Point(330, 281);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(174, 68);
            this.button2.TabIndex = 17;
            this.button2.Text = "시간 진행";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button_pass_R
            // 
            this.button_pass_R.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_pass_R.Location = new System.Drawing.Point(873, 281);
            this.button_pass_R.Name = "button_pass_R";
            this.button_pass_R.Size = new System.Drawing.Size(174, 68);
            this.button_pass_R.TabIndex = 16;
            this.button_pass_R.Text = "멈춤";
            this.button_pass_R.UseVisualStyleBackColor = true;
            this.button_pass_R.Click += new System.EventHandler(this.button_pass_R_Click);
            // 
            // List_treeView
            // 
            this.List_treeView.BackColor = System.Drawing.SystemColors.HotTrack;
            this.List_treeView.Location = new System.Drawing.Point(1708, 326);
            this.List_treeView.Name = "List_treeView";
            this.List_treeView.Size = new System.Drawing.Size(63, 23);
            this.List_treeView.TabIndex = 24;
            this.List_treeView.Visible = false;
            // 
            // button_pass_L
            // 
            this.button_pass_L.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_pass_L.Location = new System.Drawing.Point(510, 281);
            this.button_pass_L.Name = "button_pass_L";
            this.button_pass_L.Size = new System.Drawing.Size(174, 68);
            this.button_pass_L.TabIndex = 15;
            this.button_pass_L.Text = "멈춤";
            this.button_pass_L.UseVisualStyleBackColor = true;
            this.button_pass_L.Click += new System.EventHandler(this.button_pass_L_Click);
            // 
            // button_D_Right
            // 
            this.button_D_Right.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_D_Right.Location = new System.Drawing.Point(873, 14);
            this.button_D_Right.Name = "button_D_Right";
            this.button_D_Right.Size = new System.Drawing.Size(174, 68);
            this.button_D_Right.TabIndex = 13;
            this.button_D_Right.Text = "B";
            this.button_D_Right.UseVisualStyleBackColor = true;
            this.button_D_Right.Click += new System.EventHandler(this.button_D_Right_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // button_D_Left
            // 
            this.button_D_Left.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_D_Left.Location = new System.Drawing.Point(510, 14);
            this.button_D_Left.Name = "button_D_Left";
            this.button_D_Left.Size = new System.Drawing.Size(174, 68);
            this.button_D_Left.TabIndex = 12;
            this.button_D_Left.Text = "A";
            this.button_D_Left.UseVisualStyleBackColor = true;
            this.button_D_Left.Click += new System.EventHandler(this.button_D_Left_Click);
            // 
            // button_Pass
            // 
            this.button_Pass.Location = new System.Drawing.Point(1268, 34);
            this.button_Pass.Name = "button_Pass";
            this.button_Pass.Size = new System.Drawing.Size(55, 27);
            this.button_Pass.TabIndex = 11;
            this.button_Pass.Text = "PASS";
            this.button_Pass.UseVisualStyleBackColor = true;
            this.button_Pass.Visible = false;
            this.button_Pass.Click += new System.EventHandler(this.button_Pass_Click);
            // 
            // button_Start
            // 
            this.button_Start.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_Start.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_Start.Location = new System.Drawing.Point(690, 207);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(174, 68);
            this.button_Start.TabIndex = 10;
            this.button_Start.Text = "START";
            this.button_Start.UseVisualStyleBackColor = false;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Next_L
            // 
            this.button_Next_L.Location = new System.Drawing.Point(1390, 28);
            this.button_Next_L.Name = "button_Next_L";
            this.button_Next_L.Size = new System.Drawing.Size(55, 33);
            this.button_Next_L.TabIndex = 13;
            this.button_Next_L.Text = "←";
            this.button_Next_L.UseVisualStyleBackColor = true;
            this.button_Next_L.Visible = false;
            this.button_Next_L.Click += new System.EventHandler(this.button_Next_L_Click);
            // 
            // button_Next_R
            // 
            this.button_Next_R.Location = new System.Drawing.Point(1329, 31);
            this.button_Next_R.Name = "button_Next_R";
            this.button_Next_R.Size = new System.Drawing.Size(55, 33);
            this.button_Next_R.TabIndex = 14;
            this.button_Next_R.Text = "→";
            this.button_Next_R.UseVisualStyleBackColor = true;
            this.button_Next_R.Visible = false;
            this.button_Next_R.Click += new System.EventHandler(this.button_Next_R_Click);
            // 
            // label_D_display
            // 
            this.label_D_display.BackColor = System.Drawing.Color.Black;
            this.label_D_display.Font = new System.Drawing.Font("굴림", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_D_display.ForeColor = System.Drawing.Color.White;
            this.label_D_display.Location = new System.Drawing.Point(690, 83);
            this.label_D_display.Name = "label_D_display";
            this.label_D_display.Size = new System.Drawing.Size(174, 77);
            this.label_D_display.TabIndex = 9;
            this.label_D_display.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_D_display.TextChanged += new System.EventHandler(this.label_D_display_TextChanged);
            this.label_D_display.Click += new System.EventHandler(this.label_D_display_Click);
            // 
            // button_Arrow
            // 
            this.button_Arrow.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_Arrow.Location = new System.Drawing.Point(6, 19);
            this.button_Arrow.Name = "button_Arrow";
            this.button_Arrow.Size = new System.Drawing.Size(154, 68);
            this.button_Arrow.TabIndex = 7;
            this.button_Arrow.Text = "화살";
            this.button_Arrow.UseVisualStyleBackColor = true;
            this.button_Arrow.Click += new System.EventHandler(this.button_Arrow_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_ARROW_COUNTNUM);
            this.groupBox1.Controls.Add(this.button_Arrow);
            this.groupBox1.Location = new System.Drawing.Point(172, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 105);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "화살 갯수";
            // 
            // label_ARROW_COUNTNUM
            // 
            this.label_ARROW_COUNTNUM.BackColor = System.Drawing.Color.Black;
            this.label_ARROW_COUNTNUM.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_ARROW_COUNTNUM.ForeColor = System.Drawing.Color.White;
            this.label_ARROW_COUNTNUM.Location = new System.Drawing.Point(166, 21);
            this.label_ARROW_COUNTNUM.Name = "label_ARROW_COUNTNUM";
            this.label_ARROW_COUNTNUM.Size = new System.Drawing.Size(158, 66);
            this.label_ARROW_COUNTNUM.TabIndex = 8;
            this.label_ARROW_COUNTNUM.Text = "0";
            this.label_ARROW_COUNTNUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_Game_Name);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(508, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 105);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "종목";
            // 
            // label_Game_Name
            // 
            this.label_Game_Name.BackColor = System.Drawing.Color.Black;
            this.label_Game_Name.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_Game_Name.ForeColor = System.Drawing.Color.White;
            this.label_Game_Name.Location = new System.Drawing.Point(165, 24);
            this.label_Game_Name.Name = "label_Game_Name";
            this.label_Game_Name.Size = new System.Drawing.Size(158, 66);
            this.label_Game_Name.TabIndex = 8;
            this.label_Game_Name.Text = "0";
            this.label_Game_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Game_Name.TextChanged += new System.EventHandler(this.label_Game_Name_TextChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button1.Location = new System.Drawing.Point(5, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(154, 68);
            this.button1.TabIndex = 7;
            this.button1.Text = "종목";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_New_Game
            // 
            this.button_New_Game.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_New_Game.Location = new System.Drawing.Point(1739, 138);
            this.button_New_Game.Name = "button_New_Game";
            this.button_New_Game.Size = new System.Drawing.Size(163, 59);
            this.button_New_Game.TabIndex = 10;
            this.button_New_Game.Text = "새경기";
            this.button_New_Game.UseVisualStyleBackColor = true;
            this.button_New_Game.Click += new System.EventHandler(this.button_New_Game_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDown_Redy_Time);
            this.groupBox3.Controls.Add(this.numericUpDown_Game_Time);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(844, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(528, 105);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "시간";
            // 
            // numericUpDown_Redy_Time
            // 
            this.numericUpDown_Redy_Time.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.numericUpDown_Redy_Time.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Redy_Time.Location = new System.Drawing.Point(419, 34);
            this.numericUpDown_Redy_Time.Name = "numericUpDown_Redy_Time";
            this.numericUpDown_Redy_Time.Size = new System.Drawing.Size(102, 44);
            this.numericUpDown_Redy_Time.TabIndex = 14;
            this.numericUpDown_Redy_Time.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Redy_Time.VisibleChanged += new System.EventHandler(this.numericUpDown_Redy_Time_VisibleChanged);
            // 
            // numericUpDown_Game_Time
            // 
            this.numericUpDown_Game_Time.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.numericUpDown_Game_Time.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Game_Time.Location = new System.Drawing.Point(142, 33);
            this.numericUpDown_Game_Time.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_Game_Time.Name = "numericUpDown_Game_Time";
            this.numericUpDown_Game_Time.Size = new System.Drawing.Size(105, 44);
            this.numericUpDown_Game_Time.TabIndex = 13;
            this.numericUpDown_Game_Time.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_Game_Time.ValueChanged += new System.EventHandler(this.numericUpDown_Game_Time_ValueChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(270, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 61);
            this.label6.TabIndex = 12;
            this.label6.Text = "준비시간";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(-2, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 61);
            this.label5.TabIndex = 11;
            this.label5.Text = "경기시간";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(1739, 851);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(163, 59);
            this.button_Close.TabIndex = 16;
            this.button_Close.Text = "종료";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button2_Click);
            // 
            // text_Log
            // 
            this.text_Log.Location = new System.Drawing.Point(172, 929);
            this.text_Log.Multiline = true;
            this.text_Log.Name = "text_Log";
            this.text_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_Log.Size = new System.Drawing.Size(653, 82);
            this.text_Log.TabIndex = 25;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.button_TCP_Close);
            this.groupBox4.Controls.Add(this.button_TCP_Connected);
            this.groupBox4.Controls.Add(this.textBox_PORT);
            this.groupBox4.Controls.Add(this.textBox_IP);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox4.Location = new System.Drawing.Point(1077, 925);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(498, 110);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SEVER IP";
            // 
            // button_TCP_Close
            // 
            this.button_TCP_Close.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_TCP_Close.Location = new System.Drawing.Point(233, 33);
            this.button_TCP_Close.Name = "button_TCP_Close";
            this.button_TCP_Close.Size = new System.Drawing.Size(124, 51);
            this.button_TCP_Close.TabIndex = 6;
            this.button_TCP_Close.Text = "Disconnect";
            this.button_TCP_Close.UseVisualStyleBackColor = true;
            this.button_TCP_Close.Click += new System.EventHandler(this.button_TCP_Close_Click);
            // 
            // button_TCP_Connected
            // 
            this.button_TCP_Connected.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_TCP_Connected.Location = new System.Drawing.Point(363, 33);
            this.button_TCP_Connected.Name = "button_TCP_Connected";
            this.button_TCP_Connected.Size = new System.Drawing.Size(124, 51);
            this.button_TCP_Connected.TabIndex = 5;
            this.button_TCP_Connected.Text = "Connect";
            this.button_TCP_Connected.UseVisualStyleBackColor = true;
            this.button_TCP_Connected.Click += new System.EventHandler(this.button_TCP_Connected_Click);
            // 
            // textBox_PORT
            // 
            this.textBox_PORT.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_PORT.Location = new System.Drawing.Point(72, 69);
            this.textBox_PORT.Name = "textBox_PORT";
            this.textBox_PORT.Size = new System.Drawing.Size(155, 29);
            this.textBox_PORT.TabIndex = 3;
            this.textBox_PORT.TextChanged += new System.EventHandler(this.textBox_PORT_TextChanged);
            // 
            // textBox_IP
            // 
            this.textBox_IP.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_IP.Location = new System.Drawing.Point(72, 33);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(155, 29);
            this.textBox_IP.TabIndex = 2;
            this.textBox_IP.TextChanged += new System.EventHandler(this.textBox_IP_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(0, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "PORT:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(10, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "IP:";
            // 
            // comboBox_Ch_gane
            // 
            this.comboBox_Ch_gane.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboBox_Ch_gane.FormattingEnabled = true;
            this.comboBox_Ch_gane.Items.AddRange(new object[] {
            "경기표출",
            "로고표출"});
            this.comboBox_Ch_gane.Location = new System.Drawing.Point(174, 29);
            this.comboBox_Ch_gane.Name = "comboBox_Ch_gane";
            this.comboBox_Ch_gane.Size = new System.Drawing.Size(158, 40);
            this.comboBox_Ch_gane.TabIndex = 27;
            this.comboBox_Ch_gane.Text = "로고표출";
            this.comboBox_Ch_gane.SelectedIndexChanged += new System.EventHandler(this.comboBox_Ch_gane_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(8, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 32);
            this.label4.TabIndex = 28;
            this.label4.Text = "화면 선택";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox_Ch_gane);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Location = new System.Drawing.Point(1384, 34);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(347, 98);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "디스플레이";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_Option_2);
            this.groupBox6.Controls.Add(this.radioButton_Option_1);
            this.groupBox6.Location = new System.Drawing.Point(840, 929);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(220, 64);
            this.groupBox6.TabIndex = 30;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "경기운영";
            // 
            // radioButton_Option_2
            // 
            this.radioButton_Option_2.AutoSize = true;
            this.radioButton_Option_2.Checked = true;
            this.radioButton_Option_2.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButton_Option_2.Location = new System.Drawing.Point(117, 26);
            this.radioButton_Option_2.Name = "radioButton_Option_2";
            this.radioButton_Option_2.Size = new System.Drawing.Size(72, 25);
            this.radioButton_Option_2.TabIndex = 1;
            this.radioButton_Option_2.TabStop = true;
            this.radioButton_Option_2.Text = "수동";
            this.radioButton_Option_2.UseVisualStyleBackColor = true;
            this.radioButton_Option_2.CheckedChanged += new System.EventHandler(this.radioButton_Option_2_CheckedChanged);
            // 
            // radioButton_Option_1
            // 
            this.radioButton_Option_1.AutoSize = true;
            this.radioButton_Option_1.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.radioButton_Option_1.Location = new System.Drawing.Point(22, 26);
            this.radioButton_Option_1.Name = "radioButton_Option_1";
            this.radioButton_Option_1.Size = new System.Drawing.Size(72, 25);
            this.radioButton_Option_1.TabIndex = 0;
            this.radioButton_Option_1.Text = "자동";
            this.radioButton_Option_1.UseVisualStyleBackColor = true;
            this.radioButton_Option_1.CheckedChanged += new System.EventHandler(this.radioButton_Option_1_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(168, 1014);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 19);
            this.label7.TabIndex = 31;
            this.label7.Text = "통신상태:";
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.ForeColor = System.Drawing.Color.Red;
            this.label_status.Location = new System.Drawing.Point(281, 1014);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(29, 19);
            this.label_status.TabIndex = 32;
            this.label_status.Text = "●";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::ARCHERY_CLIENT.Properties.Resources.양궁협회_로고96_96_white;
            this.pictureBox4.Location = new System.Drawing.Point(1739, 919);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(153, 120);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 37;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::ARCHERY_CLIENT.Properties.Resources.양궁협회_로고96_96_white;
            this.pictureBox3.Location = new System.Drawing.Point(8, 919);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(153, 120);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 36;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ARCHERY_CLIENT.Properties.Resources.양궁협회_로고96_96_white;
            this.pictureBox2.Location = new System.Drawing.Point(1739, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(153, 120);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 35;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ARCHERY_CLIENT.Properties.Resources.양궁협회_로고96_96_white;
            this.pictureBox1.Location = new System.Drawing.Point(8, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_comfound);
            this.groupBox7.Controls.Add(this.radioButton_ricov);
            this.groupBox7.Location = new System.Drawing.Point(1581, 929);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 106);
            this.groupBox7.TabIndex = 38;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "경기종목";
            // 
            // radioButton_comfound
            // 
            this.radioButton_comfound.AutoSize = true;
            this.radioButton_comfound.Location = new System.Drawing.Point(28, 59);
            this.radioButton_comfound.Name = "radioButton_comfound";
            this.radioButton_comfound.Size = new System.Drawing.Size(107, 23);
            this.radioButton_comfound.TabIndex = 1;
            this.radioButton_comfound.Text = "컴파운드";
            this.radioButton_comfound.UseVisualStyleBackColor = true;
            this.radioButton_comfound.CheckedChanged += new System.EventHandler(this.radioButton_comfound_CheckedChanged);
            // 
            // radioButton_ricov
            // 
            this.radioButton_ricov.AutoSize = true;
            this.radioButton_ricov.Location = new System.Drawing.Point(28, 30);
            this.radioButton_ricov.Name = "radioButton_ricov";
            this.radioButton_ricov.Size = new System.Drawing.Size(87, 23);
            this.radioButton_ricov.TabIndex = 0;
            this.radioButton_ricov.Text = "리커브";
            this.radioButton_ricov.UseVisualStyleBackColor = true;
            this.radioButton_ricov.CheckedChanged += new System.EventHandler(this.radioButton_ricov_CheckedChanged);
            // 
            // timE_DISPLAY_RIGHT
            // 
            this.timE_DISPLAY_RIGHT.Location = new System.Drawing.Point(1329, 85);
            this.timE_DISPLAY_RIGHT.Name = "timE_DISPLAY_RIGHT";
            this.timE_DISPLAY_RIGHT.Size = new System.Drawing.Size(180, 180);
            this.timE_DISPLAY_RIGHT.TabIndex = 3;
            // 
            // timE_DISPLAY_LEFT
            // 
            this.timE_DISPLAY_LEFT.Location = new System.Drawing.Point(48, 87);
            this.timE_DISPLAY_LEFT.Name = "timE_DISPLAY_LEFT";
            this.timE_DISPLAY_LEFT.Size = new System.Drawing.Size(180, 180);
            this.timE_DISPLAY_LEFT.TabIndex = 2;
            // 
            // display_score_RIGHT
            // 
            this.display_score_RIGHT.BackColor = System.Drawing.Color.Black;
            this.display_score_RIGHT.Location = new System.Drawing.Point(873, 85);
            this.display_score_RIGHT.Name = "display_score_RIGHT";
            this.display_score_RIGHT.Size = new System.Drawing.Size(450, 180);
            this.display_score_RIGHT.TabIndex = 1;
            // 
            // display_score_LEFT
            // 
            this.display_score_LEFT.BackColor = System.Drawing.Color.Black;
            this.display_score_LEFT.Location = new System.Drawing.Point(234, 87);
            this.display_score_LEFT.Name = "display_score_LEFT";
            this.display_score_LEFT.Size = new System.Drawing.Size(450, 180);
            this.display_score_LEFT.TabIndex = 0;
            // 
            // controlPoint_RIGHT
            // 
            this.controlPoint_RIGHT.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.controlPoint_RIGHT.Location = new System.Drawing.Point(1047, 502);
            this.controlPoint_RIGHT.Name = "controlPoint_RIGHT";
            this.controlPoint_RIGHT.Size = new System.Drawing.Size(686, 417);
            this.controlPoint_RIGHT.TabIndex = 1;
            this.controlPoint_RIGHT.Load += new System.EventHandler(this.controlPoint_RIGHT_Load);
            // 
            // controlPoint_LEFT
            // 
            this.controlPoint_LEFT.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.controlPoint_LEFT.Location = new System.Drawing.Point(172, 502);
            this.controlPoint_LEFT.Name = "controlPoint_LEFT";
            this.controlPoint_LEFT.Size = new System.Drawing.Size(686, 417);
            this.controlPoint_LEFT.TabIndex = 0;
            this.controlPoint_LEFT.Load += new System.EventHandler(this.controlPoint_LEFT_Load);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1904, 1042);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.text_Log);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_New_Game);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_SHOOT_OFF);
            this.Controls.Add(this.button_Next_Set);
            this.Controls.Add(this.controlPoint_RIGHT);
            this.Controls.Add(this.controlPoint_LEFT);
            this.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Redy_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Game_Time)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();


            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
