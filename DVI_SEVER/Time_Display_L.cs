/*
 * Corner panel of the display for the left-side clock. It shows either the logo or the seconds
 * left, on the light colour that the console sends as the text of a System.Drawing.Color
 * ("Color [Red]"). Time_Display_R reads the right-side fields instead. The _INVOKE methods may be
 * called from any thread and move onto the UI thread, as Game_L's do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DVI_SEVER
{
	public class Time_Display_L : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.Label label_TIME;
		public System.Windows.Forms.PictureBox pictureBox_LOGO;

		public Time_Display_L()
		{
			InitializeComponent();
		}

		protected virtual string TIME { get { return Data.TIME_L; } }
		protected virtual string TIME_COLOR { get { return Data.TIME_L_COLOR; } }

		public void Set_Data()
		{
			label_TIME.Text = TIME.Trim();
			// "Color [Red]" -> "Red"
			label_TIME.BackColor = Color.FromName(TIME_COLOR.Substring(TIME_COLOR.IndexOf('[') + 1).TrimEnd(']'));
		}

		public void OSet_Data_INVOKE()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action(OSet_Data_INVOKE));
			}
			else
			{
				Set_Data();
			}
		}

		public void Set_Select()
		{
			if (Data.SELECT == "로고표출")
			{
				pictureBox_LOGO.Visible = true;
				label_TIME.Visible = false;
			}
			if (Data.SELECT == "경기표출")
			{
				label_TIME.Visible = true;
				pictureBox_LOGO.Visible = false;
			}
		}

		public void Select_Data_INVOKE()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action(Select_Data_INVOKE));
			}
			else
			{
				Set_Select();
			}
		}

		private void InitializeComponent()
		{
			this.label_TIME = new System.Windows.Forms.Label();
			this.pictureBox_LOGO = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// label_TIME
			// 
			this.label_TIME.BackColor = System.Drawing.Color.Black;
			this.label_TIME.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_TIME.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold);
			this.label_TIME.ForeColor = System.Drawing.Color.White;
			this.label_TIME.Name = "label_TIME";
			this.label_TIME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_TIME.Visible = false;
			// 
			// pictureBox_LOGO
			// 
			this.pictureBox_LOGO.BackColor = System.Drawing.Color.Black;
			this.pictureBox_LOGO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox_LOGO.Image = global::DVI_SEVER.Properties.Resources.양궁협회_로고96_96_white;
			this.pictureBox_LOGO.Name = "pictureBox_LOGO";
			this.pictureBox_LOGO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// Time_Display_L
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.label_TIME);
			this.Controls.Add(this.pictureBox_LOGO);
			this.Name = "Time_Display_L";
			this.Size = new System.Drawing.Size(93, 92);
			this.ResumeLayout(false);
		}
	}
}
