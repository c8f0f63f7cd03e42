/*
 * Runs ClsCommThread against a loopback listener and checks it as an echo session. No echo may
 * come until at least 1000 bytes have gathered, and after that everything received so far comes
 * back in order. The session must keep up with a large burst and must stay idle without using CPU
 * after the peer half-closes. End must stop the thread and leave no new forms open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Plclike.Libs;
using Xunit;

namespace Plclike.Tests
{
    public class CommThreadTests
    {
        [Fact]
        public void EchoesOnce1000BytesGatheredAndEndsOnEnd()
        {
            // Forms open before the run are recorded so that only forms left by the session count
            // at the end.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            // The thread connects the unconnected socket to the listener, so AcceptTcpClient
            // blocks until that connection arrives.
            ClsCommThread comm = new ClsCommThread((IPEndPoint)peer.LocalEndpoint, new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp));
            Thread thread = new Thread(comm.ThreadFunc) { IsBackground = true };
            thread.Start();
            using (TcpClient client = peer.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                // A one-second read timeout turns a missing echo into an IOException instead of a
                // hang.
                stream.ReadTimeout = 1000;
                byte[] sent = Enumerable.Range(0, 1200).Select(i => (byte)i).ToArray();
                stream.Write(sent, 0, 600);
                // 600 bytes is below the gathering size, so nothing may be echoed yet.
                Assert.Throws<IOException>(() => stream.Read(new byte[1], 0, 1));

                stream.Write(sent, 600, 600);
                byte[] back = new byte[1200];
                // After 1200 bytes in total, all 1200 must come back in order, including the first
                // 600 that were held.
                for (int n = 0; n < back.Length; )
                {
                    n += stream.Read(back, n, back.Length - n);
                }
                Assert.Equal(sent, back);

                // Written with nothing read, so echoes wait to be sent while more arrives.
                byte[] bulk = Enumerable.Range(0, 1 << 21).Select(i => (byte)(i % 251)).ToArray();
                // The wait is capped at ten seconds so a stalled echo fails the test instead of
                // hanging it.
                Task.Run(() => stream.Write(bulk, 0, bulk.Length)).Wait(10000);
                byte[] echo = new byte[bulk.Length + 1];
                int iEcho = 0;
                try
                {
                    // The loop ends when the peer closes or when the one-second read timeout
                    // throws.
                    for (int n; (n = stream.Read(echo, iEcho, echo.Length - iEcho)) > 0; ) iEcho += n;
                }
                catch (IOException)
                {
                }
                // Fewer than 1000 trailing bytes may be missing, since a tail below the gathering
                // size can still be held. Whatever did come back must match byte for byte.
                Assert.True(iEcho > bulk.Length - 1000);
                Assert.Equal(bulk.Take(iEcho), echo.Take(iEcho));

                // A peer that closes its side leaves the session idle until End.
                client.Client.Shutdown(SocketShutdown.Send);
                Thread.Sleep(200);
                TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
                Thread.Sleep(1000);
                // Less than 300 ms of CPU over one idle second shows the thread is not spinning on
                // zero-byte reads.
                Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromMilliseconds(300));

                comm.End();
                Assert.True(thread.Join(4000));
                Thread.Sleep(500);
                // After End and a short wait, the session must have closed every form it opened.
                Assert.Empty(Application.OpenForms.Cast<Form>().Except(before));
            }
            peer.Stop();
        }
    }
}
