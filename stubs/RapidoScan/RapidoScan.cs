// Stand-in for the RapidoScan light grid, a device that is not rebuilt here: a Modbus TCP server
// on 127.0.0.1 that holds the device description and the autosend registers, and while autosend is
// enabled with UDP sends the beams occupied on its standard input to the autosend target.
// Usage: RapidoScan.exe [ModbusTCP port, 502] [beam count, 24]; then one line of beam numbers
// a change ("3 4 5", numbered from 0), an empty line frees all beams.

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UdpServerDemo;

namespace RapidoScan
{
    public class RapidoScanDevice
    {
        private const byte exceptionIllegalFunction = 0x01;
        private const byte exceptionIllegalDataAddress = 0x02;

        private TcpListener listener;
        private ushort[] description = new ushort[RapidoscanDef.IX_DEVICE_DESCRIPTION_LENGTH];
        private ushort[] autosend = new ushort[RapidoscanDef.IX_AUTOSEND_LENGTH];
        private byte[] beamStream;
        private object sync = new object();

        public RapidoScanDevice(int port, int beamCount)
        {
            description[0] = (ushort)beamCount;
            autosend[5] = 2; // scan cycles per datagram
            beamStream = new byte[2 * ((beamCount + 15) / 16)];

            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            new Thread(SendScanCycles) { IsBackground = true }.Start();
        }

        public int Port
        {
            get
            {
                return ((IPEndPoint)listener.LocalEndpoint).Port;
            }
        }

        public ushort AutosendFlags
        {
            get
            {
                lock (sync)
                {
                    return autosend[0];
                }
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 502;
            int beamCount = args.Length > 1 ? int.Parse(args[1]) : 24;
            RapidoScanDevice device = new RapidoScanDevice(port, beamCount);
            Console.WriteLine("RapidoScan stand-in: ModbusTCP on 127.0.0.1:{0}, {1} beams", device.Port, beamCount);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                device.Occupy(line);
            }
            Thread.Sleep(Timeout.Infinite);
        }

        public void Occupy(string line)
        {
            byte[] stream = new byte[beamStream.Length];
            foreach (string number in line.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int beam;
                if (int.TryParse(number, out beam) && beam >= 0 && beam < description[0])
                {
                    // beam i is bit i % 16 of register i / 16, registers big endian
                    stream[2 * (beam / 16) + (beam % 16 < 8 ? 1 : 0)] |= (byte)(1 << (beam % 8));
                }
            }
            lock (sync)
            {
                beamStream = stream;
            }
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                BinaryReader reader = new BinaryReader(stream);
                try
                {
                    byte[] header;
                    while ((header = reader.ReadBytes(7)).Length == 7)
                    {
                        byte[] answer = Answer(reader.ReadBytes((header[4] << 8 | header[5]) - 1));
                        header[4] = (byte)((answer.Length + 1) >> 8);
                        header[5] = (byte)(answer.Length + 1);
                        stream.Write(header, 0, header.Length);
                        stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (IOException)
                {
                    // the client is gone
                }
            }
        }

        /// <summary>
        /// Answers one request: function code and data in, function code and data out
        /// </summary>
        private byte[] Answer(byte[] request)
        {
            byte function = request[0];
            int address = request[1] << 8 | request[2];
            int count = request[3] << 8 | request[4];

            ushort[] block = address >= RapidoscanDef.IX_AUTOSEND ? autosend : description;
            int offset = address - (block == autosend ? RapidoscanDef.IX_AUTOSEND : RapidoscanDef.IX_DEVICE_DESCRIPTION);
            if (function != 0x03 && function != 0x10)
            {
                return new byte[] { (byte)(function | 0x80), exceptionIllegalFunction };
            }
            // A count of zero gets exception code 2 here, and no upper count limit or write byte
            // count is checked; a server following the Modbus protocol answers a read count
            // outside 1 to 125, a write count outside 1 to 123, or a byte count other than twice
            // the count with exception code 3.
            if (offset < 0 || count < 1 || offset + count > block.Length)
            {
                return new byte[] { (byte)(function | 0x80), exceptionIllegalDataAddress };
            }

            lock (sync)
            {
                if (function == 0x03)
                {
                    byte[] answer = new byte[2 + 2 * count];
                    answer[0] = function;
                    answer[1] = (byte)(2 * count);
                    for (int i = 0; i < count; i++)
                    {
                        answer[2 + 2 * i] = (byte)(block[offset + i] >> 8);
                        answer[3 + 2 * i] = (byte)block[offset + i];
                    }
                    return answer;
                }

                for (int i = 0; i < count; i++)
                {
                    block[offset + i] = (ushort)(request[6 + 2 * i] << 8 | request[7 + 2 * i]);
                }
                if (block == autosend)
                {
                    Console.WriteLine("autosend {0}: flags 0x{1:X2}, target {2}:{3}, index 0x{4:X4}, {5} cycles per datagram",
                        (autosend[0] & (ushort)RapidoscanDef.TAutosendFlag.eAutosendFlagsEnabled) != 0 ? "on" : "off",
                        autosend[0], Target().Address, autosend[3], autosend[4], autosend[5]);
                }
                return new byte[] { function, request[1], request[2], request[3], request[4] };
            }
        }

        private IPEndPoint Target()
        {
            return new IPEndPoint(new IPAddress(new byte[] { (byte)(autosend[1] >> 8), (byte)autosend[1],
                (byte)(autosend[2] >> 8), (byte)autosend[2] }), autosend[3]);
        }

        private void SendScanCycles()
        {
            RapidoscanDef.TAutosendFlag udpEnabled =
                RapidoscanDef.TAutosendFlag.eAutosendFlagsEnabled | RapidoscanDef.TAutosendFlag.eAutosendFlagsUDP;
            using (UdpClient udpClient = new UdpClient())
            {
                while (true)
                {
                    Thread.Sleep(100);
                    lock (sync)
                    {
                        if (((RapidoscanDef.TAutosendFlag)autosend[0] & udpEnabled) == udpEnabled)
                        {
                            byte[] datagram = new byte[autosend[5] * beamStream.Length];
                            for (int i = 0; i < autosend[5]; i++)
                            {
                                beamStream.CopyTo(datagram, i * beamStream.Length);
                            }
                            try
                            {
                                udpClient.Send(datagram, datagram.Length, Target());
                            }
                            catch (SocketException ex)
                            {
                                Console.WriteLine("autosend: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }
    }
}
