#region Using Directives



using System;



using System.Drawing;


using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using Jigfdt.Fdt100;


#endregion 



namespace FSx400DTM

{
    public partial class Factorysetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView

    {

        /// <summary>
        /// Every control is created first because the group Controls.Add calls need existing
        /// instances.
        /// </summary>
        private void InitializeComponent()

        {

            this.grpFactorysetup1 = new System.Windows.Forms.GroupBox();

            this.txtServiceCode1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.cmbCalibatiaonStatus1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.txtQMaxDN4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.cmbForceReplace1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.btnWriteStatusToDeivce1 = new System.Windows.Forms.Button();

            this.btnWriteMaxDNValuetoDevice1 = new System.Windows.Forms.Button();

            this.btnForceReplace = new System.Windows.Forms.Button();

            this.btnValidatePassword1 = new System.Windows.Forms.Button();

            this.grpGeneral1 = new System.Windows.Forms.GroupBox();

            this.cmbKLinearization1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.btnWriteKtoDevice1 = new System.Windows.Forms.Button();

            this.grpFunctionActivate1 = new System.Windows.Forms.GroupBox();

            this.button1 = new System.Windows.Forms.Button();

            this.cmbInternalRTD = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.btnActivateRTD1 = new System.Windows.Forms.Button();

            this.txtInternalRTDCode1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtInternalEnergyModeEnablePassword1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.btnActivateEnergyMode1 = new System.Windows.Forms.Button();

            this.grpChangeTransmitterDetails1 = new System.Windows.Forms.GroupBox();

            this.txtTransmitterType2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtTransmitterID2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtTransmitterSAPERPno2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtTransmitterCalibrationDate2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtTransmitterCalibrationCertification2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtTransmitterCalibrationLocation2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.btnChangeTransmitterDetails1 = new System.Windows.Forms.Button();

            this.grpChangeSensorDetails1 = new System.Windows.Forms.GroupBox();

            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.txtSensorCalibraionDate1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtSensorID3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.cmbMeterSize4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.txtQMaxDN5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.cmbMeterSize5 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.txtSensorCalibrationLocation2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtSensorCalibrationCertification2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.btnChangeSensorDetails1 = new System.Windows.Forms.Button();

            this.grpLiquid1 = new System.Windows.Forms.GroupBox();

            this.txtKAverage1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency11 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency21 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency31 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency41 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency51 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor11 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor21 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency61 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor31 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor41 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency71 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor51 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor61 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency81 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor71 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor81 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.grpGasSteam1 = new System.Windows.Forms.GroupBox();

            this.txtKAverage2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency12 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency22 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency32 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency42 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency52 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor12 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor22 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency62 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor32 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor42 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency72 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor52 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor62 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtFrequency82 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor72 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.txtKFactor82 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();

            this.grpFactorysetup1.SuspendLayout();

            this.grpGeneral1.SuspendLayout();

            this.grpFunctionActivate1.SuspendLayout();

            this.grpChangeTransmitterDetails1.SuspendLayout();

            this.grpChangeSensorDetails1.SuspendLayout();

            this.grpLiquid1.SuspendLayout();

            this.grpGasSteam1.SuspendLayout();

            this.SuspendLayout();

            // 

            // grpFactorysetup1

            // 

            this.grpFactorysetup1.Controls.Add(this.txtServiceCode1);

            this.grpFactorysetup1.Controls.Add(this.cmbCalibatiaonStatus1);

            this.grpFactorysetup1.Controls.Add(this.txtQMaxDN4);

            this.grpFactorysetup1.Controls.Add(this.cmbForceReplace1);

            this.grpFactorysetup1.Controls.Add(this.btnWriteStatusToDeivce1);

            this.grpFactorysetup1.Controls.Add(this.btnWriteMaxDNValuetoDevice1);

            this.grpFactorysetup1.Controls.Add(this.btnForceReplace);

            this.grpFactorysetup1.Controls.Add(this.btnValidatePassword1);

            this.grpFactorysetup1.Location = new System.Drawing.Point(8, 18);

            this.grpFactorysetup1.Name = "grpFactorysetup1";

            this.grpFactorysetup1.Size = new System.Drawing.Size(977, 157);

            this.grpFactorysetup1.TabIndex = 0;

            this.grpFactorysetup1.TabStop = false;

            this.grpFactorysetup1.Text = "Factory set up";

            // 

            // txtServiceCode1

            // 

            this.txtServiceCode1.AcceptsReturn = false;

            this.txtServiceCode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtServiceCode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtServiceCode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtServiceCode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtServiceCode1.AutoSize = true;

            this.txtServiceCode1.BackColorControl = System.Drawing.SystemColors.Window;

            this.txtServiceCode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.txtServiceCode1.CaptionLabel = "Service Code";

            this.txtServiceCode1.CaptionUnit = "";

            this.txtServiceCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;

            this.txtServiceCode1.CycleTimeText = ((short)(0));

            this.txtServiceCode1.CycleTimeUnit = ((short)(0));

            this.txtServiceCode1.HideSelection = true;

            this.txtServiceCode1.LabelTextId = "SERVICE_CODE";

            this.txtServiceCode1.LeftLabel = 0;

            this.txtServiceCode1.LeftText = 130;

            this.txtServiceCode1.LeftUnit = 236;

            this.txtServiceCode1.Lines = new string[0];

            this.txtServiceCode1.Location = new System.Drawing.Point(8, 20);

            this.txtServiceCode1.MaxLength = 32767;

            this.txtServiceCode1.MaxLimt = "";

            this.txtServiceCode1.MinLimt = "";

            this.txtServiceCode1.Multiline = false;

            this.txtServiceCode1.Name = "txtServiceCode1";

            this.txtServiceCode1.ObjectNameDispVal = "";

            this.txtServiceCode1.ObjectNameText = "Service_Password";

            this.txtServiceCode1.ObjectNameUnit = "";

            this.txtServiceCode1.PasswordChar = '*';

            this.txtServiceCode1.ReadOnly = false;

            this.txtServiceCode1.RegisterStatusText = false;

            this.txtServiceCode1.RegisterStatusUnit = false;

            this.txtServiceCode1.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtServiceCode1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;

            this.txtServiceCode1.SetPrecision = -1;

            this.txtServiceCode1.ShowIcon = false;

            this.txtServiceCode1.Size = new System.Drawing.Size(251, 20);

            this.txtServiceCode1.SuppressResize = true;

            this.txtServiceCode1.TabIndex = 0;

            this.txtServiceCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.txtServiceCode1.TextWidth = 100;

            this.txtServiceCode1.ToolTipIcon = null;

            this.txtServiceCode1.ToolTipText = "";

            this.txtServiceCode1.UnitTextId = "";

            this.txtServiceCode1.UseSystemPasswordChar = false;

            this.txtServiceCode1.VisibleLabel = true;

            this.txtServiceCode1.VisibleUnit = true;

            this.txtServiceCode1.WidthLabel = 100;

            this.txtServiceCode1.WidthUnit = 15;

            this.txtServiceCode1.WordWrap = true;

            // 

            // cmbCalibatiaonStatus1

            // 

            this.cmbCalibatiaonStatus1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbCalibatiaonStatus1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbCalibatiaonStatus1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.cmbCalibatiaonStatus1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.cmbCalibatiaonStatus1.BackColorControl = System.Drawing.SystemColors.Window;

            this.cmbCalibatiaonStatus1.CaptionLabel = "Calibatiaon Status";

            this.cmbCalibatiaonStatus1.CaptionUnit = null;

            this.cmbCalibatiaonStatus1.ComboWidth = 173;

            this.cmbCalibatiaonStatus1.CycleTimeCombo = ((short)(0));

            this.cmbCalibatiaonStatus1.DataSource = null;

            this.cmbCalibatiaonStatus1.DrawMode = System.Windows.Forms.DrawMode.Normal;

            this.cmbCalibatiaonStatus1.DropDownHeight = 106;

            this.cmbCalibatiaonStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.cmbCalibatiaonStatus1.DropDownWidth = 100;

            this.cmbCalibatiaonStatus1.Editable = true;

            this.cmbCalibatiaonStatus1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

            this.cmbCalibatiaonStatus1.FormatInfo = null;

            this.cmbCalibatiaonStatus1.FormattingEnabled = true;

            this.cmbCalibatiaonStatus1.IntegralHeight = true;

            this.cmbCalibatiaonStatus1.ItemHeight = 13;

            this.cmbCalibatiaonStatus1.LabelTextId = "CALIBATIAON_STATUS";

            this.cmbCalibatiaonStatus1.LeftCombo = 130;

            this.cmbCalibatiaonStatus1.LeftLabel = 0;

            this.cmbCalibatiaonStatus1.LeftUnit = 309;

            this.cmbCalibatiaonStatus1.Location = new System.Drawing.Point(8, 49);

            this.cmbCalibatiaonStatus1.MaxDropDownItems = 8;

            this.cmbCalibatiaonStatus1.MaxLength = 0;

            this.cmbCalibatiaonStatus1.Name = "cmbCalibatiaonStatus1";

            this.cmbCalibatiaonStatus1.ObjectNameCombo = "Coordinator_calibrationStatus";

            this.cmbCalibatiaonStatus1.ObjectNameUnit = "";

            this.cmbCalibatiaonStatus1.RegisterStatusCombo = false;

            this.cmbCalibatiaonStatus1.RegisterStatusUnit = false;

            this.cmbCalibatiaonStatus1.SelectedIndex = -1;

            this.cmbCalibatiaonStatus1.SelectedItem = null;

            this.cmbCalibatiaonStatus1.SelectedValue = null;

            this.cmbCalibatiaonStatus1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;

            this.cmbCalibatiaonStatus1.ShowIcon = false;

            this.cmbCalibatiaonStatus1.Size = new System.Drawing.Size(326, 21);

            this.cmbCalibatiaonStatus1.Sorted = false;

            this.cmbCalibatiaonStatus1.SuppressResize = true;

            this.cmbCalibatiaonStatus1.TabIndex = 1;

            this.cmbCalibatiaonStatus1.ToolTipIcon = null;

            this.cmbCalibatiaonStatus1.ToolTipText = "";

            this.cmbCalibatiaonStatus1.UnitTextId = "";

            this.cmbCalibatiaonStatus1.VisibleLabel = true;

            this.cmbCalibatiaonStatus1.VisibleUnit = true;

            this.cmbCalibatiaonStatus1.WidthLabel = 100;

            this.cmbCalibatiaonStatus1.WidthUnit = 15;

            // 

            // txtQMaxDN4

            // 

            this.txtQMaxDN4.AcceptsReturn = false;

            this.txtQMaxDN4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtQMaxDN4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtQMaxDN4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtQMaxDN4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtQMaxDN4.AutoSize = true;

            this.txtQMaxDN4.BackColorControl = System.Drawing.SystemColors.Window;

            this.txtQMaxDN4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.txtQMaxDN4.CaptionLabel = "QMaxDN";

            this.txtQMaxDN4.CaptionUnit = "";

            this.txtQMaxDN4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;

            this.txtQMaxDN4.CycleTimeText = ((short)(0));

            this.txtQMaxDN4.CycleTimeUnit = ((short)(0));

            this.txtQMaxDN4.HideSelection = true;

            this.txtQMaxDN4.LabelTextId = "QMAXDN";

            this.txtQMaxDN4.LeftLabel = 0;

            this.txtQMaxDN4.LeftText = 130;

            this.txtQMaxDN4.LeftUnit = 236;

            this.txtQMaxDN4.Lines = new string[0];

            this.txtQMaxDN4.Location = new System.Drawing.Point(8, 78);

            this.txtQMaxDN4.MaxLength = 32767;

            this.txtQMaxDN4.MaxLimt = "";

            this.txtQMaxDN4.MinLimt = "";

            this.txtQMaxDN4.Multiline = false;

            this.txtQMaxDN4.Name = "txtQMaxDN4";

            this.txtQMaxDN4.ObjectNameDispVal = "";

            this.txtQMaxDN4.ObjectNameText = "SVMeasurement_QvMaxDN";

            this.txtQMaxDN4.ObjectNameUnit = "SVMeasurement_QvUnitCode";

            this.txtQMaxDN4.PasswordChar = '\0';

            this.txtQMaxDN4.ReadOnly = true;

            this.txtQMaxDN4.RegisterStatusText = false;

            this.txtQMaxDN4.RegisterStatusUnit = false;

            this.txtQMaxDN4.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtQMaxDN4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;

            this.txtQMaxDN4.SetPrecision = -1;

            this.txtQMaxDN4.ShowIcon = false;

            this.txtQMaxDN4.Size = new System.Drawing.Size(277, 20);

            this.txtQMaxDN4.SuppressResize = true;

            this.txtQMaxDN4.TabIndex = 2;

            this.txtQMaxDN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.txtQMaxDN4.TextWidth = 100;

            this.txtQMaxDN4.ToolTipIcon = null;

            this.txtQMaxDN4.ToolTipText = "";

            this.txtQMaxDN4.UnitTextId = "";

            this.txtQMaxDN4.UseSystemPasswordChar = false;

            this.txtQMaxDN4.VisibleLabel = true;

            this.txtQMaxDN4.VisibleUnit = true;

            this.txtQMaxDN4.WidthLabel = 100;

            this.txtQMaxDN4.WidthUnit = 40;

            this.txtQMaxDN4.WordWrap = true;

            // 

            // cmbForceReplace1

            // 

            this.cmbForceReplace1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbForceReplace1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbForceReplace1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.cmbForceReplace1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.cmbForceReplace1.BackColorControl = System.Drawing.SystemColors.Window;

            this.cmbForceReplace1.CaptionLabel = "Force Replace";

            this.cmbForceReplace1.CaptionUnit = null;

            this.cmbForceReplace1.ComboWidth = 173;

            this.cmbForceReplace1.CycleTimeCombo = ((short)(0));

            this.cmbForceReplace1.DataSource = null;

            this.cmbForceReplace1.DrawMode = System.Windows.Forms.DrawMode.Normal;

            this.cmbForceReplace1.DropDownHeight = 106;

            this.cmbForceReplace1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.cmbForceReplace1.DropDownWidth = 100;

            this.cmbForceReplace1.Editable = true;

            this.cmbForceReplace1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

            this.cmbForceReplace1.FormatInfo = null;

            this.cmbForceReplace1.FormattingEnabled = true;

            this.cmbForceReplace1.IntegralHeight = true;

            this.cmbForceReplace1.ItemHeight = 13;

            this.cmbForceReplace1.LabelTextId = "Force Replace";

            this.cmbForceReplace1.LeftCombo = 130;

            this.cmbForceReplace1.LeftLabel = 0;

            this.cmbForceReplace1.LeftUnit = 309;

            this.cmbForceReplace1.Location = new System.Drawing.Point(8, 107);

            this.cmbForceReplace1.MaxDropDownItems = 8;

            this.cmbForceReplace1.MaxLength = 0;

            this.cmbForceReplace1.Name = "cmbForceReplace1";

            this.cmbForceReplace1.ObjectNameCombo = "Coordinator_forceReplace";

            this.cmbForceReplace1.ObjectNameUnit = "";

            this.cmbForceReplace1.RegisterStatusCombo = false;

            this.cmbForceReplace1.RegisterStatusUnit = false;

            this.cmbForceReplace1.SelectedIndex = -1;

            this.cmbForceReplace1.SelectedItem = null;

            this.cmbForceReplace1.SelectedValue = null;

            this.cmbForceReplace1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;

            this.cmbForceReplace1.ShowIcon = false;

            this.cmbForceReplace1.Size = new System.Drawing.Size(326, 21);

            this.cmbForceReplace1.Sorted = false;

            this.cmbForceReplace1.SuppressResize = true;

            this.cmbForceReplace1.TabIndex = 3;

            this.cmbForceReplace1.ToolTipIcon = null;

            this.cmbForceReplace1.ToolTipText = "";

            this.cmbForceReplace1.UnitTextId = "";

            this.cmbForceReplace1.VisibleLabel = true;

            this.cmbForceReplace1.VisibleUnit = true;

            this.cmbForceReplace1.WidthLabel = 100;

            this.cmbForceReplace1.WidthUnit = 15;

            // 

            // btnWriteStatusToDeivce1

            // 

            this.btnWriteStatusToDeivce1.Location = new System.Drawing.Point(428, 49);

            this.btnWriteStatusToDeivce1.Name = "btnWriteStatusToDeivce1";

            this.btnWriteStatusToDeivce1.Size = new System.Drawing.Size(199, 21);

            this.btnWriteStatusToDeivce1.TabIndex = 4;

            this.btnWriteStatusToDeivce1.Text = "Write Status To Deivce";

            this.btnWriteStatusToDeivce1.Click += new System.EventHandler(this.BtnWriteStatusToDeivce1Click);

            // 

            // btnWriteMaxDNValuetoDevice1

            // 

            this.btnWriteMaxDNValuetoDevice1.Location = new System.Drawing.Point(428, 78);

            this.btnWriteMaxDNValuetoDevice1.Name = "btnWriteMaxDNValuetoDevice1";

            this.btnWriteMaxDNValuetoDevice1.Size = new System.Drawing.Size(200, 23);

            this.btnWriteMaxDNValuetoDevice1.TabIndex = 5;

            this.btnWriteMaxDNValuetoDevice1.Text = "Write MaxDN Value to Device";

            this.btnWriteMaxDNValuetoDevice1.Click += new System.EventHandler(this.BtnWriteMaxDnValuetoDevice1Click);

            // 

            // btnForceReplace

            // 

            this.btnForceReplace.Location = new System.Drawing.Point(427, 107);

            this.btnForceReplace.Name = "btnForceReplace";

            this.btnForceReplace.Size = new System.Drawing.Size(200, 21);

            this.btnForceReplace.TabIndex = 6;

            this.btnForceReplace.Text = "Write Force Replace";

            this.btnForceReplace.Click += new System.EventHandler(this.btnButton1_Click);

            // 

            // btnValidatePassword1

            // 

            this.btnValidatePassword1.Location = new System.Drawing.Point(428, 19);

            this.btnValidatePassword1.Name = "btnValidatePassword1";

            this.btnValidatePassword1.Size = new System.Drawing.Size(199, 24);

            this.btnValidatePassword1.TabIndex = 7;

            this.btnValidatePassword1.Text = "Validate Password";

            this.btnValidatePassword1.Click += new System.EventHandler(this.BtnValidatePassword1Click);

            // 

            // grpGeneral1

            // 

            this.grpGeneral1.Controls.Add(this.cmbKLinearization1);

            this.grpGeneral1.Controls.Add(this.btnWriteKtoDevice1);

            this.grpGeneral1.Location = new System.Drawing.Point(8, 181);

            this.grpGeneral1.Name = "grpGeneral1";

            this.grpGeneral1.Size = new System.Drawing.Size(980, 57);

            this.grpGeneral1.TabIndex = 1;

            this.grpGeneral1.TabStop = false;

            this.grpGeneral1.Text = "General";

            // 

            // cmbKLinearization1

            // 

            this.cmbKLinearization1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbKLinearization1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbKLinearization1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.cmbKLinearization1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.cmbKLinearization1.BackColorControl = System.Drawing.SystemColors.Window;

            this.cmbKLinearization1.CaptionLabel = "K-Linearization";

            this.cmbKLinearization1.CaptionUnit = null;

            this.cmbKLinearization1.ComboWidth = 173;

            this.cmbKLinearization1.CycleTimeCombo = ((short)(0));

            this.cmbKLinearization1.DataSource = null;

            this.cmbKLinearization1.DrawMode = System.Windows.Forms.DrawMode.Normal;

            this.cmbKLinearization1.DropDownHeight = 106;

            this.cmbKLinearization1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.cmbKLinearization1.DropDownWidth = 100;

            this.cmbKLinearization1.Editable = true;

            this.cmbKLinearization1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

            this.cmbKLinearization1.FormatInfo = null;

            this.cmbKLinearization1.FormattingEnabled = true;

            this.cmbKLinearization1.IntegralHeight = true;

            this.cmbKLinearization1.ItemHeight = 13;

            this.cmbKLinearization1.LabelTextId = "KLINEARIZATION";

            this.cmbKLinearization1.LeftCombo = 130;

            this.cmbKLinearization1.LeftLabel = 0;

            this.cmbKLinearization1.LeftUnit = 309;

            this.cmbKLinearization1.Location = new System.Drawing.Point(8, 20);

            this.cmbKLinearization1.MaxDropDownItems = 8;

            this.cmbKLinearization1.MaxLength = 0;

            this.cmbKLinearization1.Name = "cmbKLinearization1";

            this.cmbKLinearization1.ObjectNameCombo = "SVMeasurement_KLinearisation";

            this.cmbKLinearization1.ObjectNameUnit = "";

            this.cmbKLinearization1.RegisterStatusCombo = false;

            this.cmbKLinearization1.RegisterStatusUnit = false;

            this.cmbKLinearization1.SelectedIndex = -1;

            this.cmbKLinearization1.SelectedItem = null;

            this.cmbKLinearization1.SelectedValue = null;

            this.cmbKLinearization1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;

            this.cmbKLinearization1.ShowIcon = false;

            this.cmbKLinearization1.Size = new System.Drawing.Size(326, 21);

            this.cmbKLinearization1.Sorted = false;

            this.cmbKLinearization1.SuppressResize = true;

            this.cmbKLinearization1.TabIndex = 0;

            this.cmbKLinearization1.ToolTipIcon = null;

            this.cmbKLinearization1.ToolTipText = "";

            this.cmbKLinearization1.UnitTextId = "";

            this.cmbKLinearization1.VisibleLabel = true;

            this.cmbKLinearization1.VisibleUnit = true;

            this.cmbKLinearization1.WidthLabel = 100;

            this.cmbKLinearization1.WidthUnit = 15;

            // 

            // btnWriteKtoDevice1

            // 

            this.btnWriteKtoDevice1.Location = new System.Drawing.Point(428, 19);

            this.btnWriteKtoDevice1.Name = "btnWriteKtoDevice1";

            this.btnWriteKtoDevice1.Size = new System.Drawing.Size(199, 22);

            this.btnWriteKtoDevice1.TabIndex = 1;

            this.btnWriteKtoDevice1.Text = " Write K to Device";

            this.btnWriteKtoDevice1.Click += new System.EventHandler(this.BtnWriteKtoDevice1Click);

            // 

            // grpFunctionActivate1

            // 

            this.grpFunctionActivate1.Controls.Add(this.button1);

            this.grpFunctionActivate1.Controls.Add(this.cmbInternalRTD);

            this.grpFunctionActivate1.Controls.Add(this.btnActivateRTD1);

            this.grpFunctionActivate1.Controls.Add(this.txtInternalRTDCode1);

            this.grpFunctionActivate1.Controls.Add(this.txtInternalEnergyModeEnablePassword1);

            this.grpFunctionActivate1.Controls.Add(this.btnActivateEnergyMode1);

            this.grpFunctionActivate1.Location = new System.Drawing.Point(8, 532);

            this.grpFunctionActivate1.Name = "grpFunctionActivate1";

            this.grpFunctionActivate1.Size = new System.Drawing.Size(708, 129);

            this.grpFunctionActivate1.TabIndex = 4;

            this.grpFunctionActivate1.TabStop = false;

            this.grpFunctionActivate1.Text = "Function Activate";

            // 

            // button1

            // 

            this.button1.Location = new System.Drawing.Point(503, 17);

            this.button1.Name = "button1";

            this.button1.Size = new System.Drawing.Size(199, 23);

            this.button1.TabIndex = 9;

            this.button1.Text = "Set RTD Type";

            this.button1.Click += new System.EventHandler(this.Button1Click);

            // 

            // cmbInternalRTD

            // 

            this.cmbInternalRTD.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbInternalRTD.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbInternalRTD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.cmbInternalRTD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.cmbInternalRTD.BackColorControl = System.Drawing.SystemColors.Window;

            this.cmbInternalRTD.CaptionLabel = "Internal RTD Type";

            this.cmbInternalRTD.CaptionUnit = null;

            this.cmbInternalRTD.ComboWidth = 120;

            this.cmbInternalRTD.CycleTimeCombo = ((short)(0));

            this.cmbInternalRTD.DataSource = null;

            this.cmbInternalRTD.DrawMode = System.Windows.Forms.DrawMode.Normal;

            this.cmbInternalRTD.DropDownHeight = 106;

            this.cmbInternalRTD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            this.cmbInternalRTD.DropDownWidth = 100;

            this.cmbInternalRTD.Editable = true;

            this.cmbInternalRTD.Enabled = false;

            this.cmbInternalRTD.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

            this.cmbInternalRTD.FormatInfo = null;

            this.cmbInternalRTD.FormattingEnabled = true;

            this.cmbInternalRTD.IntegralHeight = true;

            this.cmbInternalRTD.ItemHeight = 13;

            this.cmbInternalRTD.LabelTextId = "Internal RTD Type";

            this.cmbInternalRTD.LeftCombo = 230;

            this.cmbInternalRTD.LeftLabel = 0;

            this.cmbInternalRTD.LeftUnit = 356;

            this.cmbInternalRTD.Location = new System.Drawing.Point(8, 20);

            this.cmbInternalRTD.MaxDropDownItems = 8;

            this.cmbInternalRTD.MaxLength = 0;

            this.cmbInternalRTD.Name = "cmbInternalRTD";

            this.cmbInternalRTD.ObjectNameCombo = "Coordinator_intRTDType";

            this.cmbInternalRTD.ObjectNameUnit = "";

            this.cmbInternalRTD.RegisterStatusCombo = false;

            this.cmbInternalRTD.RegisterStatusUnit = false;

            this.cmbInternalRTD.SelectedIndex = -1;

            this.cmbInternalRTD.SelectedItem = null;

            this.cmbInternalRTD.SelectedValue = null;

            this.cmbInternalRTD.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;

            this.cmbInternalRTD.ShowIcon = false;

            this.cmbInternalRTD.Size = new System.Drawing.Size(373, 21);

            this.cmbInternalRTD.Sorted = false;

            this.cmbInternalRTD.SuppressResize = true;

            this.cmbInternalRTD.TabIndex = 8;

            this.cmbInternalRTD.ToolTipIcon = null;

            this.cmbInternalRTD.ToolTipText = "Meter size of the vortex body";

            this.cmbInternalRTD.UnitTextId = "";

            this.cmbInternalRTD.VisibleLabel = true;

            this.cmbInternalRTD.VisibleUnit = true;

            this.cmbInternalRTD.WidthLabel = 200;

            this.cmbInternalRTD.WidthUnit = 15;

            // 

            // btnActivateRTD1

            // 

            this.btnActivateRTD1.Location = new System.Drawing.Point(503, 46);

            this.btnActivateRTD1.Name = "btnActivateRTD1";

            this.btnActivateRTD1.Size = new System.Drawing.Size(199, 23);

            this.btnActivateRTD1.TabIndex = 7;

            this.btnActivateRTD1.Text = "Activate RTD";

            this.btnActivateRTD1.Click += new System.EventHandler(this.btnActivateRTD1_Click);

            // 

            // txtInternalRTDCode1

            // 

            this.txtInternalRTDCode1.AcceptsReturn = false;

            this.txtInternalRTDCode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtInternalRTDCode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtInternalRTDCode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtInternalRTDCode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtInternalRTDCode1.AutoSize = true;

            this.txtInternalRTDCode1.BackColorControl = System.Drawing.SystemColors.Window;

            this.txtInternalRTDCode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.txtInternalRTDCode1.CaptionLabel = "Internal RTD  Code";

            this.txtInternalRTDCode1.CaptionUnit = "";

            this.txtInternalRTDCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;

            this.txtInternalRTDCode1.CycleTimeText = ((short)(0));

            this.txtInternalRTDCode1.CycleTimeUnit = ((short)(0));

            this.txtInternalRTDCode1.HideSelection = true;

            this.txtInternalRTDCode1.LabelTextId = "Int. RTD Password";

            this.txtInternalRTDCode1.LeftLabel = 0;

            this.txtInternalRTDCode1.LeftText = 230;

            this.txtInternalRTDCode1.LeftUnit = 336;

            this.txtInternalRTDCode1.Lines = new string[0];

            this.txtInternalRTDCode1.Location = new System.Drawing.Point(8, 49);

            this.txtInternalRTDCode1.MaxLength = 32767;

            this.txtInternalRTDCode1.MaxLimt = "";

            this.txtInternalRTDCode1.MinLimt = "";

            this.txtInternalRTDCode1.Multiline = false;

            this.txtInternalRTDCode1.Name = "txtInternalRTDCode1";

            this.txtInternalRTDCode1.ObjectNameDispVal = "";

            this.txtInternalRTDCode1.ObjectNameText = "Coordinator_internalRTDPassword";

            this.txtInternalRTDCode1.ObjectNameUnit = "";

            this.txtInternalRTDCode1.PasswordChar = '\0';

            this.txtInternalRTDCode1.ReadOnly = false;

            this.txtInternalRTDCode1.RegisterStatusText = false;

            this.txtInternalRTDCode1.RegisterStatusUnit = false;

            this.txtInternalRTDCode1.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtInternalRTDCode1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;

            this.txtInternalRTDCode1.SetPrecision = -1;

            this.txtInternalRTDCode1.ShowIcon = false;

            this.txtInternalRTDCode1.Size = new System.Drawing.Size(353, 20);

            this.txtInternalRTDCode1.SuppressResize = true;

            this.txtInternalRTDCode1.TabIndex = 6;

            this.txtInternalRTDCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.txtInternalRTDCode1.TextWidth = 100;

            this.txtInternalRTDCode1.ToolTipIcon = null;

            this.txtInternalRTDCode1.ToolTipText = "To Enable Internal  RTD sensor.";

            this.txtInternalRTDCode1.UnitTextId = "";

            this.txtInternalRTDCode1.UseSystemPasswordChar = false;

            this.txtInternalRTDCode1.VisibleLabel = true;

            this.txtInternalRTDCode1.VisibleUnit = true;

            this.txtInternalRTDCode1.WidthLabel = 200;

            this.txtInternalRTDCode1.WidthUnit = 15;

            this.txtInternalRTDCode1.WordWrap = true;

            // 

            // txtInternalEnergyModeEnablePassword1

            // 

            this.txtInternalEnergyModeEnablePassword1.AcceptsReturn = false;

            this.txtInternalEnergyModeEnablePassword1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtInternalEnergyModeEnablePassword1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtInternalEnergyModeEnablePassword1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtInternalEnergyModeEnablePassword1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtInternalEnergyModeEnablePassword1.AutoSize = true;

            this.txtInternalEnergyModeEnablePassword1.BackColorControl = System.Drawing.SystemColors.Window;

            this.txtInternalEnergyModeEnablePassword1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.txtInternalEnergyModeEnablePassword1.CaptionLabel = "Internal Energy Mode Enable Password";

            this.txtInternalEnergyModeEnablePassword1.CaptionUnit = "";

            this.txtInternalEnergyModeEnablePassword1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;

            this.txtInternalEnergyModeEnablePassword1.CycleTimeText = ((short)(0));

            this.txtInternalEnergyModeEnablePassword1.CycleTimeUnit = ((short)(0));

            this.txtInternalEnergyModeEnablePassword1.HideSelection = true;

            this.txtInternalEnergyModeEnablePassword1.LabelTextId = "Energy Mode Password";

            this.txtInternalEnergyModeEnablePassword1.LeftLabel = 0;

            this.txtInternalEnergyModeEnablePassword1.LeftText = 230;

            this.txtInternalEnergyModeEnablePassword1.LeftUnit = 336;

            this.txtInternalEnergyModeEnablePassword1.Lines = new string[0];

            this.txtInternalEnergyModeEnablePassword1.Location = new System.Drawing.Point(9, 86);

            this.txtInternalEnergyModeEnablePassword1.MaxLength = 32767;

            this.txtInternalEnergyModeEnablePassword1.MaxLimt = "";

            this.txtInternalEnergyModeEnablePassword1.MinLimt = "";

            this.txtInternalEnergyModeEnablePassword1.Multiline = false;

            this.txtInternalEnergyModeEnablePassword1.Name = "txtInternalEnergyModeEnablePassword1";

            this.txtInternalEnergyModeEnablePassword1.ObjectNameDispVal = "";

            this.txtInternalEnergyModeEnablePassword1.ObjectNameText = "Coordinator_energyFlowPassword";

            this.txtInternalEnergyModeEnablePassword1.ObjectNameUnit = "";

            this.txtInternalEnergyModeEnablePassword1.PasswordChar = '\0';

            this.txtInternalEnergyModeEnablePassword1.ReadOnly = false;

            this.txtInternalEnergyModeEnablePassword1.RegisterStatusText = false;

            this.txtInternalEnergyModeEnablePassword1.RegisterStatusUnit = false;

            this.txtInternalEnergyModeEnablePassword1.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtInternalEnergyModeEnablePassword1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;

            this.txtInternalEnergyModeEnablePassword1.SetPrecision = -1;

            this.txtInternalEnergyModeEnablePassword1.ShowIcon = false;

            this.txtInternalEnergyModeEnablePassword1.Size = new System.Drawing.Size(352, 20);

            this.txtInternalEnergyModeEnablePassword1.SuppressResize = true;

            this.txtInternalEnergyModeEnablePassword1.TabIndex = 1;

            this.txtInternalEnergyModeEnablePassword1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.txtInternalEnergyModeEnablePassword1.TextWidth = 100;

            this.txtInternalEnergyModeEnablePassword1.ToolTipIcon = null;

            this.txtInternalEnergyModeEnablePassword1.ToolTipText = "";

            this.txtInternalEnergyModeEnablePassword1.UnitTextId = "";

            this.txtInternalEnergyModeEnablePassword1.UseSystemPasswordChar = false;

            this.txtInternalEnergyModeEnablePassword1.VisibleLabel = true;

            this.txtInternalEnergyModeEnablePassword1.VisibleUnit = true;

            this.txtInternalEnergyModeEnablePassword1.WidthLabel = 200;

            this.txtInternalEnergyModeEnablePassword1.WidthUnit = 15;

            this.txtInternalEnergyModeEnablePassword1.WordWrap = true;

            // 

            // btnActivateEnergyMode1

            // 

            this.btnActivateEnergyMode1.Location = new System.Drawing.Point(503, 83);

            this.btnActivateEnergyMode1.Name = "btnActivateEnergyMode1";

            this.btnActivateEnergyMode1.Size = new System.Drawing.Size(199, 23);

            this.btnActivateEnergyMode1.TabIndex = 3;

            this.btnActivateEnergyMode1.Text = "Activate Energy Mode";

            this.btnActivateEnergyMode1.Click += new System.EventHandler(this.BtnActivateEnergyMode1Click);

            // 

            // grpChangeTransmitterDetails1

            // 

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterType2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterID2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterSAPERPno2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterCalibrationDate2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterCalibrationCertification2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.txtTransmitterCalibrationLocation2);

