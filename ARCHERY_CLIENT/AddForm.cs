/*
 * Collects a name and a country, stores both in the shared Data fields, then raises AddFormEvent
 * and closes. The caption of the name field depends on Data.GAME_NAME, which is read once in the
 * constructor.
 */
using System;
using System.Windows.Forms;

namespace ARCHERY_CLIENT
{
    public partial class AddForm : Form
    {

        public event AddFormEventHander AddFormEvent;

        public AddForm()
        {
            InitializeComponent();

            // Any game name other than the individual-event one shows the team caption.
            if(Data.GAME_NAME == "개인전")
            {
                label1.Text = "선수명";
            }
            else
            {
                label1.Text = "팀 명";
            }

        }
        public void Set_Data(string name1,string name2)
        {
            textBox_Name.Text = name1;
            textBox_Nation.Text = name2;
        }

        private void Text_Notyfi(string e, int num_count)
        {
            if (AddFormEvent != null)
            {
                AddFormEvent(e, num_count);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // These are written before the event fires, so handlers that read Data.PlayerName and
            // Data.PlayerNation see the new entry.
            Data.PlayerName = textBox_Name.Text;
            Data.PlayerNation = textBox_Nation.Text;
            
            Text_Notyfi("추가", 1);
            this.Close();
        }
    }
}
