namespace NMEA_File_Transfer
{
    partial class Comport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbPort = new System.Windows.Forms.Label();
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.lbBaudrate = new System.Windows.Forms.Label();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.lbDatabits = new System.Windows.Forms.Label();
            this.cbDatabits = new System.Windows.Forms.ComboBox();
            this.lbStopbits = new System.Windows.Forms.Label();
            this.cbStopbits = new System.Windows.Forms.ComboBox();
            this.lbParity = new System.Windows.Forms.Label();
            this.cbParity = new System.Windows.Forms.ComboBox();
            this.lbUdpClientIp = new System.Windows.Forms.Label();
            this.tbUdpClientIp = new System.Windows.Forms.TextBox();
            this.lbUdpClientPort = new System.Windows.Forms.Label();
            this.tbUdpClientPort = new System.Windows.Forms.TextBox();
            this.lbTcpServerPort = new System.Windows.Forms.Label();
            this.tbTcpServerPort = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Location = new System.Drawing.Point(12, 18);
            this.lbPort.Name = "lbPort";
            this.lbPort.Text = "Port";
            // 
            // cbPort
            // 
            this.cbPort.Location = new System.Drawing.Point(120, 15);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(150, 21);
            this.cbPort.TabIndex = 0;
            // 
            // lbBaudrate
            // 
            this.lbBaudrate.AutoSize = true;
            this.lbBaudrate.Location = new System.Drawing.Point(12, 46);
            this.lbBaudrate.Name = "lbBaudrate";
            this.lbBaudrate.Text = "Baudrate";
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.Location = new System.Drawing.Point(120, 43);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new System.Drawing.Size(150, 21);
            this.cbBaudrate.TabIndex = 1;
            // 
            // lbDatabits
            // 
            this.lbDatabits.AutoSize = true;
            this.lbDatabits.Location = new System.Drawing.Point(12, 74);
            this.lbDatabits.Name = "lbDatabits";
            this.lbDatabits.Text = "Databits";
            // 
            // cbDatabits
            // 
            this.cbDatabits.Location = new System.Drawing.Point(120, 71);
            this.cbDatabits.Name = "cbDatabits";
            this.cbDatabits.Size = new System.Drawing.Size(150, 21);
            this.cbDatabits.TabIndex = 2;
            // 
            // lbStopbits
            // 
            this.lbStopbits.AutoSize = true;
            this.lbStopbits.Location = new System.Drawing.Point(12, 102);
            this.lbStopbits.Name = "lbStopbits";
            this.lbStopbits.Text = "Stopbits";
            // 
            // cbStopbits
            // 
            this.cbStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopbits.Location = new System.Drawing.Point(120, 99);
            this.cbStopbits.Name = "cbStopbits";
            this.cbStopbits.Size = new System.Drawing.Size(150, 21);
            this.cbStopbits.TabIndex = 3;
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new System.Drawing.Point(12, 130);
            this.lbParity.Name = "lbParity";
            this.lbParity.Text = "Parity";
            // 
            // cbParity
            // 
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.Location = new System.Drawing.Point(120, 127);
            this.cbParity.Name = "cbParity";
            this.cbParity.Size = new System.Drawing.Size(150, 21);
            this.cbParity.TabIndex = 4;
            // 
            // lbUdpClientIp
            // 
            this.lbUdpClientIp.AutoSize = true;
            this.lbUdpClientIp.Location = new System.Drawing.Point(12, 158);
            this.lbUdpClientIp.Name = "lbUdpClientIp";
            this.lbUdpClientIp.Text = "UDP Client IP";
            // 
            // tbUdpClientIp
            // 
            this.tbUdpClientIp.Location = new System.Drawing.Point(120, 155);
            this.tbUdpClientIp.Name = "tbUdpClientIp";
            this.tbUdpClientIp.Size = new System.Drawing.Size(150, 21);
            this.tbUdpClientIp.TabIndex = 5;
            // 
            // lbUdpClientPort
            // 
            this.lbUdpClientPort.AutoSize = true;
            this.lbUdpClientPort.Location = new System.Drawing.Point(12, 186);
            this.lbUdpClientPort.Name = "lbUdpClientPort";
            this.lbUdpClientPort.Text = "UDP Client Port";
            // 
            // tbUdpClientPort
            // 
            this.tbUdpClientPort.Location = new System.Drawing.Point(120, 183);
            this.tbUdpClientPort.Name = "tbUdpClientPort";
            this.tbUdpClientPort.Size = new System.Drawing.Size(150, 21);
            this.tbUdpClientPort.TabIndex = 6;
            // 
            // lbTcpServerPort
            // 
            this.lbTcpServerPort.AutoSize = true;
            this.lbTcpServerPort.Location = new System.Drawing.Point(12, 214);
            this.lbTcpServerPort.Name = "lbTcpServerPort";
            this.lbTcpServerPort.Text = "TCP Server Port";
            // 
            // tbTcpServerPort
            // 
            this.tbTcpServerPort.Location = new System.Drawing.Point(120, 211);
            this.tbTcpServerPort.Name = "tbTcpServerPort";
            this.tbTcpServerPort.Size = new System.Drawing.Size(150, 21);
            this.tbTcpServerPort.TabIndex = 7;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(114, 244);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 25);
            this.btOK.TabIndex = 8;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(195, 244);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 25);
            this.btCancel.TabIndex = 9;
            this.btCancel.Text = "Cancel";
            // 
            // Comport
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(284, 281);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.lbBaudrate);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.lbDatabits);
            this.Controls.Add(this.cbDatabits);
            this.Controls.Add(this.lbStopbits);
            this.Controls.Add(this.cbStopbits);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.cbParity);
            this.Controls.Add(this.lbUdpClientIp);
            this.Controls.Add(this.tbUdpClientIp);
            this.Controls.Add(this.lbUdpClientPort);
            this.Controls.Add(this.tbUdpClientPort);
            this.Controls.Add(this.lbTcpServerPort);
            this.Controls.Add(this.tbTcpServerPort);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Comport";
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Comport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.Label lbBaudrate;
        private System.Windows.Forms.ComboBox cbBaudrate;
        private System.Windows.Forms.Label lbDatabits;
        private System.Windows.Forms.ComboBox cbDatabits;
        private System.Windows.Forms.Label lbStopbits;
        private System.Windows.Forms.ComboBox cbStopbits;
        private System.Windows.Forms.Label lbParity;
        private System.Windows.Forms.ComboBox cbParity;
        private System.Windows.Forms.Label lbUdpClientIp;
        private System.Windows.Forms.TextBox tbUdpClientIp;
        private System.Windows.Forms.Label lbUdpClientPort;
        private System.Windows.Forms.TextBox tbUdpClientPort;
        private System.Windows.Forms.Label lbTcpServerPort;
        private System.Windows.Forms.TextBox tbTcpServerPort;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
