namespace ARCHERY_CLIENT
{
    partial class Arrow_CoundForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Arrow_CoundForm));
            this.button_ok = new System.Windows.Forms.Button();
            this.label_ARROW_COUNT = new System.Windows.Forms.Label();
            this.button_P_0 = new System.Windows.Forms.Button();
            this.button_P_9 = new System.Windows.Forms.Button();
            this.button_P_8 = new System.Windows.Forms.Button();
            this.button_P_7 = new System.Windows.Forms.Button();
            this.button_P_6 = new System.Windows.Forms.Button();
            this.button_P_5 = new System.Windows.Forms.Button();
            this.button_P_4 = new System.Windows.Forms.Button();
            this.button_P_3 = new System.Windows.Forms.Button();
            this.button_P_2 = new System.Windows.Forms.Button();
            this.button_P_1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(320, 135);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(113, 36);
            this.button_ok.TabIndex = 33;
            this.button_ok.Text = "확 인";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // label_ARROW_COUNT
            // 
            this.label_ARROW_COUNT.BackColor = System.Drawing.Color.White;
            this.label_ARROW_COUNT.Font = new System.Drawing.Font("굴림", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label_ARROW_COUNT.Location = new System.Drawing.Point(313, 15);
            this.label_ARROW_COUNT.Name = "label_ARROW_COUNT";
            this.label_ARROW_COUNT.Size = new System.Drawing.Size(123, 108);
            this.label_ARROW_COUNT.TabIndex = 32;
            this.label_ARROW_COUNT.Text = "0";
            this.label_ARROW_COUNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_P_0
            // 
            this.button_P_0.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_0.Location = new System.Drawing.Point(243, 74);
            this.button_P_0.Name = "button_P_0";
            this.button_P_0.Size = new System.Drawing.Size(54, 56);
            this.button_P_0.TabIndex = 31;
            this.button_P_0.Text = "0";
            this.button_P_0.UseVisualStyleBackColor = true;
            this.button_P_0.Click += new System.EventHandler(this.button_P_0_Click);
            // 
            // button_P_9
            // 
            this.button_P_9.Enabled = false;
            this.button_P_9.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_9.Location = new System.Drawing.Point(183, 74);
            this.button_P_9.Name = "button_P_9";
            this.button_P_9.Size = new System.Drawing.Size(54, 56);
            this.button_P_9.TabIndex = 30;
            this.button_P_9.Text = "9";
            this.button_P_9.UseVisualStyleBackColor = true;
            this.button_P_9.Click += new System.EventHandler(this.button_P_9_Click);
            // 
            // button_P_8
            // 
            this.button_P_8.Enabled = false;
            this.button_P_8.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_8.Location = new System.Drawing.Point(123, 74);
            this.button_P_8.Name = "button_P_8";
            this.button_P_8.Size = new System.Drawing.Size(54, 56);
            this.button_P_8.TabIndex = 29;
            this.button_P_8.Text = "8";
            this.button_P_8.UseVisualStyleBackColor = true;
            this.button_P_8.Click += new System.EventHandler(this.button_P_8_Click);
            // 
            // button_P_7
            // 
            this.button_P_7.Enabled = false;
            this.button_P_7.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_7.Location = new System.Drawing.Point(63, 74);
            this.button_P_7.Name = "button_P_7";
            this.button_P_7.Size = new System.Drawing.Size(54, 56);
            this.button_P_7.TabIndex = 28;
            this.button_P_7.Text = "7";
            this.button_P_7.UseVisualStyleBackColor = true;
            this.button_P_7.Click += new System.EventHandler(this.button_P_7_Click);
            // 
            // button_P_6
            // 
            this.button_P_6.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_6.Location = new System.Drawing.Point(3, 74);
            this.button_P_6.Name = "button_P_6";
            this.button_P_6.Size = new System.Drawing.Size(54, 56);
            this.button_P_6.TabIndex = 27;
            this.button_P_6.Text = "6";
            this.button_P_6.UseVisualStyleBackColor = true;
            this.button_P_6.Click += new System.EventHandler(this.button_P_6_Click);
            // 
            // button_P_5
            // 
            this.button_P_5.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_5.Location = new System.Drawing.Point(243, 12);
            this.button_P_5.Name = "button_P_5";
            this.button_P_5.Size = new System.Drawing.Size(54, 56);
            this.button_P_5.TabIndex = 26;
            this.button_P_5.Text = "5";
            this.button_P_5.UseVisualStyleBackColor = true;
            this.button_P_5.Click += new System.EventHandler(this.button_P_5_Click);
            // 
            // button_P_4
            // 
            this.button_P_4.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_4.Location = new System.Drawing.Point(183, 12);
            this.button_P_4.Name = "button_P_4";
            this.button_P_4.Size = new System.Drawing.Size(54, 56);
            this.button_P_4.TabIndex = 25;
            this.button_P_4.Text = "4";
            this.button_P_4.UseVisualStyleBackColor = true;
            this.button_P_4.Click += new System.EventHandler(this.button_P_4_Click);
            // 
            // button_P_3
            // 
            this.button_P_3.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_3.Location = new System.Drawing.Point(123, 12);
            this.button_P_3.Name = "button_P_3";
            this.button_P_3.Size = new System.Drawing.Size(54, 56);
            this.button_P_3.TabIndex = 24;
            this.button_P_3.Text = "3";
            this.button_P_3.UseVisualStyleBackColor = true;
            this.button_P_3.Click += new System.EventHandler(this.button_P_3_Click);
            // 
            // button_P_2
            // 
            this.button_P_2.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_2.Location = new System.Drawing.Point(63, 12);
            this.button_P_2.Name = "button_P_2";
            this.button_P_2.Size = new System.Drawing.Size(54, 56);
            this.button_P_2.TabIndex = 23;
            this.button_P_2.Text = "2";
            this.button_P_2.UseVisualStyleBackColor = true;
            this.button_P_2.Click += new System.EventHandler(this.button_P_2_Click);
            // 
            // button_P_1
            // 
            this.button_P_1.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button_P_1.Location = new System.Drawing.Point(3, 12);
            this.button_P_1.Name = "button_P_1";
            this.button_P_1.Size = new System.Drawing.Size(54, 56);
            this.button_P_1.TabIndex = 22;
            this.button_P_1.Text = "1";
            this.button_P_1.UseVisualStyleBackColor = true;
            this.button_P_1.Click += new System.EventHandler(this.button_P_1_Click);
            // 
            // Arrow_CoundForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(447, 177);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.label_ARROW_COUNT);
            this.Controls.Add(this.button_P_0);
            this.Controls.Add(this.button_P_9);
            this.Controls.Add(this.button_P_8);
            this.Controls.Add(this.button_P_7);
            this.Controls.Add(this.button_P_6);
            this.Controls.Add(this.button_P_5);
            this.Controls.Add(this.button_P_4);
            this.Controls.Add(this.button_P_3);
            this.Controls.Add(this.button_P_2);
            this.Controls.Add(this.button_P_1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Arrow_CoundForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Arrow_CoundForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Label label_ARROW_COUNT;
        private System.Windows.Forms.Button button_P_0;
        private System.Windows.Forms.Button button_P_9;
        private System.Windows.Forms.Button button_P_8;
        private System.Windows.Forms.Button button_P_7;
        private System.Windows.Forms.Button button_P_6;
        private System.Windows.Forms.Button button_P_5;
        private System.Windows.Forms.Button button_P_4;
        private System.Windows.Forms.Button button_P_3;
        private System.Windows.Forms.Button button_P_2;
        private System.Windows.Forms.Button button_P_1;
    }
}
