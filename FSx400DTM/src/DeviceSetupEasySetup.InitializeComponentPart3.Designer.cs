using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    public partial class DeviceSetupEasySetup : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart3()
        {
            txtLowflowCutofflevel1.TabIndex = 0;
            txtLowflowCutofflevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtLowflowCutofflevel1.TextWidth = 100;
            txtLowflowCutofflevel1.ToolTipIcon = null;
            txtLowflowCutofflevel1.ToolTipText = "";
            txtLowflowCutofflevel1.UnitTextId = "";
            txtLowflowCutofflevel1.UseSystemPasswordChar = false;
            txtLowflowCutofflevel1.VisibleLabel = true;
            txtLowflowCutofflevel1.VisibleUnit = true;
            txtLowflowCutofflevel1.WidthLabel = 180;
            txtLowflowCutofflevel1.WidthUnit = 15;
            txtLowflowCutofflevel1.WordWrap = true;
            //
            //grpfeaturesetting1
            //
            grpfeaturesetting1.Controls.Add(this.btnActivateRTD1);
            grpfeaturesetting1.Controls.Add(this.btnActivateEnergyMode1);
            grpfeaturesetting1.Controls.Add(this.txtExternalRTDCode1);
            grpfeaturesetting1.Controls.Add(this.InternalRTDONOFF1);
            grpfeaturesetting1.Controls.Add(this.EnergyCalculationOnOff1);
            grpfeaturesetting1.Controls.Add(this.txtInternalRTDCode1);
            grpfeaturesetting1.Controls.Add(this.txtEnergyCalculationCode1);
            grpfeaturesetting1.Location = new System.Drawing.Point(8, 648);
            grpfeaturesetting1.Name = "grpfeaturesetting1";
            grpfeaturesetting1.Size = new System.Drawing.Size(751, 104);
            grpfeaturesetting1.TabIndex = 2;
            grpfeaturesetting1.TabStop = false;
            grpfeaturesetting1.Text = "Feature setting";
            //
            //btnActivateRTD1
            //
            this.btnActivateRTD1.Location = new System.Drawing.Point(521, 14);
            this.btnActivateRTD1.Name = "btnActivateRTD1";
            this.btnActivateRTD1.Size = new System.Drawing.Size(199, 23);
            this.btnActivateRTD1.TabIndex = 5;
            this.btnActivateRTD1.Text = "Activate RTD";
            this.btnActivateRTD1.Visible = false;
            this.btnActivateRTD1.Click += new System.EventHandler(this.btnActivateRTD1_Click);
            //
            //btnActivateEnergyMode1
            //
            this.btnActivateEnergyMode1.Location = new System.Drawing.Point(521, 44);
            this.btnActivateEnergyMode1.Name = "btnActivateEnergyMode1";
            this.btnActivateEnergyMode1.Size = new System.Drawing.Size(199, 23);
            this.btnActivateEnergyMode1.TabIndex = 6;
            this.btnActivateEnergyMode1.Text = "Activate Energy Mode";
            this.btnActivateEnergyMode1.Click += new System.EventHandler(this.btnActivateEnergyMode1_Click);
            //
            //txtExternalRTDCode1
            //
            txtExternalRTDCode1.AcceptsReturn = false;
            txtExternalRTDCode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtExternalRTDCode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtExternalRTDCode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtExternalRTDCode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtExternalRTDCode1.AutoSize = true;
            txtExternalRTDCode1.BackColorControl = System.Drawing.SystemColors.Window;
            txtExternalRTDCode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtExternalRTDCode1.CaptionLabel = "Energy Mode Password";
            txtExternalRTDCode1.CaptionUnit = "";
            txtExternalRTDCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtExternalRTDCode1.CycleTimeText = ((short)(0));
            txtExternalRTDCode1.CycleTimeUnit = ((short)(0));
            txtExternalRTDCode1.HideSelection = true;
            txtExternalRTDCode1.LabelTextId = "Energy Mode Password";
            txtExternalRTDCode1.LeftLabel = 0;
            txtExternalRTDCode1.LeftText = 160;
            txtExternalRTDCode1.LeftUnit = 266;
            txtExternalRTDCode1.Lines = new string[0];
            txtExternalRTDCode1.Location = new System.Drawing.Point(220, 43);
            txtExternalRTDCode1.MaxLength = 32767;
            txtExternalRTDCode1.MaxLimt = "";
            txtExternalRTDCode1.MinLimt = "";
            txtExternalRTDCode1.Multiline = false;
            txtExternalRTDCode1.Name = "txtExternalRTDCode1";
            txtExternalRTDCode1.ObjectNameDispVal = "";
            txtExternalRTDCode1.ObjectNameText = "Coordinator_energyFlowPassword";
            txtExternalRTDCode1.ObjectNameUnit = "";
            txtExternalRTDCode1.PasswordChar = '\0';
            txtExternalRTDCode1.ReadOnly = false;
            txtExternalRTDCode1.RegisterStatusText = false;
            txtExternalRTDCode1.RegisterStatusUnit = false;
            txtExternalRTDCode1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtExternalRTDCode1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_PASSWORD;
            txtExternalRTDCode1.SetPrecision = ((short)(2));
            txtExternalRTDCode1.ShowIcon = false;
            txtExternalRTDCode1.Size = new System.Drawing.Size(282, 20);
            txtExternalRTDCode1.SuppressResize = true;
            txtExternalRTDCode1.TabIndex = 4;
            txtExternalRTDCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtExternalRTDCode1.TextWidth = 100;
            txtExternalRTDCode1.ToolTipIcon = null;
            txtExternalRTDCode1.ToolTipText = "Enable Energy Mode.";
            txtExternalRTDCode1.UnitTextId = "";
            txtExternalRTDCode1.UseSystemPasswordChar = false;
            txtExternalRTDCode1.VisibleLabel = true;
            txtExternalRTDCode1.VisibleUnit = true;
            txtExternalRTDCode1.WidthLabel = 130;
            txtExternalRTDCode1.WidthUnit = 15;
            txtExternalRTDCode1.WordWrap = true;
            //
            //InternalRTDONOFF1
            //
            this.InternalRTDONOFF1.Location = new System.Drawing.Point(8, 18);
            this.InternalRTDONOFF1.Name = "InternalRTDONOFF1";
            this.InternalRTDONOFF1.Size = new System.Drawing.Size(159, 19);
            this.InternalRTDONOFF1.TabIndex = 0;
            this.InternalRTDONOFF1.Text = "Internal RTD On/Off";
            this.InternalRTDONOFF1.Visible = false;
            //
            //EnergyCalculationOnOff1
            //
            this.EnergyCalculationOnOff1.Location = new System.Drawing.Point(8, 49);
            this.EnergyCalculationOnOff1.Name = "EnergyCalculationOnOff1";
            this.EnergyCalculationOnOff1.Size = new System.Drawing.Size(147, 26);
            this.EnergyCalculationOnOff1.TabIndex = 1;
            this.EnergyCalculationOnOff1.Text = "Energy Calculation On/Off";
            //
            //txtInternalRTDCode1
            //
            txtInternalRTDCode1.AcceptsReturn = false;
            txtInternalRTDCode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtInternalRTDCode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtInternalRTDCode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtInternalRTDCode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtInternalRTDCode1.AutoSize = true;
            txtInternalRTDCode1.BackColorControl = System.Drawing.SystemColors.Window;
            txtInternalRTDCode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtInternalRTDCode1.CaptionLabel = "Internal RTD  Code";
            txtInternalRTDCode1.CaptionUnit = "";
            txtInternalRTDCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtInternalRTDCode1.CycleTimeText = ((short)(0));
            txtInternalRTDCode1.CycleTimeUnit = ((short)(0));
            txtInternalRTDCode1.HideSelection = true;
            txtInternalRTDCode1.LabelTextId = "Int. RTD Password";
            txtInternalRTDCode1.LeftLabel = 0;
            txtInternalRTDCode1.LeftText = 160;
            txtInternalRTDCode1.LeftUnit = 266;
            txtInternalRTDCode1.Lines = new string[0];
            txtInternalRTDCode1.Location = new System.Drawing.Point(220, 17);
            txtInternalRTDCode1.MaxLength = 32767;
            txtInternalRTDCode1.MaxLimt = "";
            txtInternalRTDCode1.MinLimt = "";
            txtInternalRTDCode1.Multiline = false;
            txtInternalRTDCode1.Name = "txtInternalRTDCode1";
            txtInternalRTDCode1.ObjectNameDispVal = "";
            txtInternalRTDCode1.ObjectNameText = "Coordinator_internalRTDPassword";
            txtInternalRTDCode1.ObjectNameUnit = "";
            txtInternalRTDCode1.PasswordChar = '*';
            txtInternalRTDCode1.ReadOnly = false;
            txtInternalRTDCode1.RegisterStatusText = false;
            txtInternalRTDCode1.RegisterStatusUnit = false;
            txtInternalRTDCode1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtInternalRTDCode1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_PASSWORD;
            txtInternalRTDCode1.SetPrecision = ((short)(-1));
            txtInternalRTDCode1.ShowIcon = false;
            txtInternalRTDCode1.Size = new System.Drawing.Size(283, 20);
            txtInternalRTDCode1.SuppressResize = true;
            txtInternalRTDCode1.TabIndex = 2;
            txtInternalRTDCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtInternalRTDCode1.TextWidth = 100;
            txtInternalRTDCode1.ToolTipIcon = null;
            txtInternalRTDCode1.ToolTipText = "To Enable Internal  RTD sensor.";
            txtInternalRTDCode1.UnitTextId = "";
            txtInternalRTDCode1.UseSystemPasswordChar = false;
            txtInternalRTDCode1.Visible = false;
            txtInternalRTDCode1.VisibleLabel = true;
            txtInternalRTDCode1.VisibleUnit = true;
            txtInternalRTDCode1.WidthLabel = 130;
            txtInternalRTDCode1.WidthUnit = 15;
            txtInternalRTDCode1.WordWrap = true;
            //
            //txtEnergyCalculationCode1
            //
            txtEnergyCalculationCode1.AcceptsReturn = false;
            txtEnergyCalculationCode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtEnergyCalculationCode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtEnergyCalculationCode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtEnergyCalculationCode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtEnergyCalculationCode1.AutoSize = true;
            txtEnergyCalculationCode1.BackColorControl = System.Drawing.SystemColors.Window;
            txtEnergyCalculationCode1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtEnergyCalculationCode1.CaptionLabel = "Energy Calculation Code";
            txtEnergyCalculationCode1.CaptionUnit = "";
            txtEnergyCalculationCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtEnergyCalculationCode1.CycleTimeText = ((short)(0));
            txtEnergyCalculationCode1.CycleTimeUnit = ((short)(0));
            txtEnergyCalculationCode1.HideSelection = true;
            txtEnergyCalculationCode1.LabelTextId = "ENERGY_CALCULATION_CODE";
            txtEnergyCalculationCode1.LeftLabel = 0;
            txtEnergyCalculationCode1.LeftText = 136;
            txtEnergyCalculationCode1.LeftUnit = 242;
            txtEnergyCalculationCode1.Lines = new string[0];
            txtEnergyCalculationCode1.Location = new System.Drawing.Point(8, 107);
            txtEnergyCalculationCode1.MaxLength = 32767;
            txtEnergyCalculationCode1.MaxLimt = "";
            txtEnergyCalculationCode1.MinLimt = "";
            txtEnergyCalculationCode1.Multiline = false;
            txtEnergyCalculationCode1.Name = "txtEnergyCalculationCode1";
            txtEnergyCalculationCode1.ObjectNameDispVal = "";
            txtEnergyCalculationCode1.ObjectNameText = "Coordinator_energyFlowPassword";
            txtEnergyCalculationCode1.ObjectNameUnit = "";
            txtEnergyCalculationCode1.PasswordChar = '\0';
            txtEnergyCalculationCode1.ReadOnly = false;
            txtEnergyCalculationCode1.RegisterStatusText = false;
            txtEnergyCalculationCode1.RegisterStatusUnit = false;
            txtEnergyCalculationCode1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtEnergyCalculationCode1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_PASSWORD;
            txtEnergyCalculationCode1.SetPrecision = ((short)(-1));
            txtEnergyCalculationCode1.ShowIcon = true;
            txtEnergyCalculationCode1.Size = new System.Drawing.Size(259, 20);
            txtEnergyCalculationCode1.SuppressResize = true;
            txtEnergyCalculationCode1.TabIndex = 3;
            txtEnergyCalculationCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtEnergyCalculationCode1.TextWidth = 100;
            txtEnergyCalculationCode1.ToolTipIcon = null;
            txtEnergyCalculationCode1.ToolTipText = "Enable Energy Mode.";
            txtEnergyCalculationCode1.UnitTextId = "";
            txtEnergyCalculationCode1.UseSystemPasswordChar = false;
            txtEnergyCalculationCode1.VisibleLabel = true;
            txtEnergyCalculationCode1.VisibleUnit = true;
            txtEnergyCalculationCode1.WidthLabel = 106;
            txtEnergyCalculationCode1.WidthUnit = 15;
            txtEnergyCalculationCode1.WordWrap = true;
            //
            //grpFieldOptimization1
            //
            grpFieldOptimization1.Controls.Add(this.txtTemperatureoffsetcorrection1);
            grpFieldOptimization1.Location = new System.Drawing.Point(8, 576);
            grpFieldOptimization1.Name = "grpFieldOptimization1";
            grpFieldOptimization1.Size = new System.Drawing.Size(751, 66);
            grpFieldOptimization1.TabIndex = 3;
            grpFieldOptimization1.TabStop = false;
            grpFieldOptimization1.Text = "Field Optimization";
            //
            //txtTemperatureoffsetcorrection1
            //
            txtTemperatureoffsetcorrection1.AcceptsReturn = false;
            txtTemperatureoffsetcorrection1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtTemperatureoffsetcorrection1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtTemperatureoffsetcorrection1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtTemperatureoffsetcorrection1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtTemperatureoffsetcorrection1.AutoSize = true;
            txtTemperatureoffsetcorrection1.BackColorControl = System.Drawing.SystemColors.Window;
            txtTemperatureoffsetcorrection1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtTemperatureoffsetcorrection1.CaptionLabel = "Temperature offset correction";
            txtTemperatureoffsetcorrection1.CaptionUnit = "";
            txtTemperatureoffsetcorrection1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtTemperatureoffsetcorrection1.CycleTimeText = ((short)(0));
            txtTemperatureoffsetcorrection1.CycleTimeUnit = ((short)(0));
            txtTemperatureoffsetcorrection1.HideSelection = true;
            txtTemperatureoffsetcorrection1.LabelTextId = "Temperature Offset";
            txtTemperatureoffsetcorrection1.LeftLabel = 0;
            txtTemperatureoffsetcorrection1.LeftText = 210;
            txtTemperatureoffsetcorrection1.LeftUnit = 316;
            txtTemperatureoffsetcorrection1.Lines = new string[0];
            txtTemperatureoffsetcorrection1.Location = new System.Drawing.Point(8, 20);
            txtTemperatureoffsetcorrection1.MaxLength = 32767;
            txtTemperatureoffsetcorrection1.MaxLimt = "";
            txtTemperatureoffsetcorrection1.MinLimt = "";
            txtTemperatureoffsetcorrection1.Multiline = false;
            txtTemperatureoffsetcorrection1.Name = "txtTemperatureoffsetcorrection1";
            txtTemperatureoffsetcorrection1.ObjectNameDispVal = "";
            txtTemperatureoffsetcorrection1.ObjectNameText = "Coordinator_temperatureOffsetCorrectUserObj_value";
            txtTemperatureoffsetcorrection1.ObjectNameUnit = "Coordinator_temperature_UnitCode";
            txtTemperatureoffsetcorrection1.PasswordChar = '\0';
            txtTemperatureoffsetcorrection1.ReadOnly = false;
            txtTemperatureoffsetcorrection1.RegisterStatusText = false;
            txtTemperatureoffsetcorrection1.RegisterStatusUnit = false;
            txtTemperatureoffsetcorrection1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtTemperatureoffsetcorrection1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_PASSWORD;
            txtTemperatureoffsetcorrection1.SetPrecision = ((short)(2));
            txtTemperatureoffsetcorrection1.ShowIcon = true;
            txtTemperatureoffsetcorrection1.Size = new System.Drawing.Size(367, 20);
            txtTemperatureoffsetcorrection1.SuppressResize = true;
            txtTemperatureoffsetcorrection1.TabIndex = 0;
            txtTemperatureoffsetcorrection1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtTemperatureoffsetcorrection1.TextWidth = 100;
            txtTemperatureoffsetcorrection1.ToolTipIcon = null;
            txtTemperatureoffsetcorrection1.ToolTipText = "";
            txtTemperatureoffsetcorrection1.UnitTextId = "";
            txtTemperatureoffsetcorrection1.UseSystemPasswordChar = false;
            txtTemperatureoffsetcorrection1.VisibleLabel = true;
            txtTemperatureoffsetcorrection1.VisibleUnit = true;
            txtTemperatureoffsetcorrection1.WidthLabel = 180;
            txtTemperatureoffsetcorrection1.WidthUnit = 50;
            txtTemperatureoffsetcorrection1.WordWrap = true;
            //
            //grpTransmitterUnits1
            //
            grpTransmitterUnits1.Controls.Add(this.cmbStdVolumeFlowUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbMassFlowUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbEnergyFlowUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbTemperatureUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbPressureUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbUnitDensity1);
            grpTransmitterUnits1.Controls.Add(this.cmbVolumeUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbStdVolumeUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbMassUnit1);
            grpTransmitterUnits1.Controls.Add(this.cmbEnergyUnit1);
            grpTransmitterUnits1.Controls.Add(this.tableLayoutPanel2);
            grpTransmitterUnits1.Location = new System.Drawing.Point(8, 209);
            grpTransmitterUnits1.Name = "grpTransmitterUnits1";
            grpTransmitterUnits1.Size = new System.Drawing.Size(916, 161);
            grpTransmitterUnits1.TabIndex = 4;
            grpTransmitterUnits1.TabStop = false;
            grpTransmitterUnits1.Text = "Transmitter Units";
            //
            //cmbStdVolumeFlowUnit1
            //
            cmbStdVolumeFlowUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbStdVolumeFlowUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbStdVolumeFlowUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbStdVolumeFlowUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbStdVolumeFlowUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbStdVolumeFlowUnit1.CaptionLabel = "Std VolumeFlow Unit";
            cmbStdVolumeFlowUnit1.CaptionUnit = null;
            cmbStdVolumeFlowUnit1.ComboWidth = 294;
            cmbStdVolumeFlowUnit1.CycleTimeCombo = 0;
            cmbStdVolumeFlowUnit1.DataSource = null;
            cmbStdVolumeFlowUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbStdVolumeFlowUnit1.DropDownHeight = 106;
            cmbStdVolumeFlowUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStdVolumeFlowUnit1.DropDownWidth = 150;
            cmbStdVolumeFlowUnit1.Editable = true;
            cmbStdVolumeFlowUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbStdVolumeFlowUnit1.FormatInfo = null;
            cmbStdVolumeFlowUnit1.FormattingEnabled = true;
            cmbStdVolumeFlowUnit1.IntegralHeight = true;
            cmbStdVolumeFlowUnit1.ItemHeight = 13;
            cmbStdVolumeFlowUnit1.LabelTextId = "Unit Qn";
            cmbStdVolumeFlowUnit1.LeftCombo = 210;
            cmbStdVolumeFlowUnit1.LeftLabel = 0;
            cmbStdVolumeFlowUnit1.LeftUnit = 510;
            cmbStdVolumeFlowUnit1.Location = new System.Drawing.Point(8, 49);
            cmbStdVolumeFlowUnit1.MaxDropDownItems = 8;
            cmbStdVolumeFlowUnit1.MaxLength = 0;
            cmbStdVolumeFlowUnit1.Name = "cmbStdVolumeFlowUnit1";
            cmbStdVolumeFlowUnit1.ObjectNameCombo = "MVMeasurement_QnUnitCode";
            cmbStdVolumeFlowUnit1.ObjectNameUnit = "";
            cmbStdVolumeFlowUnit1.RegisterStatusCombo = false;
            cmbStdVolumeFlowUnit1.RegisterStatusUnit = false;
            cmbStdVolumeFlowUnit1.SelectedIndex = -1;
            cmbStdVolumeFlowUnit1.SelectedItem = null;
            cmbStdVolumeFlowUnit1.SelectedValue = null;
            cmbStdVolumeFlowUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbStdVolumeFlowUnit1.ShowIcon = true;
            cmbStdVolumeFlowUnit1.Size = new System.Drawing.Size(525, 21);
            cmbStdVolumeFlowUnit1.Sorted = false;
            cmbStdVolumeFlowUnit1.SuppressResize = true;
            cmbStdVolumeFlowUnit1.TabIndex = 1;
            cmbStdVolumeFlowUnit1.ToolTipIcon = null;
            cmbStdVolumeFlowUnit1.ToolTipText = "";
            cmbStdVolumeFlowUnit1.UnitTextId = "";
            cmbStdVolumeFlowUnit1.VisibleLabel = true;
            cmbStdVolumeFlowUnit1.VisibleUnit = true;
            cmbStdVolumeFlowUnit1.WidthLabel = 180;
            cmbStdVolumeFlowUnit1.WidthUnit = 15;
            //
            //cmbMassFlowUnit1
            //
            cmbMassFlowUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbMassFlowUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbMassFlowUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbMassFlowUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbMassFlowUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbMassFlowUnit1.CaptionLabel = "MassFlow Unit";
            cmbMassFlowUnit1.CaptionUnit = null;
            cmbMassFlowUnit1.ComboWidth = 293;
            cmbMassFlowUnit1.CycleTimeCombo = 0;
            cmbMassFlowUnit1.DataSource = null;
            cmbMassFlowUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbMassFlowUnit1.DropDownHeight = 106;
            cmbMassFlowUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMassFlowUnit1.DropDownWidth = 150;
            cmbMassFlowUnit1.Editable = true;
            cmbMassFlowUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbMassFlowUnit1.FormatInfo = null;
            cmbMassFlowUnit1.FormattingEnabled = true;
            cmbMassFlowUnit1.IntegralHeight = true;
            cmbMassFlowUnit1.ItemHeight = 13;
            cmbMassFlowUnit1.LabelTextId = "Unit Qm";
            cmbMassFlowUnit1.LeftCombo = 210;
            cmbMassFlowUnit1.LeftLabel = 0;
            cmbMassFlowUnit1.LeftUnit = 509;
            cmbMassFlowUnit1.Location = new System.Drawing.Point(8, 78);
            cmbMassFlowUnit1.MaxDropDownItems = 8;
            cmbMassFlowUnit1.MaxLength = 0;
            cmbMassFlowUnit1.Name = "cmbMassFlowUnit1";
            cmbMassFlowUnit1.ObjectNameCombo = "MVMeasurement_QmUnitCode";
            cmbMassFlowUnit1.ObjectNameUnit = "";
            cmbMassFlowUnit1.RegisterStatusCombo = false;
            cmbMassFlowUnit1.RegisterStatusUnit = false;
            cmbMassFlowUnit1.SelectedIndex = -1;
            cmbMassFlowUnit1.SelectedItem = null;
            cmbMassFlowUnit1.SelectedValue = null;
            cmbMassFlowUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbMassFlowUnit1.ShowIcon = true;
            cmbMassFlowUnit1.Size = new System.Drawing.Size(526, 21);
            cmbMassFlowUnit1.Sorted = false;
            cmbMassFlowUnit1.SuppressResize = true;
            cmbMassFlowUnit1.TabIndex = 2;
            cmbMassFlowUnit1.ToolTipIcon = null;
            cmbMassFlowUnit1.ToolTipText = "";
            cmbMassFlowUnit1.UnitTextId = "";
            cmbMassFlowUnit1.VisibleLabel = true;
            cmbMassFlowUnit1.VisibleUnit = true;
            cmbMassFlowUnit1.WidthLabel = 180;
            cmbMassFlowUnit1.WidthUnit = 15;
            //
            //cmbEnergyFlowUnit1
            //
            cmbEnergyFlowUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbEnergyFlowUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbEnergyFlowUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbEnergyFlowUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbEnergyFlowUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbEnergyFlowUnit1.CaptionLabel = "EnergyFlow Unit";
            cmbEnergyFlowUnit1.CaptionUnit = null;
            cmbEnergyFlowUnit1.ComboWidth = 294;
            cmbEnergyFlowUnit1.CycleTimeCombo = 0;
            cmbEnergyFlowUnit1.DataSource = null;
            cmbEnergyFlowUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbEnergyFlowUnit1.DropDownHeight = 106;
            cmbEnergyFlowUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEnergyFlowUnit1.DropDownWidth = 150;
            cmbEnergyFlowUnit1.Editable = true;
            cmbEnergyFlowUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbEnergyFlowUnit1.FormatInfo = null;
            cmbEnergyFlowUnit1.FormattingEnabled = true;
            cmbEnergyFlowUnit1.IntegralHeight = true;
            cmbEnergyFlowUnit1.ItemHeight = 13;
            cmbEnergyFlowUnit1.LabelTextId = "Unit Qpower";
            cmbEnergyFlowUnit1.LeftCombo = 210;
            cmbEnergyFlowUnit1.LeftLabel = 0;
            cmbEnergyFlowUnit1.LeftUnit = 510;
            cmbEnergyFlowUnit1.Location = new System.Drawing.Point(8, 107);
            cmbEnergyFlowUnit1.MaxDropDownItems = 8;
            cmbEnergyFlowUnit1.MaxLength = 0;
            cmbEnergyFlowUnit1.Name = "cmbEnergyFlowUnit1";
            cmbEnergyFlowUnit1.ObjectNameCombo = "MVMeasurement_QpUnitCode";
            cmbEnergyFlowUnit1.ObjectNameUnit = "";
            cmbEnergyFlowUnit1.RegisterStatusCombo = false;
            cmbEnergyFlowUnit1.RegisterStatusUnit = false;
            cmbEnergyFlowUnit1.SelectedIndex = -1;
            cmbEnergyFlowUnit1.SelectedItem = null;
            cmbEnergyFlowUnit1.SelectedValue = null;
            cmbEnergyFlowUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbEnergyFlowUnit1.ShowIcon = true;
            cmbEnergyFlowUnit1.Size = new System.Drawing.Size(525, 21);
            cmbEnergyFlowUnit1.Sorted = false;
            cmbEnergyFlowUnit1.SuppressResize = true;
            cmbEnergyFlowUnit1.TabIndex = 3;
            cmbEnergyFlowUnit1.ToolTipIcon = null;
            cmbEnergyFlowUnit1.ToolTipText = "";
            cmbEnergyFlowUnit1.UnitTextId = "";
            cmbEnergyFlowUnit1.VisibleLabel = true;
            cmbEnergyFlowUnit1.VisibleUnit = true;
            cmbEnergyFlowUnit1.WidthLabel = 180;
            cmbEnergyFlowUnit1.WidthUnit = 15;
            //
            //cmbTemperatureUnit1
            //
            cmbTemperatureUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbTemperatureUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbTemperatureUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbTemperatureUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbTemperatureUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbTemperatureUnit1.CaptionLabel = "Temperature Unit";
            cmbTemperatureUnit1.CaptionUnit = null;
            cmbTemperatureUnit1.ComboWidth = 294;
            cmbTemperatureUnit1.CycleTimeCombo = 0;
            cmbTemperatureUnit1.DataSource = null;
            cmbTemperatureUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbTemperatureUnit1.DropDownHeight = 106;
            cmbTemperatureUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTemperatureUnit1.DropDownWidth = 150;
            cmbTemperatureUnit1.Editable = true;
            cmbTemperatureUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbTemperatureUnit1.FormatInfo = null;
            cmbTemperatureUnit1.FormattingEnabled = true;
            cmbTemperatureUnit1.IntegralHeight = true;
            cmbTemperatureUnit1.ItemHeight = 13;
            cmbTemperatureUnit1.LabelTextId = "Unit Temperature";
            cmbTemperatureUnit1.LeftCombo = 210;
            cmbTemperatureUnit1.LeftLabel = 0;
            cmbTemperatureUnit1.LeftUnit = 510;
            cmbTemperatureUnit1.Location = new System.Drawing.Point(8, 136);
            cmbTemperatureUnit1.MaxDropDownItems = 8;
            cmbTemperatureUnit1.MaxLength = 0;
            cmbTemperatureUnit1.Name = "cmbTemperatureUnit1";
            cmbTemperatureUnit1.ObjectNameCombo = "Coordinator_temperature_UnitCode";
            cmbTemperatureUnit1.ObjectNameUnit = "";
            cmbTemperatureUnit1.RegisterStatusCombo = false;
            cmbTemperatureUnit1.RegisterStatusUnit = false;
            cmbTemperatureUnit1.SelectedIndex = -1;
            cmbTemperatureUnit1.SelectedItem = null;
            cmbTemperatureUnit1.SelectedValue = null;
            cmbTemperatureUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbTemperatureUnit1.ShowIcon = true;
            cmbTemperatureUnit1.Size = new System.Drawing.Size(525, 21);
            cmbTemperatureUnit1.Sorted = false;
            cmbTemperatureUnit1.SuppressResize = true;
            cmbTemperatureUnit1.TabIndex = 4;
            cmbTemperatureUnit1.ToolTipIcon = null;
            cmbTemperatureUnit1.ToolTipText = "";
            cmbTemperatureUnit1.UnitTextId = "";
            cmbTemperatureUnit1.VisibleLabel = true;
            cmbTemperatureUnit1.VisibleUnit = true;
            cmbTemperatureUnit1.WidthLabel = 180;
            cmbTemperatureUnit1.WidthUnit = 15;
            //
            //cmbPressureUnit1
            //
            cmbPressureUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbPressureUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbPressureUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbPressureUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbPressureUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbPressureUnit1.CaptionLabel = "Pressure Unit";
            cmbPressureUnit1.CaptionUnit = null;
            cmbPressureUnit1.ComboWidth = 294;
            cmbPressureUnit1.CycleTimeCombo = 0;
            cmbPressureUnit1.DataSource = null;
            cmbPressureUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbPressureUnit1.DropDownHeight = 106;
            cmbPressureUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPressureUnit1.DropDownWidth = 150;
            cmbPressureUnit1.Editable = true;
            cmbPressureUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbPressureUnit1.FormatInfo = null;
            cmbPressureUnit1.FormattingEnabled = true;
            cmbPressureUnit1.IntegralHeight = true;
            cmbPressureUnit1.ItemHeight = 13;
            cmbPressureUnit1.LabelTextId = "Unit Pressure";
            cmbPressureUnit1.LeftCombo = 210;
            cmbPressureUnit1.LeftLabel = 0;
            cmbPressureUnit1.LeftUnit = 510;
            cmbPressureUnit1.Location = new System.Drawing.Point(369, 20);
            cmbPressureUnit1.MaxDropDownItems = 8;
            cmbPressureUnit1.MaxLength = 0;
            cmbPressureUnit1.Name = "cmbPressureUnit1";
            cmbPressureUnit1.ObjectNameCombo = "Mapper_dvPressureUnitCode";
            cmbPressureUnit1.ObjectNameUnit = "";
            cmbPressureUnit1.RegisterStatusCombo = false;
            cmbPressureUnit1.RegisterStatusUnit = false;
            cmbPressureUnit1.SelectedIndex = -1;
            cmbPressureUnit1.SelectedItem = null;
            cmbPressureUnit1.SelectedValue = null;
            cmbPressureUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbPressureUnit1.ShowIcon = true;
            cmbPressureUnit1.Size = new System.Drawing.Size(525, 21);
            cmbPressureUnit1.Sorted = false;
            cmbPressureUnit1.SuppressResize = true;
            cmbPressureUnit1.TabIndex = 5;
            cmbPressureUnit1.ToolTipIcon = null;
            cmbPressureUnit1.ToolTipText = "";
            cmbPressureUnit1.UnitTextId = "";
            cmbPressureUnit1.VisibleLabel = true;
            cmbPressureUnit1.VisibleUnit = true;
            cmbPressureUnit1.WidthLabel = 180;
            cmbPressureUnit1.WidthUnit = 15;
            //
            //cmbUnitDensity1
            //
            cmbUnitDensity1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbUnitDensity1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbUnitDensity1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbUnitDensity1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbUnitDensity1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbUnitDensity1.CaptionLabel = "Unit Density";
            cmbUnitDensity1.CaptionUnit = null;
            cmbUnitDensity1.ComboWidth = 294;
            cmbUnitDensity1.CycleTimeCombo = 0;
            cmbUnitDensity1.DataSource = null;
            cmbUnitDensity1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbUnitDensity1.DropDownHeight = 106;
            cmbUnitDensity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUnitDensity1.DropDownWidth = 150;
            cmbUnitDensity1.Editable = true;
            cmbUnitDensity1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbUnitDensity1.FormatInfo = null;
            cmbUnitDensity1.FormattingEnabled = true;
            cmbUnitDensity1.IntegralHeight = true;
            cmbUnitDensity1.ItemHeight = 13;
            cmbUnitDensity1.LabelTextId = "Unit Density";
            cmbUnitDensity1.LeftCombo = 210;
            cmbUnitDensity1.LeftLabel = 0;
            cmbUnitDensity1.LeftUnit = 510;
            cmbUnitDensity1.Location = new System.Drawing.Point(369, 49);
            cmbUnitDensity1.MaxDropDownItems = 8;
            cmbUnitDensity1.MaxLength = 0;
            cmbUnitDensity1.Name = "cmbUnitDensity1";
            cmbUnitDensity1.ObjectNameCombo = "Mapper_dvDensityUnitCode";
            cmbUnitDensity1.ObjectNameUnit = "";
            cmbUnitDensity1.RegisterStatusCombo = false;
            cmbUnitDensity1.RegisterStatusUnit = false;
            cmbUnitDensity1.SelectedIndex = -1;
            cmbUnitDensity1.SelectedItem = null;
            cmbUnitDensity1.SelectedValue = null;
            cmbUnitDensity1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_PASSWORD;
            cmbUnitDensity1.ShowIcon = true;
            cmbUnitDensity1.Size = new System.Drawing.Size(525, 21);
            cmbUnitDensity1.Sorted = false;
            cmbUnitDensity1.SuppressResize = true;
            cmbUnitDensity1.TabIndex = 6;
            cmbUnitDensity1.ToolTipIcon = null;
            cmbUnitDensity1.ToolTipText = "";
            cmbUnitDensity1.UnitTextId = "";
            cmbUnitDensity1.VisibleLabel = true;
            cmbUnitDensity1.VisibleUnit = true;
            cmbUnitDensity1.WidthLabel = 180;
            cmbUnitDensity1.WidthUnit = 15;
            //
            //cmbVolumeUnit1
            //
            cmbVolumeUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbVolumeUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbVolumeUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbVolumeUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbVolumeUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            cmbVolumeUnit1.CaptionLabel = "Volume Unit";
            cmbVolumeUnit1.CaptionUnit = null;
            cmbVolumeUnit1.ComboWidth = 294;
            cmbVolumeUnit1.CycleTimeCombo = 0;
            cmbVolumeUnit1.DataSource = null;
            cmbVolumeUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbVolumeUnit1.DropDownHeight = 106;
            cmbVolumeUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVolumeUnit1.DropDownWidth = 150;
        }
    }
}
