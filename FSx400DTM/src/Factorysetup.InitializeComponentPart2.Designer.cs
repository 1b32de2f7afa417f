#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using FSx400DTM;
using Jigfdt.Fdt100;

#endregion

namespace FSx400DTM
{
    public partial class Factorysetup : UserControl, IView
    {
        #region Constructor
        /// <summary>
        /// Sets position, caption, object name and read-only state for transmitter and sensor
        /// fields.
        /// </summary>
        void InitializeComponentPart2()
        {
            // 
            // txtTransmitterID2
            // 
            this.txtTransmitterID2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTransmitterID2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTransmitterID2.CaptionLabel = "Transmitter ID";
            this.txtTransmitterID2.CaptionUnit = "";
            this.txtTransmitterID2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTransmitterID2.CycleTimeText = ((short)(0));
            this.txtTransmitterID2.CycleTimeUnit = ((short)(0));
            this.txtTransmitterID2.HideSelection = true;
            this.txtTransmitterID2.LabelTextId = "Transmitter ID";
            this.txtTransmitterID2.LeftLabel = 0;
            this.txtTransmitterID2.LeftText = 160;
            this.txtTransmitterID2.LeftUnit = 246;
            this.txtTransmitterID2.Lines = new string[0];
            this.txtTransmitterID2.Location = new System.Drawing.Point(8, 49);
            this.txtTransmitterID2.MaxLength = 32767;
            this.txtTransmitterID2.MaxLimt = "";
            this.txtTransmitterID2.MinLimt = "";
            this.txtTransmitterID2.Multiline = false;
            this.txtTransmitterID2.Name = "txtTransmitterID2";
            this.txtTransmitterID2.ObjectNameDispVal = "";
            this.txtTransmitterID2.ObjectNameText = "ElettronicServices_tranID";
            this.txtTransmitterID2.ObjectNameUnit = "";
            this.txtTransmitterID2.PasswordChar = '\0';
            this.txtTransmitterID2.ReadOnly = false;
            this.txtTransmitterID2.RegisterStatusText = false;
            this.txtTransmitterID2.RegisterStatusUnit = false;
            this.txtTransmitterID2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransmitterID2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtTransmitterID2.SetPrecision = -1;
            this.txtTransmitterID2.ShowIcon = false;
            this.txtTransmitterID2.Size = new System.Drawing.Size(262, 20);
            this.txtTransmitterID2.SuppressResize = true;
            this.txtTransmitterID2.TabIndex = 1;
            this.txtTransmitterID2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTransmitterID2.TextWidth = 80;
            this.txtTransmitterID2.ToolTipIcon = null;
            this.txtTransmitterID2.ToolTipText = "Transmitter  ID";
            this.txtTransmitterID2.UnitTextId = "";
            this.txtTransmitterID2.UseSystemPasswordChar = false;
            this.txtTransmitterID2.VisibleLabel = true;
            this.txtTransmitterID2.VisibleUnit = true;
            this.txtTransmitterID2.WidthLabel = 130;
            this.txtTransmitterID2.WidthUnit = 15;
            this.txtTransmitterID2.WordWrap = true;
            // 
            // txtTransmitterSAPERPno2
            // 
            this.txtTransmitterSAPERPno2.AcceptsReturn = false;
            this.txtTransmitterSAPERPno2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterSAPERPno2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterSAPERPno2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTransmitterSAPERPno2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTransmitterSAPERPno2.AutoSize = true;
            this.txtTransmitterSAPERPno2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTransmitterSAPERPno2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTransmitterSAPERPno2.CaptionLabel = "Transmitter SAP ERP no.";
            this.txtTransmitterSAPERPno2.CaptionUnit = "";
            this.txtTransmitterSAPERPno2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTransmitterSAPERPno2.CycleTimeText = ((short)(0));
            this.txtTransmitterSAPERPno2.CycleTimeUnit = ((short)(0));
            this.txtTransmitterSAPERPno2.HideSelection = true;
            this.txtTransmitterSAPERPno2.LabelTextId = "Transmitter SAP ERP no.";
            this.txtTransmitterSAPERPno2.LeftLabel = 0;
            this.txtTransmitterSAPERPno2.LeftText = 160;
            this.txtTransmitterSAPERPno2.LeftUnit = 246;
            this.txtTransmitterSAPERPno2.Lines = new string[0];
            this.txtTransmitterSAPERPno2.Location = new System.Drawing.Point(8, 78);
            this.txtTransmitterSAPERPno2.MaxLength = 32767;
            this.txtTransmitterSAPERPno2.MaxLimt = "";
            this.txtTransmitterSAPERPno2.MinLimt = "";
            this.txtTransmitterSAPERPno2.Multiline = false;
            this.txtTransmitterSAPERPno2.Name = "txtTransmitterSAPERPno2";
            this.txtTransmitterSAPERPno2.ObjectNameDispVal = "";
            this.txtTransmitterSAPERPno2.ObjectNameText = "ElettronicServices_tranSapErpNo";
            this.txtTransmitterSAPERPno2.ObjectNameUnit = "";
            this.txtTransmitterSAPERPno2.PasswordChar = '\0';
            this.txtTransmitterSAPERPno2.ReadOnly = false;
            this.txtTransmitterSAPERPno2.RegisterStatusText = false;
            this.txtTransmitterSAPERPno2.RegisterStatusUnit = false;
            this.txtTransmitterSAPERPno2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransmitterSAPERPno2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtTransmitterSAPERPno2.SetPrecision = -1;
            this.txtTransmitterSAPERPno2.ShowIcon = false;
            this.txtTransmitterSAPERPno2.Size = new System.Drawing.Size(262, 20);
            this.txtTransmitterSAPERPno2.SuppressResize = true;
            this.txtTransmitterSAPERPno2.TabIndex = 2;
            this.txtTransmitterSAPERPno2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTransmitterSAPERPno2.TextWidth = 80;
            this.txtTransmitterSAPERPno2.ToolTipIcon = null;
            this.txtTransmitterSAPERPno2.ToolTipText = "TranSapErpNo.";
            this.txtTransmitterSAPERPno2.UnitTextId = "";
            this.txtTransmitterSAPERPno2.UseSystemPasswordChar = false;
            this.txtTransmitterSAPERPno2.VisibleLabel = true;
            this.txtTransmitterSAPERPno2.VisibleUnit = true;
            this.txtTransmitterSAPERPno2.WidthLabel = 130;
            this.txtTransmitterSAPERPno2.WidthUnit = 15;
            this.txtTransmitterSAPERPno2.WordWrap = true;
            // 
            // txtTransmitterCalibrationDate2
            // 
            this.txtTransmitterCalibrationDate2.AcceptsReturn = false;
            this.txtTransmitterCalibrationDate2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationDate2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationDate2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTransmitterCalibrationDate2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTransmitterCalibrationDate2.AutoSize = true;
            this.txtTransmitterCalibrationDate2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTransmitterCalibrationDate2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTransmitterCalibrationDate2.CaptionLabel = "Transmitter Calibration Date";
            this.txtTransmitterCalibrationDate2.CaptionUnit = "";
            this.txtTransmitterCalibrationDate2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTransmitterCalibrationDate2.CycleTimeText = ((short)(0));
            this.txtTransmitterCalibrationDate2.CycleTimeUnit = ((short)(0));
            this.txtTransmitterCalibrationDate2.HideSelection = true;
            this.txtTransmitterCalibrationDate2.LabelTextId = "Cal. Date";
            this.txtTransmitterCalibrationDate2.LeftLabel = 0;
            this.txtTransmitterCalibrationDate2.LeftText = 230;
            this.txtTransmitterCalibrationDate2.LeftUnit = 316;
            this.txtTransmitterCalibrationDate2.Lines = new string[0];
            this.txtTransmitterCalibrationDate2.Location = new System.Drawing.Point(354, 19);
            this.txtTransmitterCalibrationDate2.MaxLength = 32767;
            this.txtTransmitterCalibrationDate2.MaxLimt = "";
            this.txtTransmitterCalibrationDate2.MinLimt = "";
            this.txtTransmitterCalibrationDate2.Multiline = false;
            this.txtTransmitterCalibrationDate2.Name = "txtTransmitterCalibrationDate2";
            this.txtTransmitterCalibrationDate2.ObjectNameDispVal = "";
            this.txtTransmitterCalibrationDate2.ObjectNameText = "ElettronicServices_tranCalDate";
            this.txtTransmitterCalibrationDate2.ObjectNameUnit = "";
            this.txtTransmitterCalibrationDate2.PasswordChar = '\0';
            this.txtTransmitterCalibrationDate2.ReadOnly = true;
            this.txtTransmitterCalibrationDate2.RegisterStatusText = false;
            this.txtTransmitterCalibrationDate2.RegisterStatusUnit = false;
            this.txtTransmitterCalibrationDate2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransmitterCalibrationDate2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtTransmitterCalibrationDate2.SetPrecision = -1;
            this.txtTransmitterCalibrationDate2.ShowIcon = false;
            this.txtTransmitterCalibrationDate2.Size = new System.Drawing.Size(332, 20);
            this.txtTransmitterCalibrationDate2.SuppressResize = true;
            this.txtTransmitterCalibrationDate2.TabIndex = 4;
            this.txtTransmitterCalibrationDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTransmitterCalibrationDate2.TextWidth = 80;
            this.txtTransmitterCalibrationDate2.ToolTipIcon = null;
            this.txtTransmitterCalibrationDate2.ToolTipText = "Transmitter Calibration Date";
            this.txtTransmitterCalibrationDate2.UnitTextId = "";
            this.txtTransmitterCalibrationDate2.UseSystemPasswordChar = false;
            this.txtTransmitterCalibrationDate2.VisibleLabel = true;
            this.txtTransmitterCalibrationDate2.VisibleUnit = true;
            this.txtTransmitterCalibrationDate2.WidthLabel = 200;
            this.txtTransmitterCalibrationDate2.WidthUnit = 15;
            this.txtTransmitterCalibrationDate2.WordWrap = true;
            // 
            // txtTransmitterCalibrationCertification2
            // 
            this.txtTransmitterCalibrationCertification2.AcceptsReturn = false;
            this.txtTransmitterCalibrationCertification2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationCertification2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationCertification2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTransmitterCalibrationCertification2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTransmitterCalibrationCertification2.AutoSize = true;
            this.txtTransmitterCalibrationCertification2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTransmitterCalibrationCertification2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTransmitterCalibrationCertification2.CaptionLabel = "Transmitter Calibration Certification";
            this.txtTransmitterCalibrationCertification2.CaptionUnit = "";
            this.txtTransmitterCalibrationCertification2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTransmitterCalibrationCertification2.CycleTimeText = ((short)(0));
            this.txtTransmitterCalibrationCertification2.CycleTimeUnit = ((short)(0));
            this.txtTransmitterCalibrationCertification2.HideSelection = true;
            this.txtTransmitterCalibrationCertification2.LabelTextId = "Cal. Cert. No.";
            this.txtTransmitterCalibrationCertification2.LeftLabel = 0;
            this.txtTransmitterCalibrationCertification2.LeftText = 230;
            this.txtTransmitterCalibrationCertification2.LeftUnit = 316;
            this.txtTransmitterCalibrationCertification2.Lines = new string[0];
            this.txtTransmitterCalibrationCertification2.Location = new System.Drawing.Point(354, 48);
            this.txtTransmitterCalibrationCertification2.MaxLength = 32767;
            this.txtTransmitterCalibrationCertification2.MaxLimt = "";
            this.txtTransmitterCalibrationCertification2.MinLimt = "";
            this.txtTransmitterCalibrationCertification2.Multiline = false;
            this.txtTransmitterCalibrationCertification2.Name = "txtTransmitterCalibrationCertification2";
            this.txtTransmitterCalibrationCertification2.ObjectNameDispVal = "";
            this.txtTransmitterCalibrationCertification2.ObjectNameText = "ElettronicServices_tranCalCertNo";
            this.txtTransmitterCalibrationCertification2.ObjectNameUnit = "";
            this.txtTransmitterCalibrationCertification2.PasswordChar = '\0';
            this.txtTransmitterCalibrationCertification2.ReadOnly = true;
            this.txtTransmitterCalibrationCertification2.RegisterStatusText = false;
            this.txtTransmitterCalibrationCertification2.RegisterStatusUnit = false;
            this.txtTransmitterCalibrationCertification2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransmitterCalibrationCertification2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtTransmitterCalibrationCertification2.SetPrecision = -1;
            this.txtTransmitterCalibrationCertification2.ShowIcon = false;
            this.txtTransmitterCalibrationCertification2.Size = new System.Drawing.Size(332, 20);
            this.txtTransmitterCalibrationCertification2.SuppressResize = true;
            this.txtTransmitterCalibrationCertification2.TabIndex = 5;
            this.txtTransmitterCalibrationCertification2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTransmitterCalibrationCertification2.TextWidth = 80;
            this.txtTransmitterCalibrationCertification2.ToolTipIcon = null;
            this.txtTransmitterCalibrationCertification2.ToolTipText = "Transmitter Calibration Certification";
            this.txtTransmitterCalibrationCertification2.UnitTextId = "";
            this.txtTransmitterCalibrationCertification2.UseSystemPasswordChar = false;
            this.txtTransmitterCalibrationCertification2.VisibleLabel = true;
            this.txtTransmitterCalibrationCertification2.VisibleUnit = true;
            this.txtTransmitterCalibrationCertification2.WidthLabel = 200;
            this.txtTransmitterCalibrationCertification2.WidthUnit = 15;
            this.txtTransmitterCalibrationCertification2.WordWrap = true;
            // 
            // txtTransmitterCalibrationLocation2
            // 
            this.txtTransmitterCalibrationLocation2.AcceptsReturn = false;
            this.txtTransmitterCalibrationLocation2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationLocation2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTransmitterCalibrationLocation2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTransmitterCalibrationLocation2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTransmitterCalibrationLocation2.AutoSize = true;
            this.txtTransmitterCalibrationLocation2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTransmitterCalibrationLocation2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTransmitterCalibrationLocation2.CaptionLabel = "Transmitter Calibration Location";
            this.txtTransmitterCalibrationLocation2.CaptionUnit = "";
            this.txtTransmitterCalibrationLocation2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTransmitterCalibrationLocation2.CycleTimeText = ((short)(0));
            this.txtTransmitterCalibrationLocation2.CycleTimeUnit = ((short)(0));
            this.txtTransmitterCalibrationLocation2.HideSelection = true;
            this.txtTransmitterCalibrationLocation2.LabelTextId = "Cal. Location";
            this.txtTransmitterCalibrationLocation2.LeftLabel = 0;
            this.txtTransmitterCalibrationLocation2.LeftText = 230;
            this.txtTransmitterCalibrationLocation2.LeftUnit = 316;
            this.txtTransmitterCalibrationLocation2.Lines = new string[0];
            this.txtTransmitterCalibrationLocation2.Location = new System.Drawing.Point(354, 77);
            this.txtTransmitterCalibrationLocation2.MaxLength = 32767;
            this.txtTransmitterCalibrationLocation2.MaxLimt = "";
            this.txtTransmitterCalibrationLocation2.MinLimt = "";
            this.txtTransmitterCalibrationLocation2.Multiline = false;
            this.txtTransmitterCalibrationLocation2.Name = "txtTransmitterCalibrationLocation2";
            this.txtTransmitterCalibrationLocation2.ObjectNameDispVal = "";
            this.txtTransmitterCalibrationLocation2.ObjectNameText = "ElettronicServices_tranCalLocation";
            this.txtTransmitterCalibrationLocation2.ObjectNameUnit = "";
            this.txtTransmitterCalibrationLocation2.PasswordChar = '\0';
            this.txtTransmitterCalibrationLocation2.ReadOnly = true;
            this.txtTransmitterCalibrationLocation2.RegisterStatusText = false;
            this.txtTransmitterCalibrationLocation2.RegisterStatusUnit = false;
            this.txtTransmitterCalibrationLocation2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTransmitterCalibrationLocation2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtTransmitterCalibrationLocation2.SetPrecision = -1;
            this.txtTransmitterCalibrationLocation2.ShowIcon = false;
            this.txtTransmitterCalibrationLocation2.Size = new System.Drawing.Size(332, 20);
            this.txtTransmitterCalibrationLocation2.SuppressResize = true;
            this.txtTransmitterCalibrationLocation2.TabIndex = 6;
            this.txtTransmitterCalibrationLocation2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTransmitterCalibrationLocation2.TextWidth = 80;
            this.txtTransmitterCalibrationLocation2.ToolTipIcon = null;
            this.txtTransmitterCalibrationLocation2.ToolTipText = "Transmitter Calibration Location";
            this.txtTransmitterCalibrationLocation2.UnitTextId = "";
            this.txtTransmitterCalibrationLocation2.UseSystemPasswordChar = false;
            this.txtTransmitterCalibrationLocation2.VisibleLabel = true;
            this.txtTransmitterCalibrationLocation2.VisibleUnit = true;
            this.txtTransmitterCalibrationLocation2.WidthLabel = 200;
            this.txtTransmitterCalibrationLocation2.WidthUnit = 15;
            this.txtTransmitterCalibrationLocation2.WordWrap = true;
            // 
            // btnChangeTransmitterDetails1
            // 
            this.btnChangeTransmitterDetails1.Location = new System.Drawing.Point(504, 114);
            this.btnChangeTransmitterDetails1.Name = "btnChangeTransmitterDetails1";
            this.btnChangeTransmitterDetails1.Size = new System.Drawing.Size(199, 25);
            this.btnChangeTransmitterDetails1.TabIndex = 7;
            this.btnChangeTransmitterDetails1.Text = "Change Transmitter  Details";
            this.btnChangeTransmitterDetails1.Click += new System.EventHandler(this.BtnChangeTransmitterDetails1Click);
            // 
            // grpChangeSensorDetails1
            // 
            this.grpChangeSensorDetails1.Controls.Add(this.dtgLabelTextUnit1);
            this.grpChangeSensorDetails1.Controls.Add(this.dtgLblCmbUnit1);
            this.grpChangeSensorDetails1.Controls.Add(this.txtSensorCalibraionDate1);
            this.grpChangeSensorDetails1.Controls.Add(this.txtSensorID3);
            this.grpChangeSensorDetails1.Controls.Add(this.cmbMeterSize4);
            this.grpChangeSensorDetails1.Controls.Add(this.txtQMaxDN5);
            this.grpChangeSensorDetails1.Controls.Add(this.cmbMeterSize5);
            this.grpChangeSensorDetails1.Controls.Add(this.txtSensorCalibrationLocation2);
            this.grpChangeSensorDetails1.Controls.Add(this.txtSensorCalibrationCertification2);
            this.grpChangeSensorDetails1.Controls.Add(this.btnChangeSensorDetails1);
            this.grpChangeSensorDetails1.Location = new System.Drawing.Point(8, 818);
            this.grpChangeSensorDetails1.Name = "grpChangeSensorDetails1";
            this.grpChangeSensorDetails1.Size = new System.Drawing.Size(708, 262);
            this.grpChangeSensorDetails1.TabIndex = 6;
            this.grpChangeSensorDetails1.TabStop = false;
            this.grpChangeSensorDetails1.Text = "Change Sensor Details";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Sensor SAP Num";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtgLabelTextUnit1.LabelTextId = "Sensor SAP Num";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 180;
            this.dtgLabelTextUnit1.LeftUnit = 410;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(286, 107);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "ElettronicServices_sensorSapErpNo";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.dtgLabelTextUnit1.SetPrecision = -1;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(404, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 10;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 224;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "Sensor Calibraion Date";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = false;
            this.dtgLabelTextUnit1.WidthLabel = 150;
            this.dtgLabelTextUnit1.WidthUnit = 44;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = "Sensor Type";
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = 144;
            this.dtgLblCmbUnit1.CycleTimeCombo = 0;
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 100;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "Sensor Type";
            this.dtgLblCmbUnit1.LeftCombo = 110;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 260;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(8, 20);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "Coordinator_converterType";
            this.dtgLblCmbUnit1.ObjectNameUnit = "";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Read;
            this.dtgLblCmbUnit1.ShowIcon = false;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(275, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = true;
            this.dtgLblCmbUnit1.TabIndex = 9;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "Meter size of the vortex body";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = true;
            this.dtgLblCmbUnit1.WidthLabel = 80;
            this.dtgLblCmbUnit1.WidthUnit = 15;
            // 
            // txtSensorCalibraionDate1
            // 
            this.txtSensorCalibraionDate1.AcceptsReturn = false;
            this.txtSensorCalibraionDate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibraionDate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibraionDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorCalibraionDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorCalibraionDate1.AutoSize = true;
            this.txtSensorCalibraionDate1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorCalibraionDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorCalibraionDate1.CaptionLabel = "SensorCalibraionDate";
            this.txtSensorCalibraionDate1.CaptionUnit = "";
            this.txtSensorCalibraionDate1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorCalibraionDate1.CycleTimeText = ((short)(0));
            this.txtSensorCalibraionDate1.CycleTimeUnit = ((short)(0));
            this.txtSensorCalibraionDate1.HideSelection = true;
            this.txtSensorCalibraionDate1.LabelTextId = "Cal. Date";
            this.txtSensorCalibraionDate1.LeftLabel = 0;
            this.txtSensorCalibraionDate1.LeftText = 180;
            this.txtSensorCalibraionDate1.LeftUnit = 410;
            this.txtSensorCalibraionDate1.Lines = new string[0];
            this.txtSensorCalibraionDate1.Location = new System.Drawing.Point(286, 77);
            this.txtSensorCalibraionDate1.MaxLength = 32767;
            this.txtSensorCalibraionDate1.MaxLimt = "";
            this.txtSensorCalibraionDate1.MinLimt = "";
            this.txtSensorCalibraionDate1.Multiline = false;
            this.txtSensorCalibraionDate1.Name = "txtSensorCalibraionDate1";
            this.txtSensorCalibraionDate1.ObjectNameDispVal = "";
            this.txtSensorCalibraionDate1.ObjectNameText = "ElettronicServices_sensorCalDate";
            this.txtSensorCalibraionDate1.ObjectNameUnit = "";
            this.txtSensorCalibraionDate1.PasswordChar = '\0';
            this.txtSensorCalibraionDate1.ReadOnly = false;
            this.txtSensorCalibraionDate1.RegisterStatusText = false;
            this.txtSensorCalibraionDate1.RegisterStatusUnit = false;
            this.txtSensorCalibraionDate1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorCalibraionDate1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtSensorCalibraionDate1.SetPrecision = -1;
            this.txtSensorCalibraionDate1.ShowIcon = true;
            this.txtSensorCalibraionDate1.Size = new System.Drawing.Size(404, 20);
            this.txtSensorCalibraionDate1.SuppressResize = true;
            this.txtSensorCalibraionDate1.TabIndex = 8;
            this.txtSensorCalibraionDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorCalibraionDate1.TextWidth = 224;
            this.txtSensorCalibraionDate1.ToolTipIcon = null;
            this.txtSensorCalibraionDate1.ToolTipText = "Sensor Calibraion Date";
            this.txtSensorCalibraionDate1.UnitTextId = "";
            this.txtSensorCalibraionDate1.UseSystemPasswordChar = false;
            this.txtSensorCalibraionDate1.VisibleLabel = true;
            this.txtSensorCalibraionDate1.VisibleUnit = false;
            this.txtSensorCalibraionDate1.WidthLabel = 150;
            this.txtSensorCalibraionDate1.WidthUnit = 44;
            this.txtSensorCalibraionDate1.WordWrap = true;
            // 
            // txtSensorID3
            // 
            this.txtSensorID3.AcceptsReturn = false;
            this.txtSensorID3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorID3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorID3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorID3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorID3.AutoSize = true;
            this.txtSensorID3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorID3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorID3.CaptionLabel = "Sensor ID";
            this.txtSensorID3.CaptionUnit = "";
            this.txtSensorID3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorID3.CycleTimeText = ((short)(0));
            this.txtSensorID3.CycleTimeUnit = ((short)(0));
            this.txtSensorID3.HideSelection = true;
            this.txtSensorID3.LabelTextId = "Sensor ID";
            this.txtSensorID3.LeftLabel = 0;
            this.txtSensorID3.LeftText = 110;
            this.txtSensorID3.LeftUnit = 216;
            this.txtSensorID3.Lines = new string[0];
            this.txtSensorID3.Location = new System.Drawing.Point(8, 49);
            this.txtSensorID3.MaxLength = 32767;
            this.txtSensorID3.MaxLimt = "";
            this.txtSensorID3.MinLimt = "";
            this.txtSensorID3.Multiline = false;
            this.txtSensorID3.Name = "txtSensorID3";
            this.txtSensorID3.ObjectNameDispVal = "";
            this.txtSensorID3.ObjectNameText = "ElettronicServices_sensorID";
            this.txtSensorID3.ObjectNameUnit = "";
            this.txtSensorID3.PasswordChar = '\0';
            this.txtSensorID3.ReadOnly = true;
            this.txtSensorID3.RegisterStatusText = false;
            this.txtSensorID3.RegisterStatusUnit = false;
            this.txtSensorID3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorID3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtSensorID3.SetPrecision = -1;
            this.txtSensorID3.ShowIcon = false;
            this.txtSensorID3.Size = new System.Drawing.Size(232, 20);
            this.txtSensorID3.SuppressResize = true;
            this.txtSensorID3.TabIndex = 1;
            this.txtSensorID3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorID3.TextWidth = 100;
            this.txtSensorID3.ToolTipIcon = null;
            this.txtSensorID3.ToolTipText = "Sensor ID Code";
            this.txtSensorID3.UnitTextId = "";
            this.txtSensorID3.UseSystemPasswordChar = false;
            this.txtSensorID3.VisibleLabel = true;
            this.txtSensorID3.VisibleUnit = true;
            this.txtSensorID3.WidthLabel = 80;
            this.txtSensorID3.WidthUnit = 15;
            this.txtSensorID3.WordWrap = true;
            // 
            // cmbMeterSize4
            // 
            this.cmbMeterSize4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeterSize4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeterSize4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeterSize4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeterSize4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeterSize4.CaptionLabel = "Meter Size";
            this.cmbMeterSize4.CaptionUnit = null;
            this.cmbMeterSize4.ComboWidth = 143;
            this.cmbMeterSize4.CycleTimeCombo = 0;
            this.cmbMeterSize4.DataSource = null;
            this.cmbMeterSize4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeterSize4.DropDownHeight = 106;
            this.cmbMeterSize4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeterSize4.DropDownWidth = 100;
            this.cmbMeterSize4.Editable = true;
            this.cmbMeterSize4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMeterSize4.FormatInfo = null;
            this.cmbMeterSize4.FormattingEnabled = true;
            this.cmbMeterSize4.IntegralHeight = true;
            this.cmbMeterSize4.ItemHeight = 13;
            this.cmbMeterSize4.LabelTextId = "Meter Size";
            this.cmbMeterSize4.LeftCombo = 110;
            this.cmbMeterSize4.LeftLabel = 0;
            this.cmbMeterSize4.LeftUnit = 259;
            this.cmbMeterSize4.Location = new System.Drawing.Point(8, 78);
            this.cmbMeterSize4.MaxDropDownItems = 8;
            this.cmbMeterSize4.MaxLength = 0;
            this.cmbMeterSize4.Name = "cmbMeterSize4";
            this.cmbMeterSize4.ObjectNameCombo = "Coordinator_vortexmeterSize";
            this.cmbMeterSize4.ObjectNameUnit = "";
            this.cmbMeterSize4.RegisterStatusCombo = false;
            this.cmbMeterSize4.RegisterStatusUnit = false;
            this.cmbMeterSize4.SelectedIndex = -1;
            this.cmbMeterSize4.SelectedItem = null;
            this.cmbMeterSize4.SelectedValue = null;
            this.cmbMeterSize4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Read;
            this.cmbMeterSize4.ShowIcon = false;
            this.cmbMeterSize4.Size = new System.Drawing.Size(276, 21);
            this.cmbMeterSize4.Sorted = false;
            this.cmbMeterSize4.SuppressResize = true;
            this.cmbMeterSize4.TabIndex = 2;
            this.cmbMeterSize4.ToolTipIcon = null;
            this.cmbMeterSize4.ToolTipText = "Meter size of the vortex body";
            this.cmbMeterSize4.UnitTextId = "";
            this.cmbMeterSize4.VisibleLabel = true;
            this.cmbMeterSize4.VisibleUnit = true;
            this.cmbMeterSize4.WidthLabel = 80;
            this.cmbMeterSize4.WidthUnit = 15;
            // 
            // txtQMaxDN5
            // 
            this.txtQMaxDN5.AcceptsReturn = false;
            this.txtQMaxDN5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMaxDN5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMaxDN5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQMaxDN5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQMaxDN5.AutoSize = true;
            this.txtQMaxDN5.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQMaxDN5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQMaxDN5.CaptionLabel = "QMaxDN";
            this.txtQMaxDN5.CaptionUnit = "";
            this.txtQMaxDN5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQMaxDN5.CycleTimeText = ((short)(0));
            this.txtQMaxDN5.CycleTimeUnit = ((short)(0));
            this.txtQMaxDN5.HideSelection = true;
            this.txtQMaxDN5.LabelTextId = "QMaxDN";
            this.txtQMaxDN5.LeftLabel = 0;
            this.txtQMaxDN5.LeftText = 110;
            this.txtQMaxDN5.LeftUnit = 216;
            this.txtQMaxDN5.Lines = new string[0];
            this.txtQMaxDN5.Location = new System.Drawing.Point(8, 107);
            this.txtQMaxDN5.MaxLength = 32767;
            this.txtQMaxDN5.MaxLimt = "";
            this.txtQMaxDN5.MinLimt = "";
            this.txtQMaxDN5.Multiline = false;
            this.txtQMaxDN5.Name = "txtQMaxDN5";
            this.txtQMaxDN5.ObjectNameDispVal = "";
            this.txtQMaxDN5.ObjectNameText = "SVMeasurement_QvMaxDN";
            this.txtQMaxDN5.ObjectNameUnit = "";
            this.txtQMaxDN5.PasswordChar = '\0';
            this.txtQMaxDN5.ReadOnly = true;
            this.txtQMaxDN5.RegisterStatusText = false;
            this.txtQMaxDN5.RegisterStatusUnit = false;
            this.txtQMaxDN5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQMaxDN5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Read;
            this.txtQMaxDN5.SetPrecision = -1;
            this.txtQMaxDN5.ShowIcon = false;
            this.txtQMaxDN5.Size = new System.Drawing.Size(232, 20);
            this.txtQMaxDN5.SuppressResize = true;
            this.txtQMaxDN5.TabIndex = 3;
            this.txtQMaxDN5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtQMaxDN5.TextWidth = 100;
            this.txtQMaxDN5.ToolTipIcon = null;
            this.txtQMaxDN5.ToolTipText = "Max Flowrate in Volume flow rate.";
            this.txtQMaxDN5.UnitTextId = "";
            this.txtQMaxDN5.UseSystemPasswordChar = false;
            this.txtQMaxDN5.VisibleLabel = true;
            this.txtQMaxDN5.VisibleUnit = true;
            this.txtQMaxDN5.WidthLabel = 80;
            this.txtQMaxDN5.WidthUnit = 15;
            this.txtQMaxDN5.WordWrap = true;
            // 
            // cmbMeterSize5
            // 
            this.cmbMeterSize5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeterSize5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeterSize5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeterSize5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeterSize5.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeterSize5.CaptionLabel = "Meter Size";
            this.cmbMeterSize5.CaptionUnit = null;
            this.cmbMeterSize5.ComboWidth = 143;
            this.cmbMeterSize5.CycleTimeCombo = 0;
            this.cmbMeterSize5.DataSource = null;
            this.cmbMeterSize5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeterSize5.DropDownHeight = 106;
            this.cmbMeterSize5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

        }
        #endregion
    }

}
