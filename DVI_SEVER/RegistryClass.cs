/*
 * Saves and restores the server port, the window position, and the COM port and baud settings for
 * the speed, buzzer and wind serial links. It keeps them in one key under HKEY_CURRENT_USER and
 * moves them through the shared static fields of Data.
 */
using Microsoft.Win32;

namespace DVI_SEVER
{
    class RegistryClass
    {
        /*
         * FORM 위치 정보를 레지스트리에 저장
         */
        public void Set_REG(string K_NAME)
        {
            // CreateSubKey opens the key if it exists or creates it, so saving works on first run,
            // and each value overwrites its earlier one.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(K_NAME);           

            regKey.SetValue("Port", Data.Port);
            // X and Y are ints and are stored as DWORD values, which is what lets Get_REG cast
            // them back to int.
            regKey.SetValue("X", Data.X);
            regKey.SetValue("Y", Data.Y);

            regKey.SetValue("cbComPort_Speed", Data.cbComPort_Speed);
            regKey.SetValue("cbBaudRate_Speed", Data.cbBaudRate_Speed);

            regKey.SetValue("cbComPort_Buzzer", Data.cbComPort_Buzzer);
            regKey.SetValue("cbBaudRate_Buzzer", Data.cbBaudRate_Buzzer);

            regKey.SetValue("cbComPort_Wind", Data.cbComPort_Wind);
            regKey.SetValue("cbBaudRate_Wind", Data.cbBaudRate_Wind);

            regKey.Close();
        }
        /*
         * 레지스트리 Data 읽기
         */
        public void Get_REG(string K_NAME)
        {
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(K_NAME, true);
            if (regKey != null)
            {
               
                // When the key exists but a value is missing from it, the value falls back to
                // whatever Data already holds.
                Data.Port = (string)regKey.GetValue("Port", Data.Port);
                Data.X = (int)regKey.GetValue("X", Data.X);
                Data.Y = (int)regKey.GetValue("Y", Data.Y);                

                Data.cbComPort_Speed = (string)regKey.GetValue("cbComPort_Speed", Data.cbComPort_Speed);
                Data.cbBaudRate_Speed = (string)regKey.GetValue("cbBaudRate_Speed", Data.cbBaudRate_Speed);

                Data.cbComPort_Buzzer = (string)regKey.GetValue("cbComPort_Buzzer", Data.cbComPort_Buzzer);
                Data.cbBaudRate_Buzzer = (string)regKey.GetValue("cbBaudRate_Buzzer", Data.cbBaudRate_Buzzer);

                Data.cbComPort_Wind = (string)regKey.GetValue("cbComPort_Wind", Data.cbComPort_Wind);
                Data.cbBaudRate_Wind = (string)regKey.GetValue("cbBaudRate_Wind", Data.cbBaudRate_Wind);

                regKey.Close();                
            }
            else
            {                
                // When there is no key at all, defaults are set: port "5000" and the origin
                // position. The speed link goes on com1, and no port is chosen for the buzzer and
                // wind links; all three run at 9600 baud.
                Data.Port = "5000";
                Data.X = 0;
                Data.Y = 0;
                Data.cbComPort_Speed = "com1";
                Data.cbBaudRate_Speed = "9600";

                Data.cbComPort_Buzzer = "";
                Data.cbBaudRate_Buzzer = "9600";

                Data.cbComPort_Wind = "";
                Data.cbBaudRate_Wind = "9600";
                
            }
        }
    }
}
