using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Plclike.Libs
{
    /// <summary>
    /// Runs one socket session on a caller's thread: connect, then echo received data back in
    /// batches until End is called.
    /// </summary>
    public class ClsCommThread
    {
        private IPEndPoint m_myipep;
        private Socket     m_mysock;
        private byte[]     m_bBufs = new byte[2048];
        private int        m_iRecvBytes;
        private bool       m_blnCont;

        ManualResetEvent m_connectDone = new ManualResetEvent(false);
        ManualResetEvent m_endDone     = new ManualResetEvent(false);

        /// <summary>생성자</summary>
        public ClsCommThread(IPEndPoint a_ipep, Socket a_mysock)
        {
            m_myipep  = a_ipep;
            m_mysock  = a_mysock;
        }
        /// <summary>쓰레드를 호출하는 함수</summary>
        public void ThreadFunc()
        {
            try
            {
                m_blnCont = true;
                // Reset before connecting, so an End that comes at any time after this is kept.
                m_endDone.Reset();
                // ThreadFunc blocks on m_connectDone, so every path of BeginConnectCallBack must
                // set it or retry.
                m_mysock.BeginConnect(m_myipep, new AsyncCallback(BeginConnectCallBack), m_mysock);
                m_connectDone.WaitOne();
                while (m_blnCont)
                {
                    m_mysock.BeginReceive(m_bBufs, m_iRecvBytes, m_bBufs.Length - m_iRecvBytes, System.Net.Sockets.SocketFlags.None, new AsyncCallback(BeginReceiveCallBack), m_mysock);
                    // WaitOne holds this thread until End sets the event; receiving continues in
                    // the callbacks meanwhile.
                    m_endDone.WaitOne();
                    m_mysock.Shutdown(SocketShutdown.Both);
                    m_mysock.Disconnect(false);
                }
            }
            catch (Exception ex)
            {
                if (ex.GetType() != typeof(ThreadAbortException))
                {
                    Global.ErrorMessage(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
        }
        /// <summary>접속중에 응답</summary>
        private void BeginConnectCallBack(IAsyncResult a_ar)
        {
            try
            {
                Socket l_mysock = (Socket)a_ar.AsyncState;

                l_mysock.EndConnect(a_ar);

                m_connectDone.Set();
            }
            catch (SocketException ex)
            {
                int l_iErrCode = ex.ErrorCode;

                // 10061 is the WSAECONNREFUSED code; a refused connection is retried with no delay
                // or limit.
                if (l_iErrCode == 10061)
                {
                    m_mysock.BeginConnect(m_myipep, new AsyncCallback(BeginConnectCallBack), m_mysock);
                }
                else
                {
                    // Clearing m_blnCont before releasing the wait makes ThreadFunc skip the
                    // receive loop.
                    m_blnCont = false;
                    m_connectDone.Set();
                }
            }
            catch (Exception ex)
            {
                Global.ErrorMessage(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>데이터 전송</summary>
        private void BeginReceiveCallBack(IAsyncResult a_ar)
        {
            try
            {
                // Once End has run or the socket is disconnected, no further receive is posted and
                // the chain stops.
                if (m_blnCont && m_mysock.Connected)
                {
                    Socket l_mysock   = (Socket)a_ar.AsyncState;
                    int    l_iRecv    = l_mysock.EndReceive(a_ar);
                    // Zero bytes means the peer closed its side: no further receive is posted.
                    if (l_iRecv == 0) return;
                    // Bytes accumulate from offset m_iRecvBytes, so reads append rather than
                    // overwrite.
                    m_iRecvBytes     += l_iRecv;

                    // Data is sent back only once 1000 bytes have gathered; with a 2048-byte
                    // buffer, e.g. 999 + 1049 fills it exactly.
                    if (1000 <= m_iRecvBytes)
                    {
                        // A copy is sent, so the next receive can write from offset 0 while the
                        // send is still pending.
                        byte[] l_bSend = new byte[m_iRecvBytes];
                        Array.Copy(m_bBufs, l_bSend, m_iRecvBytes);
                        m_mysock.BeginSend(l_bSend, 0, m_iRecvBytes, System.Net.Sockets.SocketFlags.None, new AsyncCallback(BeginSendCallBack), m_mysock);
                        m_iRecvBytes = 0;
                    }
                    m_mysock.BeginReceive(m_bBufs, m_iRecvBytes, m_bBufs.Length - m_iRecvBytes, System.Net.Sockets.SocketFlags.None, new AsyncCallback(BeginReceiveCallBack), m_mysock);
                }
            }
            catch (Exception ex)
            {
                if (m_blnCont)
                {
                    Global.ErrorMessage(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
        }
        private void BeginSendCallBack(IAsyncResult a_ar)
        {
            try
            {
                Socket l_mysock = (Socket)a_ar.AsyncState;

                l_mysock.EndSend(a_ar);
            }
            catch (Exception ex)
            {
                Global.ErrorMessage(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>쓰레드를 종료시키는 함수</summary>
        public void End()
        {
            // Cleared first, so ThreadFunc leaves its loop and the receive still pending at
            // Shutdown is neither reposted nor reported.
            m_blnCont = false;
            m_endDone.Set();
        }
    }
}
