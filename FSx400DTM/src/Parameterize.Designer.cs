namespace FSx400DTM
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DRAVEVIO.DTM500.Library;

    public partial class Parameterize
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel pnlControls;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.Label lblCaption;
        private FSx400DTM.Sensor ctrSensor1;
        private FSx400DTM.Transmittor ctrTransmittor1;
        private FSx400DTM.DeviceSetup ctrDeviceSetup1;
        private FSx400DTM.Totalizer ctrTotalizer1;
        private FSx400DTM.IOSettings ctrIOSettings1;
        private FSx400DTM.DisplaySetting displaySetting1;
        private FSx400DTM.Communication communication1;
        private FSx400DTM.GasCompressFactor gasCompressFactor1;
        private FSx400DTM.AGGERGCalculation aggergCalculation1;
        private FSx400DTM.Overview overview1;
        private FSx400DTM.Factorysetup factorysetup1;
        private FSx400DTM.SimulationView simulationView1;
        private FSx400DTM.GroupMasking groupMasking1;

        #region Windows Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.overview1 = new FSx400DTM.Overview();
            this.gasCompressFactor1 = new FSx400DTM.GasCompressFactor();
            this.aggergCalculation1 = new FSx400DTM.AGGERGCalculation();
            this.communication1 = new FSx400DTM.Communication();
            this.displaySetting1 = new FSx400DTM.DisplaySetting();
            this.ctrSensor1 = new FSx400DTM.Sensor();
            this.ctrTransmittor1 = new FSx400DTM.Transmittor();
            this.ctrDeviceSetup1 = new FSx400DTM.DeviceSetup();
            this.ctrTotalizer1 = new FSx400DTM.Totalizer();
            this.ctrIOSettings1 = new FSx400DTM.IOSettings();
            this.factorysetup1 = new FSx400DTM.Factorysetup();
            this.simulationView1 = new FSx400DTM.SimulationView();
            this.groupMasking1 = new FSx400DTM.GroupMasking();
            
            // Suspending all controls
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.radTreeView1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();

            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 0;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = true;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new System.EventHandler(this.dtgHeaderBar1_ToDeviceButtonClick);
            this.dtgHeaderBar1.FromDeviceClick += new System.EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);

            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";

            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);

            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;

            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;

            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Controls.Add(this.dtgCtrlItemHandler1);
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 477);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";

            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(65, 444);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;

            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CloseButtonClick);

            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;

            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(14, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 3;

            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.overview1);
            this.pnlControls.Controls.Add(this.gasCompressFactor1);
            this.pnlControls.Controls.Add(this.aggergCalculation1);
            this.pnlControls.Controls.Add(this.communication1);
            this.pnlControls.Controls.Add(this.displaySetting1);
            this.pnlControls.Controls.Add(this.ctrSensor1);
            this.pnlControls.Controls.Add(this.ctrTransmittor1);
            this.pnlControls.Controls.Add(this.ctrDeviceSetup1);
            this.pnlControls.Controls.Add(this.ctrTotalizer1);
            this.pnlControls.Controls.Add(this.ctrIOSettings1);
            this.pnlControls.Controls.Add(this.factorysetup1);
            this.pnlControls.Controls.Add(this.simulationView1);
            this.pnlControls.Controls.Add(this.groupMasking1);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 413);
            this.pnlControls.TabIndex = 2;

            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.DISCONNECTED;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = default(DRAVEVIO.DTM500.Library.DataSource);
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.MESSAGE_UNKNOWN;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.INVALID_DATASET;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";

            // 
            // overview1
            // 
            this.overview1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.overview1.Location = new System.Drawing.Point(3, 3);
            this.overview1.Name = "overview1";
            this.overview1.Size = new System.Drawing.Size(594, 457);
            this.overview1.TabIndex = 8;
            this.overview1.Tag = "Overview";

            // 
            // gasCompressFactor1
            // 
            this.gasCompressFactor1.AutoScroll = true;
            this.gasCompressFactor1.Dock = DockStyle.Fill;
            this.gasCompressFactor1.Location = new System.Drawing.Point(0, 0);
            this.gasCompressFactor1.Name = "gasCompressFactor1";
            this.gasCompressFactor1.Size = new System.Drawing.Size(724, 519);
            this.gasCompressFactor1.TabIndex = 11;
            this.gasCompressFactor1.Tag = "Gas Compress Factor";

            // 
            // aggergCalculation1
            //  
            this.aggergCalculation1.AutoScroll = true;
            this.aggergCalculation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aggergCalculation1.Location = new System.Drawing.Point(0, 0);
            this.aggergCalculation1.Name = "aggergCalculation1";
            this.aggergCalculation1.Size = new System.Drawing.Size(724, 519);
            this.aggergCalculation1.TabIndex = 10;
            this.aggergCalculation1.Tag = "AGA/GERG Calculation";

            // 
            // communication1
            // 
            this.communication1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.communication1.Location = new System.Drawing.Point(0, 0);
            this.communication1.Name = "communication1";
            this.communication1.Size = new System.Drawing.Size(724, 519);
            this.communication1.TabIndex = 9;
            this.communication1.Tag = "Communication";
            
            // 
            // displaySetting1
            // 
            this.displaySetting1.AutoScroll = true;
            this.displaySetting1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displaySetting1.Location = new System.Drawing.Point(0, 0);
            this.displaySetting1.Name = "displaySetting1";
            this.displaySetting1.Size = new System.Drawing.Size(724, 519);
            
            this.displaySetting1.TabIndex = 8;
            this.displaySetting1.Tag = "Display Setting";

            // 
            // ctrSensor1
            // 
            this.ctrSensor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrSensor1.Location = new System.Drawing.Point(0, 0);
            this.ctrSensor1.Name = "ctrSensor1";
            this.ctrSensor1.Size = new System.Drawing.Size(724, 519);
            this.ctrSensor1.TabIndex = 0;
            this.ctrSensor1.Tag = "Sensor";
            
            // 
            // ctrTransmittor1
            // 
            this.ctrTransmittor1.AutoScroll = true;
            this.ctrTransmittor1.Location = new System.Drawing.Point(0, 0);
            this.ctrTransmittor1.Name = "ctrTransmittor1";
            this.ctrTransmittor1.Size = new System.Drawing.Size(724, 519);
            
            this.ctrTransmittor1.TabIndex = 1;
            this.ctrTransmittor1.Tag = "Transmitter";
            
            // 
            // ctrDeviceSetup1
            // 
            this.ctrDeviceSetup1.AutoScroll = true;
            this.ctrDeviceSetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrDeviceSetup1.Location = new System.Drawing.Point(0, 0);
            this.ctrDeviceSetup1.Name = "ctrDeviceSetup1";
            this.ctrDeviceSetup1.Size = new System.Drawing.Size(724, 519);
            
            this.ctrDeviceSetup1.TabIndex = 2;
            this.ctrDeviceSetup1.Tag = "DeviceSetup";
            
            // 
            // ctrTotalizer1
            // 
            this.ctrTotalizer1.AlwaysView = null;
            this.ctrTotalizer1.AppletItemManager = null;
            this.ctrTotalizer1.AutoScroll = true;
            this.ctrTotalizer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrTotalizer1.Location = new System.Drawing.Point(0, 0);
            this.ctrTotalizer1.Name = "ctrTotalizer1";
            this.ctrTotalizer1.Size = new System.Drawing.Size(724, 519);
            
            this.ctrTotalizer1.TabIndex = 3;
            this.ctrTotalizer1.Tag = "Totalizer";
            
            // 
            // ctrIOSettings1
            // 
            this.ctrIOSettings1.AutoScroll = true;
            this.ctrIOSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrIOSettings1.Location = new System.Drawing.Point(0, 0);
            this.ctrIOSettings1.Name = "ctrIOSettings1";
            this.ctrIOSettings1.Size = new System.Drawing.Size(724, 519);
            this.ctrIOSettings1.TabIndex = 4;
            this.ctrIOSettings1.Tag = "I/O Settings";
            // 
            // factorysetup1
            // 
            this.factorysetup1.AutoScroll = true;
            this.factorysetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.factorysetup1.Location = new System.Drawing.Point(0, 0);
            this.factorysetup1.Name = "factorysetup1";
            this.factorysetup1.Size = new System.Drawing.Size(724, 519);
            this.factorysetup1.TabIndex = 12;
            // 
            // simulationView1
            // 
            this.simulationView1.AutoScroll = true;
            this.simulationView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationView1.Location = new System.Drawing.Point(0, 0);
            this.simulationView1.Name = "simulationView1";
            this.simulationView1.Size = new System.Drawing.Size(724, 519);
            this.simulationView1.TabIndex = 13;
            // 
            // groupMasking1
            // 
            this.groupMasking1.AutoScroll = true;
            this.groupMasking1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMasking1.Location = new System.Drawing.Point(0, 0);
            this.groupMasking1.Name = "groupMasking1";
            this.groupMasking1.Size = new System.Drawing.Size(724, 519);
            this.groupMasking1.TabIndex = 14;

            // 
            // Parameterize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.radTreeView1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
