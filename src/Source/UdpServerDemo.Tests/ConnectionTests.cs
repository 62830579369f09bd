using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RapidoScan;
using Xunit;
using static UdpServerDemo.Tests.FormTests;

namespace UdpServerDemo.Tests
{
    public class ConnectionTests
    {
        private const int beamCount = 24;
        /// <summary>
        /// Port 0 lets the system pick a free TCP port; xUnit builds a new instance of the class
        /// for each test, so each test gets its own 24-beam device.
        /// </summary>
        private RapidoScanDevice device = new RapidoScanDevice(0, beamCount);

        public ConnectionTests()
        {
            Properties.Settings.Default.rsIpAddress = "127.0.0.1";
            Properties.Settings.Default.rsModbusTcpPort = device.Port;
            Properties.Settings.Default.localIpAddress = "127.0.0.1";
            // Binding to port 0 and reading the port back finds a free one; the socket is closed
            // at once so the port is free again for the form to use.
            using (UdpClient freePort = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                Properties.Settings.Default.localUdpPort = ((IPEndPoint)freePort.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>
        /// The beams drawn in the window, '-' free and 'o' occupied
        /// </summary>
        private static string ShownBeams(MainForm mainForm)
        {
            Bitmap beams = (Bitmap)Find<PictureBox>(mainForm, "pbBeams").Image;
            string shown = string.Empty;
            for (int i = 0; beams != null && i < beamCount; i++)
            {
                // Reads the middle row at the centre of each of 24 equal slices: with a 480-pixel
                // wide bitmap, beam 0 is read at x = 10 and beam 23 at 47 * 480 / 48 = 470.
                int color = beams.GetPixel((2 * i + 1) * beams.Width / (2 * beamCount), beams.Height / 2).ToArgb();
                shown += color == Properties.Settings.Default.occupiedBeamColor.ToArgb() ? "o" :
                    color == Properties.Settings.Default.freeBeamColor.ToArgb() ? "-" : "?";
            }
            return shown;
        }

        [Fact]
        public void ConnectShowsTheOccupiedBeamsLive()
        {
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                Find<Button>(mainForm, "btnConnect").PerformClick();
                device.Occupy("3 4 5 17");

                string expected = "---ooo-----------o------";
                DateTime end = DateTime.Now.AddSeconds(5);
                while (ShownBeams(mainForm) != expected && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal(expected, ShownBeams(mainForm));
                Assert.Equal("24", Find<TextBox>(mainForm, "txtBeamCount").Text);

                mainForm.Close();
                Assert.Equal(0, device.AutosendFlags);
            }
        }

        [Fact]
        public void DisconnectTurnsAutosendOff()
        {
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                Find<Button>(mainForm, "btnConnect").PerformClick();
                Assert.Equal(0x05, device.AutosendFlags);

                Find<Button>(mainForm, "btnDisconnect").PerformClick();
                Assert.Equal(0, device.AutosendFlags);
                Assert.True(Find<Button>(mainForm, "btnConnect").Enabled);
            }
        }

        [Fact]
        public void ExceptionResponseIsAnError()
        {
            ModbusTcpClient modbusClient = new ModbusTcpClient("127.0.0.1", device.Port);
            IOException ex = Assert.Throws<IOException>(() => modbusClient.ReadHoldingRegisters(0x0000, 1));
            Assert.Equal("Modbus exception code 2", ex.Message);
            modbusClient.Close();
        }

        [Fact]
        public void RefusedConnectionIsAnError()
        {
            // Starting and stopping a listener yields a port nothing listens on, so the client's
            // connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            Assert.Throws<SocketException>(() => new ModbusTcpClient("127.0.0.1", port));
        }

        [Fact]
        public void DatagramOfSeveralCyclesIsSplitIntoCycles()
        {
            // 20 beams: two registers a cycle
            byte[] datagram = { 0x00, 0x01, 0x00, 0x08, 0x80, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x04 };
            // Twenty beams give 4 bytes a cycle, so the 12 bytes split into three cycles in
            // datagram order.
            List<ScanCycleData> scanCycles = MainForm.SplitDatagram(datagram, new DeviceSettings(20, 3));

            Assert.Equal(3, scanCycles.Count);
            Assert.Equal(new byte[] { 0x00, 0x01, 0x00, 0x08 }, scanCycles[0].Data);
            Assert.Equal(new byte[] { 0x80, 0x00, 0x00, 0x00 }, scanCycles[1].Data);
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x04 }, scanCycles[2].Data);
        }
    }
}
