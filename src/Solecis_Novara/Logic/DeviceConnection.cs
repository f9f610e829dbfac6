/*
 * Fetches a device's property list over TCP. ConnectGetData connects with a five-second limit,
 * sends a 4-byte big-endian request value, and reads a newline-separated reply of at least 22
 * lines into a 512-byte buffer. It then maps those lines into m_DeviceProps, which callers read
 * through DeviceProps afterwards. Timeouts, short replies and socket errors give false rather than
 * an exception, and ProcessComplete turns true only when the success path finishes. CloseSocket
 * releases the stream and client and is left to the caller.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace Solecis_Novara.Logic
{
    public class DeviceConnection
    {
        #region Declarations

        private MiscFunctions m_MiscFunctions = new MiscFunctions();
        private IO_Access.DcsIOAccess m_IOAccess = new IO_Access.DcsIOAccess();

        private string m_IpAddress;
        private int m_PortNum;
        private TcpClient m_TcpClientNetSocket;
        /// <summary>
        /// Filled by SetReceivedDataToDeviceProps only when the reply's first line is v1.0;
        /// otherwise it keeps the values it already had.
        /// </summary>
        private NovaraCp3000VarsStruct.StructCp3000DeviceProperties m_DeviceProps = new NovaraCp3000VarsStruct.StructCp3000DeviceProperties();

        private NetworkStream m_TcpNetworkStream;

        /// <summary>
        /// Receive calls fill this buffer, so only the first 512 bytes of a reply are read.
        /// </summary>
        private byte[] m_BufferBytesRead = new byte[512];          // buffer for incomming read data

        private string[] m_BufferDataStr = new string[0];    // resultant data from m_BufferBytesRead separated by crlf gets loaded into device props struct
        
        /// <summary>
        /// Running byte total in m_BufferBytesRead, used as the next Receive's write offset and as
        /// the span CountLineFeeds scans.
        /// </summary>
        private int m_ReceivedLen;

        private NumberConversion m_NumConvert = new NumberConversion();

        private bool m_AbortTimeOut;

        private bool m_ProcessComplete;
        #endregion

        #region Properties

        /// <summary>
        /// Each ConnectGetData call clears this first, and every early return leaves it false.
        /// </summary>
        public bool ProcessComplete
        {
            get { return m_ProcessComplete; }
        }

        public bool ConnectGetData(string ipAddress, int portNum, bool retrieveScriptFile)
        {
            bool bSuccess = false;

            try
            {
                m_ProcessComplete = false;
                m_AbortTimeOut = false;

                m_IpAddress = ipAddress;
                m_PortNum = portNum;

                m_TcpClientNetSocket = new TcpClient();


                try
                {
                    // Both timeouts are 5000 ms; a Receive that waits longer throws, and the inner
                    // catch turns that into false.
                    m_TcpClientNetSocket.SendTimeout = 5000;
                    m_TcpClientNetSocket.Client.ExclusiveAddressUse = true;
                    m_TcpClientNetSocket.ReceiveTimeout = 5000;

                    // Connect with a connect attempt timeout duration

                    IAsyncResult resultConnect= m_TcpClientNetSocket.BeginConnect(m_IpAddress, m_PortNum, null, null);
                    var successConnect = resultConnect.AsyncWaitHandle;
                    try
                    {
                        // On expiry the client is closed and the abort flag set; whether
                        // EndConnect then throws into the inner catch or the flag check below sees
                        // it, the call returns false.
                        if (!resultConnect.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5), false))
                        {
                            m_TcpClientNetSocket.Close();
                            m_AbortTimeOut = true;
                        }

                        m_TcpClientNetSocket.EndConnect(resultConnect);
                    }
                    finally
                    {
                        successConnect.Close();
                    }

                    if (m_AbortTimeOut == true)
                    {
                        return false;
                    }

                    while (!m_TcpClientNetSocket.Connected)
                    {
                        System.Threading.Thread.Sleep(2);

                        if (m_AbortTimeOut == true)
                        {
                            return false;
                        }
                    }
                    m_TcpNetworkStream = m_TcpClientNetSocket.GetStream();
                    // Encodes 128 in network order: on a little-endian machine GetBytes gives 80
                    // 00 00 00, reversed to 00 00 00 80.
                    byte[] bToBeSendBuffer = (BitConverter.GetBytes(128));

                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(bToBeSendBuffer);

                    // send length of number of bytes to receive on Rms Proxy server
                    m_TcpNetworkStream.Write(bToBeSendBuffer, 0, bToBeSendBuffer.Length);
 
                    string strDataReceived = string.Empty;

                    // loop until 22 lines (and whatever has already arrived after them) are received,
                    // the buffer is full or the socket is closed.
                    m_ReceivedLen = 0;
                    int iReadLen;
                    do
                    {
                        // Each read appends after the bytes already held. The loop stops on a
                        // 0-byte read, a full buffer, or once 21 line feeds (22 lines) are in and
                        // Available is 0, so a 400-byte reply with 21 line feeds arriving at once
                        // ends after one read.
                        iReadLen = m_TcpClientNetSocket.Client.Receive(m_BufferBytesRead, m_ReceivedLen, m_BufferBytesRead.Length - m_ReceivedLen, SocketFlags.None);
                        m_ReceivedLen += iReadLen;

                    } while (iReadLen > 0 && m_ReceivedLen < m_BufferBytesRead.Length && m_AbortTimeOut == false
                        && (CountLineFeeds(m_ReceivedLen) < 21 || m_TcpClientNetSocket.Available > 0));

                    if (m_ReceivedLen == 0)
                    {
                        return false;
                    }


                    // parse the received bytes into groups of 21 objects and
                    // load them into device properties.
                    if (m_ReceivedLen > 0)
                    {
                        // convert read to string array separated by ascii value 0x0a (line feed).
                        string strTb = m_NumConvert.ConvertByteArrayToString(m_BufferBytesRead, 0, m_ReceivedLen);
                        // 21 line feeds split into 22 parts, so fewer parts mean an incomplete
                        // reply and the call fails.
                        m_BufferDataStr = strTb.Split('\n');

                        if (m_BufferDataStr.Length < 22)
                        {
                            return false;
                        }

                        // clean the trailing null's
                        for (int strLen = 0; strLen < 22; strLen++)
                        { 
                            // clean the trailing null's
                            m_BufferDataStr[strLen] = m_BufferDataStr[strLen].Replace("\0", string.Empty);
                        }
                    }
                    // bSuccess is set after this even if the version check inside skips the
                    // mapping.
                    SetReceivedDataToDeviceProps();

                    bSuccess = true;
                }
                catch (Exception)
                {
                    // Exceptions from the connect and read steps end here unlogged; only failures
                    // outside this block reach the logging catch below.
                    return false;
                }

                m_ProcessComplete = true;
            }
            catch (Exception ex)
            {
                string strError = "Error in connect get data.";
                m_IOAccess.LogExceptionError(strError + "\r\n" + ex.ToString());

                return false;
            }
            return bSuccess;
        }

        public NovaraCp3000VarsStruct.StructCp3000DeviceProperties DeviceProps
        {
            get { return m_DeviceProps; }
        }

        /// <summary>
        /// The null checks let this run before any connect or after a failed one.
        /// </summary>
        public void CloseSocket()
        {
            if (m_TcpNetworkStream != null)
            {
                m_TcpNetworkStream.Close();
            }

            if (m_TcpClientNetSocket != null)
            {
                m_TcpClientNetSocket.Close();
            }
        }

        #endregion

        #region Methods

        private void SetReceivedDataToDeviceProps()
        {
            if ((m_BufferDataStr[0].ToLower() == "v1.0") && m_BufferDataStr.Length>=22)
            {
                m_DeviceProps.SoftwareVersion = m_BufferDataStr[1];
		        m_DeviceProps.MdnsHostname = m_BufferDataStr[2];
		        m_DeviceProps.KeypadName = m_BufferDataStr[3];
                m_DeviceProps.MdnsDefaultName = m_BufferDataStr[3];
		        m_DeviceProps.DnsDomainSuffix = m_BufferDataStr[4];

		        m_DeviceProps.Model = m_BufferDataStr[5];
		        m_DeviceProps.Owner = m_BufferDataStr[6];
		        m_DeviceProps.Location = m_BufferDataStr[7];
		        m_DeviceProps.RmsProxyPeerGroup = m_BufferDataStr[8];

		        m_DeviceProps.IpCfgDefaultIpAddress = m_BufferDataStr[9];
		        m_DeviceProps.IpCfgDefaultNetmask = m_BufferDataStr[10];
		        m_DeviceProps.IpCfgDefaultGateway = m_BufferDataStr[11];

		        // in memory menu data for UI
		        m_DeviceProps.DnsPrimaryIpAddress = m_BufferDataStr[12];
		        m_DeviceProps.DnsSecondaryIpAddress = m_BufferDataStr[13];
		        m_DeviceProps.DnsTetiary = m_BufferDataStr[14];
		        
		        m_DeviceProps.SerialNumber = m_BufferDataStr[15];
		        m_DeviceProps.MacAddress = m_BufferDataStr[16];
		       

		        m_DeviceProps.PreferedRmsServerIpAddress = m_BufferDataStr[17];
		        

		        m_DeviceProps.EnableDhcp =  GetBooleanValue(m_BufferDataStr[18]);
		        m_DeviceProps.EnableMdns =  GetBooleanValue(m_BufferDataStr[19]);
		        m_DeviceProps.EnableRms =  GetBooleanValue(m_BufferDataStr[20]);
		        m_DeviceProps.EnableDcs =  GetBooleanValue(m_BufferDataStr[21]);
	        }
        }

        /// <summary>
        /// The receive loop calls this after every read, rescanning from the start of the buffer
        /// each time.
        /// </summary>
        private int CountLineFeeds(int len)
        {
            int count = 0;
            for (int i = 0; i < len; i++)
            {
                if (m_BufferBytesRead[i] == 0x0a)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// True only for the text true in any letter case, so an empty string, False or 1 all give
        /// false.
        /// </summary>
        private bool GetBooleanValue(string boolValue)
        {
            if (boolValue.Length > 0)
            {
                if (boolValue.ToLower() == "true")
                    return true;
            }

            return false;
        }
        #endregion
    }
}
