using System.Windows.Forms;

namespace NMEA_File_Transfer
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btHome = new DevExpress.XtraBars.BarButtonItem();
            this.btPurchase = new DevExpress.XtraBars.BarButtonItem();
            this.btRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.btAbout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btSerial = new DevExpress.XtraBars.BarCheckItem();
            this.btUDP = new DevExpress.XtraBars.BarCheckItem();
            this.btTCPServer = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btSetting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btNumber = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btInterval = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btCRLF = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btStart = new DevExpress.XtraBars.BarCheckItem();
            this.btStop = new DevExpress.XtraBars.BarCheckItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.rtbTerminal = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Help";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btHome);
            this.ribbonPageGroup6.ItemLinks.Add(this.btPurchase);
            this.ribbonPageGroup6.ItemLinks.Add(this.btRegistration);
            this.ribbonPageGroup6.ItemLinks.Add(this.btAbout);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // btHome
            // 
            this.btHome.Caption = "Hompage";
            this.btHome.Glyph = ((System.Drawing.Image)(resources.GetObject("btHome.Glyph")));
            this.btHome.Id = 16;
            this.btHome.Name = "btHome";
            this.btHome.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btHome_ItemClick);
            // 
            // btPurchase
            // 
            this.btPurchase.Caption = "Purchase";
            this.btPurchase.Glyph = ((System.Drawing.Image)(resources.GetObject("btPurchase.Glyph")));
            this.btPurchase.Id = 17;
            this.btPurchase.Name = "btPurchase";
            this.btPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btPurchase_ItemClick);
            // 
            // btRegistration
            // 
            this.btRegistration.Caption = "Registration";
            this.btRegistration.Glyph = ((System.Drawing.Image)(resources.GetObject("btRegistration.Glyph")));
            this.btRegistration.Id = 18;
            this.btRegistration.Name = "btRegistration";
            this.btRegistration.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btRegistration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btRegistration_ItemClick);
            // 
            // btAbout
            // 
            this.btAbout.Caption = "About";
            this.btAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("btAbout.Glyph")));
            this.btAbout.Id = 19;
            this.btAbout.Name = "btAbout";
            this.btAbout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btAbout_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btSerial);
            this.ribbonPageGroup1.ItemLinks.Add(this.btUDP);
            this.ribbonPageGroup1.ItemLinks.Add(this.btTCPServer);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Mode";
            // 
            // btSerial
            // 
            this.btSerial.AllowAllUp = true;
            this.btSerial.Caption = "Serial";
            this.btSerial.Glyph = global::NMEA_File_Transfer.Properties.Resources.icon_32x32_free_virtual_serial_ports;
            this.btSerial.GroupIndex = 1;
            this.btSerial.Id = 1;
            this.btSerial.Name = "btSerial";
            this.btSerial.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btSerial.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btSerial_CheckedChanged);
            // 
            // btUDP
            // 
            this.btUDP.AllowAllUp = true;
            this.btUDP.Caption = "UDP";
            this.btUDP.Glyph = global::NMEA_File_Transfer.Properties.Resources.network_ethernet_icon;
            this.btUDP.GroupIndex = 1;
            this.btUDP.Id = 2;
            this.btUDP.Name = "btUDP";
            this.btUDP.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btUDP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btUDP_CheckedChanged);
            // 
            // btTCPServer
            // 
            this.btTCPServer.AllowAllUp = true;
            this.btTCPServer.Caption = "TCP Server";
            this.btTCPServer.Enabled = false;
            this.btTCPServer.Glyph = global::NMEA_File_Transfer.Properties.Resources.network_ethernet_icon;
            this.btTCPServer.GroupIndex = 1;
            this.btTCPServer.Id = 3;
            this.btTCPServer.Name = "btTCPServer";
            this.btTCPServer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btTCPServer.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btTCPServer_CheckedChanged);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btSetting);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Setting";
            // 
            // btSetting
            // 
            this.btSetting.Caption = "Setting";
            this.btSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("btSetting.Glyph")));
            this.btSetting.Id = 11;
            this.btSetting.Name = "btSetting";
            this.btSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btSetting_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btOpen);
            this.ribbonPageGroup2.ItemLinks.Add(this.btName);
            this.ribbonPageGroup2.ItemLinks.Add(this.btNumber);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "File";
            // 
            // btOpen
            // 
            this.btOpen.Caption = "Open";
            this.btOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("btOpen.Glyph")));
            this.btOpen.Id = 5;
            this.btOpen.Name = "btOpen";
            this.btOpen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btOpen_ItemClick);
            // 
            // btName
            // 
            this.btName.Caption = "Name";
            this.btName.Edit = this.repositoryItemTextEdit1;
            this.btName.Id = 8;
            this.btName.Name = "btName";
            this.btName.Width = 110;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btNumber
            // 
            this.btNumber.Caption = "Line : ";
            this.btNumber.Id = 15;
            this.btNumber.Name = "btNumber";
            this.btNumber.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btInterval);
            this.ribbonPageGroup3.ItemLinks.Add(this.btCRLF);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Option";
            // 
            // btInterval
            // 
            this.btInterval.Caption = "Interval(ms)";
            this.btInterval.Edit = this.repositoryItemSpinEdit1;
            this.btInterval.Id = 9;
            this.btInterval.Name = "btInterval";
            this.btInterval.Width = 65;
            this.btInterval.EditValueChanged += new System.EventHandler(this.btInterval_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btCRLF
            // 
            this.btCRLF.Caption = "CR/LF";
            this.btCRLF.Edit = this.repositoryItemComboBox1;
            this.btCRLF.Id = 10;
            this.btCRLF.Name = "btCRLF";
            this.btCRLF.Width = 100;
            this.btCRLF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btCRLF_ItemClick);
            this.btCRLF.EditValueChanged += new System.EventHandler(this.btCRLF_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btStart);
            this.ribbonPageGroup4.ItemLinks.Add(this.btStop);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Start / Stop";
            // 
            // btStart
            // 
            this.btStart.AllowAllUp = true;
            this.btStart.Caption = "Start";
            this.btStart.Glyph = global::NMEA_File_Transfer.Properties.Resources.Continue_icon;
            this.btStart.GroupIndex = 2;
            this.btStart.Id = 12;
            this.btStart.Name = "btStart";
            this.btStart.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btStart.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btStart_CheckedChanged);
            // 
            // btStop
            // 
            this.btStop.AllowAllUp = true;
            this.btStop.BindableChecked = true;
            this.btStop.Caption = "Stop";
            this.btStop.Checked = true;
            this.btStop.Glyph = global::NMEA_File_Transfer.Properties.Resources.Stop_icon;
            this.btStop.GroupIndex = 2;
            this.btStop.Id = 13;
            this.btStop.Name = "btStop";
            this.btStop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btStop.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btStop_CheckedChanged);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btSerial,
            this.btUDP,
            this.btTCPServer,
            this.btOpen,
            this.btName,
            this.btInterval,
            this.btCRLF,
            this.btSetting,
            this.btStart,
            this.btStop,
            this.btNumber,
            this.btHome,
            this.btPurchase,
            this.btRegistration,
            this.btAbout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 20;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl1.Size = new System.Drawing.Size(1014, 147);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 147);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1014, 616);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.rtbTerminal);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1008, 587);
            this.xtraTabPage1.Text = "Terminal view";
            // 
            // rtbTerminal
            // 
            this.rtbTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbTerminal.Location = new System.Drawing.Point(0, 0);
            this.rtbTerminal.Name = "rtbTerminal";
            this.rtbTerminal.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbTerminal.Size = new System.Drawing.Size(1008, 587);
            this.rtbTerminal.TabIndex = 0;
            this.rtbTerminal.Text = "";
            // 
            // Main
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 763);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NMEA File Transfer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Resize += new System.EventHandler(this.Main_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarCheckItem btSerial;
        private DevExpress.XtraBars.BarCheckItem btUDP;
        private DevExpress.XtraBars.BarCheckItem btTCPServer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btSetting;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btOpen;
        private DevExpress.XtraBars.BarEditItem btName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarEditItem btInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarEditItem btCRLF;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarCheckItem btStart;
        private DevExpress.XtraBars.BarCheckItem btStop;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.RichTextBox rtbTerminal;
        private DevExpress.XtraBars.BarStaticItem btNumber;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btHome;
        private DevExpress.XtraBars.BarButtonItem btPurchase;
        private DevExpress.XtraBars.BarButtonItem btRegistration;
        private DevExpress.XtraBars.BarButtonItem btAbout;
    }
}
