/*
 * Builds the frames that the display server's OPCODE.Receve_Data reads: 0x02, the opcode, each
 * text field as Encoding.Default bytes padded with spaces to its width (cut where longer), and 0x0D.
 */
using System.Collections.Generic;
using System.Text;

namespace ARCHERY_CLIENT
{
    class OPCODE
    {
        //정보 구분 SET OPCODE (서버와 같은 값)
        public const byte OP_DATA_TIME = 0x70;                 //경기시간 OPCODE
        public const byte OP_DATA_NAME_L = 0x71;               //선수명 OPCODE
        public const byte OP_DATA_NAME_R = 0x72;               //선수명 OPCODE
        public const byte OP_DATA_SCORE_L = 0x73;              //선수점수 OPCODE
        public const byte OP_DATA_SCORE_R = 0x74;              //선수점수 OPCODE
        public const byte OP_SELECT = 0x75;                    //선발전 OPOCDE
        public const byte OP_BUZZER = 0x76;                    //득점 OPOCDE
        public const byte OP_SHOOTOFF = 0x77;                  //결승전 OPOCDE
        public const byte OP_MODE = 0x78;                      //운영모드 OPOCDE

        public byte[] Data_Send_TIME(string timeL, string timeR, string colorL, string colorR)
        {
            return Frame(OP_DATA_TIME, timeL, 3, timeR, 3, colorL, 20, colorR, 20);
        }

        public byte[] Data_Send_NAME(string name, string nation, string LR)
        {
            return Frame(LR == "LEFT" ? OP_DATA_NAME_L : OP_DATA_NAME_R, name, 12, nation, 12);
        }

        public byte[] Data_Send_SCORE(string score, string total, string pts, string LR)
        {
            return Frame(LR == "LEFT" ? OP_DATA_SCORE_L : OP_DATA_SCORE_R, score, 30, total, 4, pts, 4);
        }

        public byte[] Select_Send(string select)
        {
            return Frame(OP_SELECT, select, 10);
        }

        public byte[] Select_Buzzer(string count)
        {
            return Frame(OP_BUZZER, count, 3);
        }

        public byte[] Select_Shoot_off(string shootoff)
        {
            return Frame(OP_SHOOTOFF, shootoff, 3);
        }

        public byte[] Mode_Send(string mode)
        {
            return Frame(OP_MODE, mode, 3);
        }

        /*
         * fields: text, width, text, width ...
         */
        private byte[] Frame(byte opcode, params object[] fields)
        {
            List<byte> frame = new List<byte> { 0x02, opcode };
            for (int i = 0; i < fields.Length; i += 2)
            {
                byte[] text = Encoding.Default.GetBytes((string)fields[i]);
                for (int b = 0; b < (int)fields[i + 1]; b++)
                    frame.Add(b < text.Length ? text[b] : (byte)0x20);
            }
            frame.Add(0x0D);
            return frame.ToArray();
        }
    }
}
