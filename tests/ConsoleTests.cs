using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using C = ARCHERY_CLIENT;
using S = DVI_SEVER;

namespace Tests
{
    /// <summary>The console, started once as Program.Main starts it, with the server running.</summary>
    static class Client
    {
        public static readonly C.Form1 Form = Start();
        public static readonly string StartLog = Log;
        public static readonly string ServerStartLog = ServerLog();

        static string ServerLog()
        {
            // The server log is snapshotted only after the last start frame has arrived, so the
            // test on the start can look for any of them.
            Server.WaitLog("02 71 ");   // the last of the frames it sends at start
            return Server.Log;
        }

        static C.Form1 Start()
        {
            Assert.NotNull(Server.Form);
            // With false, a key that does not exist is not an error, so a first run works too.
            Registry.CurrentUser.DeleteSubKeyTree("ARCHERY_CLIENT", false);
            C.Data.IP = "127.0.0.2";   // loopback too, but not the default
            C.Data.Port = "5000";
            new C.RegistryClass().Set_REG("ARCHERY_CLIENT");
            // The log is cleared so that ServerStartLog holds only what this console's start
            // produced.
            Server.ClearLog();
            return Ui.Run(() => { var f = new C.Form1(); f.Show(); return f; });
        }

        /// <summary>
        /// The whole text of the console's log box; each entry ends in "\n", which the EndsWith
        /// checks rely on.
        /// </summary>
        public static string Log { get { return Ui.Text(Form, "text_Log"); } }

        public static T Get<T>(string name) { return Ui.Get<T>(Form, name); }

        public static string Text(string control) { return Ui.Text(Form, control); }

        /// <summary>
        /// Foreground colour of the status label: the tests expect blue while connected and red
        /// after a close or a failed connect.
        /// </summary>
        public static Color Dot { get { return Ui.Run(() => Get<Label>("label_status").ForeColor); } }

        /// <summary>A fresh game in recurve, 수동, 개인전, with the given ready and game times.</summary>
        public static void NewGame(string game = "개인전", int redy = 100, int time = 200)
        {
            Ui.Run(() =>
            {
                Get<RadioButton>("radioButton_Option_2").Checked = true;
                Get<RadioButton>("radioButton_ricov").Checked = true;
                // If the button text shows shoot-off is on, a click turns it off, so a test that
                // left shoot-off on does not affect the next one.
                if (Get<Button>("button_SHOOT_OFF").Text != "SHOOT-OFF")
                    Get<Button>("button_SHOOT_OFF").PerformClick();
            });
            // The handler for the game dialog's event is called by name, as the dialog would call
            // it, and then the console's NewGame.
            Ui.Call(Form, "_Game_NameForm_AGame_NameFormEvent", game, 0);
            Ui.Call(Form, "NewGame");
            // The times are set after the game choice because choosing a game also sets
            // numericUpDown_Game_Time, as Game_dialog_sets_arrows_and_game_time shows; setting
            // them here lets the given values win.
            Ui.Run(() =>
            {
                Get<NumericUpDown>("numericUpDown_Redy_Time").Value = redy;
                Get<NumericUpDown>("numericUpDown_Game_Time").Value = time;
            });
        }

