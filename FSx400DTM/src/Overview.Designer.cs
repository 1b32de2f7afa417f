namespace FSx400DTM
{
    public partial class Overview
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpPages;
        private System.Windows.Forms.LinkLabel lnkDeviceSetup;
        private System.Windows.Forms.LinkLabel lnkIOSettings;
        private System.Windows.Forms.LinkLabel lnkTotalizer;
        private System.Windows.Forms.LinkLabel lnkAGAGERGCalculation;
        private System.Windows.Forms.LinkLabel lnkGasCompressFactor;
        private System.Windows.Forms.LinkLabel lnkSensor;
        private System.Windows.Forms.LinkLabel lnkTransmitter;
        private System.Windows.Forms.LinkLabel lnkDisplaySetting;
        private System.Windows.Forms.LinkLabel lnkCommunication;
        private System.Windows.Forms.LinkLabel lnkPrint;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpPages = new System.Windows.Forms.GroupBox();
            this.lnkDeviceSetup = new System.Windows.Forms.LinkLabel();
            this.lnkIOSettings = new System.Windows.Forms.LinkLabel();
            this.lnkTotalizer = new System.Windows.Forms.LinkLabel();
            this.lnkAGAGERGCalculation = new System.Windows.Forms.LinkLabel();
            this.lnkGasCompressFactor = new System.Windows.Forms.LinkLabel();
            this.lnkSensor = new System.Windows.Forms.LinkLabel();
            this.lnkTransmitter = new System.Windows.Forms.LinkLabel();
            this.lnkDisplaySetting = new System.Windows.Forms.LinkLabel();
            this.lnkCommunication = new System.Windows.Forms.LinkLabel();
            this.lnkPrint = new System.Windows.Forms.LinkLabel();
            this.grpPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(8, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(84, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Overview";
            // 
            // grpPages
            // 
            this.grpPages.Controls.Add(this.lnkDeviceSetup);
            this.grpPages.Controls.Add(this.lnkIOSettings);
            this.grpPages.Controls.Add(this.lnkTotalizer);
            this.grpPages.Controls.Add(this.lnkAGAGERGCalculation);
            this.grpPages.Controls.Add(this.lnkGasCompressFactor);
            this.grpPages.Controls.Add(this.lnkSensor);
            this.grpPages.Controls.Add(this.lnkTransmitter);
            this.grpPages.Controls.Add(this.lnkDisplaySetting);
            this.grpPages.Controls.Add(this.lnkCommunication);
            this.grpPages.Location = new System.Drawing.Point(8, 40);
            this.grpPages.Name = "grpPages";
            this.grpPages.Size = new System.Drawing.Size(300, 258);
            this.grpPages.TabIndex = 1;
            this.grpPages.TabStop = false;
            this.grpPages.Text = "Pages";
            // 
            // lnkDeviceSetup
            // 
            this.lnkDeviceSetup.AutoSize = true;
            this.lnkDeviceSetup.Location = new System.Drawing.Point(16, 24);
            this.lnkDeviceSetup.Name = "lnkDeviceSetup";
            this.lnkDeviceSetup.Size = new System.Drawing.Size(70, 13);
            this.lnkDeviceSetup.TabIndex = 0;
            this.lnkDeviceSetup.TabStop = true;
            this.lnkDeviceSetup.Tag = "DeviceSetup";
            this.lnkDeviceSetup.Text = "DeviceSetup";
            this.lnkDeviceSetup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkIOSettings
            // 
            this.lnkIOSettings.AutoSize = true;
            this.lnkIOSettings.Location = new System.Drawing.Point(16, 50);
            this.lnkIOSettings.Name = "lnkIOSettings";
            this.lnkIOSettings.Size = new System.Drawing.Size(76, 13);
            this.lnkIOSettings.TabIndex = 1;
            this.lnkIOSettings.TabStop = true;
            this.lnkIOSettings.Tag = "I/O Settings";
            this.lnkIOSettings.Text = "I/O Settings";
            this.lnkIOSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkTotalizer
            // 
            this.lnkTotalizer.AutoSize = true;
            this.lnkTotalizer.Location = new System.Drawing.Point(16, 76);
            this.lnkTotalizer.Name = "lnkTotalizer";
            this.lnkTotalizer.Size = new System.Drawing.Size(58, 13);
            this.lnkTotalizer.TabIndex = 2;
            this.lnkTotalizer.TabStop = true;
            this.lnkTotalizer.Tag = "Totalizer";
            this.lnkTotalizer.Text = "Totalizer";
            this.lnkTotalizer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkAGAGERGCalculation
            // 
            this.lnkAGAGERGCalculation.AutoSize = true;
            this.lnkAGAGERGCalculation.Location = new System.Drawing.Point(16, 102);
            this.lnkAGAGERGCalculation.Name = "lnkAGAGERGCalculation";
            this.lnkAGAGERGCalculation.Size = new System.Drawing.Size(124, 13);
            this.lnkAGAGERGCalculation.TabIndex = 3;
            this.lnkAGAGERGCalculation.TabStop = true;
            this.lnkAGAGERGCalculation.Tag = "AGA/GERG Calculation";
            this.lnkAGAGERGCalculation.Text = "AGA/GERG Calculation";
            this.lnkAGAGERGCalculation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkGasCompressFactor
            // 
            this.lnkGasCompressFactor.AutoSize = true;
            this.lnkGasCompressFactor.Location = new System.Drawing.Point(16, 128);
            this.lnkGasCompressFactor.Name = "lnkGasCompressFactor";
            this.lnkGasCompressFactor.Size = new System.Drawing.Size(118, 13);
            this.lnkGasCompressFactor.TabIndex = 4;
            this.lnkGasCompressFactor.TabStop = true;
            this.lnkGasCompressFactor.Tag = "Gas Compress Factor";
            this.lnkGasCompressFactor.Text = "Gas Compress Factor";
            this.lnkGasCompressFactor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkSensor
            // 
            this.lnkSensor.AutoSize = true;
            this.lnkSensor.Location = new System.Drawing.Point(16, 154);
            this.lnkSensor.Name = "lnkSensor";
            this.lnkSensor.Size = new System.Drawing.Size(40, 13);
            this.lnkSensor.TabIndex = 5;
            this.lnkSensor.TabStop = true;
            this.lnkSensor.Tag = "Sensor";
            this.lnkSensor.Text = "Sensor";
            this.lnkSensor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkTransmitter
            // 
            this.lnkTransmitter.AutoSize = true;
            this.lnkTransmitter.Location = new System.Drawing.Point(16, 180);
            this.lnkTransmitter.Name = "lnkTransmitter";
            this.lnkTransmitter.Size = new System.Drawing.Size(70, 13);
            this.lnkTransmitter.TabIndex = 6;
            this.lnkTransmitter.TabStop = true;
            this.lnkTransmitter.Tag = "Transmitter";
            this.lnkTransmitter.Text = "Transmitter";
            this.lnkTransmitter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkDisplaySetting
            // 
            this.lnkDisplaySetting.AutoSize = true;
            this.lnkDisplaySetting.Location = new System.Drawing.Point(16, 206);
            this.lnkDisplaySetting.Name = "lnkDisplaySetting";
            this.lnkDisplaySetting.Size = new System.Drawing.Size(94, 13);
            this.lnkDisplaySetting.TabIndex = 7;
            this.lnkDisplaySetting.TabStop = true;
            this.lnkDisplaySetting.Tag = "Display Setting";
            this.lnkDisplaySetting.Text = "Display Setting";
            this.lnkDisplaySetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkCommunication
            // 
            this.lnkCommunication.AutoSize = true;
            this.lnkCommunication.Location = new System.Drawing.Point(16, 232);
            this.lnkCommunication.Name = "lnkCommunication";
            this.lnkCommunication.Size = new System.Drawing.Size(82, 13);
            this.lnkCommunication.TabIndex = 8;
            this.lnkCommunication.TabStop = true;
            this.lnkCommunication.Tag = "Communication";
            this.lnkCommunication.Text = "Communication";
            this.lnkCommunication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // lnkPrint
            // 
            this.lnkPrint.AutoSize = true;
            this.lnkPrint.Location = new System.Drawing.Point(16, 310);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.Size = new System.Drawing.Size(34, 13);
            this.lnkPrint.TabIndex = 2;
            this.lnkPrint.TabStop = true;
            this.lnkPrint.Tag = "Print";
            this.lnkPrint.Text = "Print";
            this.lnkPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkPageLinkClicked);
            // 
            // Overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grpPages);
            this.Controls.Add(this.lnkPrint);
            this.Name = "Overview";
            this.Size = new System.Drawing.Size(594, 457);
            this.Tag = "Overview";
            this.grpPages.ResumeLayout(false);
            this.grpPages.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
