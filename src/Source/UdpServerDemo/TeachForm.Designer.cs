namespace UdpServerDemo
{
    partial class TeachForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeachForm));
            this.txtRefOff = new System.Windows.Forms.TextBox();
            this.txtRefOn = new System.Windows.Forms.TextBox();
            this.lblRefOff = new System.Windows.Forms.Label();
            this.lblRefOn = new System.Windows.Forms.Label();
            this.gbAutoTeach = new System.Windows.Forms.GroupBox();
            this.txtState = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtErrorCode = new System.Windows.Forms.TextBox();
            this.lblErrorCode = new System.Windows.Forms.Label();
            this.pbAnimateGif = new System.Windows.Forms.PictureBox();
            this.btnAutoTeach = new System.Windows.Forms.Button();
            this.gbAutoTeach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnimateGif)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRefOff
            // 
            this.txtRefOff.Location = new System.Drawing.Point(119, 46);
            this.txtRefOff.MaxLength = 3;
            this.txtRefOff.Name = "txtRefOff";
            this.txtRefOff.Size = new System.Drawing.Size(100, 20);
            this.txtRefOff.TabIndex = 37;
            // 
            // txtRefOn
            // 
            this.txtRefOn.Location = new System.Drawing.Point(119, 21);
            this.txtRefOn.MaxLength = 3;
            this.txtRefOn.Name = "txtRefOn";
            this.txtRefOn.Size = new System.Drawing.Size(100, 20);
            this.txtRefOn.TabIndex = 36;
            // 
            // lblRefOff
            // 
            this.lblRefOff.AutoSize = true;
            this.lblRefOff.Location = new System.Drawing.Point(75, 50);
            this.lblRefOff.Name = "lblRefOff";
            this.lblRefOff.Size = new System.Drawing.Size(38, 13);
            this.lblRefOff.TabIndex = 39;
            this.lblRefOff.Text = "RefOff";
            // 
            // lblRefOn
            // 
            this.lblRefOn.AutoSize = true;
            this.lblRefOn.Location = new System.Drawing.Point(75, 25);
            this.lblRefOn.Name = "lblRefOn";
            this.lblRefOn.Size = new System.Drawing.Size(38, 13);
            this.lblRefOn.TabIndex = 38;
            this.lblRefOn.Text = "RefOn";
            // 
            // gbAutoTeach
            // 
            this.gbAutoTeach.BackColor = System.Drawing.Color.Transparent;
            this.gbAutoTeach.Controls.Add(this.txtState);
            this.gbAutoTeach.Controls.Add(this.lblState);
            this.gbAutoTeach.Controls.Add(this.txtErrorCode);
            this.gbAutoTeach.Controls.Add(this.lblErrorCode);
            this.gbAutoTeach.Controls.Add(this.pbAnimateGif);
            this.gbAutoTeach.Controls.Add(this.btnAutoTeach);
            this.gbAutoTeach.Location = new System.Drawing.Point(256, 66);
            this.gbAutoTeach.Name = "gbAutoTeach";
            this.gbAutoTeach.Size = new System.Drawing.Size(262, 248);
            this.gbAutoTeach.TabIndex = 40;
            this.gbAutoTeach.TabStop = false;
            this.gbAutoTeach.Text = "Automatic Teach";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(92, 163);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(151, 20);
            this.txtState.TabIndex = 107;
            this.txtState.TabStop = false;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(15, 167);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(32, 13);
            this.lblState.TabIndex = 106;
            this.lblState.Text = "State";
            // 
            // txtErrorCode
            // 
            this.txtErrorCode.Location = new System.Drawing.Point(92, 187);
            this.txtErrorCode.Name = "txtErrorCode";
            this.txtErrorCode.ReadOnly = true;
            this.txtErrorCode.Size = new System.Drawing.Size(151, 20);
            this.txtErrorCode.TabIndex = 12;
            this.txtErrorCode.TabStop = false;
            // 
            // lblErrorCode
            // 
            this.lblErrorCode.AutoSize = true;
            this.lblErrorCode.Location = new System.Drawing.Point(15, 191);
            this.lblErrorCode.Name = "lblErrorCode";
            this.lblErrorCode.Size = new System.Drawing.Size(57, 13);
            this.lblErrorCode.TabIndex = 10;
            this.lblErrorCode.Text = "Error Code";
            // 
            // pbAnimateGif
            // 
            this.pbAnimateGif.Image = ((System.Drawing.Image)(resources.GetObject("pbAnimateGif.Image")));
            this.pbAnimateGif.Location = new System.Drawing.Point(147, 118);
            this.pbAnimateGif.Name = "pbAnimateGif";
            this.pbAnimateGif.Size = new System.Drawing.Size(40, 40);
            this.pbAnimateGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAnimateGif.TabIndex = 5;
            this.pbAnimateGif.TabStop = false;
            this.pbAnimateGif.Visible = false;
            // 
            // btnAutoTeach
            // 
            this.btnAutoTeach.BackColor = System.Drawing.Color.Transparent;
            this.btnAutoTeach.Location = new System.Drawing.Point(117, 75);
            this.btnAutoTeach.Name = "btnAutoTeach";
            this.btnAutoTeach.Size = new System.Drawing.Size(100, 39);
            this.btnAutoTeach.TabIndex = 0;
            this.btnAutoTeach.Text = "execute automatic teach";
            this.btnAutoTeach.UseVisualStyleBackColor = false;
            this.btnAutoTeach.Click += new System.EventHandler(this.btnAutoTeach_Click);
            // 
            // TeachForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 576);
            this.Controls.Add(this.gbAutoTeach);
            this.Controls.Add(this.txtRefOff);
            this.Controls.Add(this.txtRefOn);
            this.Controls.Add(this.lblRefOff);
            this.Controls.Add(this.lblRefOn);
            this.Name = "TeachForm";
            this.Text = "TeachForm";
            this.gbAutoTeach.ResumeLayout(false);
            this.gbAutoTeach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnimateGif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtRefOff;
        private System.Windows.Forms.TextBox txtRefOn;
        private System.Windows.Forms.Label lblRefOff;
        private System.Windows.Forms.Label lblRefOn;
        private System.Windows.Forms.GroupBox gbAutoTeach;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtErrorCode;
        private System.Windows.Forms.Label lblErrorCode;
        private System.Windows.Forms.PictureBox pbAnimateGif;
        private System.Windows.Forms.Button btnAutoTeach;
        private System.ComponentModel.BackgroundWorker bgWorkerTeachState;
    }
}
