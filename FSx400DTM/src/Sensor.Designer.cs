namespace FSx400DTM
{
    public partial class Sensor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSensor1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorSapErpNo1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorID1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibrationDate1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibrationLocation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibrationCertification1;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensor1 = new System.Windows.Forms.GroupBox();
            this.txtSensorSapErpNo1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorCalibrationDate1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorCalibrationLocation1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorCalibrationCertification1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensor1
            // 
            this.grpSensor1.Controls.Add(this.txtSensorSapErpNo1);
            this.grpSensor1.Controls.Add(this.txtSensorID1);
            this.grpSensor1.Controls.Add(this.txtSensorCalibrationDate1);
            this.grpSensor1.Controls.Add(this.txtSensorCalibrationLocation1);
            this.grpSensor1.Controls.Add(this.txtSensorCalibrationCertification1);
            this.grpSensor1.Location = new System.Drawing.Point(8, 18);
            this.grpSensor1.Name = "grpSensor1";
            this.grpSensor1.Size = new System.Drawing.Size(691, 112);
            this.grpSensor1.TabIndex = 0;
            this.grpSensor1.TabStop = false;
            this.grpSensor1.Text = "Sensor";
            // 
            // txtSensorSapErpNo1
            // 
            this.txtSensorSapErpNo1.AcceptsReturn = false;
            this.txtSensorSapErpNo1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorSapErpNo1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorSapErpNo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorSapErpNo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorSapErpNo1.AutoSize = true;
            this.txtSensorSapErpNo1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorSapErpNo1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorSapErpNo1.CaptionLabel = "Sensor SAP Num";
            this.txtSensorSapErpNo1.CaptionUnit = "";
            this.txtSensorSapErpNo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorSapErpNo1.CycleTimeText = 0;
            this.txtSensorSapErpNo1.CycleTimeUnit = 0;
            this.txtSensorSapErpNo1.HideSelection = true;
            this.txtSensorSapErpNo1.LabelTextId = "Sensor SAP Num";
            this.txtSensorSapErpNo1.LeftLabel = 0;
            this.txtSensorSapErpNo1.LeftText = 170;
            this.txtSensorSapErpNo1.LeftUnit = 294;
            this.txtSensorSapErpNo1.Lines = new string[0];
            this.txtSensorSapErpNo1.Location = new System.Drawing.Point(8, 20);
            this.txtSensorSapErpNo1.MaxLength = 32767;
            this.txtSensorSapErpNo1.MaxLimt = "";
            this.txtSensorSapErpNo1.MinLimt = "";
            this.txtSensorSapErpNo1.Multiline = false;
            this.txtSensorSapErpNo1.Name = "txtSensorSapErpNo1";
            this.txtSensorSapErpNo1.ObjectNameDispVal = "";
            this.txtSensorSapErpNo1.ObjectNameText = "ElettronicServices_sensorSapErpNo";
            this.txtSensorSapErpNo1.ObjectNameUnit = "";
            this.txtSensorSapErpNo1.PasswordChar = '\0';
            this.txtSensorSapErpNo1.ReadOnly = true;
            this.txtSensorSapErpNo1.RegisterStatusText = false;
            this.txtSensorSapErpNo1.RegisterStatusUnit = false;
            this.txtSensorSapErpNo1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorSapErpNo1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorSapErpNo1.SetPrecision = -1;
            this.txtSensorSapErpNo1.ShowIcon = true;
            this.txtSensorSapErpNo1.Size = new System.Drawing.Size(300, 20);
            this.txtSensorSapErpNo1.SuppressResize = true;
            this.txtSensorSapErpNo1.TabIndex = 0;
            this.txtSensorSapErpNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorSapErpNo1.TextWidth = 120;
            this.txtSensorSapErpNo1.ToolTipIcon = null;
            this.txtSensorSapErpNo1.ToolTipText = "Sensor SAP/ERP Number";
            this.txtSensorSapErpNo1.UnitTextId = "";
            this.txtSensorSapErpNo1.UseSystemPasswordChar = false;
            this.txtSensorSapErpNo1.VisibleLabel = true;
            this.txtSensorSapErpNo1.VisibleUnit = false;
            this.txtSensorSapErpNo1.WidthLabel = 165;
            this.txtSensorSapErpNo1.WidthUnit = 15;
            this.txtSensorSapErpNo1.WordWrap = true;
            // 
            // txtSensorID1
            // 
            this.txtSensorID1.AcceptsReturn = false;
            this.txtSensorID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorID1.AutoSize = true;
            this.txtSensorID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorID1.CaptionLabel = "Sensor ID";
            this.txtSensorID1.CaptionUnit = "";
            this.txtSensorID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorID1.CycleTimeText = 0;
            this.txtSensorID1.CycleTimeUnit = 0;
            this.txtSensorID1.HideSelection = true;
            this.txtSensorID1.LabelTextId = "Sensor ID";
            this.txtSensorID1.LeftLabel = 0;
            this.txtSensorID1.LeftText = 170;
            this.txtSensorID1.LeftUnit = 294;
            this.txtSensorID1.Lines = new string[0];
            this.txtSensorID1.Location = new System.Drawing.Point(360, 20);
            this.txtSensorID1.MaxLength = 32767;
            this.txtSensorID1.MaxLimt = "";
            this.txtSensorID1.MinLimt = "";
            this.txtSensorID1.Multiline = false;
            this.txtSensorID1.Name = "txtSensorID1";
            this.txtSensorID1.ObjectNameDispVal = "";
            this.txtSensorID1.ObjectNameText = "ElettronicServices_sensorID";
            this.txtSensorID1.ObjectNameUnit = "";
            this.txtSensorID1.PasswordChar = '\0';
            this.txtSensorID1.ReadOnly = true;
            this.txtSensorID1.RegisterStatusText = false;
            this.txtSensorID1.RegisterStatusUnit = false;
            this.txtSensorID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorID1.SetPrecision = -1;
            this.txtSensorID1.ShowIcon = true;
            this.txtSensorID1.Size = new System.Drawing.Size(300, 20);
            this.txtSensorID1.SuppressResize = true;
            this.txtSensorID1.TabIndex = 1;
            this.txtSensorID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorID1.TextWidth = 120;
            this.txtSensorID1.ToolTipIcon = null;
            this.txtSensorID1.ToolTipText = "Sensor ID Code";
            this.txtSensorID1.UnitTextId = "";
            this.txtSensorID1.UseSystemPasswordChar = false;
            this.txtSensorID1.VisibleLabel = true;
            this.txtSensorID1.VisibleUnit = false;
            this.txtSensorID1.WidthLabel = 165;
            this.txtSensorID1.WidthUnit = 15;
            this.txtSensorID1.WordWrap = true;
            // 
            // txtSensorCalibrationDate1
            // 
            this.txtSensorCalibrationDate1.AcceptsReturn = false;
            this.txtSensorCalibrationDate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationDate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationDate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorCalibrationDate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorCalibrationDate1.AutoSize = true;
            this.txtSensorCalibrationDate1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorCalibrationDate1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorCalibrationDate1.CaptionLabel = "Cal. Date";
            this.txtSensorCalibrationDate1.CaptionUnit = "";
            this.txtSensorCalibrationDate1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorCalibrationDate1.CycleTimeText = 0;
            this.txtSensorCalibrationDate1.CycleTimeUnit = 0;
            this.txtSensorCalibrationDate1.HideSelection = true;
            this.txtSensorCalibrationDate1.LabelTextId = "Cal. Date";
            this.txtSensorCalibrationDate1.LeftLabel = 0;
            this.txtSensorCalibrationDate1.LeftText = 170;
            this.txtSensorCalibrationDate1.LeftUnit = 294;
            this.txtSensorCalibrationDate1.Lines = new string[0];
            this.txtSensorCalibrationDate1.Location = new System.Drawing.Point(8, 49);
            this.txtSensorCalibrationDate1.MaxLength = 32767;
            this.txtSensorCalibrationDate1.MaxLimt = "";
            this.txtSensorCalibrationDate1.MinLimt = "";
            this.txtSensorCalibrationDate1.Multiline = false;
            this.txtSensorCalibrationDate1.Name = "txtSensorCalibrationDate1";
            this.txtSensorCalibrationDate1.ObjectNameDispVal = "";
            this.txtSensorCalibrationDate1.ObjectNameText = "ElettronicServices_sensorCalDate";
            this.txtSensorCalibrationDate1.ObjectNameUnit = "";
            this.txtSensorCalibrationDate1.PasswordChar = '\0';
            this.txtSensorCalibrationDate1.ReadOnly = true;
            this.txtSensorCalibrationDate1.RegisterStatusText = false;
            this.txtSensorCalibrationDate1.RegisterStatusUnit = false;
            this.txtSensorCalibrationDate1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorCalibrationDate1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorCalibrationDate1.SetPrecision = -1;
            this.txtSensorCalibrationDate1.ShowIcon = true;
            this.txtSensorCalibrationDate1.Size = new System.Drawing.Size(300, 20);
            this.txtSensorCalibrationDate1.SuppressResize = true;
            this.txtSensorCalibrationDate1.TabIndex = 2;
            this.txtSensorCalibrationDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorCalibrationDate1.TextWidth = 120;
            this.txtSensorCalibrationDate1.ToolTipIcon = null;
            this.txtSensorCalibrationDate1.ToolTipText = "Sensor Calibration Date";
            this.txtSensorCalibrationDate1.UnitTextId = "";
            this.txtSensorCalibrationDate1.UseSystemPasswordChar = false;
            this.txtSensorCalibrationDate1.VisibleLabel = true;
            this.txtSensorCalibrationDate1.VisibleUnit = false;
            this.txtSensorCalibrationDate1.WidthLabel = 165;
            this.txtSensorCalibrationDate1.WidthUnit = 15;
            this.txtSensorCalibrationDate1.WordWrap = true;
            // 
            // txtSensorCalibrationLocation1
            // 
            this.txtSensorCalibrationLocation1.AcceptsReturn = false;
            this.txtSensorCalibrationLocation1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationLocation1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationLocation1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorCalibrationLocation1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorCalibrationLocation1.AutoSize = true;
            this.txtSensorCalibrationLocation1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorCalibrationLocation1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorCalibrationLocation1.CaptionLabel = "Cal. Location";
            this.txtSensorCalibrationLocation1.CaptionUnit = "";
            this.txtSensorCalibrationLocation1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorCalibrationLocation1.CycleTimeText = 0;
            this.txtSensorCalibrationLocation1.CycleTimeUnit = 0;
            this.txtSensorCalibrationLocation1.HideSelection = true;
            this.txtSensorCalibrationLocation1.LabelTextId = "Cal. Location";
            this.txtSensorCalibrationLocation1.LeftLabel = 0;
            this.txtSensorCalibrationLocation1.LeftText = 170;
            this.txtSensorCalibrationLocation1.LeftUnit = 294;
            this.txtSensorCalibrationLocation1.Lines = new string[0];
            this.txtSensorCalibrationLocation1.Location = new System.Drawing.Point(360, 49);
            this.txtSensorCalibrationLocation1.MaxLength = 32767;
            this.txtSensorCalibrationLocation1.MaxLimt = "";
            this.txtSensorCalibrationLocation1.MinLimt = "";
            this.txtSensorCalibrationLocation1.Multiline = false;
            this.txtSensorCalibrationLocation1.Name = "txtSensorCalibrationLocation1";
            this.txtSensorCalibrationLocation1.ObjectNameDispVal = "";
            this.txtSensorCalibrationLocation1.ObjectNameText = "ElettronicServices_sensorCalLocation";
            this.txtSensorCalibrationLocation1.ObjectNameUnit = "";
            this.txtSensorCalibrationLocation1.PasswordChar = '\0';
            this.txtSensorCalibrationLocation1.ReadOnly = true;
            this.txtSensorCalibrationLocation1.RegisterStatusText = false;
            this.txtSensorCalibrationLocation1.RegisterStatusUnit = false;
            this.txtSensorCalibrationLocation1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorCalibrationLocation1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorCalibrationLocation1.SetPrecision = -1;
            this.txtSensorCalibrationLocation1.ShowIcon = true;
            this.txtSensorCalibrationLocation1.Size = new System.Drawing.Size(300, 20);
            this.txtSensorCalibrationLocation1.SuppressResize = true;
            this.txtSensorCalibrationLocation1.TabIndex = 3;
            this.txtSensorCalibrationLocation1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorCalibrationLocation1.TextWidth = 120;
            this.txtSensorCalibrationLocation1.ToolTipIcon = null;
            this.txtSensorCalibrationLocation1.ToolTipText = "Sensor Calibration Location";
            this.txtSensorCalibrationLocation1.UnitTextId = "";
            this.txtSensorCalibrationLocation1.UseSystemPasswordChar = false;
            this.txtSensorCalibrationLocation1.VisibleLabel = true;
            this.txtSensorCalibrationLocation1.VisibleUnit = false;
            this.txtSensorCalibrationLocation1.WidthLabel = 165;
            this.txtSensorCalibrationLocation1.WidthUnit = 15;
            this.txtSensorCalibrationLocation1.WordWrap = true;
            // 
            // txtSensorCalibrationCertification1
            // 
            this.txtSensorCalibrationCertification1.AcceptsReturn = false;
            this.txtSensorCalibrationCertification1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationCertification1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorCalibrationCertification1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorCalibrationCertification1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorCalibrationCertification1.AutoSize = true;
            this.txtSensorCalibrationCertification1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorCalibrationCertification1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorCalibrationCertification1.CaptionLabel = "Cal. Cert. No.";
            this.txtSensorCalibrationCertification1.CaptionUnit = "";
            this.txtSensorCalibrationCertification1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorCalibrationCertification1.CycleTimeText = 0;
            this.txtSensorCalibrationCertification1.CycleTimeUnit = 0;
            this.txtSensorCalibrationCertification1.HideSelection = true;
            this.txtSensorCalibrationCertification1.LabelTextId = "Cal. Cert. No.";
            this.txtSensorCalibrationCertification1.LeftLabel = 0;
            this.txtSensorCalibrationCertification1.LeftText = 170;
            this.txtSensorCalibrationCertification1.LeftUnit = 294;
            this.txtSensorCalibrationCertification1.Lines = new string[0];
            this.txtSensorCalibrationCertification1.Location = new System.Drawing.Point(8, 78);
            this.txtSensorCalibrationCertification1.MaxLength = 32767;
            this.txtSensorCalibrationCertification1.MaxLimt = "";
            this.txtSensorCalibrationCertification1.MinLimt = "";
            this.txtSensorCalibrationCertification1.Multiline = false;
            this.txtSensorCalibrationCertification1.Name = "txtSensorCalibrationCertification1";
            this.txtSensorCalibrationCertification1.ObjectNameDispVal = "";
            this.txtSensorCalibrationCertification1.ObjectNameText = "ElettronicServices_sensorCalCertNo";
            this.txtSensorCalibrationCertification1.ObjectNameUnit = "";
            this.txtSensorCalibrationCertification1.PasswordChar = '\0';
            this.txtSensorCalibrationCertification1.ReadOnly = true;
            this.txtSensorCalibrationCertification1.RegisterStatusText = false;
            this.txtSensorCalibrationCertification1.RegisterStatusUnit = false;
            this.txtSensorCalibrationCertification1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorCalibrationCertification1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorCalibrationCertification1.SetPrecision = -1;
            this.txtSensorCalibrationCertification1.ShowIcon = true;
            this.txtSensorCalibrationCertification1.Size = new System.Drawing.Size(300, 20);
            this.txtSensorCalibrationCertification1.SuppressResize = true;
            this.txtSensorCalibrationCertification1.TabIndex = 4;
            this.txtSensorCalibrationCertification1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorCalibrationCertification1.TextWidth = 120;
            this.txtSensorCalibrationCertification1.ToolTipIcon = null;
            this.txtSensorCalibrationCertification1.ToolTipText = "Sensor Calibration Certification No.";
            this.txtSensorCalibrationCertification1.UnitTextId = "";
            this.txtSensorCalibrationCertification1.UseSystemPasswordChar = false;
            this.txtSensorCalibrationCertification1.VisibleLabel = true;
            this.txtSensorCalibrationCertification1.VisibleUnit = false;
            this.txtSensorCalibrationCertification1.WidthLabel = 165;
            this.txtSensorCalibrationCertification1.WidthUnit = 15;
            this.txtSensorCalibrationCertification1.WordWrap = true;
            // 
            // Sensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpSensor1);
            this.Name = "Sensor";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Sensor";
            this.grpSensor1.ResumeLayout(false);
            this.grpSensor1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
