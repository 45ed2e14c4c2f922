using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CallaLor.VELVANOSocket;
using Xunit;

namespace CallaLor.Tests
{
    public class AsyncClientStreamTests
    {
        // Two frames of 20 bytes make one 40-byte block.
        static byte[] Block(byte first)
        {
            byte[] block = new byte[40];
            for (int i = 0; i < block.Length; i++)
                block[i] = (byte)(first + i);
            return block;
        }

        /// <summary>Runs the test with a client socket connected to its peer on loopback.</summary>
        static void Connected(Action<Socket, Socket> test)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            Socket peer = listener.AcceptSocket();
            try
            {
                test(client, peer);
            }
            finally
            {
                peer.Close();
                client.Close();
                listener.Stop();
            }
        }

        /// <summary>ReadData on another thread: what it returns within ten seconds.</summary>
        static byte[] ReadWithin10s(AsyncClientStream stream)
        {
            Task<byte[]> read = Task.Run(() => stream.ReadData());
            Assert.True(read.Wait(10000), "ReadData did not return");
            return read.Result;
        }

        /// <summary>Waits for the message box that the stream opens, closes it and returns its text.</summary>
        static string CloseMessageBox()
        {
            Assert.True(FormDriver.WaitUntil(() => Application.OpenForms.Count > 0), "no message box");
            Form box = Application.OpenForms[0];
            string text = box.Text;
            box.Invoke(new MethodInvoker(box.Close));
            return text;
        }

        static void ReadsWholeBlocksInOrder(Func<AsyncClientStream, Socket, bool> start)
        {
            Connected((client, peer) =>
            {
                AsyncClientStream stream = new AsyncClientStream();
                stream.SingleFramesSize = 20;
                stream.NbrOfFrames = 2;
                Assert.True(start(stream, client));

                // The first block arrives in three pieces, the second in one.
                byte[] first = Block(0), second = Block(100);
                peer.Send(first, 0, 7, SocketFlags.None);
                Thread.Sleep(50);
                peer.Send(first, 7, 30, SocketFlags.None);
                Thread.Sleep(50);
                peer.Send(first, 37, 3, SocketFlags.None);
                peer.Send(second);

                Assert.Equal(first, stream.ReadData());
                Assert.Equal(second, stream.ReadData());

                Assert.True(stream.Stoop());
                Assert.Null(stream.ReadData());
                Assert.False(stream.Stoop());
            });
        }

        [Fact]
        public void StartByThreadHandsBlocksToReadData()
        {
            ReadsWholeBlocksInOrder((stream, socket) => stream.Start(socket));
        }

        [Fact]
        public void StartViaCallbackHandsBlocksToReadData()
        {
            ReadsWholeBlocksInOrder((stream, socket) => stream.StartViaCallback(socket));
        }

        [Fact]
        public void AFullRingEndsReceptionAndLeavesTheBlockBeingReadIntact()
        {
            Connected((client, peer) =>
            {
                // Blocks one frame larger than the receive buffer make a ring of ten.
                client.ReceiveBufferSize = 2 * 1024 * 1024;
                AsyncClientStream stream = new AsyncClientStream();
                stream.SingleFramesSize = 20;
                stream.NbrOfFrames = client.ReceiveBufferSize / 20 + 1;
                Assert.True(stream.Start(client));

                byte[] block = new byte[stream.NbrOfFrames * 20];
                block[0] = 1;
                peer.Send(block);
                byte[] held = stream.ReadData();
                Assert.Equal(1, held[0]);

                // While the first block is being read, nine more fill the ring, and the start of
                // a tenth waits in the socket.
                block[0] = 2;
                for (int i = 0; i < 9; i++)
                    peer.Send(block);
                peer.Send(block, 0, 20, SocketFlags.None);

                Assert.Equal("MSX-E sample error", CloseMessageBox());
                Assert.Equal(1, held[0]);
                Assert.Null(ReadWithin10s(stream));
            });
        }

        [Fact]
        public void AResetConnectionEndsCallbackReception()
        {
            // The message box opens on a pool thread; without this, its loop would leave a Windows
            // Forms context on that thread, where later socket and web calls of the tests would wait.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                Connected((client, peer) =>
                {
                    AsyncClientStream stream = new AsyncClientStream();
                    stream.SingleFramesSize = 20;
                    stream.NbrOfFrames = 2;
                    Assert.True(stream.StartViaCallback(client));
                    peer.Send(new byte[10]);
                    Thread.Sleep(50);

                    peer.LingerState = new LingerOption(true, 0);
                    peer.Close();
                    Assert.Null(ReadWithin10s(stream));
                    Assert.Equal("MSX-E sample error", CloseMessageBox());
                });
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        [Fact]
        public void StartRefusesZeroFrameSettings()
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                AsyncClientStream stream = new AsyncClientStream();
                stream.SingleFramesSize = 20;
                Assert.False(stream.Start(socket));
                Assert.False(stream.StartViaCallback(socket));
                Assert.Null(stream.ReadData());
            }
        }
    }
}
