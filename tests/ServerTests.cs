/*
 * xUnit tests that run the display server inside the test process and drive it the way its console
 * and sensors would. The static Server class saves known settings to the registry, builds Form1 on
 * the Ui thread, and reads its log. Tests send framed TCP messages to port 5000, pass serial bytes
 * straight to the form's private handlers by reflection, and then check display controls, log text
 * and the registry. All tests share the one Form1, so a test clears the log or waits for earlier
 * traffic to settle before it checks counts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DVI_SEVER;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>The display server, started once as Program.Main starts it, from a saved position.</summary>
    static class Server
    {
        /// <summary>
        /// Field initializers run in textual order, so the form exists before StartLog and the
        /// other statics below read it.
        /// </summary>
        public static readonly Form1 Form = Start();
        /// <summary>
        /// Taken once, before any test clears the log, so the start-up test can still see the
        /// waiting-on-port message.
        /// </summary>
        public static readonly string StartLog = Log;
        public static bool StartShowsLogo;

        /// <summary>
        /// Saves the settings the start-up test expects (port 5000, display at 30,40) so that Form1
        /// reads them when it is constructed. Deleting the key first, with false, does not fail
        /// when the key is missing.
        /// </summary>
        public static Form1 Start()
        {
            Registry.CurrentUser.DeleteSubKeyTree("DVI_SEVER", false);
            Data.Port = "5000"; Data.X = 30; Data.Y = 40;
            Data.cbComPort_Speed = Data.cbComPort_Buzzer = Data.cbComPort_Wind = "";
            Data.cbBaudRate_Speed = Data.cbBaudRate_Buzzer = Data.cbBaudRate_Wind = "9600";
            new RegistryClass().Set_REG("DVI_SEVER");
            // the UI thread must not touch this type's statics while it is being initialized
            var started = Ui.Run(() =>
            {
                var f = new Form1();
                f.Show();
                var d = Ui.Get<DiasplyForm>(f, "_DiasplyForm");
                // Both values come from the same Invoke, so the logo state is read right after
                // Show and before any frame arrives.
                return Tuple.Create(f, d.time_Display_L1.pictureBox_LOGO.Visible && !d.time_Display_R1.label_TIME.Visible);
            });
            StartShowsLogo = started.Item2;
            return started.Item1;
        }

        /// <summary>
        /// Read by reflection on every access because the display form is a private field of Form1.
        /// </summary>
        public static DiasplyForm Display { get { return Ui.Get<DiasplyForm>(Form, "_DiasplyForm"); } }

        public static string Log { get { return Ui.Text(Form, "text_Log"); } }

        /// <summary>Empties the log, which clears itself past 10000 characters, so counts start at 0.</summary>
        public static void ClearLog() { Ui.Run(() => Ui.Get<TextBox>(Form, "text_Log").Clear()); }

        /// <summary>
        /// Escaping makes text such as ": Disconnected" match literally. Overlapping repeats are
        /// not counted.
        /// </summary>
        public static int Count(string text) { return Regex.Matches(Log, Regex.Escape(text)).Count; }

        /// <summary>
        /// Waits until the server has received nothing for 300 ms, so that the console's frames, which
        /// change the same display, are all read before a test's.
        /// </summary>
        public static void Settle()
        {
            string log;
            // If the log changed during the sleep, the loop waits another 300 ms. It returns only
            // after one quiet interval.
            do { log = Log; Thread.Sleep(300); } while (Log != log);
        }

        public static void WaitLog(string text, int times = 1, int ms = 5000)
        {
            // Fails through WaitFor's assert when the count is still short after the timeout.
            Ui.WaitFor(() => Count(text) >= times, ms);
        }
    }

    public class ServerTests
    {
        /// <summary>
        /// The log text for the two buzzer messages, which the buzzer tests count.
        /// </summary>
        const string ON = "52 59 03", OFF = "52 4E 03";

        /// <summary>
        /// Frame(0x77, "END") gives 02 77 45 4E 44 0D. Korean fields use the machine's default
        /// encoding, so their byte length depends on it.
        /// </summary>
        static byte[] Frame(byte opcode, string fields)
        {
            var bytes = new[] { (byte)0x02, opcode }.Concat(Encoding.Default.GetBytes(fields)).ToList();
            bytes.Add(0x0D);
            return bytes.ToArray();
        }

        /// <summary>
        /// With no frames it only connects and closes, which the connection test relies on. The 100
        /// ms pause keeps writes from reaching the server back to back.
        /// </summary>
        static void Send(params byte[][] frames)
        {
            Server.Settle();
            using (var tcp = new TcpClient("127.0.0.1", 5000))
                foreach (byte[] frame in frames)
                {
                    tcp.GetStream().Write(frame, 0, frame.Length);
                    Thread.Sleep(100);
                }
        }

        [Fact]
        public void Start_titles_the_manager_places_the_display_and_waits_on_the_saved_port()
        {
            DiasplyForm display = Server.Display;
            Assert.StartsWith("Manager (ver:", Ui.Run(() => Server.Form.Text));
            Assert.Equal(new Point(30, 40), Ui.Run(() => display.Location));
            // Uses StartLog because the live log may already have been cleared by another test.
            Assert.Contains("PORT: 5000  접속 대기중", Server.StartLog);
            Assert.True(Server.StartShowsLogo);
        }

        [Fact]
        public void Registry_without_a_saved_key_gives_port_5000()
        {
            // A key name that is never saved. Setting Port to null first proves that Get_REG
            // filled in the defaults.
            Registry.CurrentUser.DeleteSubKeyTree("DVI_SEVER_NONE", false);
            Data.Port = null;
            new RegistryClass().Get_REG("DVI_SEVER_NONE");
            Assert.Equal("5000", Data.Port);
            Assert.Equal("com1", Data.cbComPort_Speed);
        }

        [Fact]
        public void Console_connecting_and_disconnecting_is_logged()
        {
            Server.ClearLog();
            Send();
            Server.WaitLog(":Connected");
            Server.WaitLog(": Disconnected");
        }

        [Fact]
        public void Frames_change_the_display()
        {
            DiasplyForm d = Server.Display;
            Send(Frame(0x77, "END"));   // not Shoot-Off yet, so that waiting for it waits for the frames
            Ui.WaitFor(() => d.game_R1.label_PTS.Text == "END");
            // The fields are fixed-width and space-padded. For example, 0x73 carries "10 9 X"
            // followed by total 29 and PTS 2, as the assertions below show.
            Send(Frame(0x70, "15 20 Color [Red]           Color [Green]         "),
                 Frame(0x71, "홍길동      대한민국    "),
                 Frame(0x72, "Kim         KOR         "),
                 Frame(0x73, "10 9 X                        29  2   "),
                 Frame(0x74, "8 M 7                         15  4   "),
                 Frame(0x75, "경기표출  "),
                 Frame(0x77, "ON "));
            // The frames go out in order, so seeing the last frame's effect shows that the earlier
            // ones were handled.
            Ui.WaitFor(() => d.game_R1.label_PTS.Text == "Shoot-Off");
            Ui.Run(() =>
            {
                Assert.Equal("15", d.time_Display_L1.label_TIME.Text);
                Assert.Equal(Color.Red, d.time_Display_L1.label_TIME.BackColor);
                Assert.Equal("20", d.time_Display_R1.label_TIME.Text);
                Assert.Equal(Color.Green, d.time_Display_R1.label_TIME.BackColor);
                Assert.True(d.time_Display_L1.label_TIME.Visible && !d.time_Display_L1.pictureBox_LOGO.Visible);
                Assert.Equal(new[] { "홍길동", "대한민국", "Kim", "KOR" }, new[] { d.game_L1.label_Name.Text, d.game_L1.label_Nationnal.Text, d.game_R1.label_Name.Text, d.game_R1.label_Nationnal.Text });
                Assert.Equal(new[] { "10 9 X", "29", "2" }, new[] { d.game_L1.label_SCORE_POINT.Text, d.game_L1.label_TOT_POINT.Text, d.game_L1.label_PTS_POINT.Text });
                Assert.Equal(new[] { "8 M 7", "15", "4" }, new[] { d.game_R1.label_SCORE_POINT.Text, d.game_R1.label_TOT_POINT.Text, d.game_R1.label_PTS_POINT.Text });
                Assert.False(d.game_L1.label_PTS_POINT.Visible);
            });
            Send(Frame(0x75, "로고표출  "), Frame(0x77, "END"));
            // After the logo frame, both the logo picture and the hidden time label are checked.
            Ui.WaitFor(() => d.game_L1.label_PTS.Text == "END" && d.time_Display_R1.pictureBox_LOGO.Visible && !d.time_Display_R1.label_TIME.Visible);
            Send(Frame(0x77, "OFF"), Frame(0x78, "C  "));
            Ui.WaitFor(() => d.game_L1.label_PTS.Text == "END" && d.game_R1.label_PTS_POINT.Visible);
            Send(Frame(0x78, "R  "));
            // The "R  " reset brings the right side's label back to "PTS".
            Ui.WaitFor(() => d.game_R1.label_PTS.Text == "PTS");
        }

        [Fact]
        public void Buzzer_frame_sends_ON_n_times_a_second_apart_then_OFF()
        {
            Server.ClearLog();
            // A count of 2 is expected to give two ON messages and then OFF. The 6000 ms limit
            // allows for the gaps between them.
            Send(Frame(0x76, "2  "));
            Server.WaitLog(OFF, 1, 6000);
            Assert.Equal(2, Server.Count(ON));
        }

        [Fact]
        public void Buzzer_test_button_sends_ON_three_times_then_OFF()
        {
            Server.ClearLog();
            // button2 is hidden in the designer: raise its Click as a click would
            Ui.Call(Ui.Get<Button>(Server.Form, "button2"), "OnClick", EventArgs.Empty);
            Server.WaitLog(OFF, 1, 6000);
            Assert.Equal(3, Server.Count(ON));
        }

        [Fact]
        public void Exit_button_ends_the_program()
        {
            // Runs in a child process so that ending the program does not end the test host.
            Assert.True(Ui.Ends("DVI_SEVER", "((Button)f.Controls.Find(\"button1\", true)[0]).PerformClick();"));
        }

        /// <summary>
        /// The handler is called on the UI thread with a null sender. "1.2\n" fits entirely in the
        /// first chunk, leaving the second chunk empty.
        /// </summary>
        static void Receive(string handler, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            // the port hands the bytes over in two chunks
            Ui.Call(Server.Form, handler, null, new szByteDataType_static(bytes.Take(5).ToArray()));
            Ui.Call(Server.Form, handler, null, new szByteDataType_static(bytes.Skip(5).ToArray()));
        }

        [Fact]
        public void Wind_and_speed_frames_turn_the_arrow_and_set_the_figures()
        {
            Middle_Display m = Server.Display.middle_Display1;
            Image before = m.opacity_image;
            Server.ClearLog();
            // Expected results: direction 123, speed 3.46 m/s shown as "3.5", and 12.34 km/h shown
            // as "12.3". The log shows the first chunk as hex, beginning 24 57 for "$W".
            Receive("_Serial_Wind_RecvDataEvent", "$WIMWV, 123.0,R,3.46,M,A*3C\r\n");
            Receive("_Serial_Speed_RecvDataEvent", "12.34km/h\r\n");
            Ui.WaitFor(() => Ui.Text(m, "label_Speed") == "12.3");
            Assert.Equal(123, Data.Wind);
            Assert.Equal("3.5", Ui.Text(m, "label_Wind_ms"));
            // The arrow image is replaced rather than changed in place.
            Assert.NotSame(before, m.opacity_image);
            Assert.Contains("WIND RECEVE: 24 57", Server.Log);
        }

        [Fact]
        public void Sensor_bytes_count_as_a_frame_only_when_the_line_feed_ends_it_at_its_length()
        {
            Ui.Run(() => Data.Speed = "0.0");
            // Shorter than a full speed frame, so it must not change Data.Speed.
            Receive("_Serial_Speed_RecvDataEvent", "1.2\n");
            Thread.Sleep(400);   // the timer forgets a broken frame
            Receive("_Serial_Speed_RecvDataEvent", "45.67km/h\r\n");
            // Reaching 45.7 shows that the full frame after the broken one is read cleanly.
            Ui.WaitFor(() => Data.Speed == "45.7");
        }

        [Fact]
        public void Port_button_saves_the_port_for_the_next_start()
        {
            Ui.Run(() => Ui.Get<TextBox>(Server.Form, "textBox_PORT").Text = "50017");   // above 32767
            Ui.Click(Server.Form, "button_Ok");
            try
            {
                Assert.Equal("50017", Registry.CurrentUser.OpenSubKey("DVI_SEVER").GetValue("Port"));
                // the next start in a process of its own, from another folder: Form1 keeps its serial links in statics
                Assert.True(Ui.Ends("DVI_SEVER", "if (f.Controls.Find(\"text_Log\", true)[0].Text.Contains(\"PORT: 50017  접속 대기중\")) System.Environment.Exit(0);", Path.GetTempPath()));
            }
            finally
            {
                // Puts back the UI text, Data.Port and the registry, so later tests and starts use
                // port 5000 again.
                Ui.Run(() => Ui.Get<TextBox>(Server.Form, "textBox_PORT").Text = Data.Port = "5000");
                new RegistryClass().Set_REG("DVI_SEVER");
            }
        }

        [Fact]
        public void Serial_OPEN_and_CLOSE_are_logged_and_saved()
        {
            foreach (string link in new[] { "Buzzer", "Wind", "Speed" })
            {
                Server.ClearLog();
                ComboBox port = Ui.Get<ComboBox>(Server.Form, "cbComPort_" + link);
                // A name no port has, so opening fails and the log shows the error with the 9600
                // baud rate.
                Ui.Run(() => port.Text = "/dev/nope");
                Ui.Click(Server.Form, "button_" + link + "_OK");
                Assert.Contains("Erro :/dev/nope,9600", Server.Log);
                // The open, save and close steps run only where /dev/ttyS0 exists.
                if (!File.Exists("/dev/ttyS0"))
                    continue;
                Ui.Run(() => port.SelectedItem = "/dev/ttyS0");
                Ui.Click(Server.Form, "button_" + link + "_OK");
                Server.WaitLog("OPEN :/dev/ttyS0,9600");
                // A successful open also saves the port name under that link's registry value.
                Assert.Equal("/dev/ttyS0", Registry.CurrentUser.OpenSubKey("DVI_SEVER").GetValue("cbComPort_" + link));
                Ui.Click(Server.Form, "button_" + link + "_Close");
                Server.WaitLog("CLOSE : /dev/ttyS0,9600");
            }
        }
    }
}
