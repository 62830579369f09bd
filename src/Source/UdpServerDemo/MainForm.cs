/*
 * Connects to a RapidoScan over Modbus TCP, reads its settings and writes its autosend registers
 * so that it pushes beam stream datagrams to a local UDP port, then draws the latest scan cycle as
 * a row of colored bars. The connect handler creates both clients and starts a background worker
 * on the UDP client. The worker receives datagrams, splits each into scan cycles and reports them
 * to the UI thread, which shows only the last one. Disconnect switches autosend off, then
 * CloseConnection cancels the worker and closes both clients. Closing the UDP client is what ends
 * a blocking receive. The fields modbusClient, udpServer and deviceSettings are shared between the
 * UI handlers and the worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NLog;
using System.Net;
using System.Net.Sockets;

namespace UdpServerDemo
{
    public partial class MainForm : Form
    {
        static private Logger logger = LogManager.GetCurrentClassLogger();
        private ModbusTcpClient modbusClient;
        private UdpClient udpServer;
        /// <summary>
        /// Built at connect time from description[0] and autosend[5]; read from the worker thread
        /// by SplitDatagram and from the UI thread by ShowScanCycle.
        /// </summary>
        private DeviceSettings deviceSettings;
        private BackgroundWorker bgWorkerReceive;

        public MainForm()
        {
            InitializeComponent();

            bgWorkerReceive = new BackgroundWorker();
            // ReportProgress and CancelAsync throw InvalidOperationException unless these two
            // flags are set.
            bgWorkerReceive.WorkerReportsProgress = true;
            bgWorkerReceive.WorkerSupportsCancellation = true;

            bgWorkerReceive.DoWork += new DoWorkEventHandler(bgWorkerReceive_DoWork);
            // ProgressChanged is raised on the UI thread that started the worker, so its handler
            // may touch the controls.
            bgWorkerReceive.ProgressChanged +=
                new ProgressChangedEventHandler(bgWorkerReceive_ProgressChanged);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            SettingForm settingForm = new SettingForm();
            settingForm.ShowDialog();
        }

        private void btnTeach_Click(object sender, EventArgs e)
        {
            TeachForm teachForm = new TeachForm();
            teachForm.ShowDialog();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                modbusClient = new ModbusTcpClient(Properties.Settings.Default.rsIpAddress,
                    Properties.Settings.Default.rsModbusTcpPort);
                ushort[] description = modbusClient.ReadHoldingRegisters(
                    RapidoscanDef.IX_DEVICE_DESCRIPTION, RapidoscanDef.IX_DEVICE_DESCRIPTION_LENGTH);
                ushort[] autosend = modbusClient.ReadHoldingRegisters(
                    RapidoscanDef.IX_AUTOSEND, RapidoscanDef.IX_AUTOSEND_LENGTH);
                deviceSettings = new DeviceSettings(description[0], autosend[5]);

                IPAddress localIp = IPAddress.Parse(Properties.Settings.Default.localIpAddress);
                // The socket is bound before autosend is switched on, so the port is already open
                // when the first datagram arrives.
                udpServer = new UdpClient(new IPEndPoint(localIp, Properties.Settings.Default.localUdpPort));

                // the RapidoScan is the client that sends its beam stream to this program
                byte[] ip = localIp.GetAddressBytes();
                ushort[] autosendBlock = new ushort[RapidoscanDef.IX_AUTOSEND_LENGTH];
                autosendBlock[0] = (ushort)(RapidoscanDef.TAutosendFlag.eAutosendFlagsEnabled |
                    RapidoscanDef.TAutosendFlag.eAutosendFlagsUDP);
                autosendBlock[1] = (ushort)(ip[0] << 8 | ip[1]);
                autosendBlock[2] = (ushort)(ip[2] << 8 | ip[3]);
                autosendBlock[3] = (ushort)Properties.Settings.Default.localUdpPort;
                autosendBlock[4] = RapidoscanDef.IX_PD_BEAMSTREAM;
                // Writes back the value read from the device, so writing the whole block leaves it
                // unchanged.
                autosendBlock[5] = autosend[5];
                modbusClient.WriteMultipleRegisters(RapidoscanDef.IX_AUTOSEND, autosendBlock);

                // The UDP client is passed as the worker's argument; CloseConnection nulls the
                // field but closes the same object.
                bgWorkerReceive.RunWorkerAsync(udpServer);
                txtBeamCount.Text = deviceSettings.BeamCount.ToString();
                btnConnect.Enabled = false;
                btnDisconnect.Enabled = true;
            }
            catch (Exception ex)
            {
                logger.ErrorException("Error connecting to the RapidoScan!", ex);
                // Calls CloseConnection, not Disconnect, so no autosend write is tried on a
                // connection that may have failed. It also resets whatever part was created and
                // resets the buttons.
                CloseConnection();
                MessageBox.Show("Error connecting to the RapidoScan: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // modbusClient is null before connecting and after CloseConnection. Without this
            // check, Disconnect's write would throw and show an error box while the form closes.
            if (modbusClient != null)
            {
                Disconnect();
            }
        }

        private void Disconnect()
        {
            try
            {
                // Writes only the flags register at IX_AUTOSEND. The address, port and the other
                // autosend registers are left as they were.
                modbusClient.WriteMultipleRegisters(RapidoscanDef.IX_AUTOSEND,
                    new ushort[] { (ushort)RapidoscanDef.TAutosendFlag.eAutosendFlagsNone });
            }
            catch (Exception ex)
            {
                logger.ErrorException("Error switching autosend off!", ex);
                MessageBox.Show("Error switching autosend off: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even when switching autosend off failed, so the sockets and the worker are
            // always released.
            CloseConnection();
        }

        private void CloseConnection()
        {
            // CancelAsync only sets CancellationPending, and the worker is blocked in Receive.
            // Closing udpServer next makes Receive throw, and because cancellation is already
            // pending, the worker's catch does not log it. Cancelling after the close could log a
            // normal disconnect as an error.
            bgWorkerReceive.CancelAsync();
            if (udpServer != null)
            {
                udpServer.Close();
                udpServer = null;
            }
            if (modbusClient != null)
            {
                modbusClient.Close();
                modbusClient = null;
            }
            btnConnect.Enabled = true;
            btnDisconnect.Enabled = false;
        }

        private void bgWorkerReceive_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            UdpClient server = e.Argument as UdpClient;
            IPEndPoint remote = null;

            try
            {
                while (!worker.CancellationPending)
                {
                    // Blocks until a datagram arrives. remote is filled with the sender's endpoint
                    // but is not used.
                    byte[] datagram = server.Receive(ref remote);
                    worker.ReportProgress(0, SplitDatagram(datagram, deviceSettings));
                }
            }
            catch (Exception ex)
            {
                // closing the UDP server ends the receive
                if (!worker.CancellationPending)
                {
                    // Reached on receive errors and also when SplitDatagram throws. Either way the
                    // loop, and with it the worker, ends.
                    logger.ErrorException("Error receiving scan cycles!", ex);
                }
            }
        }

        /// <summary>
        /// Each cycle takes the beam count rounded up to whole 16-bit registers. Example: 20 beams
        /// give 2 registers, so 4 bytes; with SendAsBlock 3 the cycles are bytes 0–3, 4–7 and 8–11.
        /// A datagram shorter than SendAsBlock times the cycle length makes Array.Copy throw. Every
        /// cycle is stamped with the local receive time, not a device time.
        /// </summary>
        internal static List<ScanCycleData> SplitDatagram(byte[] datagram, DeviceSettings deviceSettings)
        {
            // a scan cycle is the beam stream: a bit a beam in registers of 16 bits
            int cycleLength = 2 * ((deviceSettings.BeamCount + 15) / 16);
            List<ScanCycleData> scanCycles = new List<ScanCycleData>();
            for (int i = 0; i < deviceSettings.SendAsBlock; i++)
            {
                byte[] data = new byte[cycleLength];
                Array.Copy(datagram, i * cycleLength, data, 0, cycleLength);
                scanCycles.Add(new ScanCycleData(DateTime.Now, data));
            }
            return scanCycles;
        }

        private void bgWorkerReceive_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            List<ScanCycleData> scanCycles = e.UserState as List<ScanCycleData>;
            // Only the newest cycle of the block is drawn; the others are dropped.
            ShowScanCycle(scanCycles[scanCycles.Count - 1]);
        }

        private void ShowScanCycle(ScanCycleData scanCycle)
        {
            Bitmap beams = new Bitmap(pbBeams.ClientSize.Width, pbBeams.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(beams))
            using (Brush freeBrush = new SolidBrush(Properties.Settings.Default.freeBeamColor))
            using (Brush occupiedBrush = new SolidBrush(Properties.Settings.Default.occupiedBeamColor))
            {
                // Example: a 400 pixel wide picture box with 20 beams gives 20 px per beam, drawn
                // 18 px wide with a 1 px gap on each side.
                float beamWidth = (float)beams.Width / deviceSettings.BeamCount;
                for (int i = 0; i < deviceSettings.BeamCount; i++)
                {
                    // beam i is bit i % 16 of register i / 16, Modbus is Big Endian
                    int register = scanCycle.Data[2 * (i / 16)] << 8 | scanCycle.Data[2 * (i / 16) + 1];
                    // Bit 0 is the register's least significant bit. Example: beam 17 reads bytes
                    // 2 and 3 as register 1 and tests bit 1.
                    bool occupied = (register >> (i % 16) & 1) != 0;
                    g.FillRectangle(occupied ? occupiedBrush : freeBrush,
                        i * beamWidth + 1, 0, beamWidth - 2, beams.Height);
                }
            }

            if (pbBeams.Image != null)
            {
                // A new Bitmap is made for every cycle, so the old one is disposed to free its GDI
                // handle.
                pbBeams.Image.Dispose();
            }
            pbBeams.Image = beams;
            txtDateTime.Text = scanCycle.DateTime.ToString("HH:mm:ss.fff");
        }
    }
}
