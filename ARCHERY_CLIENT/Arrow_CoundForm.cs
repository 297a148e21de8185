/*
 * Keypad dialog for choosing an arrow count for one side. The caller sets the side with
 * ControlPoint_LR, may call Set_Data to show that side's current count from Data, and subscribes
 * to Arrow_CoundFormt. Each digit button then raises the event, passing the side string as its
 * first argument and the digit as the count, and closes the form. The OK button closes the form without
 * raising anything.
 */
using System;
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
    public partial class Arrow_CoundForm : Form
    {

        public event Arrow_CoundFormtHander Arrow_CoundFormt;
        /// <summary>
        /// Holds the side, either "LEFT" or "RIGHT". While it is empty, Set_Data changes nothing
        /// and the digit buttons close the form without notifying.
        /// </summary>
        private string LR = "";

        public Arrow_CoundForm()
        {
            InitializeComponent();
        }

        public void ControlPoint_LR(string strLR)
        {
            LR = strLR;
        }

        /// <summary>
        /// Passes the side string as the first argument, so a handler tells left from right by comparing it
        /// to "LEFT" or "RIGHT".
        /// </summary>
        private void Text_Notyfi(string e, int num_count)
        {
            if (Arrow_CoundFormt != null)
            {
                Arrow_CoundFormt(e, num_count);
            }
        }

        /// <summary>
        /// Shows the stored count for the chosen side. Call it after ControlPoint_LR, or the label
        /// keeps its designer value "0".
        /// </summary>
        public void Set_Data()
        {
            if (LR == "LEFT")
            {
                label_ARROW_COUNT.Text = Data.LEFT_ARROW_COUNT.ToString();
            }
            if (LR == "RIGHT")
            {
                label_ARROW_COUNT.Text = Data.RIGHT_ARROW_COUNT.ToString();
            }
        }

        /// <summary>
        /// Both branches make the same call, so any side value other than "LEFT" or "RIGHT" is
        /// dropped while the form still closes. The other digit handlers follow the same pattern.
        /// </summary>
        private void button_P_1_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 1);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 1);
            }
            this.Close();
        }

        private void button_P_2_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 2);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 2);
            }
            this.Close();
        }

        private void button_P_3_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 3);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 3);
            }
            this.Close();
        }

        private void button_P_4_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 4);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 4);
            }
            this.Close();
        }

        private void button_P_5_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 5);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 5);
            }
            this.Close();
        }

        private void button_P_6_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 6);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 6);
            }
            this.Close();
        }

        /// <summary>
        /// The 7, 8 and 9 buttons start disabled in the designer layout, so these handlers run only
        /// if those buttons are enabled at run time.
        /// </summary>
        private void button_P_7_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 7);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 7);
            }
            this.Close();
        }

        private void button_P_8_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 8);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 8);
            }
            this.Close();
        }

        private void button_P_9_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 9);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 9);
            }
            this.Close();
        }

        /// <summary>
        /// Sends a count of 0 instead of skipping the notification.
        /// </summary>
        private void button_P_0_Click(object sender, EventArgs e)
        {
            if (LR == "LEFT")
            {
                Text_Notyfi(LR, 0);
            }
            if (LR == "RIGHT")
            {
                Text_Notyfi(LR, 0);
            }
            this.Close();
        }

        /// <summary>
        /// Closes without raising the event, so no count is reported.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
