namespace UdpServerDemo
{
    partial class MainForm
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
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnTeach = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblBeamCount = new System.Windows.Forms.Label();
            this.txtBeamCount = new System.Windows.Forms.TextBox();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.txtDateTime = new System.Windows.Forms.TextBox();
            this.pbBeams = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBeams)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::UdpServerDemo.Properties.Resources.brasavik;
            this.pbLogo.Location = new System.Drawing.Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(200, 60);
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(316, 12);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(90, 23);
            this.btnSettings.TabIndex = 1;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnTeach
            // 
            this.btnTeach.Location = new System.Drawing.Point(412, 12);
            this.btnTeach.Name = "btnTeach";
            this.btnTeach.Size = new System.Drawing.Size(90, 23);
            this.btnTeach.TabIndex = 2;
            this.btnTeach.Text = "Teach";
            this.btnTeach.UseVisualStyleBackColor = true;
            this.btnTeach.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(316, 49);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 23);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(412, 49);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(90, 23);
            this.btnDisconnect.TabIndex = 4;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // lblBeamCount
            // 
            this.lblBeamCount.AutoSize = true;
            this.lblBeamCount.Location = new System.Drawing.Point(12, 92);
            this.lblBeamCount.Name = "lblBeamCount";
            this.lblBeamCount.Size = new System.Drawing.Size(63, 13);
            this.lblBeamCount.TabIndex = 5;
            this.lblBeamCount.Text = "Beam Count";
            // 
            // txtBeamCount
            // 
            this.txtBeamCount.Location = new System.Drawing.Point(100, 89);
            this.txtBeamCount.Name = "txtBeamCount";
            this.txtBeamCount.ReadOnly = true;
            this.txtBeamCount.Size = new System.Drawing.Size(100, 20);
            this.txtBeamCount.TabIndex = 6;
            this.txtBeamCount.TabStop = false;
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.Location = new System.Drawing.Point(12, 118);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(66, 13);
            this.lblDateTime.TabIndex = 7;
            this.lblDateTime.Text = "Latest Cycle";
            // 
            // txtDateTime
            // 
            this.txtDateTime.Location = new System.Drawing.Point(100, 115);
            this.txtDateTime.Name = "txtDateTime";
            this.txtDateTime.ReadOnly = true;
            this.txtDateTime.Size = new System.Drawing.Size(100, 20);
            this.txtDateTime.TabIndex = 8;
            this.txtDateTime.TabStop = false;
            // 
            // pbBeams
            // 
            this.pbBeams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBeams.Location = new System.Drawing.Point(12, 150);
            this.pbBeams.Name = "pbBeams";
            this.pbBeams.Size = new System.Drawing.Size(490, 100);
            this.pbBeams.TabIndex = 9;
            this.pbBeams.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 262);
            this.Controls.Add(this.pbBeams);
            this.Controls.Add(this.txtDateTime);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.txtBeamCount);
            this.Controls.Add(this.lblBeamCount);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnTeach);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.pbLogo);
            this.Name = "MainForm";
            this.Text = "UdpServerDemo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBeams)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnTeach;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Label lblBeamCount;
        private System.Windows.Forms.TextBox txtBeamCount;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.TextBox txtDateTime;
        private System.Windows.Forms.PictureBox pbBeams;
    }
}
