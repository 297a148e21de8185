/*
 * Tests of the score pads: arrows keyed per side, player entry, modify, set points, compound
 * totals, shoot-off and new game. Each is checked on the console's Display_score controls and, by
 * waiting, on the server's game panels. End plays one whole end: START, each side's arrows, then
 * 다음세트. Points returns both sides' set points and the end label, which changes to 경기종료 once a
 * match is decided. Every test starts from Client.NewGame, and StopsClocks stops the clocks after
 * it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using C = ARCHERY_CLIENT;

namespace Tests
{
    public class ScorePadTests : StopsClocks
    {
        static DVI_SEVER.DiasplyForm D { get { return Server.Display; } }

        static Button Pad(string side, string button)
        {
            // Returns a direct child button of the side's ControlPoint, looked up by its control
            // name.
            return (Button)Client.Get<C.ControlPoint>("controlPoint_" + side).Controls[button];
        }

        /// <summary>START, the arrows of both sides, then 다음세트.</summary>
        static void End(string left, string right)
        {
            Ui.Click(Client.Form, "button_Start");
            Client.Key("LEFT", left.Split(' '));
            Client.Key("RIGHT", right.Split(' '));
            Ui.Click(Client.Form, "button_Next_Set");
        }

        static string[] Points()
        {
            // The order is left set points, right set points, then the end label.
            return new[] { Client.Score("LEFT", "label_PTS_POINT"), Client.Score("RIGHT", "label_PTS_POINT"), Client.Text("label_End") };
        }

        static void ServerShows(string side, string score, string tot, string pts)
        {
            UserControl game = side == "LEFT" ? (UserControl)D.game_L1 : D.game_R1;
            // The helper waits because the server gets the values over TCP after the console has
            // changed; score, total and set points must all match at once.
            Ui.WaitFor(() => new[] { "label_SCORE_POINT", "label_TOT_POINT", "label_PTS_POINT" }.Select(l => Ui.Text(game, l)).SequenceEqual(new[] { score, tot, pts }));
        }

        [Fact]
        public void Arrows_show_on_the_console_and_on_the_server()
        {
            Client.NewGame();
            Client.Key("LEFT", "X", "9");
            Client.Key("RIGHT", "M", "10", "7");
            // X counts 10 and M counts 0 in the total: X 9 gives 19, and M 10 7 gives 17.
            Assert.Equal(new[] { "X 9", "19", "M 10 7", "17" }, new[] { Client.Score("LEFT", "label_SCORE_POINT"), Client.Score("LEFT", "label_TOT_POINT"), Client.Score("RIGHT", "label_SCORE_POINT"), Client.Score("RIGHT", "label_TOT_POINT") });
            // No end has been scored yet, so the set points are still 0.
            ServerShows("LEFT", "X 9", "19", "0");
            ServerShows("RIGHT", "M 10 7", "17", "0");
        }

        [Fact]
        public void Player_name_and_country_show_on_both_and_empty_fields_stay_empty()
        {
            Client.NewGame();
            // The second pass, with empty strings, checks that clearing the fields is sent and
            // shown, not the previous player kept.
            foreach (var entry in new[] { Tuple.Create("홍길동", "대한민국"), Tuple.Create("", "") })
            {
                Ui.Run(() => Pad("RIGHT", "button_Player").PerformClick());
                C.AddForm add = Client.Dialog<C.AddForm>();
                Ui.Run(() =>
                {
                    Ui.Get<TextBox>(add, "textBox_Name").Text = entry.Item1;
                    Ui.Get<TextBox>(add, "textBox_Nation").Text = entry.Item2;
                    Ui.Get<Button>(add, "button_Save").PerformClick();
                });
                Assert.Equal(new[] { entry.Item1, entry.Item2 }, new[] { Client.Score("RIGHT", "label_Name"), Client.Score("RIGHT", "label_Nationnal") });
                Ui.WaitFor(() => D.game_R1.label_Name.Text == entry.Item1 && D.game_R1.label_Nationnal.Text == entry.Item2);
            }
        }

        [Fact]
        public void Modify_disables_next_set_and_the_end_entered_again_keeps_the_turn_then_modify_end_enables_next_set()
        {
            Client.NewGame(redy: 1, time: 30);
            // In this mode one keyed arrow hands the turn to the other side.
            Ui.Run(() => Client.Get<RadioButton>("radioButton_Option_1").Checked = true);
            Ui.Click(Client.Form, "button_Start");
            Ui.WaitFor(() => Client.Light("LEFT") == Color.Green);
            Client.Key("LEFT", "9");
            // The left's single arrow passes the turn: the right clock goes green and has already
            // counted down from 30.
            Ui.WaitFor(() => Client.Light("RIGHT") == Color.Green && Client.Time("RIGHT") == "29");
            // Modify opens the left's end for re-entry while the right clock runs.
            Ui.Run(() => Pad("LEFT", "button_Modify").PerformClick());
            Assert.False(Ui.Run(() => Client.Get<Button>("button_Next_Set").Enabled));
            // Keys entered during Modify replace the end: the 9 is gone, and X 10 makes 20.
            Client.Key("LEFT", "X", "10");
            Ui.Run(() => Pad("LEFT", "button_Modify").PerformClick());
            Assert.True(Ui.Run(() => Client.Get<Button>("button_Next_Set").Enabled));
            Assert.Equal(new object[] { "→", Color.Green, Color.Red, "X 10", "20" }, new object[] { Client.Text("label_D_display"), Client.Light("RIGHT"), Client.Light("LEFT"), Client.Score("LEFT", "label_SCORE_POINT"), Client.Score("LEFT", "label_TOT_POINT") });
            // The right clock kept running through the edit and was not restarted.
            Assert.NotEqual("30", Client.Time("RIGHT"));
            ServerShows("LEFT", "X 10", "20", "0");
            Ui.Click(Client.Form, "button_Next_Set");
            // Left 20 beats right 0, so the left gets 2 set points and the end counter moves to 2.
            Assert.Equal(new[] { "2", "0", "2" }, Points());
        }

        [Fact]
        public void Next_set_in_recurve_gives_set_points_and_ends_the_individual_match_at_6()
        {
            Client.NewGame();
            End("X X X", "9 9 9");
            // X X X (30) beats 9 9 9 (27): 2 set points to the left, and the end counter reads 2.
            Assert.Equal(new[] { "2", "0", "2" }, Points());
            // After 다음세트, the server's arrows and total for the left are cleared while its set
            // points show 2.
            ServerShows("LEFT", "", "0", "2");
            End("9 9 9", "9 9 9");
            // A tie, 27 to 27, gives 1 set point to each side.
            Assert.Equal(new[] { "3", "1", "3" }, Points());
            End("X X X", "1 1 1");
            End("X X X", "1 1 1");
            // The two wins take the left from 3 to 5 and then to 7; reaching at least 6 ends the
            // individual match.
            Assert.Equal(new[] { "7", "1", "경기종료" }, Points());
            // After the match ends, START is disabled.
            Assert.False(Ui.Run(() => Client.Get<Button>("button_Start").Enabled));
        }

        [Theory]
        [InlineData("단체전", "9 9 9 9 9 9")]
        [InlineData("혼성단체", "9 9 9 9")]
        public void Next_set_ends_a_team_match_at_5(string game, string end)
        {
            Client.NewGame(game);
            // Replacing each 9 with 8 makes the right side lose every end.
            End(end, end.Replace('9', '8'));
            End(end, end.Replace('9', '8'));
            // Two wins give 4-0; after two ends the label shows end 3.
            Assert.Equal(new[] { "4", "0", "3" }, Points());
            End(end, end);
            // The tie gives 1 point each, 5-1, which ends a team match.
            Assert.Equal(new[] { "5", "1", "경기종료" }, Points());
        }

        [Fact]
        public void Compound_total_runs_on_across_ends_and_the_end_number_stands_for_PTS()
        {
            Client.NewGame();
            Ui.Run(() => Client.Get<RadioButton>("radioButton_comfound").Checked = true);
            End("X X X", "9 9 9");
            Ui.Click(Client.Form, "button_Start");
            Client.Key("LEFT", "9");
            Client.Key("RIGHT", "8");
            // Totals carry across ends in compound: 30 + 9 = 39 and 27 + 8 = 35, while the end
            // label reads 2.
            Assert.Equal(new[] { "39", "35", "2" }, new[] { Client.Score("LEFT", "label_TOT_POINT"), Client.Score("RIGHT", "label_TOT_POINT"), Client.Text("label_End") });
            // The server's set-point field carries the end number, 2.
            ServerShows("LEFT", "9", "39", "2");
        }

        [Fact]
        public void Shoot_off_clears_the_scores_then_gives_a_point_to_the_higher_total_and_sends_OFF_or_END()
        {
            Client.NewGame();
            Client.Key("LEFT", "9");
            Ui.Click(Client.Form, "button_SHOOT_OFF");
            C.Arrow_CoundForm dialog = Client.Dialog<C.Arrow_CoundForm>();
            Ui.Run(() => ((Button)dialog.Controls.Find("button_P_1", true)[0]).PerformClick());
            // Entering shoot-off clears the left's 9 and puts Shoot-Off where PTS stood.
            Assert.Equal(new[] { "", "Shoot-Off" }, new[] { Client.Score("LEFT", "label_SCORE_POINT"), Client.Score("RIGHT", "label_PTS") });
            Ui.WaitFor(() => D.game_L1.label_PTS.Text == "Shoot-Off" && D.game_R1.label_PTS.Text == "Shoot-Off");
            Ui.Click(Client.Form, "button_Start");
            // With one arrow per end, the left's X is not taken, so it is the left's 9 against the
            // right's X.
            Client.Key("LEFT", "9", "X");
            Client.Key("RIGHT", "X");
            Ui.Click(Client.Form, "button_SHOOT_OFF");
            // Leaving shoot-off gives the point to the higher total: the right's 10 beats the
            // left's 9, making it 0-1.
            Assert.Equal(new[] { "0", "1" }, Points().Take(2));
            Ui.WaitFor(() => D.game_L1.label_PTS.Text == "PTS" && D.game_R1.label_PTS_POINT.Text == "1");

            Ui.Run(() => Client.Get<RadioButton>("radioButton_comfound").Checked = true);
            // In compound, the arrow dialog is closed without a choice; the second click then
            // leaves shoot-off, and the server shows END instead of PTS.
            Ui.Click(Client.Form, "button_SHOOT_OFF");
            Ui.Run(() => Client.Dialog<C.Arrow_CoundForm>().Close());
            Ui.Click(Client.Form, "button_SHOOT_OFF");
            Ui.WaitFor(() => D.game_L1.label_PTS.Text == "END");
        }

        [Fact]
        public void New_game_confirmed_starts_fresh_on_both_sides()
        {
            Client.NewGame();
            End("X X X", "9 9 9");
            Client.Key("LEFT", "9");
            // The click is posted, not run and waited on, so that the test can go on to answer the
            // confirmation it opens with Yes.
            Ui.Post(() => Client.Get<Button>("button_New_Game").PerformClick());
            Ui.Answer(DialogResult.Yes);
            Ui.WaitFor(() => Client.Text("label_End") == "1");
            // Both sides must show no arrows, a 0 total and 0 set points after the new game.
            Assert.Equal(new[] { "", "0", "0", "", "0", "0" }, new[] { "LEFT", "RIGHT" }.SelectMany(s => new[] { "label_SCORE_POINT", "label_TOT_POINT", "label_PTS_POINT" }.Select(l => Client.Score(s, l))));
            ServerShows("LEFT", "", "0", "0");
            ServerShows("RIGHT", "", "0", "0");
        }
    }
}
