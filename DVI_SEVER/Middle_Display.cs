/*
 * Shows speed and wind strength as text and draws an arrow turned to the wind angle. The values
 * come from shared static Data fields, and each _INVOKE method moves onto the UI thread before
 * touching controls. To turn the arrow, the code replaces opacity_image with a freshly rotated
 * copy of the resource and invalidates imageResults. The Paint handler then draws that copy scaled
 * into the 50×50 box.
 */
using DVI_SEVER.Properties;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DVI_SEVER
{
    public class Middle_Display : UserControl
    {
        public System.Drawing.Image Arrow_image;
        /// <summary>
        /// Holds the rotated copy that is actually painted, while Arrow_image stays the unrotated
        /// source.
        /// </summary>
        public System.Drawing.Image opacity_image;
        private Thread thread_Run;
        private Random _Random;
        private int wind_angle = 0;
        private bool TH = false;
        private Label label1;
        private Label label2;
        private Label label_Speed;
        private Label label_Wind_ms;
        public PictureBox imageResults;
        private Label label5;
        private Label label7;
        public bool m_bTransparent = false;
        private IContainer components = null;

        public Middle_Display()
        {
            this.InitializeComponent();
            this.Initload();
        }

        /// <summary>
        /// Sets the loop flag, creates the thread object and shows the ARROW_2 resource at angle 0,
        /// so the box has an arrow before any wind value arrives.
        /// </summary>
        public void Initload()
        {
            this.TH = true;
            this._Random = new Random();
            this.thread_Run = new Thread(new ThreadStart(this.Run));
            this.Arrow_image = Resources.ARROW_2;
            this.opacity_image = this.Arrow_image;
            // The centre comes from integer division, so a 51-pixel-wide image pivots at x 25.
            this.opacity_image = Middle_Display.RotateImage(this.Arrow_image, new PointF(this.Arrow_image.Width / 2, this.Arrow_image.Height / 2), 0);
            this.imageResults.Invalidate();
        }

        public void Close_Threed()
        {
            this.thread_Run.Abort();
        }

        public void Speed_Data_INVOKE()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.Speed_Data_INVOKE));
            }
            else
            {
                try
                {
                    this.label_Speed.Text = Data.Speed;
                }
                catch
                {
                }
            }
        }

        public void Windms_Data_INVOKE()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.Windms_Data_INVOKE));
            }
            else
            {
                try
                {
                    this.label_Wind_ms.Text = Data.Wind_ms;
                }
                catch
                {
                }
            }
        }

        public void Wind_Data_INVOKE()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.Wind_Data_INVOKE));
            }
            else
            {
                try
                {
                    // The wind value is used as an angle in degrees, and GDI+ turns positive
                    // angles clockwise on screen, so 90 turns the arrow a quarter turn clockwise
                    // from how the resource is drawn.
                    this.wind_angle = Data.Wind;
                    this.Arrow_image.Dispose();
                    this.opacity_image.Dispose();
                    this.Arrow_image = Resources.ARROW;
                    this.opacity_image = this.Arrow_image;
                    this.opacity_image = Middle_Display.RotateImage(this.Arrow_image, new PointF(this.Arrow_image.Width / 2, this.Arrow_image.Height / 2), this.wind_angle);
                    this.imageResults.Invalidate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Repeats the same rotate-and-invalidate step as Wind_Data_INVOKE every 500 ms while TH
        /// stays true, so clearing TH ends the loop after at most one more pass.
        /// </summary>
        private void Run()
        {
            while (this.TH)
            {
                this.wind_angle = Data.Wind;
                this.Arrow_image = Resources.ARROW;
                this.opacity_image = this.Arrow_image;
                this.opacity_image = Middle_Display.RotateImage(this.Arrow_image, new PointF(this.Arrow_image.Width / 2, this.Arrow_image.Height / 2), this.wind_angle);
                this.imageResults.Invalidate();
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Returns a new bitmap with the same size and resolution, holding the image turned about
        /// offset. Corners that swing past the original bounds are clipped, and uncovered areas
        /// stay transparent.
        /// </summary>
        public static Bitmap RotateImage(System.Drawing.Image image, PointF offset, float angle)
        {
            if (image == null)
                throw new ArgumentNullException(nameof(image));
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            Graphics graphics = Graphics.FromImage(bitmap);
            // Moving the origin to offset, rotating, and then moving back makes the rotation pivot
            // on offset instead of the top-left corner; with offset (25, 25), the point (25, 25)
            // stays where it is.
            graphics.TranslateTransform(offset.X, offset.Y);
            graphics.RotateTransform(angle);
            graphics.TranslateTransform(-offset.X, -offset.Y);
            graphics.DrawImage(image, new PointF(0.0f, 0.0f));
            graphics.Dispose();
            return bitmap;
        }

        private void imageResults_Paint(object sender, PaintEventArgs e)
        {
            if (this.Arrow_image == null)
                return;
            // Drawing into a fixed 50×50 rectangle scales an arrow of any size to fill the picture
            // box.
            e.Graphics.DrawImage(this.opacity_image, 0, 0, 50, 50);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label_Speed = new Label();
            this.label_Wind_ms = new Label();
            this.imageResults = new PictureBox();
            this.label5 = new Label();
            this.label7 = new Label();
            ((ISupportInitialize)this.imageResults).BeginInit();
            this.SuspendLayout();
            this.label1.BackColor = Color.Black;
            this.label1.Font = new Font("굴림", 15f, FontStyle.Bold);
            this.label1.ForeColor = Color.Lime;
            this.label1.Location = new Point(-2, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "SPEED";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.BackColor = Color.Black;
            this.label2.Font = new Font("굴림", 17f, FontStyle.Bold);
            this.label2.ForeColor = Color.Lime;
            this.label2.Location = new Point(1, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(71, 28);
            this.label2.TabIndex = 1;
            this.label2.Text = "WIND";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label_Speed.BackColor = Color.Black;
            this.label_Speed.Font = new Font("굴림", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.label_Speed.ForeColor = Color.White;
            this.label_Speed.Location = new Point(68, 1);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new Size(72, 28);
            this.label_Speed.TabIndex = 2;
            this.label_Speed.Text = "0.0";
            this.label_Speed.TextAlign = ContentAlignment.MiddleRight;
            this.label_Wind_ms.BackColor = Color.Black;
            this.label_Wind_ms.Font = new Font("굴림", 15.75f, FontStyle.Bold);
            this.label_Wind_ms.ForeColor = Color.White;
            this.label_Wind_ms.Location = new Point(3, 64);
            this.label_Wind_ms.Name = "label_Wind_ms";
            this.label_Wind_ms.Size = new Size(65, 28);
            this.label_Wind_ms.TabIndex = 3;
            this.label_Wind_ms.Text = "0.0";
            this.label_Wind_ms.TextAlign = ContentAlignment.MiddleRight;
            this.imageResults.BackColor = Color.Black;
            this.imageResults.Location = new Point(130, 36);
            this.imageResults.Name = "imageResults";
            this.imageResults.Size = new Size(50, 50);
            this.imageResults.TabIndex = 6;
            this.imageResults.TabStop = false;
            this.imageResults.Paint += new PaintEventHandler(this.imageResults_Paint);
            this.label5.BackColor = Color.Black;
            this.label5.Font = new Font("굴림", 13f, FontStyle.Bold);
            this.label5.ForeColor = Color.Lime;
            this.label5.Location = new Point(66, 69);
            this.label5.Name = "label5";
            this.label5.Size = new Size(46, 22);
            this.label5.TabIndex = 7;
            this.label5.Text = "m/s";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label7.BackColor = Color.Black;
            this.label7.Font = new Font("굴림", 13f, FontStyle.Bold);
            this.label7.ForeColor = Color.Lime;
            this.label7.Location = new Point(136, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(56, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "km/h";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Gray;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.imageResults);
            this.Controls.Add(this.label_Wind_ms);
            this.Controls.Add(this.label_Speed);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = nameof(Middle_Display);
            this.Size = new Size(190, 92);
            ((ISupportInitialize)this.imageResults).EndInit();
            this.ResumeLayout(false);
        }
    }
}
