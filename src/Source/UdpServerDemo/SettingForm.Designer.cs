namespace UdpServerDemo
{
    partial class SettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblRsIpAdr = new System.Windows.Forms.Label();
            this.txtModbusTcpPort = new System.Windows.Forms.TextBox();
            this.lblModbusTcpPort = new System.Windows.Forms.Label();
            this.txtRsIpAddress = new System.Windows.Forms.TextBox();
            this.txtAutosendPort = new System.Windows.Forms.TextBox();
            this.lblAutosendPort = new System.Windows.Forms.Label();
            this.txtLocalIpAddress = new System.Windows.Forms.TextBox();
            this.lblLocalIpAddress = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pbFreeBeamColor = new System.Windows.Forms.PictureBox();
            this.lblFreeBeamColor = new System.Windows.Forms.Label();
            this.lblOccupiedBeamColor = new System.Windows.Forms.Label();
            this.pbOccupiedBeamColor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbFreeBeamColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOccupiedBeamColor)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(117, 218);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(198, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblRsIpAdr
            // 
            this.lblRsIpAdr.AutoSize = true;
            this.lblRsIpAdr.Location = new System.Drawing.Point(24, 74);
            this.lblRsIpAdr.Name = "lblRsIpAdr";
            this.lblRsIpAdr.Size = new System.Drawing.Size(120, 13);
            this.lblRsIpAdr.TabIndex = 17;
            this.lblRsIpAdr.Text = "RapidoScan IP Address";
            // 
            // txtModbusTcpPort
            // 
            this.txtModbusTcpPort.Location = new System.Drawing.Point(158, 101);
            this.txtModbusTcpPort.Name = "txtModbusTcpPort";
            this.txtModbusTcpPort.Size = new System.Drawing.Size(100, 20);
            this.txtModbusTcpPort.TabIndex = 16;
            // 
            // lblModbusTcpPort
            // 
            this.lblModbusTcpPort.AutoSize = true;
            this.lblModbusTcpPort.Location = new System.Drawing.Point(24, 104);
            this.lblModbusTcpPort.Name = "lblModbusTcpPort";
            this.lblModbusTcpPort.Size = new System.Drawing.Size(88, 13);
            this.lblModbusTcpPort.TabIndex = 15;
            this.lblModbusTcpPort.Text = "ModbusTCP Port";
            // 
            // txtRsIpAddress
            // 
            this.txtRsIpAddress.Location = new System.Drawing.Point(158, 71);
            this.txtRsIpAddress.Name = "txtRsIpAddress";
            this.txtRsIpAddress.Size = new System.Drawing.Size(100, 20);
            this.txtRsIpAddress.TabIndex = 18;
            // 
            // txtAutosendPort
            // 
            this.txtAutosendPort.Location = new System.Drawing.Point(158, 127);
            this.txtAutosendPort.Name = "txtAutosendPort";
            this.txtAutosendPort.Size = new System.Drawing.Size(100, 20);
            this.txtAutosendPort.TabIndex = 20;
            // 
            // lblAutosendPort
            // 
            this.lblAutosendPort.AutoSize = true;
            this.lblAutosendPort.Location = new System.Drawing.Point(25, 130);
            this.lblAutosendPort.Name = "lblAutosendPort";
            this.lblAutosendPort.Size = new System.Drawing.Size(74, 13);
            this.lblAutosendPort.TabIndex = 19;
            this.lblAutosendPort.Text = "Autosend Port";
            // 
            // txtLocalIpAddress
            // 
            this.txtLocalIpAddress.Location = new System.Drawing.Point(158, 45);
            this.txtLocalIpAddress.Name = "txtLocalIpAddress";
            this.txtLocalIpAddress.Size = new System.Drawing.Size(100, 20);
            this.txtLocalIpAddress.TabIndex = 22;
            // 
            // lblLocalIpAddress
            // 
            this.lblLocalIpAddress.AutoSize = true;
            this.lblLocalIpAddress.Location = new System.Drawing.Point(23, 48);
            this.lblLocalIpAddress.Name = "lblLocalIpAddress";
            this.lblLocalIpAddress.Size = new System.Drawing.Size(87, 13);
            this.lblLocalIpAddress.TabIndex = 21;
            this.lblLocalIpAddress.Text = "Local IP Address";
            // 
            // pbFreeBeamColor
            // 
            this.pbFreeBeamColor.Location = new System.Drawing.Point(158, 154);
            this.pbFreeBeamColor.Name = "pbFreeBeamColor";
            this.pbFreeBeamColor.Size = new System.Drawing.Size(100, 22);
            this.pbFreeBeamColor.TabIndex = 23;
            this.pbFreeBeamColor.TabStop = false;
            this.pbFreeBeamColor.Click += new System.EventHandler(this.pbFreeBeamColor_Click);
            // 
            // lblFreeBeamColor
            // 
            this.lblFreeBeamColor.AutoSize = true;
            this.lblFreeBeamColor.Location = new System.Drawing.Point(25, 161);
            this.lblFreeBeamColor.Name = "lblFreeBeamColor";
            this.lblFreeBeamColor.Size = new System.Drawing.Size(85, 13);
            this.lblFreeBeamColor.TabIndex = 24;
            this.lblFreeBeamColor.Text = "Free Beam Color";
            // 
            // lblOccupiedBeamColor
            // 
            this.lblOccupiedBeamColor.AutoSize = true;
            this.lblOccupiedBeamColor.Location = new System.Drawing.Point(25, 188);
            this.lblOccupiedBeamColor.Name = "lblOccupiedBeamColor";
            this.lblOccupiedBeamColor.Size = new System.Drawing.Size(110, 13);
            this.lblOccupiedBeamColor.TabIndex = 25;
            this.lblOccupiedBeamColor.Text = "Occupied Beam Color";
            // 
            // pbOccupiedBeamColor
            // 
            this.pbOccupiedBeamColor.Location = new System.Drawing.Point(158, 181);
            this.pbOccupiedBeamColor.Name = "pbOccupiedBeamColor";
            this.pbOccupiedBeamColor.Size = new System.Drawing.Size(100, 22);
            this.pbOccupiedBeamColor.TabIndex = 26;
            this.pbOccupiedBeamColor.TabStop = false;
            this.pbOccupiedBeamColor.Click += new System.EventHandler(this.pbOccupiedBeamColor_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.pbOccupiedBeamColor);
            this.Controls.Add(this.lblOccupiedBeamColor);
            this.Controls.Add(this.lblFreeBeamColor);
            this.Controls.Add(this.pbFreeBeamColor);
            this.Controls.Add(this.txtLocalIpAddress);
            this.Controls.Add(this.lblLocalIpAddress);
            this.Controls.Add(this.txtAutosendPort);
            this.Controls.Add(this.lblAutosendPort);
            this.Controls.Add(this.txtRsIpAddress);
            this.Controls.Add(this.lblRsIpAdr);
            this.Controls.Add(this.txtModbusTcpPort);
            this.Controls.Add(this.lblModbusTcpPort);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Name = "SettingForm";
            this.Text = "Applicaion Settings";
            ((System.ComponentModel.ISupportInitialize)(this.pbFreeBeamColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOccupiedBeamColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblRsIpAdr;
        private System.Windows.Forms.TextBox txtModbusTcpPort;
        private System.Windows.Forms.Label lblModbusTcpPort;
        private System.Windows.Forms.TextBox txtRsIpAddress;
        private System.Windows.Forms.TextBox txtAutosendPort;
        private System.Windows.Forms.Label lblAutosendPort;
        private System.Windows.Forms.TextBox txtLocalIpAddress;
        private System.Windows.Forms.Label lblLocalIpAddress;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.PictureBox pbFreeBeamColor;
        private System.Windows.Forms.Label lblFreeBeamColor;
        private System.Windows.Forms.Label lblOccupiedBeamColor;
        private System.Windows.Forms.PictureBox pbOccupiedBeamColor;
    }
}
