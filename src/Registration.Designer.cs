namespace NMEA_File_Transfer
{
    partial class Registration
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
            this.lbSerialKey = new System.Windows.Forms.Label();
            this.tbSerialKey = new System.Windows.Forms.TextBox();
            this.btRegister = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSerialKey
            // 
            this.lbSerialKey.AutoSize = true;
            this.lbSerialKey.Location = new System.Drawing.Point(12, 15);
            this.lbSerialKey.Name = "lbSerialKey";
            this.lbSerialKey.Text = "Serial Key";
            // 
            // tbSerialKey
            // 
            this.tbSerialKey.Location = new System.Drawing.Point(90, 12);
            this.tbSerialKey.Name = "tbSerialKey";
            this.tbSerialKey.Size = new System.Drawing.Size(260, 21);
            this.tbSerialKey.TabIndex = 0;
            // 
            // btRegister
            // 
            this.btRegister.Location = new System.Drawing.Point(194, 45);
            this.btRegister.Name = "btRegister";
            this.btRegister.Size = new System.Drawing.Size(75, 25);
            this.btRegister.TabIndex = 1;
            this.btRegister.Text = "Register";
            this.btRegister.Click += new System.EventHandler(this.btRegister_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(275, 45);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 25);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // Registration
            // 
            this.AcceptButton = this.btRegister;
            this.ClientSize = new System.Drawing.Size(364, 82);
            this.Controls.Add(this.lbSerialKey);
            this.Controls.Add(this.tbSerialKey);
            this.Controls.Add(this.btRegister);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registration";
            this.Text = "Registration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbSerialKey;
        private System.Windows.Forms.TextBox tbSerialKey;
        private System.Windows.Forms.Button btRegister;
        private System.Windows.Forms.Button btClose;
    }
}
