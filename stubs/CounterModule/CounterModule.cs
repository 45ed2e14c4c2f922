// Stand-in for the four-counter measurement module, which is a device and can't be had here.
// It answers the SOAP calls that CyclicAcquisition and CompareLogic make on port 5555 and streams
// latched frames on port 8989, both on 127.0.0.1 only. Every value it returns or streams is
// computed from what the calls set: each initialised counter moves at a steady simulated speed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace CounterModule
{
    public class Module
    {
        public const int SoapPort = 5555;
        public const int StreamPort = 8989;
        /// <summary>Simulated speed of every initialised counter, in counts per second.</summary>
        public const long CountsPerSecond = 20;
        /// <summary>Highest count rate of the simulated counting stage, shared by the interpolation.</summary>
        const ulong MaxCountRate = 10000000;
        const int BadCounter = -1, NotInitialised = -2, BadParameter = -3;
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        class Counter
        {
            public bool Initialised, Latch, Compare;
            public double SignalPeriod, CompareValue;
            public ulong Resolution, ValueFormat, LatchSource, FifoLevel = 1, CompareMode, SynchroTrigger;
            public DateTime Origin;
            public long LastCount;
            public readonly List<byte[]> Frames = new List<byte[]>();
        }

        readonly object sync = new object();
        readonly Counter[] counters = new Counter[4];
        readonly HttpListener http = new HttpListener();
        readonly TcpListener stream = new TcpListener(IPAddress.Loopback, StreamPort);
        Socket streamClient;
        bool running, timerRunning, timerInitialised;
        DateTime timerStart;
        TimeSpan timerPeriod;
        ulong timerSequences, timerDone;

        readonly List<string> calls = new List<string>();
        readonly List<byte[]> sent = new List<byte[]>();

        public Module()
        {
            for (int i = 0; i < 4; i++)
                counters[i] = new Counter();
        }

        static void Main()
        {
            Module module = new Module();
            module.Start();
            Console.WriteLine("Counter module stand-in: SOAP on http://127.0.0.1:" + SoapPort + ", data stream on 127.0.0.1:" + StreamPort + ". Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            running = true;
            http.Prefixes.Add("http://127.0.0.1:" + SoapPort + "/");
            http.Start();
            stream.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            stream.Start();
            Run(ServeSoap);
            Run(AcceptStream);
            Run(Simulate);
        }

        public void Stop()
        {
            running = false;
            http.Close();
            stream.Stop();
            lock (sync)
            {
                if (streamClient != null)
                    streamClient.Close();
            }
        }

        /// <summary>True once a call such as "MFSinCosClear(2)" (method and counter) has reached the module.</summary>
        public bool Received(string call)
        {
            lock (sync) return calls.Contains(call);
        }

        /// <summary>The first blocks sent on the data stream.</summary>
        public byte[][] Sent()
        {
            lock (sync) return sent.ToArray();
        }

        static void Run(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        #region Counters
        long CountAt(Counter c, DateTime t)
        {
            return (t - c.Origin).Ticks * CountsPerSecond / TimeSpan.TicksPerSecond;
        }

        /// <summary>A count in value format 0, millimetres in value format 1.</summary>
        double Position(Counter c, long count)
        {
            return c.ValueFormat == 0 ? count : count * c.SignalPeriod / c.Resolution / 1000.0;
        }

        static byte[] TimeStamp(DateTime t)
        {
            long ticks = (t - Epoch).Ticks;
            byte[] b = new byte[8];
            BitConverter.GetBytes((uint)(ticks % TimeSpan.TicksPerSecond / 10)).CopyTo(b, 0);
            BitConverter.GetBytes((uint)(ticks / TimeSpan.TicksPerSecond)).CopyTo(b, 4);
            return b;
        }

        /// <summary>Latches the counter at time t: time stamp low and high word, counter, source, value.</summary>
        void Latch(int index, DateTime t)
        {
            Counter c = counters[index];
            byte[] frame = new byte[20];
            TimeStamp(t).CopyTo(frame, 0);
            BitConverter.GetBytes((uint)index).CopyTo(frame, 8);
            BitConverter.GetBytes((uint)c.LatchSource).CopyTo(frame, 12);
            double value = Position(c, CountAt(c, t));
            byte[] bytes = c.ValueFormat == 0 ? BitConverter.GetBytes(unchecked((uint)(long)value)) : BitConverter.GetBytes((float)value);
            bytes.CopyTo(frame, 16);
            c.Frames.Add(frame);
        }

        /// <summary>Once each initialised counter holds its FIFO level of frames, one block goes out:
        /// those frames of each initialised counter in counter order.</summary>
        void SendFullBlocks()
        {
            while (Array.Exists(counters, c => c.Initialised && c.Frames.Count > 0) && Array.TrueForAll(counters, c => !c.Initialised || (ulong)c.Frames.Count >= c.FifoLevel))
            {
                MemoryStream block = new MemoryStream();
                foreach (Counter c in counters)
                {
                    if (!c.Initialised)
                        continue;
                    for (ulong i = 0; i < c.FifoLevel; i++)
                        block.Write(c.Frames[(int)i], 0, 20);
                    c.Frames.RemoveRange(0, (int)c.FifoLevel);
                }
                byte[] bytes = block.ToArray();
                // The first blocks are kept for a reader to compare with what it received.
                if (sent.Count < 1000)
                    sent.Add(bytes);
                try
                {
                    if (streamClient != null)
                        streamClient.Send(bytes);
                }
                catch (SocketException)
                {
                    streamClient = null;
                }
            }
        }

        void Simulate()
        {
            while (running)
            {
                lock (sync)
                {
                    DateTime now = DateTime.UtcNow;
                    if (timerRunning)
                    {
                        // Each period latches every latch-enabled counter.
                        while (timerRunning && timerStart + TimeSpan.FromTicks(timerPeriod.Ticks * (long)(timerDone + 1)) <= now)
                        {
                            timerDone++;
                            DateTime t = timerStart + TimeSpan.FromTicks(timerPeriod.Ticks * (long)timerDone);
                            for (int i = 0; i < 4; i++)
                                if (counters[i].Latch)
                                    Latch(i, t);
                            SendFullBlocks();
                            if (timerSequences != 0 && timerDone >= timerSequences)
                                timerRunning = false;
                        }
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        Counter c = counters[i];
                        if (!c.Compare)
                            continue;
                        long count = CountAt(c, now);
                        // The compare value in counts; a match is each count that reaches it (mode 0)
                        // or reaches one of its multiples (mode 1).
                        double step = c.ValueFormat == 0 ? c.CompareValue : c.CompareValue * 1000.0 * c.Resolution / c.SignalPeriod;
                        for (long n = c.LastCount + 1; n <= count; n++)
                        {
                            bool match = c.CompareMode == 0
                                ? (n - 1 < step && step <= n)
                                : (step > 0 && Math.Floor(n / step) > Math.Floor((n - 1) / step));
                            if (!match)
                                continue;
                            DateTime t = c.Origin + TimeSpan.FromTicks(n * TimeSpan.TicksPerSecond / CountsPerSecond);
                            for (int j = 0; j < 4; j++)
                                if (c.SynchroTrigger == 0 ? j == i : counters[j].Latch)
                                    Latch(j, t);
                            SendFullBlocks();
                        }
                        c.LastCount = Math.Max(c.LastCount, count);
                    }
                }
                Thread.Sleep(1);
            }
        }
        #endregion

        #region Data stream
        void AcceptStream()
        {
            while (running)
            {
                try
                {
                    Socket client = stream.AcceptSocket();
                    lock (sync)
                        streamClient = client;
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
        #endregion

        #region SOAP
        void ServeSoap()
        {
            while (running)
            {
                HttpListenerContext context;
                try
                {
                    context = http.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);

            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (XmlNode node in call.ChildNodes)
                if (node is XmlElement)
                    args[node.LocalName] = node.InnerText;

            // The return element first, then each out parameter by its name.
            List<KeyValuePair<string, string>> results = new List<KeyValuePair<string, string>>();
            lock (sync)
                Call(call.LocalName, args, results);

            StringBuilder reply = new StringBuilder();
            reply.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            reply.Append("<m:" + call.LocalName + "Response xmlns:m=\"" + call.NamespaceURI + "\">");
            foreach (KeyValuePair<string, string> r in results)
                reply.Append("<" + r.Key + ">" + r.Value + "</" + r.Key + ">");
            reply.Append("</m:" + call.LocalName + "Response></soap:Body></soap:Envelope>");

            byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static ulong ULongArgument(Dictionary<string, string> args, string name)
        {
            return ulong.Parse(args[name], Invariant);
        }

        static string InvariantText(object value)
        {
            return Convert.ToString(value, Invariant);
        }

        void Call(string method, Dictionary<string, string> args, List<KeyValuePair<string, string>> results)
        {
            ulong index = args.ContainsKey("ulModuleIndex") ? ULongArgument(args, "ulModuleIndex") : args.ContainsKey("ulMFModuleIndex") ? ULongArgument(args, "ulMFModuleIndex") : 0;
            calls.Add(method + "(" + index + ")");
            Counter c = index < 4 ? counters[index] : null;
            int ret = c == null ? BadCounter : 0;
            DateTime now = DateTime.UtcNow;

            switch (method)
            {
                case "GetModuleType":
                    results.Add(Result("iReturnValue", 0));
                    results.Add(Result("bModuleType", Convert.ToBase64String(Encoding.ASCII.GetBytes("Stand-in counter module, 4 counters"))));
                    return;

                case "InitAndStartSynchroTimer":
                    ulong timeBase = ULongArgument(args, "ulTimeBase"), timeValue = ULongArgument(args, "ulTimeValue");
                    if (timeBase > 2 || timeValue == 0)
                        ret = BadParameter;
                    else
                    {
                        timerPeriod = TimeSpan.FromTicks((long)timeValue * (timeBase == 0 ? 10 : timeBase == 1 ? TimeSpan.TicksPerMillisecond : TimeSpan.TicksPerSecond));
                        timerSequences = ULongArgument(args, "ulNbrOfSequence");
                        timerStart = now;
                        timerDone = 0;
                        timerInitialised = timerRunning = true;
                        ret = 0;
                    }
                    break;

                case "StopAndReleaseSynchroTimer":
                    ret = timerInitialised ? 0 : NotInitialised;
                    timerInitialised = timerRunning = false;
                    foreach (Counter each in counters)
                        each.Frames.Clear();
                    break;

                case "MFSinCosInitEx":
                    double period = double.Parse(args["dSignalPeriod"], Invariant);
                    ulong resolution = ULongArgument(args, "ulResolution"), format = ULongArgument(args, "ulValueFormat");
                    ulong frequency = 0;
                    if (ret == 0 && (period <= 0 || resolution == 0 || format > 1))
                        ret = BadParameter;
                    if (ret == 0)
                    {
                        counters[index] = c = new Counter();
                        c.Initialised = true;
                        c.SignalPeriod = period;
                        c.Resolution = resolution;
                        c.ValueFormat = format;
                        c.Origin = now;
                        frequency = MaxCountRate / resolution;
                    }
                    results.Add(Result("sResponse", "<iReturnValue>" + ret + "</iReturnValue>"));
                    results.Add(Result("ulMaxInputFrequency", frequency));
                    results.Add(Result("ulInfo01", 0));
                    results.Add(Result("ulInfo02", 0));
                    return;

                case "MFSinCosReadEx":
                    if (ret == 0 && !c.Initialised)
                        ret = NotInitialised;
                    double value = ret == 0 ? Position(c, CountAt(c, now)) : 0;
                    byte[] stamp = TimeStamp(now);
                    results.Add(Result("sResponse", "<iReturnValue>" + ret + "</iReturnValue>"));
                    results.Add(Result("dValue", value));
                    results.Add(Result("ulMeasureError", 0));
                    results.Add(Result("ulInfo01", BitConverter.ToUInt32(stamp, 0)));
                    results.Add(Result("ulInfo02", BitConverter.ToUInt32(stamp, 4)));
                    return;

                case "MFSinCosClear":
                    if (ret == 0 && !c.Initialised)
                        ret = NotInitialised;
                    if (ret == 0)
                    {
                        c.Origin = now;
                        c.LastCount = 0;
                    }
                    break;

                case "MFSinCosRelease":
                    if (ret == 0 && !c.Initialised)
                        ret = NotInitialised;
                    if (ret == 0)
                        counters[index] = new Counter();
                    break;

                case "MFCommonSetFIFO0Level":
                    ulong level = ULongArgument(args, "ulFIFOLevel");
                    if (ret == 0 && level == 0)
                        ret = BadParameter;
                    if (ret == 0)
                        c.FifoLevel = level;
                    break;

                case "MFSinCosInitAndEnableLatch":
                    if (ret == 0 && !c.Initialised)
                        ret = NotInitialised;
                    if (ret == 0)
                    {
                        c.Latch = true;
                        c.LatchSource = ULongArgument(args, "ulLatchSource");
                        // Enabling a latch restarts every counter's FIFO, so that each transfer
                        // holds the frames of the same latch events.
                        foreach (Counter each in counters)
                            each.Frames.Clear();
                    }
                    break;

                case "MFSinCosDisableAndReleaseLatch":
                    if (ret == 0 && !c.Latch)
                        ret = NotInitialised;
                    if (ret == 0)
                    {
                        c.Latch = false;
                        c.Frames.Clear();
                    }
                    break;

                case "MFSinCosInitAndEnableCompareLogic":
                    ulong mode = ULongArgument(args, "ulMode"), trigger = ULongArgument(args, "ulSynchroTrigger");
                    if (ret == 0 && !c.Initialised)
                        ret = NotInitialised;
                    if (ret == 0 && (mode > 1 || trigger > 1))
                        ret = BadParameter;
                    if (ret == 0)
                    {
                        c.Compare = true;
                        c.CompareValue = double.Parse(args["dValue"], Invariant);
                        c.CompareMode = mode;
                        c.SynchroTrigger = trigger;
                        c.LastCount = CountAt(c, now);
                        c.Frames.Clear();
                    }
                    break;

                case "MFSinCosDisableAndReleaseCompareLogic":
                    if (ret == 0 && !c.Compare)
                        ret = NotInitialised;
                    if (ret == 0)
                    {
                        c.Compare = false;
                        c.Frames.Clear();
                    }
                    break;

                default:
                    throw new NotSupportedException(method);
            }
            results.Add(Result("iReturnValue", ret));
            results.Add(Result("syserrno", 0));
        }

        static KeyValuePair<string, string> Result(string name, object value)
        {
            return new KeyValuePair<string, string>(name, InvariantText(value));
        }
        #endregion
    }
}
