/*
 * A WinForms panel that shows the left competitor's name, team, score, total and points by copying
 * static Data fields into its labels. Each Set_ method has an _INVOKE wrapper that calls itself
 * again through Invoke when called off the UI thread, so background code can refresh the panel.
 * Set_Shoot_off swaps the PTS caption layout by match phase.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace DVI_SEVER
{
	/// <summary>
	/// Score panel for the left-side competitor.
	/// </summary>
	public class Game_L : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.Label label_SCORE;
		private System.ComponentModel.IContainer components=null;
		public System.Windows.Forms.Label label_PTS_POINT;
		public System.Windows.Forms.Label label_TOT_POINT;
		public System.Windows.Forms.Label label_PTS;
		public System.Windows.Forms.Label label_TOT;
		public System.Windows.Forms.Label label_Nationnal;
		public System.Windows.Forms.Label label_Name;
		public System.Windows.Forms.Label label_SCORE_POINT;


		[DllImport("User32.dll", CharSet = CharSet.Auto)]
		public static extern int SetTextCharacterExtra(IntPtr hdc, int nCharExtra);
		public Game_L()
		{
			InitializeComponent();

		}
		public void Set_Data()
		{
			label_Name.Text= Data.NAME_L;
			label_Nationnal.Text = Data.NATION_L;

		}


		public void OSet_Data_INVOKE()
		{
			if(this.InvokeRequired)
			{
				// Invoke is synchronous, so the calling thread waits until the UI thread has run
				// Set_Data.
				this.Invoke(new Action(OSet_Data_INVOKE));
			}
			else
			{
				Set_Data();
			}

		}

		public void Set_Score()
		{

			label_SCORE_POINT.Text = Data.SCORE_L;
			label_TOT_POINT.Text = Data.TOT_L;
			label_PTS_POINT.Text=Data.PTS_L;

		}


		public void Score_Data_INVOKE()
		{
			if(this.InvokeRequired)
			{
				this.Invoke(new Action(Score_Data_INVOKE));
			}
			else
			{
				Set_Score();
			}

		}


		private void label_SCORE_POINT_TextChanged(object sender, EventArgs e)
		{

		}

		public void Set_Shoot_off() {
			// Only the exact strings "ON", "OFF" and "END" are handled; any other value leaves the
			// labels unchanged.
			if (Data.SHOOTOFF == "ON") {
				label_PTS_POINT.Visible = false;
				label_PTS.Text = "Shoot-Off";
				// Caption starts at x=163, so width 122 reaches x=285 and covers the hidden points
				// label's slot at x=216 to 289.
				label_PTS.Width = 122;

			}
			if (Data.SHOOTOFF == "OFF") {
				label_PTS_POINT.Visible = true;
				label_PTS.Text = "PTS";
				label_PTS.Width = 53;
			}
			if (Data.SHOOTOFF == "END") {
				label_PTS_POINT.Visible = true;
				label_PTS.Text = "END";
				label_PTS.Width = 53;
			}

		}

		public void Select_Shoot_INVOKE() {
			if (this.InvokeRequired) {
				this.Invoke(new Action(Select_Shoot_INVOKE));
			}
			else {
				Set_Shoot_off();
			}
		}




		private void label_SCORE_POINT_Click(object sender, EventArgs e)
		{

		}
		public void Mode_Data_INVOKE(string data)
		{
			if(this.InvokeRequired)
			{
				// The argument travels in an object array, and the method re-enters itself on the
				// UI thread with it.
				this.Invoke(new Action<string>(Mode_Data_INVOKE), new string[] { data });
			}
			else
			{
				try
				{
					// Only the caption changes; label_PTS_POINT visibility and width stay as
					// Set_Shoot_off last left them.
					label_PTS.Text = data;

				}
				catch{}

			}

		}



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_SCORE = new System.Windows.Forms.Label();
			this.label_PTS_POINT = new System.Windows.Forms.Label();
			this.label_TOT_POINT = new System.Windows.Forms.Label();
			this.label_PTS = new System.Windows.Forms.Label();
			this.label_TOT = new System.Windows.Forms.Label();
			this.label_Nationnal = new System.Windows.Forms.Label();
			this.label_Name = new System.Windows.Forms.Label();
			this.label_SCORE_POINT = new System.Windows.Forms.Label();
			this.SuspendLayout();

			this.label_SCORE.BackColor = System.Drawing.Color.Black;
			this.label_SCORE.Font = new System.Drawing.Font("굴림", 17F, System.Drawing.FontStyle.Bold);
			this.label_SCORE.ForeColor = System.Drawing.Color.Lime;
			this.label_SCORE.Location = new System.Drawing.Point(-2, 31);
			this.label_SCORE.Name = "label_SCORE";
			this.label_SCORE.Size = new System.Drawing.Size(84, 30);
			this.label_SCORE.TabIndex = 3;
			this.label_SCORE.Text = "SCORE";
			this.label_SCORE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_PTS_POINT
			// 
			this.label_PTS_POINT.BackColor = System.Drawing.Color.Black;
			this.label_PTS_POINT.Font = new System.Drawing.Font("Arial", 18F);
			this.label_PTS_POINT.ForeColor = System.Drawing.Color.White;
			this.label_PTS_POINT.Location = new System.Drawing.Point(216, 63);
			this.label_PTS_POINT.Name = "label_PTS_POINT";
			this.label_PTS_POINT.Size = new System.Drawing.Size(73, 30);
			this.label_PTS_POINT.TabIndex = 11;
			this.label_PTS_POINT.Text = "000";
			this.label_PTS_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// label_TOT_POINT
			// 
			this.label_TOT_POINT.BackColor = System.Drawing.Color.Black;
			this.label_TOT_POINT.Font = new System.Drawing.Font("Arial", 18F);
			this.label_TOT_POINT.ForeColor = System.Drawing.Color.White;
			this.label_TOT_POINT.Location = new System.Drawing.Point(55, 63);
			this.label_TOT_POINT.Name = "label_TOT_POINT";
			this.label_TOT_POINT.Size = new System.Drawing.Size(73, 30);
			this.label_TOT_POINT.TabIndex = 10;
			this.label_TOT_POINT.Text = "000";
			this.label_TOT_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// label_PTS
			// 
			this.label_PTS.BackColor = System.Drawing.Color.Black;
			this.label_PTS.Font = new System.Drawing.Font("굴림", 17F, System.Drawing.FontStyle.Bold);
			this.label_PTS.ForeColor = System.Drawing.Color.Lime;
			this.label_PTS.Location = new System.Drawing.Point(163, 62);
			this.label_PTS.Name = "label_PTS";
			this.label_PTS.Size = new System.Drawing.Size(53, 30);
			this.label_PTS.TabIndex = 9;
			this.label_PTS.Text = "PTS";
			this.label_PTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// 
			// label_TOT
			// 
			this.label_TOT.BackColor = System.Drawing.Color.Black;
			this.label_TOT.Font = new System.Drawing.Font("굴림", 17F, System.Drawing.FontStyle.Bold);
			this.label_TOT.ForeColor = System.Drawing.Color.Lime;
			this.label_TOT.Location = new System.Drawing.Point(-2, 62);
			this.label_TOT.Name = "label_TOT";
			this.label_TOT.Size = new System.Drawing.Size(59, 30);
			this.label_TOT.TabIndex = 8;
			this.label_TOT.Text = "TOT";
			this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Nationnal
			// 
			this.label_Nationnal.BackColor = System.Drawing.Color.Black;
			this.label_Nationnal.Font = new System.Drawing.Font("굴림", 17F, System.Drawing.FontStyle.Bold);
			this.label_Nationnal.ForeColor = System.Drawing.Color.White;
			this.label_Nationnal.Location = new System.Drawing.Point(108, 0);
			this.label_Nationnal.Name = "label_Nationnal";
			this.label_Nationnal.Size = new System.Drawing.Size(178, 30);
			this.label_Nationnal.TabIndex = 13;
			this.label_Nationnal.Text = "샘플소속팀";
			this.label_Nationnal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Name
			// 
			this.label_Name.BackColor = System.Drawing.Color.Black;
			this.label_Name.Font = new System.Drawing.Font("굴림", 17F, System.Drawing.FontStyle.Bold);
			this.label_Name.ForeColor = System.Drawing.Color.Yellow;
			this.label_Name.Location = new System.Drawing.Point(-1, 0);
			this.label_Name.Name = "label_Name";
			this.label_Name.Size = new System.Drawing.Size(109, 30);
			this.label_Name.TabIndex = 12;
			this.label_Name.Text = "홍길동";
			this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_SCORE_POINT
			// 
			this.label_SCORE_POINT.BackColor = System.Drawing.Color.Black;
			this.label_SCORE_POINT.Font = new System.Drawing.Font("Arial", 18F);
			this.label_SCORE_POINT.ForeColor = System.Drawing.Color.White;
			this.label_SCORE_POINT.Location = new System.Drawing.Point(78, 32);
			this.label_SCORE_POINT.Name = "label_SCORE_POINT";
			this.label_SCORE_POINT.Size = new System.Drawing.Size(205, 30);
			this.label_SCORE_POINT.TabIndex = 14;
			this.label_SCORE_POINT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_SCORE_POINT.TextChanged += new System.EventHandler(this.label_SCORE_POINT_TextChanged);
			this.label_SCORE_POINT.Click += new System.EventHandler(this.label_SCORE_POINT_Click);
			// 
			// Game_L
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.DarkRed;
			this.Controls.Add(this.label_SCORE_POINT);
			this.Controls.Add(this.label_Nationnal);
			this.Controls.Add(this.label_Name);
			this.Controls.Add(this.label_PTS_POINT);
			this.Controls.Add(this.label_TOT_POINT);
			this.Controls.Add(this.label_PTS);
			this.Controls.Add(this.label_TOT);
			this.Controls.Add(this.label_SCORE);
			this.Name = "Game_L";
			this.Size = new System.Drawing.Size(286, 92);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
