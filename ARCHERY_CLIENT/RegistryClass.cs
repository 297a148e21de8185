/*
 * Saves and restores the server's IP and port in one key under HKEY_CURRENT_USER, moving them
 * through the shared static fields of Data.
 */
using Microsoft.Win32;

namespace ARCHERY_CLIENT
{
    class RegistryClass
    {
        /*
         * 서버 접속 정보를 레지스트리에 저장
         */
        public void Set_REG(string K_NAME)
        {
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(K_NAME);

            regKey.SetValue("IP", Data.IP);
            regKey.SetValue("Port", Data.Port);

            regKey.Close();
        }
        /*
         * 레지스트리 Data 읽기
         */
        public void Get_REG(string K_NAME)
        {
            // With nothing saved, the server is on this machine at its own default port.
            Data.IP = "127.0.0.1";
            Data.Port = "5000";

            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(K_NAME);
            if (regKey != null)
            {
                Data.IP = (string)regKey.GetValue("IP", Data.IP);
                Data.Port = (string)regKey.GetValue("Port", Data.Port);

                regKey.Close();
            }
        }
    }
}
