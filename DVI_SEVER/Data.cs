/*
 * Holds static, process-wide values that any code can read or write without an instance. The first
 * group pairs a serial port name with a baud rate for the Speed, Buzzer and Wind links, and the
 * second group holds match display values, mostly as left/right pairs. Unset strings start as
 * null, the ints as 0 and the bool as false.
 */
namespace DVI_SEVER
{
    class Data
    {
        public static string Port { get; set; }
        public static int X { get; set; }
        public static int Y { get; set; }
        /// <summary>
        /// Port name and baud rate are both kept as strings, one pair per device link.
        /// </summary>
        public static string cbComPort_Speed { get; set; }
        public static string cbBaudRate_Speed { get; set; }
        public static string cbComPort_Buzzer { get; set; }
        public static string cbBaudRate_Buzzer { get; set; }
        public static string cbComPort_Wind { get; set; }
        public static string cbBaudRate_Wind { get; set; }

        /// <summary>
        /// Suffixes _L and _R split each value between left and right sides; numeric-looking values
        /// such as scores stay strings.
        /// </summary>
        public static string OP_MODE { get; set; }
        public static string TIME_L { get; set; }
        public static string TIME_R { get; set; }
        public static string TIME_L_COLOR { get; set; }
        public static string TIME_R_COLOR { get; set; }
        public static string NAME_L { get; set; }
        public static string NAME_R { get; set; }
        public static string NATION_L { get; set; }
        public static string NATION_R { get; set; }
        public static string SCORE_L { get; set; }
        public static string SCORE_R { get; set; }
        public static string TOT_L { get; set; }
        public static string TOT_R { get; set; }
        public static string PTS_L { get; set; }
        public static string PTS_R { get; set; }
        public static string SELECT { get; set; }
        public static string BUZZER_COUNT { get; set; }
        public static string SHOOTOFF { get; set; }
        /// <summary>
        /// Unlike its neighbours, Wind is an int, while Wind_ms holds a string form and Wind_ms_TF
        /// a flag.
        /// </summary>
        public static int Wind { get; set; }
        public static string Speed { get; set; }
        public static string Wind_ms { get; set; }
        public static bool Wind_ms_TF { get; set; }
    }
}