            this.grpChangeTransmitterDetails1.Controls.Add(this.btnChangeTransmitterDetails1);

            this.grpChangeTransmitterDetails1.Location = new System.Drawing.Point(7, 667);

            this.grpChangeTransmitterDetails1.Name = "grpChangeTransmitterDetails1";

            this.grpChangeTransmitterDetails1.Size = new System.Drawing.Size(709, 145);

            this.grpChangeTransmitterDetails1.TabIndex = 5;

            this.grpChangeTransmitterDetails1.TabStop = false;

            this.grpChangeTransmitterDetails1.Text = "Change Transmitter  Details";

            // 

            // txtTransmitterType2

            // 

            this.txtTransmitterType2.AcceptsReturn = false;

            this.txtTransmitterType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtTransmitterType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtTransmitterType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtTransmitterType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtTransmitterType2.AutoSize = true;

            this.txtTransmitterType2.BackColorControl = System.Drawing.SystemColors.Window;

            this.txtTransmitterType2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.txtTransmitterType2.CaptionLabel = "Transmitter  Type";

            this.txtTransmitterType2.CaptionUnit = "";

            this.txtTransmitterType2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;

            this.txtTransmitterType2.CycleTimeText = ((short)(0));

            this.txtTransmitterType2.CycleTimeUnit = ((short)(0));

