using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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

        static void ReadsWholeBlocksInOrder(Func<AsyncClientStream, Socket, bool> start)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            Socket peer = listener.AcceptSocket();
            try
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
            }
            finally
            {
                peer.Close();
                client.Close();
                listener.Stop();
            }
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
