namespace FSx400DTM
{
    partial class GroupMasking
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpGroupMasking1 = new System.Windows.Forms.GroupBox();
            this.cmbMaintainanceRequired1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFunctionCheck1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbOutofSepcification1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAlarmConfig1 = new System.Windows.Forms.GroupBox();
            this.cmbGeneralAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMinFlowrateAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMinSensorTemperatureAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFlowLowFlowCutOff1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMaxFlowrateAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbMaxSensorTemperatureAlarm1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpGroupMasking1.SuspendLayout();
            this.grpAlarmConfig1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGroupMasking1
            // 
            this.grpGroupMasking1.Controls.Add(this.cmbMaintainanceRequired1);
            this.grpGroupMasking1.Controls.Add(this.cmbFunctionCheck1);
            this.grpGroupMasking1.Controls.Add(this.cmbOutofSepcification1);
            this.grpGroupMasking1.Location = new System.Drawing.Point(8, 18);
            this.grpGroupMasking1.Name = "grpGroupMasking1";
            this.grpGroupMasking1.Size = new System.Drawing.Size(669, 118);
            this.grpGroupMasking1.TabIndex = 0;
            this.grpGroupMasking1.TabStop = false;
            this.grpGroupMasking1.Text = "Group Masking";
            // 
            // cmbMaintainanceRequired1
            // 
            this.cmbMaintainanceRequired1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaintainanceRequired1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaintainanceRequired1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaintainanceRequired1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaintainanceRequired1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaintainanceRequired1.CaptionLabel = "Maintainance Required";
            this.cmbMaintainanceRequired1.CaptionUnit = null;
            this.cmbMaintainanceRequired1.ComboWidth = 120;
            this.cmbMaintainanceRequired1.CycleTimeCombo = 0;
            this.cmbMaintainanceRequired1.DataSource = null;
            this.cmbMaintainanceRequired1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaintainanceRequired1.DropDownHeight = 106;
            this.cmbMaintainanceRequired1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaintainanceRequired1.DropDownWidth = 150;
            this.cmbMaintainanceRequired1.Editable = true;
            this.cmbMaintainanceRequired1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaintainanceRequired1.FormatInfo = null;
            this.cmbMaintainanceRequired1.FormattingEnabled = true;
            this.cmbMaintainanceRequired1.IntegralHeight = true;
            this.cmbMaintainanceRequired1.ItemHeight = 13;
            this.cmbMaintainanceRequired1.LabelTextId = "MAINTAINANCE_REQUIRED";
            this.cmbMaintainanceRequired1.LeftCombo = 230;
            this.cmbMaintainanceRequired1.LeftLabel = 0;
            this.cmbMaintainanceRequired1.LeftUnit = 356;
            this.cmbMaintainanceRequired1.Location = new System.Drawing.Point(8, 20);
            this.cmbMaintainanceRequired1.MaxDropDownItems = 8;
            this.cmbMaintainanceRequired1.MaxLength = 0;
            this.cmbMaintainanceRequired1.Name = "cmbMaintainanceRequired1";
            this.cmbMaintainanceRequired1.ObjectNameCombo = "Mapper_diagMaintainMask";
            this.cmbMaintainanceRequired1.ObjectNameUnit = "";
            this.cmbMaintainanceRequired1.RegisterStatusCombo = false;
            this.cmbMaintainanceRequired1.RegisterStatusUnit = false;
            this.cmbMaintainanceRequired1.SelectedIndex = -1;
            this.cmbMaintainanceRequired1.SelectedItem = null;
            this.cmbMaintainanceRequired1.SelectedValue = null;
            this.cmbMaintainanceRequired1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbMaintainanceRequired1.ShowIcon = true;
            this.cmbMaintainanceRequired1.Size = new System.Drawing.Size(372, 21);
            this.cmbMaintainanceRequired1.Sorted = false;
            this.cmbMaintainanceRequired1.SuppressResize = true;
            this.cmbMaintainanceRequired1.TabIndex = 0;
            this.cmbMaintainanceRequired1.ToolTipIcon = null;
            this.cmbMaintainanceRequired1.ToolTipText = "Mask Maintainance Alarm Group ";
            this.cmbMaintainanceRequired1.UnitTextId = "";
            this.cmbMaintainanceRequired1.VisibleLabel = true;
            this.cmbMaintainanceRequired1.VisibleUnit = true;
            this.cmbMaintainanceRequired1.WidthLabel = 200;
            this.cmbMaintainanceRequired1.WidthUnit = 15;
            // 
            // cmbFunctionCheck1
            // 
            this.cmbFunctionCheck1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunctionCheck1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFunctionCheck1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFunctionCheck1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFunctionCheck1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFunctionCheck1.CaptionLabel = "Function Check";
            this.cmbFunctionCheck1.CaptionUnit = null;
            this.cmbFunctionCheck1.ComboWidth = 120;
            this.cmbFunctionCheck1.CycleTimeCombo = 0;
            this.cmbFunctionCheck1.DataSource = null;
            this.cmbFunctionCheck1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFunctionCheck1.DropDownHeight = 106;
            this.cmbFunctionCheck1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunctionCheck1.DropDownWidth = 150;
            this.cmbFunctionCheck1.Editable = true;
            this.cmbFunctionCheck1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFunctionCheck1.FormatInfo = null;
            this.cmbFunctionCheck1.FormattingEnabled = true;
            this.cmbFunctionCheck1.IntegralHeight = true;
            this.cmbFunctionCheck1.ItemHeight = 13;
            this.cmbFunctionCheck1.LabelTextId = "FUNCTION_CHECK";
            this.cmbFunctionCheck1.LeftCombo = 230;
            this.cmbFunctionCheck1.LeftLabel = 0;
            this.cmbFunctionCheck1.LeftUnit = 356;
            this.cmbFunctionCheck1.Location = new System.Drawing.Point(8, 49);
            this.cmbFunctionCheck1.MaxDropDownItems = 8;
            this.cmbFunctionCheck1.MaxLength = 0;
            this.cmbFunctionCheck1.Name = "cmbFunctionCheck1";
            this.cmbFunctionCheck1.ObjectNameCombo = "Mapper_diagFunCheckMask";
            this.cmbFunctionCheck1.ObjectNameUnit = "";
            this.cmbFunctionCheck1.RegisterStatusCombo = false;
            this.cmbFunctionCheck1.RegisterStatusUnit = false;
            this.cmbFunctionCheck1.SelectedIndex = -1;
            this.cmbFunctionCheck1.SelectedItem = null;
            this.cmbFunctionCheck1.SelectedValue = null;
            this.cmbFunctionCheck1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbFunctionCheck1.ShowIcon = true;
            this.cmbFunctionCheck1.Size = new System.Drawing.Size(372, 21);
            this.cmbFunctionCheck1.Sorted = false;
            this.cmbFunctionCheck1.SuppressResize = true;
            this.cmbFunctionCheck1.TabIndex = 1;
            this.cmbFunctionCheck1.ToolTipIcon = null;
            this.cmbFunctionCheck1.ToolTipText = "Mask Function Check Group Alarms";
            this.cmbFunctionCheck1.UnitTextId = "";
            this.cmbFunctionCheck1.VisibleLabel = true;
            this.cmbFunctionCheck1.VisibleUnit = true;
            this.cmbFunctionCheck1.WidthLabel = 200;
            this.cmbFunctionCheck1.WidthUnit = 15;
            // 
            // cmbOutofSepcification1
            // 
            this.cmbOutofSepcification1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutofSepcification1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutofSepcification1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbOutofSepcification1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbOutofSepcification1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbOutofSepcification1.CaptionLabel = "Out of Sepcification";
            this.cmbOutofSepcification1.CaptionUnit = null;
            this.cmbOutofSepcification1.ComboWidth = 120;
            this.cmbOutofSepcification1.CycleTimeCombo = 0;
            this.cmbOutofSepcification1.DataSource = null;
            this.cmbOutofSepcification1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbOutofSepcification1.DropDownHeight = 106;
            this.cmbOutofSepcification1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutofSepcification1.DropDownWidth = 150;
            this.cmbOutofSepcification1.Editable = true;
            this.cmbOutofSepcification1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbOutofSepcification1.FormatInfo = null;
            this.cmbOutofSepcification1.FormattingEnabled = true;
            this.cmbOutofSepcification1.IntegralHeight = true;
            this.cmbOutofSepcification1.ItemHeight = 13;
            this.cmbOutofSepcification1.LabelTextId = "OUT_OF_SEPCIFICATION";
            this.cmbOutofSepcification1.LeftCombo = 230;
            this.cmbOutofSepcification1.LeftLabel = 0;
            this.cmbOutofSepcification1.LeftUnit = 356;
            this.cmbOutofSepcification1.Location = new System.Drawing.Point(8, 78);
            this.cmbOutofSepcification1.MaxDropDownItems = 8;
            this.cmbOutofSepcification1.MaxLength = 0;
            this.cmbOutofSepcification1.Name = "cmbOutofSepcification1";
            this.cmbOutofSepcification1.ObjectNameCombo = "Mapper_diagOffSpecMask";
            this.cmbOutofSepcification1.ObjectNameUnit = "";
            this.cmbOutofSepcification1.RegisterStatusCombo = false;
            this.cmbOutofSepcification1.RegisterStatusUnit = false;
            this.cmbOutofSepcification1.SelectedIndex = -1;
            this.cmbOutofSepcification1.SelectedItem = null;
            this.cmbOutofSepcification1.SelectedValue = null;
            this.cmbOutofSepcification1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbOutofSepcification1.ShowIcon = true;
            this.cmbOutofSepcification1.Size = new System.Drawing.Size(372, 21);
            this.cmbOutofSepcification1.Sorted = false;
            this.cmbOutofSepcification1.SuppressResize = true;
            this.cmbOutofSepcification1.TabIndex = 2;
            this.cmbOutofSepcification1.ToolTipIcon = null;
            this.cmbOutofSepcification1.ToolTipText = "Mask Out of Specificaiton Group Alarm";
            this.cmbOutofSepcification1.UnitTextId = "";
            this.cmbOutofSepcification1.VisibleLabel = true;
            this.cmbOutofSepcification1.VisibleUnit = true;
            this.cmbOutofSepcification1.WidthLabel = 200;
            this.cmbOutofSepcification1.WidthUnit = 15;
            // 
            // grpAlarmConfig1
            // 
            this.grpAlarmConfig1.Controls.Add(this.cmbGeneralAlarm1);
            this.grpAlarmConfig1.Controls.Add(this.cmbMinFlowrateAlarm1);
            this.grpAlarmConfig1.Controls.Add(this.cmbMinSensorTemperatureAlarm1);
            this.grpAlarmConfig1.Controls.Add(this.cmbFlowLowFlowCutOff1);
            this.grpAlarmConfig1.Controls.Add(this.cmbMaxFlowrateAlarm1);
            this.grpAlarmConfig1.Controls.Add(this.cmbMaxSensorTemperatureAlarm1);
            this.grpAlarmConfig1.Location = new System.Drawing.Point(8, 142);
            this.grpAlarmConfig1.Name = "grpAlarmConfig1";
            this.grpAlarmConfig1.Size = new System.Drawing.Size(669, 206);
            this.grpAlarmConfig1.TabIndex = 3;
            this.grpAlarmConfig1.TabStop = false;
            this.grpAlarmConfig1.Text = "Alarm Configuration";
            // 
            // cmbGeneralAlarm1
            // 
            this.cmbGeneralAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGeneralAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbGeneralAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbGeneralAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbGeneralAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbGeneralAlarm1.CaptionLabel = "General Alarm";
            this.cmbGeneralAlarm1.CaptionUnit = null;
            this.cmbGeneralAlarm1.ComboWidth = 120;
            this.cmbGeneralAlarm1.CycleTimeCombo = 0;
            this.cmbGeneralAlarm1.DataSource = null;
            this.cmbGeneralAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbGeneralAlarm1.DropDownHeight = 106;
            this.cmbGeneralAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralAlarm1.DropDownWidth = 200;
            this.cmbGeneralAlarm1.Editable = true;
            this.cmbGeneralAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbGeneralAlarm1.FormatInfo = null;
            this.cmbGeneralAlarm1.FormattingEnabled = true;
            this.cmbGeneralAlarm1.IntegralHeight = true;
            this.cmbGeneralAlarm1.ItemHeight = 13;
            this.cmbGeneralAlarm1.LabelTextId = "GENERAL_ALARM";
            this.cmbGeneralAlarm1.LeftCombo = 230;
            this.cmbGeneralAlarm1.LeftLabel = 0;
            this.cmbGeneralAlarm1.LeftUnit = 356;
            this.cmbGeneralAlarm1.Location = new System.Drawing.Point(8, 20);
            this.cmbGeneralAlarm1.MaxDropDownItems = 8;
            this.cmbGeneralAlarm1.MaxLength = 0;
            this.cmbGeneralAlarm1.Name = "cmbGeneralAlarm1";
            this.cmbGeneralAlarm1.ObjectNameCombo = "DigitalOutput_generalAlarm";
            this.cmbGeneralAlarm1.ObjectNameUnit = "";
            this.cmbGeneralAlarm1.RegisterStatusCombo = false;
            this.cmbGeneralAlarm1.RegisterStatusUnit = false;
            this.cmbGeneralAlarm1.SelectedIndex = -1;
            this.cmbGeneralAlarm1.SelectedItem = null;
            this.cmbGeneralAlarm1.SelectedValue = null;
            this.cmbGeneralAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbGeneralAlarm1.ShowIcon = true;
            this.cmbGeneralAlarm1.Size = new System.Drawing.Size(372, 21);
            this.cmbGeneralAlarm1.Sorted = false;
            this.cmbGeneralAlarm1.SuppressResize = true;
            this.cmbGeneralAlarm1.TabIndex = 0;
            this.cmbGeneralAlarm1.ToolTipIcon = null;
            this.cmbGeneralAlarm1.ToolTipText = "";
            this.cmbGeneralAlarm1.UnitTextId = "";
            this.cmbGeneralAlarm1.VisibleLabel = true;
            this.cmbGeneralAlarm1.VisibleUnit = true;
            this.cmbGeneralAlarm1.WidthLabel = 200;
            this.cmbGeneralAlarm1.WidthUnit = 15;
            // 
            // cmbMinFlowrateAlarm1
            // 
            this.cmbMinFlowrateAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinFlowrateAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinFlowrateAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMinFlowrateAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMinFlowrateAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMinFlowrateAlarm1.CaptionLabel = "Min. Flowrate Alarm";
            this.cmbMinFlowrateAlarm1.CaptionUnit = null;
            this.cmbMinFlowrateAlarm1.ComboWidth = 120;
            this.cmbMinFlowrateAlarm1.CycleTimeCombo = 0;
            this.cmbMinFlowrateAlarm1.DataSource = null;
            this.cmbMinFlowrateAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMinFlowrateAlarm1.DropDownHeight = 106;
            this.cmbMinFlowrateAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinFlowrateAlarm1.DropDownWidth = 200;
            this.cmbMinFlowrateAlarm1.Editable = true;
            this.cmbMinFlowrateAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMinFlowrateAlarm1.FormatInfo = null;
            this.cmbMinFlowrateAlarm1.FormattingEnabled = true;
            this.cmbMinFlowrateAlarm1.IntegralHeight = true;
            this.cmbMinFlowrateAlarm1.ItemHeight = 13;
            this.cmbMinFlowrateAlarm1.LabelTextId = "MIN_FLOWRATE_ALARM";
            this.cmbMinFlowrateAlarm1.LeftCombo = 230;
            this.cmbMinFlowrateAlarm1.LeftLabel = 0;
            this.cmbMinFlowrateAlarm1.LeftUnit = 356;
            this.cmbMinFlowrateAlarm1.Location = new System.Drawing.Point(8, 49);
            this.cmbMinFlowrateAlarm1.MaxDropDownItems = 8;
            this.cmbMinFlowrateAlarm1.MaxLength = 0;
            this.cmbMinFlowrateAlarm1.Name = "cmbMinFlowrateAlarm1";
            this.cmbMinFlowrateAlarm1.ObjectNameCombo = "DigitalOutput_minFlowrateAlarm";
            this.cmbMinFlowrateAlarm1.ObjectNameUnit = "";
            this.cmbMinFlowrateAlarm1.RegisterStatusCombo = false;
            this.cmbMinFlowrateAlarm1.RegisterStatusUnit = false;
            this.cmbMinFlowrateAlarm1.SelectedIndex = -1;
            this.cmbMinFlowrateAlarm1.SelectedItem = null;
            this.cmbMinFlowrateAlarm1.SelectedValue = null;
            this.cmbMinFlowrateAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbMinFlowrateAlarm1.ShowIcon = true;
            this.cmbMinFlowrateAlarm1.Size = new System.Drawing.Size(372, 21);
            this.cmbMinFlowrateAlarm1.Sorted = false;
            this.cmbMinFlowrateAlarm1.SuppressResize = true;
            this.cmbMinFlowrateAlarm1.TabIndex = 1;
            this.cmbMinFlowrateAlarm1.ToolTipIcon = null;
            this.cmbMinFlowrateAlarm1.ToolTipText = "";
            this.cmbMinFlowrateAlarm1.UnitTextId = "";
            this.cmbMinFlowrateAlarm1.VisibleLabel = true;
            this.cmbMinFlowrateAlarm1.VisibleUnit = true;
            this.cmbMinFlowrateAlarm1.WidthLabel = 200;
            this.cmbMinFlowrateAlarm1.WidthUnit = 15;
            // 
            // cmbMinSensorTemperatureAlarm1
            // 
            this.cmbMinSensorTemperatureAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinSensorTemperatureAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMinSensorTemperatureAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMinSensorTemperatureAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMinSensorTemperatureAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMinSensorTemperatureAlarm1.CaptionLabel = "Min  Sensor Temperature Alarm";
            this.cmbMinSensorTemperatureAlarm1.CaptionUnit = null;
            this.cmbMinSensorTemperatureAlarm1.ComboWidth = 120;
            this.cmbMinSensorTemperatureAlarm1.CycleTimeCombo = 0;
            this.cmbMinSensorTemperatureAlarm1.DataSource = null;
            this.cmbMinSensorTemperatureAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMinSensorTemperatureAlarm1.DropDownHeight = 106;
            this.cmbMinSensorTemperatureAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinSensorTemperatureAlarm1.DropDownWidth = 200;
            this.cmbMinSensorTemperatureAlarm1.Editable = true;
            this.cmbMinSensorTemperatureAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMinSensorTemperatureAlarm1.FormatInfo = null;
            this.cmbMinSensorTemperatureAlarm1.FormattingEnabled = true;
            this.cmbMinSensorTemperatureAlarm1.IntegralHeight = true;
            this.cmbMinSensorTemperatureAlarm1.ItemHeight = 13;
            this.cmbMinSensorTemperatureAlarm1.LabelTextId = "MIN__SENSOR_TEMPERATURE_ALARM";
            this.cmbMinSensorTemperatureAlarm1.LeftCombo = 230;
            this.cmbMinSensorTemperatureAlarm1.LeftLabel = 0;
            this.cmbMinSensorTemperatureAlarm1.LeftUnit = 356;
            this.cmbMinSensorTemperatureAlarm1.Location = new System.Drawing.Point(8, 78);
            this.cmbMinSensorTemperatureAlarm1.MaxDropDownItems = 8;
            this.cmbMinSensorTemperatureAlarm1.MaxLength = 0;
            this.cmbMinSensorTemperatureAlarm1.Name = "cmbMinSensorTemperatureAlarm1";
            this.cmbMinSensorTemperatureAlarm1.ObjectNameCombo = "DigitalOutput_minTemperatureAlarm";
            this.cmbMinSensorTemperatureAlarm1.ObjectNameUnit = "";
            this.cmbMinSensorTemperatureAlarm1.RegisterStatusCombo = false;
            this.cmbMinSensorTemperatureAlarm1.RegisterStatusUnit = false;
            this.cmbMinSensorTemperatureAlarm1.SelectedIndex = -1;
            this.cmbMinSensorTemperatureAlarm1.SelectedItem = null;
            this.cmbMinSensorTemperatureAlarm1.SelectedValue = null;
            this.cmbMinSensorTemperatureAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbMinSensorTemperatureAlarm1.ShowIcon = true;
            this.cmbMinSensorTemperatureAlarm1.Size = new System.Drawing.Size(372, 21);
            this.cmbMinSensorTemperatureAlarm1.Sorted = false;
            this.cmbMinSensorTemperatureAlarm1.SuppressResize = true;
            this.cmbMinSensorTemperatureAlarm1.TabIndex = 2;
            this.cmbMinSensorTemperatureAlarm1.ToolTipIcon = null;
            this.cmbMinSensorTemperatureAlarm1.ToolTipText = "";
            this.cmbMinSensorTemperatureAlarm1.UnitTextId = "";
            this.cmbMinSensorTemperatureAlarm1.VisibleLabel = true;
            this.cmbMinSensorTemperatureAlarm1.VisibleUnit = true;
            this.cmbMinSensorTemperatureAlarm1.WidthLabel = 200;
            this.cmbMinSensorTemperatureAlarm1.WidthUnit = 15;
            // 
            // cmbFlowLowFlowCutOff1
            // 
            this.cmbFlowLowFlowCutOff1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowLowFlowCutOff1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFlowLowFlowCutOff1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFlowLowFlowCutOff1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFlowLowFlowCutOff1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFlowLowFlowCutOff1.CaptionLabel = "Flow<LowFlowCutOff";
            this.cmbFlowLowFlowCutOff1.CaptionUnit = null;
            this.cmbFlowLowFlowCutOff1.ComboWidth = 120;
            this.cmbFlowLowFlowCutOff1.CycleTimeCombo = 0;
            this.cmbFlowLowFlowCutOff1.DataSource = null;
            this.cmbFlowLowFlowCutOff1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFlowLowFlowCutOff1.DropDownHeight = 106;
            this.cmbFlowLowFlowCutOff1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowLowFlowCutOff1.DropDownWidth = 200;
            this.cmbFlowLowFlowCutOff1.Editable = true;
            this.cmbFlowLowFlowCutOff1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFlowLowFlowCutOff1.FormatInfo = null;
            this.cmbFlowLowFlowCutOff1.FormattingEnabled = true;
            this.cmbFlowLowFlowCutOff1.IntegralHeight = true;
            this.cmbFlowLowFlowCutOff1.ItemHeight = 13;
            this.cmbFlowLowFlowCutOff1.LabelTextId = "FLOWLOWFLOWCUTOFF";
            this.cmbFlowLowFlowCutOff1.LeftCombo = 230;
            this.cmbFlowLowFlowCutOff1.LeftLabel = 0;
            this.cmbFlowLowFlowCutOff1.LeftUnit = 356;
            this.cmbFlowLowFlowCutOff1.Location = new System.Drawing.Point(8, 107);
            this.cmbFlowLowFlowCutOff1.MaxDropDownItems = 8;
            this.cmbFlowLowFlowCutOff1.MaxLength = 0;
            this.cmbFlowLowFlowCutOff1.Name = "cmbFlowLowFlowCutOff1";
            this.cmbFlowLowFlowCutOff1.ObjectNameCombo = "DigitalOutput_lowFlowCutOff";
            this.cmbFlowLowFlowCutOff1.ObjectNameUnit = "";
            this.cmbFlowLowFlowCutOff1.RegisterStatusCombo = false;
            this.cmbFlowLowFlowCutOff1.RegisterStatusUnit = false;
            this.cmbFlowLowFlowCutOff1.SelectedIndex = -1;
            this.cmbFlowLowFlowCutOff1.SelectedItem = null;
            this.cmbFlowLowFlowCutOff1.SelectedValue = null;
            this.cmbFlowLowFlowCutOff1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbFlowLowFlowCutOff1.ShowIcon = true;
            this.cmbFlowLowFlowCutOff1.Size = new System.Drawing.Size(372, 21);
            this.cmbFlowLowFlowCutOff1.Sorted = false;
            this.cmbFlowLowFlowCutOff1.SuppressResize = true;
            this.cmbFlowLowFlowCutOff1.TabIndex = 3;
            this.cmbFlowLowFlowCutOff1.ToolTipIcon = null;
            this.cmbFlowLowFlowCutOff1.ToolTipText = "";
            this.cmbFlowLowFlowCutOff1.UnitTextId = "";
            this.cmbFlowLowFlowCutOff1.VisibleLabel = true;
            this.cmbFlowLowFlowCutOff1.VisibleUnit = true;
            this.cmbFlowLowFlowCutOff1.WidthLabel = 200;
            this.cmbFlowLowFlowCutOff1.WidthUnit = 15;
            // 
            // cmbMaxFlowrateAlarm1
            // 
            this.cmbMaxFlowrateAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxFlowrateAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxFlowrateAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaxFlowrateAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaxFlowrateAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaxFlowrateAlarm1.CaptionLabel = "Max. Flowrate Alarm";
            this.cmbMaxFlowrateAlarm1.CaptionUnit = null;
            this.cmbMaxFlowrateAlarm1.ComboWidth = 120;
            this.cmbMaxFlowrateAlarm1.CycleTimeCombo = 0;
            this.cmbMaxFlowrateAlarm1.DataSource = null;
            this.cmbMaxFlowrateAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaxFlowrateAlarm1.DropDownHeight = 106;
            this.cmbMaxFlowrateAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxFlowrateAlarm1.DropDownWidth = 200;
            this.cmbMaxFlowrateAlarm1.Editable = true;
            this.cmbMaxFlowrateAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaxFlowrateAlarm1.FormatInfo = null;
            this.cmbMaxFlowrateAlarm1.FormattingEnabled = true;
            this.cmbMaxFlowrateAlarm1.IntegralHeight = true;
            this.cmbMaxFlowrateAlarm1.ItemHeight = 13;
            this.cmbMaxFlowrateAlarm1.LabelTextId = "MAX_FLOWRATE_ALARM";
            this.cmbMaxFlowrateAlarm1.LeftCombo = 230;
            this.cmbMaxFlowrateAlarm1.LeftLabel = 0;
            this.cmbMaxFlowrateAlarm1.LeftUnit = 356;
            this.cmbMaxFlowrateAlarm1.Location = new System.Drawing.Point(8, 136);
            this.cmbMaxFlowrateAlarm1.MaxDropDownItems = 8;
            this.cmbMaxFlowrateAlarm1.MaxLength = 0;
            this.cmbMaxFlowrateAlarm1.Name = "cmbMaxFlowrateAlarm1";
            this.cmbMaxFlowrateAlarm1.ObjectNameCombo = "DigitalOutput_maxFlowrateAlarm";
            this.cmbMaxFlowrateAlarm1.ObjectNameUnit = "";
            this.cmbMaxFlowrateAlarm1.RegisterStatusCombo = false;
            this.cmbMaxFlowrateAlarm1.RegisterStatusUnit = false;
            this.cmbMaxFlowrateAlarm1.SelectedIndex = -1;
            this.cmbMaxFlowrateAlarm1.SelectedItem = null;
            this.cmbMaxFlowrateAlarm1.SelectedValue = null;
            this.cmbMaxFlowrateAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbMaxFlowrateAlarm1.ShowIcon = true;
            this.cmbMaxFlowrateAlarm1.Size = new System.Drawing.Size(372, 21);
            this.cmbMaxFlowrateAlarm1.Sorted = false;
            this.cmbMaxFlowrateAlarm1.SuppressResize = true;
            this.cmbMaxFlowrateAlarm1.TabIndex = 4;
            this.cmbMaxFlowrateAlarm1.ToolTipIcon = null;
            this.cmbMaxFlowrateAlarm1.ToolTipText = "";
            this.cmbMaxFlowrateAlarm1.UnitTextId = "";
            this.cmbMaxFlowrateAlarm1.VisibleLabel = true;
            this.cmbMaxFlowrateAlarm1.VisibleUnit = true;
            this.cmbMaxFlowrateAlarm1.WidthLabel = 200;
            this.cmbMaxFlowrateAlarm1.WidthUnit = 15;
            // 
            // cmbMaxSensorTemperatureAlarm1
            // 
            this.cmbMaxSensorTemperatureAlarm1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxSensorTemperatureAlarm1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMaxSensorTemperatureAlarm1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMaxSensorTemperatureAlarm1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMaxSensorTemperatureAlarm1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMaxSensorTemperatureAlarm1.CaptionLabel = "Max  Sensor Temperature Alarm";
            this.cmbMaxSensorTemperatureAlarm1.CaptionUnit = null;
            this.cmbMaxSensorTemperatureAlarm1.ComboWidth = 120;
            this.cmbMaxSensorTemperatureAlarm1.CycleTimeCombo = 0;
            this.cmbMaxSensorTemperatureAlarm1.DataSource = null;
            this.cmbMaxSensorTemperatureAlarm1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMaxSensorTemperatureAlarm1.DropDownHeight = 106;
            this.cmbMaxSensorTemperatureAlarm1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxSensorTemperatureAlarm1.DropDownWidth = 200;
            this.cmbMaxSensorTemperatureAlarm1.Editable = true;
            this.cmbMaxSensorTemperatureAlarm1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMaxSensorTemperatureAlarm1.FormatInfo = null;
            this.cmbMaxSensorTemperatureAlarm1.FormattingEnabled = true;
            this.cmbMaxSensorTemperatureAlarm1.IntegralHeight = true;
            this.cmbMaxSensorTemperatureAlarm1.ItemHeight = 13;
            this.cmbMaxSensorTemperatureAlarm1.LabelTextId = "MAX__SENSOR_TEMPERATURE_ALARM";
            this.cmbMaxSensorTemperatureAlarm1.LeftCombo = 230;
            this.cmbMaxSensorTemperatureAlarm1.LeftLabel = 0;
            this.cmbMaxSensorTemperatureAlarm1.LeftUnit = 356;
            this.cmbMaxSensorTemperatureAlarm1.Location = new System.Drawing.Point(8, 165);
            this.cmbMaxSensorTemperatureAlarm1.MaxDropDownItems = 8;
            this.cmbMaxSensorTemperatureAlarm1.MaxLength = 0;
            this.cmbMaxSensorTemperatureAlarm1.Name = "cmbMaxSensorTemperatureAlarm1";
            this.cmbMaxSensorTemperatureAlarm1.ObjectNameCombo = "DigitalOutput_maxTemperatureAlarm";
            this.cmbMaxSensorTemperatureAlarm1.ObjectNameUnit = "";
            this.cmbMaxSensorTemperatureAlarm1.RegisterStatusCombo = false;
            this.cmbMaxSensorTemperatureAlarm1.RegisterStatusUnit = false;
            this.cmbMaxSensorTemperatureAlarm1.SelectedIndex = -1;
            this.cmbMaxSensorTemperatureAlarm1.SelectedItem = null;
            this.cmbMaxSensorTemperatureAlarm1.SelectedValue = null;
            this.cmbMaxSensorTemperatureAlarm1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NA;
            this.cmbMaxSensorTemperatureAlarm1.ShowIcon = true;
            this.cmbMaxSensorTemperatureAlarm1.Size = new System.Drawing.Size(372, 21);
            this.cmbMaxSensorTemperatureAlarm1.Sorted = false;
            this.cmbMaxSensorTemperatureAlarm1.SuppressResize = true;
            this.cmbMaxSensorTemperatureAlarm1.TabIndex = 5;
            this.cmbMaxSensorTemperatureAlarm1.ToolTipIcon = null;
            this.cmbMaxSensorTemperatureAlarm1.ToolTipText = "";
            this.cmbMaxSensorTemperatureAlarm1.UnitTextId = "";
            this.cmbMaxSensorTemperatureAlarm1.VisibleLabel = true;
            this.cmbMaxSensorTemperatureAlarm1.VisibleUnit = true;
            this.cmbMaxSensorTemperatureAlarm1.WidthLabel = 200;
            this.cmbMaxSensorTemperatureAlarm1.WidthUnit = 15;
            // 
            // GroupMasking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAlarmConfig1);
            this.Controls.Add(this.grpGroupMasking1);
            this.Name = "GroupMasking";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "MASKING";
            this.grpGroupMasking1.ResumeLayout(false);
            this.grpAlarmConfig1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpGroupMasking1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaintainanceRequired1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFunctionCheck1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbOutofSepcification1;
        private System.Windows.Forms.GroupBox grpAlarmConfig1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbGeneralAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMinFlowrateAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMinSensorTemperatureAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFlowLowFlowCutOff1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaxFlowrateAlarm1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMaxSensorTemperatureAlarm1;
    }
}