            this.txtTransmitterType2.HideSelection = true;

            this.txtTransmitterType2.LabelTextId = "Transmitter  Type";

            this.txtTransmitterType2.LeftLabel = 0;

            this.txtTransmitterType2.LeftText = 160;

            this.txtTransmitterType2.LeftUnit = 246;

            this.txtTransmitterType2.Lines = new string[0];

            this.txtTransmitterType2.Location = new System.Drawing.Point(8, 20);

            this.txtTransmitterType2.MaxLength = 32767;

            this.txtTransmitterType2.MaxLimt = "";

            this.txtTransmitterType2.MinLimt = "";

            this.txtTransmitterType2.Multiline = false;

            this.txtTransmitterType2.Name = "txtTransmitterType2";

            this.txtTransmitterType2.ObjectNameDispVal = "";

            this.txtTransmitterType2.ObjectNameText = "ElettronicServices_tranType";

            this.txtTransmitterType2.ObjectNameUnit = "";

            this.txtTransmitterType2.PasswordChar = '\0';

            this.txtTransmitterType2.ReadOnly = false;

            this.txtTransmitterType2.RegisterStatusText = false;

            this.txtTransmitterType2.RegisterStatusUnit = false;

            this.txtTransmitterType2.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtTransmitterType2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;

            this.txtTransmitterType2.SetPrecision = -1;

