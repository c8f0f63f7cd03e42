/*
 * Checks ClientTcpIp over a loopback connection in both data modes. DataSend must return the
 * number of bytes written, and the peer must see the converted bytes. ReadWrite must convert a
 * reply back to text, pass it to the receive callback and then the check callback, and return once
 * the peer closes. The order of entries in the shared log proves the order of the callbacks.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Plclike.Libs;
using Xunit;

namespace Plclike.Tests
{
    public class ClientTcpIpTests
    {
        [Theory]
        [InlineData(0, "あA", new byte[] { 0x82, 0xA0, 0x41 }, "いB", new byte[] { 0x82, 0xA2, 0x42 })]
        [InlineData(1, "0AFF", new byte[] { 0x0A, 0xFF }, "01AB", new byte[] { 0x01, 0xAB })]
        public void SendsAndReadsInTheRecordsDataMode(int iDataMode, string sSend, byte[] sent, string sRecv, byte[] received)
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint.
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            clsPLCCommand.ClientTcpIp client = new clsPLCCommand.ClientTcpIp();
            client.cMst = new clsMstData();
            client.cMst.MstTransfer.DataModeNo = iDataMode;
            // intNo is the number passed on to the data-check callback, and it appears as "check
            // 3" in the log.
            client.intNo = 3;
            client.objSck = new TcpClient();
            client.objSck.Connect((IPEndPoint)peer.LocalEndpoint);
            client.objStm = client.objSck.GetStream();
            List<string> log = new List<string>();
            client.dgtSendCallBack = s => log.Add("send " + s);
            client.dgtRecvCallBack = s => log.Add("recv " + s);
            client.dgtRecvDataCheck = (n, s) => log.Add("check " + n + " " + s);

            using (TcpClient other = peer.AcceptTcpClient())
            {
                // Empty text sends nothing and returns 0, and the final log shows it added no
                // "send" entry.
                Assert.Equal(0, client.DataSend(""));
                Assert.Equal(sent.Length, client.DataSend(sSend));
                byte[] got = new byte[sent.Length];
                // Read can return fewer bytes than requested, so it loops until all expected bytes
                // have arrived.
                for (int n = 0; n < got.Length; )
                {
                    n += other.GetStream().Read(got, n, got.Length - n);
                }
                Assert.Equal(sent, got);

                Thread reader = new Thread(client.ReadWrite);
                reader.Start();
                other.GetStream().Write(received, 0, received.Length);
                // The pause gives the reader time to take the reply before the close ends its
                // loop.
                Thread.Sleep(500);
                other.Close();
                // Join with a timeout turns a ReadWrite that never ends on close into a failure
                // instead of a hang.
                Assert.True(reader.Join(4000));
            }
            peer.Stop();
            Assert.Equal(new[] { "send " + sSend, "recv " + sRecv, "check 3 " + sRecv }, log);
        }
    }
}
