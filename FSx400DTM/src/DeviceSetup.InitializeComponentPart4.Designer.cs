using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    /// <summary>
    /// This class is the GUI class for Device Set up
    /// </summary>
    public partial class DeviceSetup : UserControl, IView
    {
        #region Vendor generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).LeftUnit = 510;
            this.cmbStdVolumeUnit1.Location = new System.Drawing.Point(369, 105);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).MaxLength = 0;
            this.cmbStdVolumeUnit1.Name = "cmbStdVolumeUnit1";
            this.cmbStdVolumeUnit1.ObjectNameCombo = "Totalizer_totQnUnit";
            this.cmbStdVolumeUnit1.ObjectNameUnit = "";
            this.cmbStdVolumeUnit1.RegisterStatusCombo = false;
            this.cmbStdVolumeUnit1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).ShowIcon = true;
            this.cmbStdVolumeUnit1.Size = new System.Drawing.Size(525, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).SuppressResize = true;
            this.cmbStdVolumeUnit1.TabIndex = 8;
            this.cmbStdVolumeUnit1.ToolTipIcon = null;
            this.cmbStdVolumeUnit1.ToolTipText = "";
            this.cmbStdVolumeUnit1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbStdVolumeUnit1)).WidthUnit = 15;
            // 
            // cmbMassUnit1
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).CaptionLabel = "Mass Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).ComboWidth = 294;
            this.cmbMassUnit1.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).DropDownWidth = 150;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).ItemHeight = 13;
            this.cmbMassUnit1.LabelTextId = "Unit Mass";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).LeftCombo = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).LeftUnit = 510;
            this.cmbMassUnit1.Location = new System.Drawing.Point(369, 136);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).MaxLength = 0;
            this.cmbMassUnit1.Name = "cmbMassUnit1";
            this.cmbMassUnit1.ObjectNameCombo = "Totalizer_totQmUnit";
            this.cmbMassUnit1.ObjectNameUnit = "";
            this.cmbMassUnit1.RegisterStatusCombo = false;
            this.cmbMassUnit1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).ShowIcon = true;
            this.cmbMassUnit1.Size = new System.Drawing.Size(525, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).SuppressResize = true;
            this.cmbMassUnit1.TabIndex = 9;
            this.cmbMassUnit1.ToolTipIcon = null;
            this.cmbMassUnit1.ToolTipText = "";
            this.cmbMassUnit1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbMassUnit1)).WidthUnit = 15;
            // 
            // cmbEnergyUnit1
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).CaptionLabel = "Energy Unit";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).ComboWidth = 294;
            this.cmbEnergyUnit1.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).DropDownWidth = 150;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).ItemHeight = 13;
            this.cmbEnergyUnit1.LabelTextId = "Unit Energy ";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).LeftCombo = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).LeftUnit = 510;
            this.cmbEnergyUnit1.Location = new System.Drawing.Point(369, 163);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).MaxLength = 0;
            this.cmbEnergyUnit1.Name = "cmbEnergyUnit1";
            this.cmbEnergyUnit1.ObjectNameCombo = "Totalizer_totEnergyUnit";
            this.cmbEnergyUnit1.ObjectNameUnit = "";
            this.cmbEnergyUnit1.RegisterStatusCombo = false;
            this.cmbEnergyUnit1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).ShowIcon = true;
            this.cmbEnergyUnit1.Size = new System.Drawing.Size(525, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).SuppressResize = true;
            this.cmbEnergyUnit1.TabIndex = 10;
            this.cmbEnergyUnit1.ToolTipIcon = null;
            this.cmbEnergyUnit1.ToolTipText = "";
            this.cmbEnergyUnit1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbEnergyUnit1)).WidthUnit = 15;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.cmbVolumeFlowUnit1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(890, 135);
            this.tableLayoutPanel2.TabIndex = 5;

            // 
            // cmbVolumeFlowUnit
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).CaptionLabel = "Unit Qv";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).CaptionUnit = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).ComboWidth = 241;
            this.cmbVolumeFlowUnit1.CycleTimeCombo = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).DataSource = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).DrawMode = System.Windows.Forms.DrawMode.Normal;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).DropDownHeight = 106;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).DropDownWidth = 150;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).Editable = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).FormatInfo = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).FormattingEnabled = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).IntegralHeight = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).ItemHeight = 13;
            this.cmbVolumeFlowUnit1.LabelTextId = "Unit Qv";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).LeftCombo = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).LeftUnit = 457;
            this.cmbVolumeFlowUnit1.Location = new System.Drawing.Point(3, 3);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).MaxDropDownItems = 8;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).MaxLength = 0;
            this.cmbVolumeFlowUnit1.Name = "cmbVolumeFlowUnit1";
            this.cmbVolumeFlowUnit1.ObjectNameCombo = "SVMeasurement_QvUnitCode";
            this.cmbVolumeFlowUnit1.ObjectNameUnit = "";
            this.cmbVolumeFlowUnit1.RegisterStatusCombo = false;
            this.cmbVolumeFlowUnit1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).SelectedIndex = -1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).SelectedItem = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).SelectedValue = null;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).ShowIcon = true;
            this.cmbVolumeFlowUnit1.Size = new System.Drawing.Size(439, 21);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).Sorted = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).SuppressResize = true;
            this.cmbVolumeFlowUnit1.TabIndex = 5;
            this.cmbVolumeFlowUnit1.ToolTipIcon = null;
            this.cmbVolumeFlowUnit1.ToolTipText = "";
            this.cmbVolumeFlowUnit1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateComboBox)(this.cmbVolumeFlowUnit1)).WidthUnit = 15;
            // 
            // grpDamping
            // 
            this.grpDamping1.Controls.Add(this.tableLayoutPanel3);
            this.grpDamping1.Controls.Add(this.txtQvDampingTime1);
            this.grpDamping1.Controls.Add(this.txtQnDampingTime1);
            this.grpDamping1.Controls.Add(this.txtQmDampingTime1);
            this.grpDamping1.Controls.Add(this.txtQpDampingTime1);
            this.grpDamping1.Controls.Add(this.txtBiaGasQvDampingTime2);
            this.grpDamping1.Controls.Add(this.txtBiaGasQnDampingTime1);
            this.grpDamping1.Controls.Add(this.txtTemperatureDampingtime1);
            this.grpDamping1.Location = new System.Drawing.Point(8, 376);
            this.grpDamping1.Name = "grpDamping1";
            this.grpDamping1.Size = new System.Drawing.Size(916, 127);
            this.grpDamping1.TabIndex = 5;
            this.grpDamping1.TabStop = false;
            this.grpDamping1.Text = "Damping";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 20);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(891, 100);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // txtQvDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvDampingTime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).CaptionLabel = "Qv Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvDampingTime1.CycleTimeText = ((short)(0));
            this.txtQvDampingTime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).HideSelection = true;
            this.txtQvDampingTime1.LabelTextId = "Damping Qv";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).Lines = new string[0];
            this.txtQvDampingTime1.Location = new System.Drawing.Point(8, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).MaxLength = 32767;
            this.txtQvDampingTime1.MaxLimt = "";
            this.txtQvDampingTime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).Multiline = false;
            this.txtQvDampingTime1.Name = "txtQvDampingTime1";
            this.txtQvDampingTime1.ObjectNameDispVal = "";
            this.txtQvDampingTime1.ObjectNameText = "SVMeasurement_QvDampingTime";
            this.txtQvDampingTime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).ReadOnly = false;
            this.txtQvDampingTime1.RegisterStatusText = false;
            this.txtQvDampingTime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).ShowIcon = true;
            this.txtQvDampingTime1.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).SuppressResize = true;
            this.txtQvDampingTime1.TabIndex = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).TextWidth = 100;
            this.txtQvDampingTime1.ToolTipIcon = null;
            this.txtQvDampingTime1.ToolTipText = "0...100";
            this.txtQvDampingTime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQvDampingTime1)).WordWrap = true;
            // 
            // txtQnDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQnDampingTime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).CaptionLabel = "Qn Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQnDampingTime1.CycleTimeText = ((short)(0));
            this.txtQnDampingTime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).HideSelection = true;
            this.txtQnDampingTime1.LabelTextId = "Damping Qn";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).Lines = new string[0];
            this.txtQnDampingTime1.Location = new System.Drawing.Point(8, 49);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).MaxLength = 32767;
            this.txtQnDampingTime1.MaxLimt = "";
            this.txtQnDampingTime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).Multiline = false;
            this.txtQnDampingTime1.Name = "txtQnDampingTime1";
            this.txtQnDampingTime1.ObjectNameDispVal = "";
            this.txtQnDampingTime1.ObjectNameText = "MVMeasurement_QnDampingTime";
            this.txtQnDampingTime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).ReadOnly = false;
            this.txtQnDampingTime1.RegisterStatusText = false;
            this.txtQnDampingTime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).ShowIcon = true;
            this.txtQnDampingTime1.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).SuppressResize = true;
            this.txtQnDampingTime1.TabIndex = 1;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).TextWidth = 100;
            this.txtQnDampingTime1.ToolTipIcon = null;
            this.txtQnDampingTime1.ToolTipText = "0...100";
            this.txtQnDampingTime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQnDampingTime1)).WordWrap = true;
            // 
            // txtQmDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmDampingTime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).CaptionLabel = "Qm Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmDampingTime1.CycleTimeText = ((short)(0));
            this.txtQmDampingTime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).HideSelection = true;
            this.txtQmDampingTime1.LabelTextId = "Damping Qm";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).Lines = new string[0];
            this.txtQmDampingTime1.Location = new System.Drawing.Point(8, 78);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).MaxLength = 32767;
            this.txtQmDampingTime1.MaxLimt = "";
            this.txtQmDampingTime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).Multiline = false;
            this.txtQmDampingTime1.Name = "txtQmDampingTime1";
            this.txtQmDampingTime1.ObjectNameDispVal = "";
            this.txtQmDampingTime1.ObjectNameText = "MVMeasurement_QmDampingTime";
            this.txtQmDampingTime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).ReadOnly = false;
            this.txtQmDampingTime1.RegisterStatusText = false;
            this.txtQmDampingTime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).ShowIcon = true;
            this.txtQmDampingTime1.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).SuppressResize = true;
            this.txtQmDampingTime1.TabIndex = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).TextWidth = 100;
            this.txtQmDampingTime1.ToolTipIcon = null;
            this.txtQmDampingTime1.ToolTipText = "0...100";
            this.txtQmDampingTime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQmDampingTime1)).WordWrap = true;
            // 
            // txtQpDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQpDampingTime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).CaptionLabel = "Qp Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQpDampingTime1.CycleTimeText = ((short)(0));
            this.txtQpDampingTime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).HideSelection = true;
            this.txtQpDampingTime1.LabelTextId = "Damping Qp";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).Lines = new string[0];
            this.txtQpDampingTime1.Location = new System.Drawing.Point(8, 107);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).MaxLength = 32767;
            this.txtQpDampingTime1.MaxLimt = "";
            this.txtQpDampingTime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).Multiline = false;
            this.txtQpDampingTime1.Name = "txtQpDampingTime1";
            this.txtQpDampingTime1.ObjectNameDispVal = "";
            this.txtQpDampingTime1.ObjectNameText = "MVMeasurement_QpDampingTime";
            this.txtQpDampingTime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).ReadOnly = false;
            this.txtQpDampingTime1.RegisterStatusText = false;
            this.txtQpDampingTime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).ShowIcon = true;
            this.txtQpDampingTime1.Size = new System.Drawing.Size(348, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).SuppressResize = true;
            this.txtQpDampingTime1.TabIndex = 3;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).TextWidth = 100;
            this.txtQpDampingTime1.ToolTipIcon = null;
            this.txtQpDampingTime1.ToolTipText = "0...100";
            this.txtQpDampingTime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtQpDampingTime1)).WordWrap = true;
            // 
            // txtBiaGasQvDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiaGasQvDampingTime2.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).CaptionLabel = "BiaGasQv Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiaGasQvDampingTime2.CycleTimeText = ((short)(0));
            this.txtBiaGasQvDampingTime2.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).HideSelection = true;
            this.txtBiaGasQvDampingTime2.LabelTextId = "Damping Qvp";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).Lines = new string[0];
            this.txtBiaGasQvDampingTime2.Location = new System.Drawing.Point(344, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).MaxLength = 32767;
            this.txtBiaGasQvDampingTime2.MaxLimt = "";
            this.txtBiaGasQvDampingTime2.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).Multiline = false;
            this.txtBiaGasQvDampingTime2.Name = "txtBiaGasQvDampingTime2";
            this.txtBiaGasQvDampingTime2.ObjectNameDispVal = "";
            this.txtBiaGasQvDampingTime2.ObjectNameText = "MVMeasurement_QvPartialDampingTime";
            this.txtBiaGasQvDampingTime2.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).ReadOnly = false;
            this.txtBiaGasQvDampingTime2.RegisterStatusText = false;
            this.txtBiaGasQvDampingTime2.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).ShowIcon = true;
            this.txtBiaGasQvDampingTime2.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).SuppressResize = true;
            this.txtBiaGasQvDampingTime2.TabIndex = 4;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).TextWidth = 100;
            this.txtBiaGasQvDampingTime2.ToolTipIcon = null;
            this.txtBiaGasQvDampingTime2.ToolTipText = "0...100";
            this.txtBiaGasQvDampingTime2.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQvDampingTime2)).WordWrap = true;
            // 
            // txtBiaGasQnDampingTime
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiaGasQnDampingTime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).CaptionLabel = "BiaGasQn Damping Time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiaGasQnDampingTime1.CycleTimeText = ((short)(0));
            this.txtBiaGasQnDampingTime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).HideSelection = true;
            this.txtBiaGasQnDampingTime1.LabelTextId = "Damping Qnp";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).Lines = new string[0];
            this.txtBiaGasQnDampingTime1.Location = new System.Drawing.Point(344, 49);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).MaxLength = 32767;
            this.txtBiaGasQnDampingTime1.MaxLimt = "";
            this.txtBiaGasQnDampingTime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).Multiline = false;
            this.txtBiaGasQnDampingTime1.Name = "txtBiaGasQnDampingTime1";
            this.txtBiaGasQnDampingTime1.ObjectNameDispVal = "";
            this.txtBiaGasQnDampingTime1.ObjectNameText = "MVMeasurement_QnPartialDampingTime";
            this.txtBiaGasQnDampingTime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).ReadOnly = false;
            this.txtBiaGasQnDampingTime1.RegisterStatusText = false;
            this.txtBiaGasQnDampingTime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).ShowIcon = true;
            this.txtBiaGasQnDampingTime1.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).SuppressResize = true;
            this.txtBiaGasQnDampingTime1.TabIndex = 5;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).TextWidth = 100;
            this.txtBiaGasQnDampingTime1.ToolTipIcon = null;
            this.txtBiaGasQnDampingTime1.ToolTipText = "0...100";
            this.txtBiaGasQnDampingTime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtBiaGasQnDampingTime1)).WordWrap = true;
            // 
            // txtTemperatureDampingtime1
            // 
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).AcceptsReturn = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTemperatureDampingtime1.AutoSize = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).BackColorControl = System.Drawing.SystemColors.Window;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).CaptionLabel = "Temperature Damping time";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).CaptionUnit = "sec";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTemperatureDampingtime1.CycleTimeText = ((short)(0));
            this.txtTemperatureDampingtime1.CycleTimeUnit = ((short)(0));
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).HideSelection = true;
            this.txtTemperatureDampingtime1.LabelTextId = "Damping Temperature";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).LeftLabel = 0;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).LeftText = 210;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).LeftUnit = 316;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).Lines = new string[0];
            this.txtTemperatureDampingtime1.Location = new System.Drawing.Point(344, 78);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).MaxLength = 32767;
            this.txtTemperatureDampingtime1.MaxLimt = "";
            this.txtTemperatureDampingtime1.MinLimt = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).Multiline = false;
            this.txtTemperatureDampingtime1.Name = "txtTemperatureDampingtime1";
            this.txtTemperatureDampingtime1.ObjectNameDispVal = "";
            this.txtTemperatureDampingtime1.ObjectNameText = "Coordinator_temperature_DampingTime";
            this.txtTemperatureDampingtime1.ObjectNameUnit = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).PasswordChar = '\0';
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).ReadOnly = false;
            this.txtTemperatureDampingtime1.RegisterStatusText = false;
            this.txtTemperatureDampingtime1.RegisterStatusUnit = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).ScrollBars = System.Windows.Forms.ScrollBars.None;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadParameter;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).SetPrecision = 2;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).ShowIcon = true;
            this.txtTemperatureDampingtime1.Size = new System.Drawing.Size(347, 20);
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).SuppressResize = true;
            this.txtTemperatureDampingtime1.TabIndex = 6;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).TextWidth = 100;
            this.txtTemperatureDampingtime1.ToolTipIcon = null;
            this.txtTemperatureDampingtime1.ToolTipText = "";
            this.txtTemperatureDampingtime1.UnitTextId = "";
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).UseSystemPasswordChar = false;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).VisibleLabel = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).VisibleUnit = true;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).WidthLabel = 180;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).WidthUnit = 30;
            ((DRAVEVIO.DTM500.Library.DTGIntermediateTextBox)(this.txtTemperatureDampingtime1)).WordWrap = true;
            // 
            // DeviceSetup
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpPlantCustomize1);
            this.Controls.Add(this.grpLowflowCutoff1);
            this.Controls.Add(this.grpfeaturesetting1);
            this.Controls.Add(this.grpFieldOptimization1);
            this.Controls.Add(this.grpTransmitterUnits1);
            this.Controls.Add(this.grpDamping1);
            this.Name = "DeviceSetup";
            this.Size = new System.Drawing.Size(1000, 1000);
            this.Tag = "DeviceSetup";                   
            this.grpPlantCustomize1.ResumeLayout(false);
            this.grpPlantCustomize1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpLowflowCutoff1.ResumeLayout(false);
            this.grpLowflowCutoff1.PerformLayout();
            this.grpfeaturesetting1.ResumeLayout(false);
            this.grpfeaturesetting1.PerformLayout();
            this.grpFieldOptimization1.ResumeLayout(false);
            this.grpFieldOptimization1.PerformLayout();
            this.grpTransmitterUnits1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.grpDamping1.ResumeLayout(false);
            this.grpDamping1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