        public static T Dialog<T>() where T : Form
        {
            T dialog = null;
            // The helper polls the open forms until one of type T appears, since the dialog opens
            // after the click returns.
            Ui.WaitFor(() => (dialog = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return dialog;
        }

        /// <summary>
        /// Each point is the pad button named "button_P_" plus that point, clicked one at a time in
        /// order.
        /// </summary>
        public static void Key(string side, params string[] points)
        {
            C.ControlPoint pad = Get<C.ControlPoint>("controlPoint_" + side);
            foreach (string p in points)
                Ui.Run(() => ((Button)pad.Controls["button_P_" + p]).PerformClick());
        }

        public static string Score(string side, string label)
        {
            return Ui.Text(Get<C.Display_score>("display_score_" + side), label);
        }

        /// <summary>
        /// The console's clock control for a side, looked up by its name as it stands.
        /// </summary>
        public static C.TIME_DISPLAY Clock(string side) { return Get<C.TIME_DISPLAY>("timE_DISPLAY_" + side); }

        public static string Time(string side) { return Ui.Run(() => Clock(side).label_TOT.Text); }

        public static Color Light(string side) { return Ui.Run(() => Clock(side).label_TOT.BackColor); }
    }

    public class ConsoleTests
    {
        static S.DiasplyForm D { get { return Server.Display; } }

        [Fact]
        public void Start_titles_the_console_takes_the_saved_server_and_connects()
        {
            // StartLog and ServerStartLog were taken when Client first started, so these asserts
            // check the start, not the present state.
            C.Form1 f = Client.Form;
            Assert.StartsWith("Manager (ver:", Ui.Run(() => f.Text));
            Assert.Equal("127.0.0.2", Client.Text("textBox_IP"));
            Assert.Contains("PORT: 5000   Conneted", Client.StartLog);
            Assert.Equal(Color.Blue, Client.Dot);
            Assert.Contains(":Connected", Client.ServerStartLog);
            Assert.Contains("02 72 ", Client.ServerStartLog);   // the frames it sends at start
        }

        [Fact]
        public void Registry_without_a_saved_key_gives_this_machine_at_port_5000()
        {
            // A separate key name leaves the console's saved key alone; deleting it first makes
            // Get_REG fall back to its defaults.
            Registry.CurrentUser.DeleteSubKeyTree("ARCHERY_CLIENT_NONE", false);
            new C.RegistryClass().Get_REG("ARCHERY_CLIENT_NONE");
            Assert.Equal("127.0.0.1", C.Data.IP);
            Assert.Equal("5000", C.Data.Port);
            // Get_REG changed the shared C.Data.IP, so it is put back to the address the console
            // shows for the tests after this one.
            C.Data.IP = Client.Text("textBox_IP");
        }

        [Fact]
        public void Connect_and_Disconnect_log_and_colour_the_dot()
        {
            Assert.NotNull(Client.Form);
            Ui.Click(Client.Form, "button_TCP_Close");
            Assert.EndsWith("Disconneted\n", Client.Log);
            Assert.Equal(Color.Red, Client.Dot);

            // No one listens on this port, so the connect must fail and log the error line.
            Ui.Run(() => Client.Get<TextBox>("textBox_PORT").Text = "5999");   // nobody listens there
            Ui.Click(Client.Form, "button_TCP_Connected");
            Assert.EndsWith("ERROR:서버 연결 상태확인\n", Client.Log);
            Assert.Equal(Color.Red, Client.Dot);

            Ui.Run(() => Client.Get<TextBox>("textBox_PORT").Text = "5000");
            Ui.Click(Client.Form, "button_TCP_Connected");
            Assert.Contains("5000   Conneted", Client.Log);
            Assert.Equal(Color.Blue, Client.Dot);
            // A successful connect saves the port under the console's key.
            Assert.Equal("5000", Registry.CurrentUser.OpenSubKey("ARCHERY_CLIENT").GetValue("Port"));

            Ui.Run(() => Client.Get<TextBox>("textBox_PORT").Text = "50x0");
            Ui.Click(Client.Form, "button_TCP_Connected");
            // This is the FormatException message from parsing "50x0" as a number.
            Assert.EndsWith("Input string was not in a correct format.\n", Client.Log);
            // The dot stays blue because the connection made just before is still reported.
            Assert.Equal(Color.Blue, Client.Dot);
            // The port is restored so later tests that reconnect use the server.
            Ui.Run(() => Client.Get<TextBox>("textBox_PORT").Text = "5000");
        }

        [Fact]
        public void Game_dialog_sets_arrows_and_game_time()
        {
            Client.NewGame();
            // Each triple is a dialog button's text, the arrow count it must set and the game time
            // in seconds it must set.
            foreach (var game in new[] { Tuple.Create("단체전", "6", 120), Tuple.Create("혼성단체", "4", 80), Tuple.Create("개인전", "3", 20) })
            {
                Ui.Click(Client.Form, "button1");
                C.Game_NameForm dialog = Client.Dialog<C.Game_NameForm>();
                Ui.Run(() => dialog.Controls.OfType<Button>().Single(b => b.Text == game.Item1).PerformClick());
                Assert.Equal(game.Item2, Client.Text("label_ARROW_COUNTNUM"));
                Assert.Equal(game.Item3, Ui.Run(() => (int)Client.Get<NumericUpDown>("numericUpDown_Game_Time").Value));
                Assert.Equal(game.Item1, Client.Text("label_Game_Name"));
            }
        }

        [Fact]
        public void Arrow_dialog_sets_arrows_per_end_and_20_s_an_arrow()
        {
            Client.NewGame();
            Ui.Click(Client.Form, "button_Arrow");
            C.Arrow_CoundForm dialog = Client.Dialog<C.Arrow_CoundForm>();
            // Passing true makes Find search nested controls, since the arrow buttons sit below
            // the dialog's top level.
            Ui.Run(() => ((Button)dialog.Controls.Find("button_P_4", true)[0]).PerformClick());
            Assert.Equal("4", Client.Text("label_ARROW_COUNTNUM"));
            Assert.Equal(80, Ui.Run(() => (int)Client.Get<NumericUpDown>("numericUpDown_Game_Time").Value));
            Client.Key("LEFT", "9", "9", "9", "9", "9");
            // With 4 arrows chosen, the fifth keyed 9 is not taken, so only four show.
            Assert.Equal("9 9 9 9", Client.Score("LEFT", "label_SCORE_POINT"));
        }

        [Fact]
        public void Screen_choice_shows_the_clock_or_the_logo_on_the_server()
        {
            ComboBox choice = Client.Get<ComboBox>("comboBox_Ch_gane");
            for (int i = 0; i < 2; i++)   // always the other item, so that each choice is sent
            {
                // clock is true when the current item is not 경기표출, so each pass selects the other
                // item and the selection really changes.
                bool clock = Ui.Run(() => (string)choice.SelectedItem != "경기표출");
                Ui.Run(() => choice.SelectedItem = clock ? "경기표출" : "로고표출");
                // The left time label must be visible exactly when the clock is chosen, and the
                // right logo exactly when it is not.
                Ui.WaitFor(() => D.time_Display_L1.label_TIME.Visible == clock && D.time_Display_R1.pictureBox_LOGO.Visible != clock);
            }
        }

        [Fact]
        public void Recurve_and_compound_show_PTS_or_END()
        {
            Client.NewGame();
            Ui.Run(() => Client.Get<RadioButton>("radioButton_comfound").Checked = true);
            // In compound, the console hides the set-point value and the server's labels read END.
            Assert.False(Ui.Run(() => Client.Get<C.Display_score>("display_score_LEFT").label_PTS_POINT.Visible));
            Ui.WaitFor(() => D.game_L1.label_PTS.Text == "END" && D.game_R1.label_PTS.Text == "END");
            Ui.Run(() => Client.Get<RadioButton>("radioButton_ricov").Checked = true);
            // Back in recurve, the console shows PTS again and so does the server.
            Assert.True(Ui.Run(() => Client.Get<C.Display_score>("display_score_RIGHT").label_PTS.Visible));
            Ui.WaitFor(() => D.game_L1.label_PTS.Text == "PTS" && D.game_R1.label_PTS.Text == "PTS");
        }

        [Fact]
        public void Exit_asks_then_ends_the_program()
        {
            Assert.True(Ui.Ends("ARCHERY_CLIENT", "((Button)f.Controls.Find(\"button_Close\", true)[0]).PerformClick();"));
        }

        [Fact]
        public void Started_from_another_folder_it_loads_itself_and_keeps_its_data_folders_beside_it()
        {
            // A fresh empty folder under the temp path serves as the other folder to start from.
            string other = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Assert.True(Ui.Ends("ARCHERY_CLIENT", "if (f.Text.StartsWith(\"Manager (ver:\")) System.Environment.Exit(0);", other));
            Assert.False(Directory.Exists(Path.Combine(other, "DATA")));
            // Directory.Delete without recursion throws on a folder that is not empty, so this
            // also checks that nothing else was written there.
            Directory.Delete(other);
        }

        [Fact]
        public void Every_frame_reads_back_through_the_servers_OPCODE()
        {
            var op = new C.OPCODE();
            var server = new S.OPCODE();
            Action<byte[]> read = frame =>
            {
                // Every frame must start with 0x02 and end with 0x0D before the server parses it.
                Assert.Equal(new byte[] { 0x02, 0x0D }, new[] { frame[0], frame.Last() });
                server.Receve_Data(frame, frame.Length);
            };
            read(op.Data_Send_TIME("20", "", Color.Green.ToString(), Color.Black.ToString()));
            // Time fields come back three characters wide: "20" gains a space and an empty time
            // becomes three spaces.
            Assert.Equal(new[] { "20 ", "   ", "Color [Green]", "Color [Black]" }, new[] { S.Data.TIME_L, S.Data.TIME_R, S.Data.TIME_L_COLOR, S.Data.TIME_R_COLOR });
            read(op.Data_Send_NAME("홍길동", "대한민국양궁협회", "LEFT"));   // 16 bytes: cut to 12
            read(op.Data_Send_NAME("Kim", "KOR", "RIGHT"));
            // The 8 Hangul characters of the country take 16 bytes at 2 bytes each; the 12 bytes
            // kept hold 6 characters, and the name comes back without padding.
            Assert.Equal(new[] { "홍길동", "대한민국양궁", "Kim", "KOR" }, new[] { S.Data.NAME_L, S.Data.NATION_L, S.Data.NAME_R, S.Data.NATION_R });
            read(op.Data_Send_SCORE("X 10 9 8 7 6", "54", "2", "LEFT"));
            read(op.Data_Send_SCORE("M", "0", "12345", "RIGHT"));
            // The set-point field holds four characters, so "12345" comes back as "1234".
            Assert.Equal(new[] { "X 10 9 8 7 6", "54", "2", "M", "0", "1234" }, new[] { S.Data.SCORE_L, S.Data.TOT_L, S.Data.PTS_L, S.Data.SCORE_R, S.Data.TOT_R, S.Data.PTS_R });
            read(op.Select_Send("경기표출"));
            read(op.Select_Buzzer("3"));
            read(op.Select_Shoot_off("OFF"));
            read(op.Mode_Send("C"));
            Assert.Equal(new[] { "경기표출", "3", "OFF", "C" }, new[] { S.Data.SELECT, S.Data.BUZZER_COUNT, S.Data.SHOOTOFF, S.Data.OP_MODE });
        }
    }
}
