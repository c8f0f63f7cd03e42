using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            ClsCommThread comm = new ClsCommThread((IPEndPoint)peer.LocalEndpoint, new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp));
            Thread thread = new Thread(comm.ThreadFunc);
            thread.Start();
            using (TcpClient client = peer.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 1000;
                byte[] sent = Enumerable.Range(0, 1200).Select(i => (byte)i).ToArray();
                stream.Write(sent, 0, 600);
                Assert.Throws<IOException>(() => stream.Read(new byte[1], 0, 1));

                stream.Write(sent, 600, 600);
                byte[] back = new byte[1200];
                for (int n = 0; n < back.Length; )
                {
                    n += stream.Read(back, n, back.Length - n);
                }
                Assert.Equal(sent, back);

                comm.End();
                Assert.True(thread.Join(4000));
                Thread.Sleep(500);
                Assert.Empty(Application.OpenForms.Cast<Form>().Except(before));
            }
            peer.Stop();
        }
    }
}
