/*
 * Decodes console and sensor frames into the shared static fields of Data, then raises DataEvent
 * with a tag that names what changed. Receve_Data picks a layout from byte 1 and cuts fixed-width
 * text fields out of the frame. The wind and speed methods parse numbers from fixed offsets. Data
 * is always written before the event fires, so handlers read the fresh values.
 */
using System;
using System.Text;


namespace DVI_SEVER
{
    class OPCODE
    {
        //정보 구분 SET OPCODE
        public const byte OP_DATA_TIME = 0x70;                 //경기시간 OPCODE
        public const byte OP_DATA_NAME_L = 0x71;               //선수명 OPCODE
        public const byte OP_DATA_NAME_R = 0x72;               //선수명 OPCODE
        public const byte OP_DATA_SCORE_L = 0x73;              //선수점수 OPCODE
        public const byte OP_DATA_SCORE_R = 0x74;              //선수점수 OPCODE
        public const byte OP_SELECT = 0x75;                    //선발전 OPOCDE
        public const byte OP_BUZZER = 0x76;                    //득점 OPOCDE
        public const byte OP_SHOOTOFF = 0x77;                  //결승전 OPOCDE
        public const byte OP_MODE = 0x78;                      //운영모드 OPOCDE
        public const byte OFFCONFOUND = 0x79;

        private int OP_CODE;


        public event DataEventHander DataEvent;        
        /// <summary>
        /// The sensor methods pass command 1 and console frames pass 0. The handler is copied to a
        /// local first, so an unsubscribe on another thread cannot null it between the check and
        /// the call.
        /// </summary>
        public void Text_Notyfi(String e, int COMMAND)
        {
            DataEventHander tmpEvent = DataEvent;
            if (tmpEvent != null)
                tmpEvent(e, COMMAND);
        }
        /*
         * 옵콘드에서 풍속정보 송신해줌.
         */
        public void Receve_Wind(byte[] data, int data_size)
        {          
            // Reads six bytes from index 7: text "  12.7" parses to 12.7, and the cast truncates
            // it to 12. float.Parse uses the current culture and throws on non-numeric text, which
            // is not caught here.
            Data.Wind = (int)float.Parse(byte_to_string(ref data, 6, 7));
            // Reads four bytes from index 16 and formats them to one decimal, so "3.46" is stored
            // as "3.5".
            Data.Wind_ms = string.Format("{0:f1}", float.Parse(byte_to_string(ref data, 4, 16)));
            
            Text_Notyfi("WIND", 1);
            Text_Notyfi("WINDMS", 1);            
        }
        /*
         * 옵콘드에서 타겟판 속도 정보 송신
         */
        public void Receve_Speed(byte[] data, int data_size)
        {         
            // Reads five bytes from index 0, so "12.34" is stored as "12.3".
            Data.Speed = string.Format("{0:f1}", float.Parse(byte_to_string(ref data, 5, 0)));

            Text_Notyfi("SPEED", 1);
        }
       
       

