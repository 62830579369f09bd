/*
 * Edits the application's connection and beam-colour settings in a dialog. The constructor copies
 * the stored values into text boxes and colour swatches. The swatches open a shared colour dialog.
 * OK checks the four text fields and, if all parse, writes every value back and saves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Net;

namespace UdpServerDemo
{
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            // Controls must exist before the stored values are copied into them below.
            InitializeComponent();

            txtLocalIpAddress.Text = Properties.Settings.Default.localIpAddress;
            txtRsIpAddress.Text = Properties.Settings.Default.rsIpAddress;
            txtModbusTcpPort.Text = Properties.Settings.Default.rsModbusTcpPort.ToString();
            txtAutosendPort.Text = Properties.Settings.Default.localUdpPort.ToString();
            // Each swatch's BackColor holds the working copy of its colour until OK reads it back.
            pbFreeBeamColor.BackColor = Properties.Settings.Default.freeBeamColor;
            pbOccupiedBeamColor.BackColor = Properties.Settings.Default.occupiedBeamColor;

            
        }

        /// <summary>
        /// The designer sets OK's DialogResult to OK, so the form would close after this handler
        /// returns. Each failed check resets it to None so the dialog stays open for correction.
        /// Checks run in field order and stop at the first invalid entry.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            IPAddress localIp;
            if (!IPAddress.TryParse(txtLocalIpAddress.Text, out localIp))
            {
                MessageBox.Show("Local IP Address not valid", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
            else
            {
                IPAddress rsIp;
                if (!IPAddress.TryParse(txtRsIpAddress.Text, out rsIp))
                {
                    MessageBox.Show("RapidoScan IP Address not valid", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    int rsTcpPort;
                    // This only checks that the text parses as an Int32, so "502" passes and "abc"
                    // fails.
                    if (!Int32.TryParse(txtModbusTcpPort.Text, out rsTcpPort))
                    {
                        MessageBox.Show("ModbusTCP Port not valid", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        int localUdpPort;
                        if (!Int32.TryParse(txtAutosendPort.Text, out localUdpPort))
                        {
                            MessageBox.Show("Autosend Port not valid", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // The text is stored as entered, not the parsed IPAddress object.
                            Properties.Settings.Default.localIpAddress = txtLocalIpAddress.Text;

                            Properties.Settings.Default.rsIpAddress = txtRsIpAddress.Text;
                            Properties.Settings.Default.rsModbusTcpPort = rsTcpPort;

                            Properties.Settings.Default.localUdpPort = localUdpPort;
                            Properties.Settings.Default.freeBeamColor = pbFreeBeamColor.BackColor;
                            Properties.Settings.Default.occupiedBeamColor = pbOccupiedBeamColor.BackColor;

                            // Nothing is written until every field has parsed, so the settings are
                            // never partly updated.
                            Properties.Settings.Default.Save();
                        }
                    }
                }
            }
        }

        private void pbFreeBeamColor_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current swatch colour. Only OK replaces it, and the choice
            // is saved later by btnOk_Click.
            colorDialog1.Color = pbFreeBeamColor.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                pbFreeBeamColor.BackColor = colorDialog1.Color;
            }
        }

        private void pbOccupiedBeamColor_Click(object sender, EventArgs e)
        {
            // This follows the same steps as the free-beam swatch and shares the one ColorDialog.
            colorDialog1.Color = pbOccupiedBeamColor.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                pbOccupiedBeamColor.BackColor = colorDialog1.Color;
            }
        }
    }
}
