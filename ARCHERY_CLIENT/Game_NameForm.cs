/*
 * The 종목 dialog: each button raises AGame_NameFormEvent with its event name (개인전, 단체전 or
 * 혼성단체) and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
    public class Game_NameForm : Form
    {
        public event AGame_NameFormEventHander AGame_NameFormEvent;

        private System.Windows.Forms.Button button_Single;
        private System.Windows.Forms.Button button_Group;
        private System.Windows.Forms.Button button_Mix;

        public Game_NameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises AGame_NameFormEvent only when a handler is subscribed, so a click with no
        /// subscriber does not throw on a null event.
        /// </summary>
        private void Text_Notyfi(string e, int num_count)
        {
            if (AGame_NameFormEvent != null)
            {
                AGame_NameFormEvent(e, num_count);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            // The button's caption becomes the event name, so editing a Text in
            // InitializeComponent changes what subscribers receive; handlers run before Close.
            Text_Notyfi(((Button)sender).Text, 0);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.button_Single = new System.Windows.Forms.Button();
            this.button_Group = new System.Windows.Forms.Button();
            this.button_Mix = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Single
            // 
            this.button_Single.Location = new System.Drawing.Point(12, 12);
            this.button_Single.Name = "button_Single";
            this.button_Single.Size = new System.Drawing.Size(120, 60);
            this.button_Single.TabIndex = 0;
            this.button_Single.Text = "개인전";
            this.button_Single.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Group
            // 
            this.button_Group.Location = new System.Drawing.Point(138, 12);
            this.button_Group.Name = "button_Group";
            this.button_Group.Size = new System.Drawing.Size(120, 60);
            this.button_Group.TabIndex = 1;
            this.button_Group.Text = "단체전";
            this.button_Group.Click += new System.EventHandler(this.button_Click);
            // 
            // button_Mix
            // 
            this.button_Mix.Location = new System.Drawing.Point(264, 12);
            this.button_Mix.Name = "button_Mix";
            this.button_Mix.Size = new System.Drawing.Size(120, 60);
            this.button_Mix.TabIndex = 2;
            this.button_Mix.Text = "혼성단체";
            this.button_Mix.Click += new System.EventHandler(this.button_Click);
            // 
            // Game_NameForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(396, 84);
            this.Controls.Add(this.button_Mix);
            this.Controls.Add(this.button_Group);
            this.Controls.Add(this.button_Single);
            this.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Game_NameForm";
            this.Text = "종목";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
