/*
 * Borderless 960x96 form laying out five side-by-side panels: left time, left game, middle, right
 * game, right time. Its public methods only forward update requests to the matching child
 * controls' INVOKE methods, so callers never touch the child controls directly.
 */
using System.Windows.Forms;

namespace DVI_SEVER
{
    public partial class DiasplyForm : Form
    {
        public DiasplyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the middle display's work through Close_Thread whenever the form closes, including
        /// closes the user starts.
        /// </summary>
        private void DiasplyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Close_Thread();
        }

        public void Close_Thread()
        {
            middle_Display1.Close_Threed();
        }

        /// <summary>
        /// Refreshes both time displays in one call, left first.
        /// </summary>
        public void Time_Data()
        {
            time_Display_L1.OSet_Data_INVOKE();
            time_Display_R1.OSet_Data_INVOKE();
        }
        
        public void Name_Data_L()
        {
            game_L1.OSet_Data_INVOKE();
        }

        public void Name_Data_R()
        {
            game_R1.OSet_Data_INVOKE();
        }

        public void Score_Data_L()
        {
            game_L1.Score_Data_INVOKE();
        }

        public void Score_Data_R()
        {
            game_R1.Score_Data_INVOKE();
        }

        public void Select_Data()
        {
            time_Display_L1.Select_Data_INVOKE();
            time_Display_R1.Select_Data_INVOKE();
        }

        /// <summary>
        /// Applies the shoot-off state to both game panels together.
        /// </summary>
        public void Select_Shoot_off()
        {
            game_L1.Select_Shoot_INVOKE();
            game_R1.Select_Shoot_INVOKE();
        }
    }


}
