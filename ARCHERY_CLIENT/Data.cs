/*
 * Holds the shared state of an archery scoreboard client as static members: per-side score slots,
 * counts, totals and points, player names and nations, timing strings, window geometry and
 * connection settings. There is no logic here. Any code in the program reads and writes the same
 * values directly, so each value is simply the last one assigned.
 */
using System;
using Microsoft.Win32;

namespace ARCHERY_CLIENT
{
    /// <summary>
    /// Every member is static, so instances made through the public constructor carry no state of
    /// their own and all see the same values.
    /// </summary>
    class Data
    {
        /// <summary>
        /// There are fourteen string slots per side, named by the suffixes 1 to 10, X10, MISS, R
        /// and C, and the RIGHT_ group mirrors the LEFT_ one. As auto-properties they stay null
        /// until something assigns them.
        /// </summary>
        public static String LEFT_P_1 {get; set; }
        public static String LEFT_P_2 { get; set; }
        public static String LEFT_P_3 { get; set; }
        public static String LEFT_P_4 { get; set; }
        public static String LEFT_P_5 { get; set; }
        public static String LEFT_P_6 { get; set; }
        public static String LEFT_P_7 { get; set; }
        public static String LEFT_P_8 { get; set; }
        public static String LEFT_P_9 { get; set; }
        public static String LEFT_P_10 { get; set; }
        public static String LEFT_P_X10 { get; set; }
        public static String LEFT_P_MISS { get; set; }
        public static String LEFT_P_R { get; set; }
        public static String LEFT_P_C { get; set; }
        public static String RIGHT_P_1 { get; set; }
        public static String RIGHT_P_2 { get; set; }
        public static String RIGHT_P_3 { get; set; }
        public static String RIGHT_P_4 { get; set; }
        public static String RIGHT_P_5 { get; set; }
        public static String RIGHT_P_6 { get; set; }
        public static String RIGHT_P_7 { get; set; }
        public static String RIGHT_P_8 { get; set; }
        public static String RIGHT_P_9 { get; set; }
        public static String RIGHT_P_10 { get; set; }
        public static String RIGHT_P_X10 { get; set; }
        public static String RIGHT_P_MISS { get; set; }
        public static String RIGHT_P_R { get; set; }
        public static String RIGHT_P_C { get; set; }

        /// <summary>
        /// The _BEFORE members are separate storage next to their current counterparts. Nothing
        /// here copies a current value into them, so a previous value exists only if calling code
        /// saves it first.
        /// </summary>
        public static int LEFT_GAME_COUNT { get; set; }
        public static int LEFT_GAME_COUNT_BEFORE { get; set; }
        public static String LEFT_POINT_BEFORE { get; set; }
        public static String RIGHT_POINT_BEFORE { get; set; }
        public static int RIGHT_GAME_COUNT { get; set; }
        public static int RIGHT_GAME_COUNT_BEFORE { get; set; }

        /// <summary>
        /// Totals, points and arrow counts start at 0 until assigned.
        /// </summary>
        public static int LEFT_TOTAL { get; set; }
        public static int RIGHT_TOTAL { get; set; }
        public static int LEFT_PTS { get; set; }
        public static int RIGHT_PTS { get; set; }
        public static int RIGHT_ARROW_COUNT { get; set; }
        public static int LEFT_ARROW_COUNT { get; set; }
        public static String PLAY_Num { get; set; }
        public static String GAME_TIME { get; set; }
        public static String REDY_TIME { get; set; }
        public static String REDY_BOOL { get; set; }
        public static String START_NAME { get; set; }
        public static String FARST_START_NAME { get; set; }

        /// <summary>
        /// These flags start false.
        /// </summary>
        public static bool MODYFI_Left { get; set; }
        public static bool MODYFI_Right { get; set; }

        public static int Befor_num_Left { get; set; }
        public static int Befor_num_Right { get; set; }
        public static bool TF_REDY { get; set; }
        public static bool TF_CLEAR { get; set; }
        public static String GAME_NAME { get; set; }
        public static String PlayerName { get; set; }


        public static String PlayerName_L { get; set; }
        public static String PlayerName_R { get; set; }
        public static String PlayerNation { get; set; }
        public static String PlayerNation_R { get; set; }
        public static String PlayerNation_L { get; set; }



        public static String Control_Eaneble { get; set; }
        public static int Continew_time_L { get; set; }
        public static int Continew_time_R { get; set; }


        /// <summary>
        /// Each array is allocated once with ten slots, indexes 0 through 9, all starting at 0.
        /// Index 10 throws IndexOutOfRangeException. These are plain fields, so code can also
        /// replace the whole array.
        /// </summary>
        public static int[] LEFT_SETPOINT = new int[10];
        public static int[] RIGHT_SETPOINT = new int[10];

        /// <summary>
        /// The window geometry is kept as ints, while IP and Port are strings, so any code that
        /// needs a number must parse them.
        /// </summary>
        public static int Mainform_W { get; set; }
        public static int Mainform_H { get; set; }
        public static int Mainform_X { get; set; }
        public static int Mainform_Y { get; set; }
        public static String IP { get; set; }
        public static String Port { get; set; }

        /// <summary>
        /// Like the other bool members, these start false.
        /// </summary>
        public static bool playercheck { get; set; }
        public static bool shoot_off { get; set; }
        public static bool Auto { get; set; }
        public static bool Auto_L { get; set; }
        public static bool Auto_R { get; set; }




        /// <summary>
        /// ROUND starts at 0, and the strings below stay null until assigned.
        /// </summary>
        public static bool PTSCLEAR { get; set; }
        public static int ROUND { get; set; }
        public static string RICOV_COMFOUND { get; set; }

        public static int LEFT_TOTAL_BEFORE { get; set; }
        public static int RIGHT_TOTAL_BEFORE { get; set; }
        public static string Game_name { get; set; }
        public static string d { get; set; }
        

        

        /// <summary>
        /// The constructor sets nothing, because all state is static.
        /// </summary>
        public Data()
        {

        }

    }
}
