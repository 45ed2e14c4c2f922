/*
 * Receives a continuous byte stream from a connected socket in fixed-size blocks of DataStreamSize
 * bytes and queues them in a ring of preallocated buffers for a consumer. Reception runs either on
 * a dedicated thread (Start) or through a chain of BeginReceive callbacks (StartViaCallback). Both
 * paths fill the block at WriteStreamIndex and take the next one from GetNextStreamBuffer.
 * ReadData consumes blocks from ReadStreamIndex and waits on receiveDone while the ring is empty.
 * NbrOfFrames and SingleFramesSize must be set before starting, and clearing Initialised stops
 * both sides.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace CallaLor.VELVANOSocket
{
    public class AsyncClientStream
    {
        /// <summary>
        /// Set each time a block is completed or reception ends, so a ReadData blocked on an empty
        /// ring wakes and checks again.
        /// </summary>
        ManualResetEvent receiveDone = new ManualResetEvent(false);
        /// <summary>
        /// 2 MiB, the smallest socket receive buffer size requested when reception starts.
        /// </summary>
        private const int MinSocketSize = 2*1024*1024;

        // Use for all mode
		public int 	DataStreamSize;
		/// <summary>
		/// Must be non-zero, together with SingleFramesSize, before Start; otherwise
		/// GetNextStreamBuffer returns null and Start returns false.
		/// </summary>
		public int 	NbrOfFrames;
		public int	SingleFramesSize;
        private int NbrOfStreams;

		// For callback
		private System.AsyncCallback acReadCallBack;

		// For all mode
		private Socket sClient;
		/// <summary>
		/// Ring index of the block being filled; the ring counts as empty when it equals
		/// ReadStreamIndex.
		/// </summary>
		private int	WriteStreamIndex;
		private int	ReadStreamIndex;
		private bool ReadStreamInUse;
		/// <summary>
		/// Bytes already received into the current block, used as the offset for the next receive.
		/// </summary>
		private int	CurrentReceive;
		private bool Initialised;

		// For thread
		private Thread		ClientThread;
		private byte[]		CurrentSocketBuffer;

		private byte[][]	bStreamDataBuffer;

        #region private methode
        /// <summary>
        /// The first call after setup computes the block size, enlarges the receive buffer,
        /// allocates the ring and returns slot 0. Later calls advance the write index. Example:
        /// 1000 frames of 16 bytes gives 16000-byte blocks; a 2097152-byte receive buffer gives 131
        /// blocks per buffer, times 10, so 1310 blocks are allocated. A block larger than the
        /// buffer still gives 10 blocks.
        /// </summary>
        private byte[] GetNextStreamBuffer(Socket SocketClient)
        {
            int OldReceiveBufferSize = 0;

            if ((NbrOfFrames != 0) && (SingleFramesSize != 0))
            {
                if (Initialised == false)
                {
                    Initialised = true;
                    WriteStreamIndex = 0;
                    ReadStreamIndex = 0;
                    ReadStreamInUse = false;
                    CurrentReceive = 0;
                    DataStreamSize = SingleFramesSize * NbrOfFrames;
                    try
                    {
                        OldReceiveBufferSize = SocketClient.ReceiveBufferSize;
                        if (SocketClient.ReceiveBufferSize < MinSocketSize)
                            SocketClient.ReceiveBufferSize = MinSocketSize;
                    }
                    catch
                    {
                        SocketClient.ReceiveBufferSize = OldReceiveBufferSize;
                    };

                    // Count number of streams: ten blocks, or ten receive buffers of blocks
                    NbrOfStreams = Math.Max(SocketClient.ReceiveBufferSize/DataStreamSize, 1)*10;

                    // Alloc buffers
                    bStreamDataBuffer = new byte[NbrOfStreams][];
                    for (int loop = 0; loop < NbrOfStreams; loop++)
                        bStreamDataBuffer[loop] = new byte[DataStreamSize];

                    return bStreamDataBuffer[0];
                }

                // The ring counts as full one slot early, because write equal to read would look
                // empty to ReadData; with 10 blocks at most 9 filled blocks can wait.
                if (((WriteStreamIndex + 1) % NbrOfStreams) != ReadStreamIndex)
                {
                    WriteStreamIndex = (WriteStreamIndex + 1) % NbrOfStreams;
                    return bStreamDataBuffer[WriteStreamIndex];
                }
                else
                {
                    // Reception stops, so ReadData returns null.
                    Initialised = false;
                    MessageBox.Show("Sample buffer overflow", "MSX-E sample error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                return null;
            }

            return null;
        }
        #endregion

        #region Data reading threading
        private void ClientThreadFct()
        {
            int Read = 0;
            try
            {
                // Overflow returns a null buffer and clears Initialised, so the loop ends there as
                // well as on a disconnect or a stop.
                while ((Initialised == true) && (sClient.Connected == true) && (CurrentSocketBuffer != null))
                {
                    // Asks only for what the current block still lacks. With 16000-byte blocks and
                    // 6000 bytes already received, it reads up to 10000 bytes at offset 6000.
                    Read = sClient.Receive(CurrentSocketBuffer, CurrentReceive, (DataStreamSize - CurrentReceive), SocketFlags.None);
                    if (Read > 0)
                    {
                        CurrentReceive += Read;
                        // A block is published only when full: the write index moves on, then the
                        // reader is signalled.
                        if (CurrentReceive == DataStreamSize)
                        {
                            CurrentReceive = 0;
                            CurrentSocketBuffer = GetNextStreamBuffer(sClient);
                            receiveDone.Set();
                        }
                    }
                    else
                    {
                        // Zero bytes read means the peer closed the connection.
                        if (Initialised == true)
                        {
                            MessageBox.Show("MSX-E module have close the socket connection.\nThis stop the sample", "MSX-E sample error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Initialised = false;
                            receiveDone.Set();
                        }
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                // If Stoop has already cleared Initialised, the exception raised by the shutdown
                // ends the thread without a message.
                if (Initialised == true)
                {
                    Initialised = false;
                    receiveDone.Set();
                    MessageBox.Show("Socket reception exception occur : " + Ex.Message, "MSX-E sample error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            };
        }
        #endregion

        #region Public methode

        #region Thread
        /// <summary>
        /// The first GetNextStreamBuffer call initialises the ring. A ReceiveTimeout of 0 makes
        /// Receive wait with no time limit.
        /// </summary>
        public bool Start(Socket SocketClient)
        {
            CurrentSocketBuffer = GetNextStreamBuffer(SocketClient);
            if (CurrentSocketBuffer != null)
            {
                sClient = SocketClient;
                sClient.ReceiveTimeout = 0;

                ClientThread = new Thread(new ThreadStart(ClientThreadFct));
                ClientThread.Priority = ThreadPriority.Highest;
                ClientThread.Start();

                return true;
            }
            return false;
        }
        #endregion

        #region CallBack
        /// <summary>
        /// Same setup as Start, but each completed receive runs ReadCallBack, which posts the next
        /// receive.
        /// </summary>
        public bool StartViaCallback(Socket SocketClient)
        {
            CurrentSocketBuffer = GetNextStreamBuffer(SocketClient);
            if (CurrentSocketBuffer != null)
            {
                acReadCallBack = new AsyncCallback(ReadCallBack);
                sClient = SocketClient;
                sClient.ReceiveTimeout = 0;
                sClient.BeginReceive(CurrentSocketBuffer, 0, DataStreamSize, SocketFlags.None, acReadCallBack, null);
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Returns false when reception is not running. Initialised is cleared before the shutdown
        /// so the receiving side takes the closure as a stop, and the Set wakes a waiting ReadData,
        /// which then returns null.
        /// </summary>
        public bool Stoop()
        {
            if (Initialised == true)
            {
                Initialised = false;
                sClient.Shutdown(SocketShutdown.Both);
                receiveDone.Set();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Blocks until a filled buffer is available, or returns null once the stream stops. The
        /// buffer returned before is given back to the ring only by this next call.
        /// </summary>
        public byte[] ReadData()
        {
            byte[] Retour = null;

            // Releases the block handed out by the previous call by moving the read index past it.
            if (ReadStreamInUse == true)
            {
                ReadStreamInUse = false;
                ReadStreamIndex = (ReadStreamIndex + 1) % NbrOfStreams;
            }

            // Once Initialised is false, this returns null even if filled blocks are still
            // waiting.
            while ((Initialised == true) && (Retour == null))
            {
                if (WriteStreamIndex != ReadStreamIndex)
                {
                    Retour = bStreamDataBuffer[ReadStreamIndex];
                    ReadStreamInUse = true;
                }
                else
                    receiveDone.WaitOne();
            }
            return Retour;
        }

        /// <summary>
        /// Continuation of StartViaCallback, doing what one ClientThreadFct loop pass does for one
        /// asynchronous receive.
        /// </summary>
        private void ReadCallBack(IAsyncResult asyn)
        {
            int Read = 0;

            if ((asyn.IsCompleted == true) && (Initialised == true))
            {
                try
                {
                    Read = sClient.EndReceive(asyn);
                }
                catch (Exception Ex)
                {
                    // A reset connection ends the reception as in ClientThreadFct.
                    if (Initialised == true)
                    {
                        Initialised = false;
                        receiveDone.Set();
                        MessageBox.Show("Socket reception exception occur : " + Ex.Message, "MSX-E sample error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }
                if (Read > 0)
                {
                    CurrentReceive += Read;
                    if (CurrentReceive == DataStreamSize)
                    {
                        CurrentReceive = 0;
                        CurrentSocketBuffer = GetNextStreamBuffer(sClient);
                        receiveDone.Set();
                    }
                    // Posts the next receive at the current offset, unless overflow left no buffer
                    // or reception has stopped.
                    if ((Initialised == true) && (CurrentSocketBuffer != null) && (sClient.Connected == true))
                        sClient.BeginReceive(CurrentSocketBuffer, CurrentReceive, (DataStreamSize - CurrentReceive), SocketFlags.None, acReadCallBack, null);
                }
                else
                {
                    // Zero bytes means the peer closed the connection, which ends reception and
                    // wakes the reader.
                    MessageBox.Show("MSX-E module have close the socket connection.\nThis stop the sample", "MSX-E sample error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Initialised = false;
                    receiveDone.Set();
                }
            }
        }
        #endregion
    }
}
