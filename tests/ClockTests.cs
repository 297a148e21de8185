/*
 * Tests of the console's shot clocks, driving the console form and checking both its clock labels
 * and, through Server.Display, the server's corner panels. Each test begins with Client.NewGame
 * for known ready and game times. Because the class derives from StopsClocks, xUnit disposes each
 * test's instance after the test runs, which stops the clocks. Server.ClearLog comes before each
 * Server.WaitLog on hex frames, so that only frames sent by the action under test can match.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>For tests that press START: no clock runs on into the next test.</summary>
    public abstract class StopsClocks : System.IDisposable
    {
        /// <summary>
        /// xUnit calls this after every test of a derived class, so no timer started by START keeps
        /// changing labels that the next test reads.
        /// </summary>
        public void Dispose()
        {
            Ui.Call(Client.Form, "All_Stop");
        }
    }

    public class ClockTests : StopsClocks
    {
        /// <summary>
        /// The server's display form, read here to see what the console sent.
        /// </summary>
        static DVI_SEVER.DiasplyForm D { get { return Server.Display; } }

        [Fact]
        public void A_and_B_choose_who_shoots_first()
        {
            // Before START, a clock shows the ready time, so the asserts below expect "10" on the
            // side chosen to shoot first.
            Client.NewGame(redy: 10);
            Ui.Click(Client.Form, "button_D_Right");
            Assert.Equal("→", Client.Text("label_D_display"));
            // The chosen side shows the ready time on red, and the other side shows an empty label
            // on black.
            Assert.Equal(new object[] { "10", Color.Red, "", Color.Black }, new object[] { Client.Time("RIGHT"), Client.Light("RIGHT"), Client.Time("LEFT"), Client.Light("LEFT") });
            Ui.Click(Client.Form, "button_D_Left");
            Assert.Equal("←", Client.Text("label_D_display"));
            Assert.Equal(new object[] { "10", Color.Red, "", Color.Black }, new object[] { Client.Time("LEFT"), Client.Light("LEFT"), Client.Time("RIGHT"), Client.Light("RIGHT") });
        }

        [Fact]
        public void START_counts_the_set_ready_time_in_red_then_the_set_game_time_in_green()
        {
            // Short times keep the test quick: 2 s of ready time on red, then 3 s of game time on
            // green.
            Client.NewGame(redy: 2, time: 3);
            // The logo is chosen first, so the server's time label can only become visible if
            // START itself sends the clock screen.
            Ui.Run(() => Client.Get<ComboBox>("comboBox_Ch_gane").SelectedItem = "로고표출");
            // The log is cleared so that the waits below match only frames sent by this START.
            Server.ClearLog();
            Ui.Click(Client.Form, "button_Start");
            Assert.Equal(new object[] { "2", Color.Red }, new object[] { Client.Time("LEFT"), Client.Light("LEFT") });
            Server.WaitLog("02 76 32 20 20 0D");            // buzzer count 2
            Server.WaitLog("BUZZER_Send-02 44 30 20 31 30 C1 B6 C1 D8 20 01 52 59 03", 2);
            Ui.WaitFor(() => D.time_Display_L1.label_TIME.Visible);  // 경기표출
            // A server panel showing "1" on red means the ready countdown reached the server
            // before turning into game time.
            Ui.WaitFor(() => D.time_Display_L1.label_TIME.Text == "1" && D.time_Display_L1.label_TIME.BackColor == Color.Red);
            // Once the ready time runs out, the left clock turns green and restarts from the game
            // time of 3.
            Ui.WaitFor(() => Client.Light("LEFT") == Color.Green && Client.Time("LEFT") == "3");
            Assert.Equal(new object[] { "3", Color.Red }, new object[] { Client.Time("RIGHT"), Client.Light("RIGHT") });
            // The server rebuilds each colour by name from the text "Color [Green]", so comparing
            // with Color.Green also checks that round trip.
            Ui.WaitFor(() => D.time_Display_L1.label_TIME.Text == "2" && D.time_Display_L1.label_TIME.BackColor == Color.Green
                && D.time_Display_R1.label_TIME.Text == "3" && D.time_Display_R1.label_TIME.BackColor == Color.Red);
        }

        [Fact]
        public void Pause_stops_the_running_clock_and_PASS_hands_the_turn_over()
        {
            Client.NewGame(redy: 1, time: 30);
            Ui.Click(Client.Form, "button_Start");
            Ui.WaitFor(() => Client.Light("LEFT") == Color.Green);
            Ui.Click(Client.Form, "button_pass_L");   // 멈춤
            // The value is read right after the pause; 1.3 s is more than a second, so a seconds
            // clock that was still running would show a different value.
            string stopped = Client.Time("LEFT");
            Thread.Sleep(1300);
            Assert.Equal(stopped, Client.Time("LEFT"));
            // PASS flips the arrow to the right, turns the right clock green and the left red, and
            // starts the right clock from the game time.
            Ui.Click(Client.Form, "button_PS");
            Assert.Equal("→", Client.Text("label_D_display"));
            Assert.Equal(new[] { Color.Green, Color.Red }, new[] { Client.Light("RIGHT"), Client.Light("LEFT") });
            Ui.WaitFor(() => Client.Time("RIGHT") == "29");
        }

        [Fact]
        public void PASS_once_A_has_shot_the_end_that_B_started_runs_A_s_clock_with_3_buzzes()
        {
            Client.NewGame(redy: 1, time: 30);
            Ui.Click(Client.Form, "button_D_Right");
            Ui.Click(Client.Form, "button_Start");
            Ui.WaitFor(() => Client.Light("RIGHT") == Color.Green);
            // Three arrows are keyed for the left while the right clock runs; this is the case the
            // test name describes.
            Client.Key("LEFT", "9", "9", "9");
            Server.ClearLog();
            Ui.Click(Client.Form, "button_PS");
            // Here the passing side goes black, not red as in a plain PASS.
            Assert.Equal(new[] { Color.Green, Color.Black }, new[] { Client.Light("LEFT"), Client.Light("RIGHT") });
            Server.WaitLog("02 76 33 20 20 0D");   // buzzer count 3
            Ui.WaitFor(() => Client.Time("LEFT") == "29");
        }

        [Fact]
        public void Auto_game_time_running_out_records_a_miss_and_hands_the_turn_over()
        {
            // The 2 s game time runs out with no arrow keyed.
            Client.NewGame(redy: 1, time: 2);
            Ui.Run(() => Client.Get<RadioButton>("radioButton_Option_1").Checked = true);
            Ui.Click(Client.Form, "button_Start");
            Ui.WaitFor(() => Client.Score("LEFT", "label_SCORE_POINT") == "M");
            Ui.WaitFor(() => Client.Light("RIGHT") == Color.Green && Client.Text("label_D_display") == "→");
            // Only the side whose time ran out gets the miss.
            Assert.Equal("", Client.Score("RIGHT", "label_SCORE_POINT"));
        }
    }
}