        /*
         * 옵콘드에서 데이터 정보 송신 
         */
        public void Receve_Data(byte[] data, int data_size)
        {
            // Byte 1 selects the frame layout, and byte 0 is not read here. A type outside
            // 0x70..0x78 matches no case, so nothing is stored and no event is raised.
            OP_CODE = data[1];                                         // DATA 정보

            switch (OP_CODE)
            {                
                case OP_DATA_TIME:
                    
                    // Each field is len bytes from start. Left time is bytes 2-4 and right time is
                    // bytes 5-7, then come two 20-byte colour fields at 8-27 and 28-47. This frame
                    // therefore needs at least 48 bytes, or GetString throws.
                    Data.TIME_L = byte_to_string(ref data, 3, 2);       // 왼쪽 남은 시간
                    Data.TIME_R = byte_to_string(ref data, 3, 5);       // 오른쪽 남은 시간
                    Data.TIME_L_COLOR = byte_to_string(ref data, 20, 8);    // 왼쪽 남은 시간 색상 
                    Data.TIME_R_COLOR = byte_to_string(ref data, 20, 28);   // 오른쪽 남은 시간 색상
                    Data.TIME_L_COLOR = Data.TIME_L_COLOR.Trim();       // 공백 제거
                    Data.TIME_R_COLOR = Data.TIME_R_COLOR.Trim();       // 공백 제거

                    
                    Text_Notyfi("OP_DATA_TIME", 0);
                    break;
                case OP_DATA_NAME_L:                
                    // The name is bytes 2-13 and the nation is bytes 14-25, and padding spaces are
                    // trimmed before storing.
                    Data.NAME_L = byte_to_string(ref data, 12, 2);      // 왼쪽 선수 이름
                    Data.NATION_L = byte_to_string(ref data, 12, 14);   // 왼쪽 선수 nation
                    Data.NAME_L = Data.NAME_L.Trim();                   // 공백 제거
                    Data.NATION_L = Data.NATION_L.Trim();               // 공백 제거
                    Text_Notyfi("OP_DATA_NAME_L", 0);

                    break;
                case OP_DATA_NAME_R:
                  
                    Data.NAME_R = byte_to_string(ref data, 12, 2);      // 오른쪽 선수 이름
                    Data.NATION_R = byte_to_string(ref data, 12, 14);   // 오른쪽 선수 nation
                    Data.NAME_R = Data.NAME_R.Trim();                   // 공백 제거
                    Data.NATION_R = Data.NATION_R.Trim();               // 공백 제거

                    Text_Notyfi("OP_DATA_NAME_R", 0);
                    break;
                case OP_DATA_SCORE_L:                    

                    // The score is bytes 2-31, then two 4-byte fields follow at 32-35 and 36-39,
                    // so a score frame must be at least 40 bytes long.
                    Data.SCORE_L = byte_to_string(ref data, 30, 2);     // 왼쪽 최종 점수
                    Data.TOT_L = byte_to_string(ref data, 4, 32);     // 왼쪽 토탈 시간
                    Data.PTS_L = byte_to_string(ref data, 4, 36);       // 왼쪽 시소트
                    Data.SCORE_L = Data.SCORE_L.Trim();                 // 공백 제거
                    Data.TOT_L = Data.TOT_L.Trim();                 // 공백 제거
                    Data.PTS_L = Data.PTS_L.Trim();                     // 공백 제거


                    Text_Notyfi("OP_DATA_SCORE_L", 0);

                    break;
                case OP_DATA_SCORE_R:                    

                    // Uses the same layout as the left score frame, written to the right-side
                    // fields.
                    Data.SCORE_R = byte_to_string(ref data, 30, 2);
                    Data.TOT_R = byte_to_string(ref data, 4, 32);     // 오른쪽 토탈 시간
                    Data.PTS_R = byte_to_string(ref data, 4, 36);   // 오른쪽 시소트  
                    Data.SCORE_R = Data.SCORE_R.Trim();                 // 공백 제거
                    Data.TOT_R = Data.TOT_R.Trim();                 // 공백 제거
                    Data.PTS_R = Data.PTS_R.Trim();                     // 공백 제거

                    Text_Notyfi("OP_DATA_SCORE_R", 0);
                    break;
                case OP_SELECT:
                    // Reads ten bytes from index 2 and trims them.
                    Data.SELECT = byte_to_string(ref data, 10, 2);
                    Data.SELECT = Data.SELECT.Trim();                   // 공백 제거
                    
                    Text_Notyfi("OP_SELECT",0);

                    break;
                case OP_BUZZER:
                    // Buzzer, shoot-off and mode frames share one layout: three bytes from index
                    // 2, trimmed.
                    Data.BUZZER_COUNT = byte_to_string(ref data, 3, 2);
                    Data.BUZZER_COUNT = Data.BUZZER_COUNT.Trim();       // 공백 제거
                    
                    Text_Notyfi("OP_BUZZER",0);
                    break;
                case OP_SHOOTOFF:
                    Data.SHOOTOFF = byte_to_string(ref data, 3, 2);
                    Data.SHOOTOFF = Data.SHOOTOFF.Trim();               // 공백 제거
                    
                    Text_Notyfi("OP_SHOOTOFF", 0);
                    break;
                case OP_MODE:                   
                    Data.OP_MODE = byte_to_string(ref data, 3, 2);
                    Data.OP_MODE = Data.OP_MODE.Trim();                 // 공백 제거
                    
                    Text_Notyfi("OP_MODE", 0);

                    break;
            }
        }
        /*
         * byte to string
         */
        public string byte_to_string(ref byte[] bytdata, int len, int start)
        {
            // The arguments are length first, then start index. Encoding.Default is the system
            // ANSI code page on .NET Framework, and a range past the array end throws
            // ArgumentOutOfRangeException.
            return Encoding.Default.GetString(bytdata, start, len);
        }
    }
}