            this.txtTransmitterType2.ShowIcon = false;

            this.txtTransmitterType2.Size = new System.Drawing.Size(262, 20);

            this.txtTransmitterType2.SuppressResize = true;

            this.txtTransmitterType2.TabIndex = 0;

            this.txtTransmitterType2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;

            this.txtTransmitterType2.TextWidth = 80;

            this.txtTransmitterType2.ToolTipIcon = null;

            this.txtTransmitterType2.ToolTipText = "Transmitter  Type";

            this.txtTransmitterType2.UnitTextId = "";

            this.txtTransmitterType2.UseSystemPasswordChar = false;

            this.txtTransmitterType2.VisibleLabel = true;

            this.txtTransmitterType2.VisibleUnit = true;

            this.txtTransmitterType2.WidthLabel = 130;

            this.txtTransmitterType2.WidthUnit = 15;

            this.txtTransmitterType2.WordWrap = true;

            // 

            // txtTransmitterID2

            // 

            this.txtTransmitterID2.AcceptsReturn = false;

            this.txtTransmitterID2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtTransmitterID2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtTransmitterID2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;

            this.txtTransmitterID2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;

            this.txtTransmitterID2.AutoSize = true;

            this.InitializeComponentPart2();

            this.InitializeComponentPart3();

            this.InitializeComponentPart4();

            this.InitializeComponentPart5();

            this.InitializeComponentPart6();

        }

    }

}
