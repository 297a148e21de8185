/*
 * Wraps one SerialPort for a sensor or console link. SPOpen creates or recreates the port at 8
 * data bits, no parity and one stop bit, and attaches the receive handler. Each received chunk is
 * read whole and handed to RecvDataEvent, wrapped in szByteDataType_static. Open, close and error
 * notices go out as text through MEsageEvenEvent. The constructor only records the port and baud,
 * and nothing is opened until SPOpen is called.
 */
using System;
using System.IO.Ports;

namespace DVI_SEVER
{
    class Serial : IDisposable
    {
        #region 전역 변수 정의

        // 전역변수 ==========================================================
        
        public SerialPort m_SerialPort = new SerialPort();
        private string Nameofcom = null;        // 임시용 형변환
        private string PORT;
        private string BAUD;

        /// <summary>
        /// Holds the byte count of the latest read and the last byte of that chunk, both
        /// overwritten on every receive.
        /// </summary>
        public int m_readCnt = 0; //수신된 데이터 수
        public byte m_recvByte = 0x00;

        /// <summary>
        /// 사용자 메세지 event
        /// </summary>
        public event MEsageEventHander MEsageEvenEvent;
        public event RecvDataEventHandler RecvDataEvent;
        // 전역변수 ==========================================================
        #endregion
        #region 소멸자
        public void Dispose()
        {            
            // Detaches the receive handler, closes the port, releases its handle and suppresses finalization.
            m_SerialPort.DataReceived -= new SerialDataReceivedEventHandler(m_SerialPort_DataReceived);
            m_SerialPort.Dispose();
            System.GC.SuppressFinalize(this);
        }
        #endregion
        #region 생성자
        /// <summary>
        /// Serial Port 클래스의 생성자
        /// </summary>
        public Serial(string port, string baud)
        {
            // These are stored only for the status messages, and SPOpen replaces them with its own
            // arguments.
            PORT = port;
            BAUD = baud;
            
        }
        private void Text_Notyfi(String e)
        {
            MEsageEventHander tmpEvent = MEsageEvenEvent;
            if (tmpEvent != null)
                tmpEvent(e);
        }
        #endregion
        #region 시리얼 포트에 데이타 전송
        /// <summary>
        /// 시리얼 포트에 데이터 전송
        /// </summary>
        /// <param name="com"></param>
        /// <returns>resturn=성공, false=실패</returns>
        /// 
       public bool SendData(byte[] com)
        {       
            try
            {
                // Writes are refused while the port is closed, and any write exception is turned
                // into false rather than thrown.
                if (m_SerialPort.IsOpen == true)
                {
                    m_SerialPort.Write(com, 0, com.Length);
                    return true;
                }
                else
                    return false;           //포맷 데이터 전송 실패
            }
            catch
            {
                return false;           //포맷 데이터 전송 실패
            }
        }
        #endregion
        #region 시리얼 포트 닫기
        /// <summary>
        /// 시리얼 포트를 닫음
        /// </summary>
        /// <returns>수행결과</returns>
        public bool SPClose()
        {
            if (m_SerialPort.IsOpen)
            {
                m_SerialPort.Close();
                // The notice fires only when an open port was actually closed; called on a closed
                // port, this just returns false.
                Text_Notyfi("CLOSE : " + PORT + "," + BAUD);
                return true;
            }
            else
                return false;
        }
        #endregion
        #region 시리얼 포트 상태 확인
        /// <summary>
        ///  시리얼 포트 상태를 확인 한다.
        /// </summary>
        /// <returns>True,False</returns>
        public bool Status()
        {
            try
            { 
                if (m_SerialPort.IsOpen == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch 
            {
                return false;
            }
        }
        #endregion
        #region 시리얼 포트 열기 
        /// <summary>
        /// 시리얼 포트 열기
        /// </summary>
        /// <returns></returns>
        public bool SPOpen(string port, string baud)
        {
            PORT = port;
            BAUD = baud;

            try
            {
                // Any port that is already open is closed first, then a new SerialPort replaces
                // it. This is why SPOpen can be called again to switch port or baud.
                SPClose();
                // Convert.ToInt32 throws on baud text that is not a number. That exception, like a
                // busy or missing port in Open, lands in the catch and sends an error message.
                m_SerialPort = new SerialPort(PORT, Convert.ToInt32(BAUD));
                m_SerialPort.Encoding = System.Text.Encoding.Default;
                m_SerialPort.Parity = Parity.None;
                m_SerialPort.DataBits = 8;
                m_SerialPort.StopBits = StopBits.One;
                m_SerialPort.ReadBufferSize = 4096;
                m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(m_SerialPort_DataReceived);

                m_SerialPort.Open();
                
                Text_Notyfi("OPEN :" + PORT + "," + BAUD);
                return true;
            }
            catch
            {
                Text_Notyfi("Erro :" + PORT + "," + BAUD);
                return false;
            }
        }

        #endregion
        #region 시리얼 포트 메세지 수신 이벤트 핸들러
        /// <summary>
        /// 시리얼 포트 메세지 수신 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void m_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this on a worker thread, so RecvDataEvent handlers run off the UI
            // thread. All bytes available at that moment are read as one chunk, with no framing
            // applied here.
            try
            {
                //*******************바이트 데이타일 경우
                byte[] readBuffer = new byte[m_SerialPort.BytesToRead];

                if (m_SerialPort.BytesToRead < 0)
                {
                   //버퍼에 표기된 byte가 0 이하면
                }
                else
                {
                    //버퍼에 표기된 byte가 1 이상이면
                    m_readCnt = m_SerialPort.Read(readBuffer, 0, readBuffer.Length); //데이터 읽기 
                    m_recvByte = readBuffer[m_readCnt - 1]; //포트 버퍼.. 
                }

                // Any exception in this handler, including one from a subscriber, is caught and
                // discarded, so that chunk raises no further event.
                RecvDataEvent(sender, new szByteDataType_static(readBuffer));  //해당 이벤트 호출 
            }
            catch
            {
            }
        }

        #endregion
    
       
    }
    ///*******************바이트 데이타일 경우
    public class szByteDataType_static : EventArgs
    {
        /// <summary>
        /// Holds the received array itself, because the constructor stores the reference without
        /// copying it.
        /// </summary>
        private byte[] data;
        public szByteDataType_static(byte[] temp)
        {
            data = temp;
        }

        public byte[] szByteData
        {
            get { return data; }
        }
    }
}
