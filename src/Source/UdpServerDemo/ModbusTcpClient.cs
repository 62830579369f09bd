/*
 * Speaks Modbus TCP over one blocking TCP connection and builds each frame by hand in a
 * MemoryStream. NewRequest writes the MBAP header with the next transaction id, protocol 0, a
 * placeholder length and unit id 1, followed by the function code, start address and register
 * count. Send patches the length, writes the frame, then synchronously reads one response and
 * throws on a Modbus exception reply. Each public call therefore blocks until its response is read
 * or the 2 s receive timeout expires.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace UdpServerDemo
{
    /// <summary>
    /// Modbus TCP client with the two functions this program speaks:
    /// 0x03 read holding registers and 0x10 write multiple registers
    /// </summary>
    public class ModbusTcpClient
    {
        private const byte unitId = 1;
        private const byte fcReadHoldingRegisters = 0x03;
        private const byte fcWriteMultipleRegisters = 0x10;
        private const int timeout = 2000; // 2s

        private TcpClient tcpClient = new TcpClient();
        private BinaryReader reader;
        /// <summary>
        /// Incremented per request and wraps from 65535 to 0.
        /// </summary>
        private ushort transactionId;

        public ModbusTcpClient(string ipAddress, int port)
        {
            IAsyncResult ar = tcpClient.BeginConnect(ipAddress, port, null, null);
            // Waits at most timeout ms for the connect. On timeout it closes the socket and
            // throws, so no half-open client is returned.
            if (!ar.AsyncWaitHandle.WaitOne(timeout))
            {
                tcpClient.Close();
                throw new TimeoutException("No answer from " + ipAddress + ":" + port);
            }
            tcpClient.EndConnect(ar);
            // Reads on the stream throw IOException after timeout ms without data, so a silent
            // device cannot hang a call.
            tcpClient.ReceiveTimeout = timeout;
            reader = new BinaryReader(tcpClient.GetStream());
        }

        public ushort[] ReadHoldingRegisters(ushort address, ushort count)
        {
            byte[] response = Send(NewRequest(fcReadHoldingRegisters, address, count));

            // response: byte count, then the registers
            ushort[] registers = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                // response[0] is the byte count. Register i is big endian in bytes 1+2i and 2+2i;
                // for count 2 these are bytes 1–2 and 3–4.
                registers[i] = (ushort)(response[1 + 2 * i] << 8 | response[2 + 2 * i]);
            }
            return registers;
        }

        public void WriteMultipleRegisters(ushort address, ushort[] registers)
        {
            MemoryStream request = NewRequest(fcWriteMultipleRegisters, address, (ushort)registers.Length);
            // Byte count field of function 0x10, two bytes per register.
            request.WriteByte((byte)(2 * registers.Length));
            foreach (ushort register in registers)
            {
                WriteRegister(request, register);
            }
            Send(request);
        }

        public void Close()
        {
            tcpClient.Close();
        }

        private MemoryStream NewRequest(byte functionCode, ushort address, ushort count)
        {
            transactionId++;
            MemoryStream request = new MemoryStream();
            WriteRegister(request, transactionId);
            WriteRegister(request, 0);  // protocol id
            WriteRegister(request, 0);  // length, set by Send
            request.WriteByte(unitId);
            request.WriteByte(functionCode);
            WriteRegister(request, address);
            WriteRegister(request, count);
            return request;
        }

        /// <summary>
        /// Sends the request and returns the response's data behind its function code
        /// </summary>
        private byte[] Send(MemoryStream request)
        {
            byte[] frame = request.ToArray();
            // The length counts every byte after the 6 bytes of transaction id, protocol id and
            // length. A read request is 12 bytes, so its length is 6.
            frame[4] = (byte)((frame.Length - 6) >> 8);
            frame[5] = (byte)(frame.Length - 6);
            tcpClient.GetStream().Write(frame, 0, frame.Length);

            // MBAP header (7 bytes) and function code, then length - 2 bytes of data
            byte[] header = ReadBytes(8);
            // The response length includes the unit id and the function code, hence −2. Example:
            // reading 10 registers returns length 23, so 21 data bytes (byte count plus 20).
            byte[] data = ReadBytes((header[4] << 8 | header[5]) - 2);
            // A function code with its high bit set marks an exception response whose single data
            // byte is the exception code.
            if ((header[7] & 0x80) != 0)
            {
                throw new IOException("Modbus exception code " + data[0]);
            }
            return data;
        }

        private static void WriteRegister(MemoryStream stream, ushort value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        private byte[] ReadBytes(int count)
        {
            // BinaryReader.ReadBytes returns fewer bytes than asked only when the stream has
            // ended.
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length < count)
            {
                throw new EndOfStreamException("Connection closed by the RapidoScan");
            }
            return bytes;
        }
    }
}
