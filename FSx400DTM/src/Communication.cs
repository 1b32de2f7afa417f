/*
 * A WinForms user control showing one "Modbus Setting" group with device address, baud rate,
 * parity, address offset and response delay time fields. Each field carries a ModBus_ parameter
 * name in its ObjectName property, and all layout is built once by InitializeComponent from the
 * constructor.
 */
#region Using Directives
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
#endregion

namespace FSx400DTM
{
    public class Communication : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpModbusSetting1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAddress1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbBaudRate1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbAddressOffset1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtResponseDelayTime1;
        /// <summary>
        /// Parity combo, captioned "Parity", placed at y=78 between baud rate and address offset.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit1;

        public Communication()
        {
            // Must run first so every field is created before the control is used.
            InitializeComponent();
        }
        #region Component Designer
			/// <summary> 
			/// Clean up any resources being used.
			/// </summary> 
			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary> 
			/// Required method for Designer support - do not modify 
			/// the contents of this method with the code editor.
			/// </summary> 
			private void InitializeComponent()
			{
            this.grpModbusSetting1 = new System.Windows.Forms.GroupBox();
            this.txtAddress1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbBaudRate1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbAddressOffset1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtResponseDelayTime1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpModbusSetting1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpModbusSetting1
            // 
            this.grpModbusSetting1.Controls.Add(this.dtgLblCmbUnit1);
            this.grpModbusSetting1.Controls.Add(this.txtAddress1);
            this.grpModbusSetting1.Controls.Add(this.cmbBaudRate1);
            this.grpModbusSetting1.Controls.Add(this.cmbAddressOffset1);
            this.grpModbusSetting1.Controls.Add(this.txtResponseDelayTime1);
            this.grpModbusSetting1.Location = new System.Drawing.Point(9, 11);
            this.grpModbusSetting1.Name = "grpModbusSetting1";
            this.grpModbusSetting1.Size = new System.Drawing.Size(633, 185);
            this.grpModbusSetting1.TabIndex = 0;
            this.grpModbusSetting1.TabStop = false;
            this.grpModbusSetting1.Text = "Modbus Setting";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AcceptsReturn = false;
            this.txtAddress1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddress1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAddress1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAddress1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAddress1.AutoSize = true;
            this.txtAddress1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAddress1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAddress1.CaptionLabel = "Address";
            this.txtAddress1.CaptionUnit = "";
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAddress1.CycleTimeText = ((short)(0));
            this.txtAddress1.CycleTimeUnit = ((short)(0));
            this.txtAddress1.HideSelection = true;
            this.txtAddress1.LabelTextId = "ADDRESS";
            this.txtAddress1.LeftLabel = 0;
            this.txtAddress1.LeftText = 150;
            this.txtAddress1.LeftUnit = 256;
            this.txtAddress1.Lines = new string[0];
            this.txtAddress1.Location = new System.Drawing.Point(8, 20);
            this.txtAddress1.MaxLength = 32767;
            this.txtAddress1.MaxLimt = "";
            this.txtAddress1.MinLimt = "";
            this.txtAddress1.Multiline = false;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.ObjectNameDispVal = "";
            this.txtAddress1.ObjectNameText = "ModBus_deviceAddress";
            this.txtAddress1.ObjectNameUnit = "";
            this.txtAddress1.PasswordChar = '\0';
            this.txtAddress1.ReadOnly = false;
            this.txtAddress1.RegisterStatusText = false;
            this.txtAddress1.RegisterStatusUnit = false;
            this.txtAddress1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddress1.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
            this.txtAddress1.SetPrecision = -1;
            this.txtAddress1.ShowIcon = true;
            this.txtAddress1.Size = new System.Drawing.Size(272, 20);
            this.txtAddress1.SuppressResize = true;
            this.txtAddress1.TabIndex = 0;
            this.txtAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAddress1.TextWidth = 100;
            this.txtAddress1.ToolTipIcon = null;
            this.txtAddress1.ToolTipText = "";
            this.txtAddress1.UnitTextId = "";
            this.txtAddress1.UseSystemPasswordChar = false;
            this.txtAddress1.VisibleLabel = true;
            this.txtAddress1.VisibleUnit = true;
            this.txtAddress1.WidthLabel = 120;
            this.txtAddress1.WidthUnit = 15;
            this.txtAddress1.WordWrap = true;
            // 
            // cmbBaudRate1
            // 
            this.cmbBaudRate1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaudRate1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBaudRate1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBaudRate1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBaudRate1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBaudRate1.CaptionLabel = "Baud Rate";
            this.cmbBaudRate1.CaptionUnit = null;
            this.cmbBaudRate1.ComboWidth = 100;
            this.cmbBaudRate1.CycleTimeCombo = ((short)(0));
            this.cmbBaudRate1.DataSource = null;
            this.cmbBaudRate1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBaudRate1.DropDownHeight = 106;
            this.cmbBaudRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate1.DropDownWidth = 100;
            this.cmbBaudRate1.Editable = true;
            this.cmbBaudRate1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBaudRate1.FormatInfo = null;
            this.cmbBaudRate1.FormattingEnabled = true;
            this.cmbBaudRate1.IntegralHeight = true;
            this.cmbBaudRate1.ItemHeight = 13;
            this.cmbBaudRate1.LabelTextId = "BAUD_RATE";
            this.cmbBaudRate1.LeftCombo = 150;
            this.cmbBaudRate1.LeftLabel = 0;
            this.cmbBaudRate1.LeftUnit = 256;
            this.cmbBaudRate1.Location = new System.Drawing.Point(8, 49);
            this.cmbBaudRate1.MaxDropDownItems = 8;
            this.cmbBaudRate1.MaxLength = 0;
            this.cmbBaudRate1.Name = "cmbBaudRate1";
            this.cmbBaudRate1.ObjectNameCombo = "ModBus_baudRate";
            this.cmbBaudRate1.ObjectNameUnit = "";
            this.cmbBaudRate1.RegisterStatusCombo = false;
            this.cmbBaudRate1.RegisterStatusUnit = false;
            this.cmbBaudRate1.SelectedIndex = -1;
            this.cmbBaudRate1.SelectedItem = null;
            this.cmbBaudRate1.SelectedValue = null;
            this.cmbBaudRate1.SetIcon = ((DRAVEVIO.DTM500.Library.ComboParameterIcon)(4));
            this.cmbBaudRate1.ShowIcon = true;
            this.cmbBaudRate1.Size = new System.Drawing.Size(273, 21);
            this.cmbBaudRate1.Sorted = false;
            this.cmbBaudRate1.SuppressResize = true;
            this.cmbBaudRate1.TabIndex = 1;
            this.cmbBaudRate1.ToolTipIcon = null;
            this.cmbBaudRate1.ToolTipText = "";
            this.cmbBaudRate1.UnitTextId = "";
            this.cmbBaudRate1.VisibleLabel = true;
            this.cmbBaudRate1.VisibleUnit = true;
            this.cmbBaudRate1.WidthLabel = 120;
            this.cmbBaudRate1.WidthUnit = 15;
            // 
            // cmbAddressOffset1
            // 
            this.cmbAddressOffset1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAddressOffset1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAddressOffset1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAddressOffset1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAddressOffset1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAddressOffset1.CaptionLabel = "Address Offset";
            this.cmbAddressOffset1.CaptionUnit = null;
            this.cmbAddressOffset1.ComboWidth = 100;
            this.cmbAddressOffset1.CycleTimeCombo = ((short)(0));
            this.cmbAddressOffset1.DataSource = null;
            this.cmbAddressOffset1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAddressOffset1.DropDownHeight = 106;
            this.cmbAddressOffset1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddressOffset1.DropDownWidth = 100;
            this.cmbAddressOffset1.Editable = true;
            this.cmbAddressOffset1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAddressOffset1.FormatInfo = null;
            this.cmbAddressOffset1.FormattingEnabled = true;
            this.cmbAddressOffset1.IntegralHeight = true;
            this.cmbAddressOffset1.ItemHeight = 13;
            this.cmbAddressOffset1.LabelTextId = "ADDRESS_OFFSET";
            this.cmbAddressOffset1.LeftCombo = 150;
            this.cmbAddressOffset1.LeftLabel = 0;
            this.cmbAddressOffset1.LeftUnit = 256;
            this.cmbAddressOffset1.Location = new System.Drawing.Point(8, 107);
            this.cmbAddressOffset1.MaxDropDownItems = 8;
            this.cmbAddressOffset1.MaxLength = 0;
            this.cmbAddressOffset1.Name = "cmbAddressOffset1";
            this.cmbAddressOffset1.ObjectNameCombo = "ModBus_modbusMapRegisterOffset";
            this.cmbAddressOffset1.ObjectNameUnit = "";
            this.cmbAddressOffset1.RegisterStatusCombo = false;
            this.cmbAddressOffset1.RegisterStatusUnit = false;
            this.cmbAddressOffset1.SelectedIndex = -1;
            this.cmbAddressOffset1.SelectedItem = null;
            this.cmbAddressOffset1.SelectedValue = null;
            this.cmbAddressOffset1.SetIcon = ((DRAVEVIO.DTM500.Library.ComboParameterIcon)(4));
            this.cmbAddressOffset1.ShowIcon = true;
            this.cmbAddressOffset1.Size = new System.Drawing.Size(272, 21);
            this.cmbAddressOffset1.Sorted = false;
            this.cmbAddressOffset1.SuppressResize = true;
            this.cmbAddressOffset1.TabIndex = 3;
            this.cmbAddressOffset1.ToolTipIcon = null;
            this.cmbAddressOffset1.ToolTipText = "";
            this.cmbAddressOffset1.UnitTextId = "";
            this.cmbAddressOffset1.VisibleLabel = true;
            this.cmbAddressOffset1.VisibleUnit = true;
            this.cmbAddressOffset1.WidthLabel = 120;
            this.cmbAddressOffset1.WidthUnit = 15;
            // 
            // txtResponseDelayTime1
            // 
            this.txtResponseDelayTime1.AcceptsReturn = false;
            this.txtResponseDelayTime1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtResponseDelayTime1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtResponseDelayTime1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtResponseDelayTime1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtResponseDelayTime1.AutoSize = true;
            this.txtResponseDelayTime1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtResponseDelayTime1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtResponseDelayTime1.CaptionLabel = "Response Delay Time";
            this.txtResponseDelayTime1.CaptionUnit = "";
            this.txtResponseDelayTime1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtResponseDelayTime1.CycleTimeText = ((short)(0));
            this.txtResponseDelayTime1.CycleTimeUnit = ((short)(0));
            this.txtResponseDelayTime1.HideSelection = true;
            this.txtResponseDelayTime1.LabelTextId = "RESPONSE_DELAY_TIME";
            this.txtResponseDelayTime1.LeftLabel = 0;
            this.txtResponseDelayTime1.LeftText = 150;
            this.txtResponseDelayTime1.LeftUnit = 256;
            this.txtResponseDelayTime1.Lines = new string[0];
            this.txtResponseDelayTime1.Location = new System.Drawing.Point(8, 136);
            this.txtResponseDelayTime1.MaxLength = 32767;
            this.txtResponseDelayTime1.MaxLimt = "";
            this.txtResponseDelayTime1.MinLimt = "";
            this.txtResponseDelayTime1.Multiline = false;
            this.txtResponseDelayTime1.Name = "txtResponseDelayTime1";
            this.txtResponseDelayTime1.ObjectNameDispVal = "";
            this.txtResponseDelayTime1.ObjectNameText = "ModBus_responseDelayTime";
            this.txtResponseDelayTime1.ObjectNameUnit = "";
            this.txtResponseDelayTime1.PasswordChar = '\0';
            this.txtResponseDelayTime1.ReadOnly = false;
            this.txtResponseDelayTime1.RegisterStatusText = false;
            this.txtResponseDelayTime1.RegisterStatusUnit = false;
            this.txtResponseDelayTime1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtResponseDelayTime1.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
            this.txtResponseDelayTime1.SetPrecision = -1;
            this.txtResponseDelayTime1.ShowIcon = true;
            this.txtResponseDelayTime1.Size = new System.Drawing.Size(272, 20);
            this.txtResponseDelayTime1.SuppressResize = true;
            this.txtResponseDelayTime1.TabIndex = 4;
            this.txtResponseDelayTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtResponseDelayTime1.TextWidth = 100;
            this.txtResponseDelayTime1.ToolTipIcon = null;
            this.txtResponseDelayTime1.ToolTipText = "Response Delay Time";
            this.txtResponseDelayTime1.UnitTextId = "";
            this.txtResponseDelayTime1.UseSystemPasswordChar = false;
            this.txtResponseDelayTime1.VisibleLabel = true;
            this.txtResponseDelayTime1.VisibleUnit = true;
            this.txtResponseDelayTime1.WidthLabel = 120;
            this.txtResponseDelayTime1.WidthUnit = 15;
            this.txtResponseDelayTime1.WordWrap = true;
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = "Parity";
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = 100;
            this.dtgLblCmbUnit1.CycleTimeCombo = ((short)(0));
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
            this.dtgLblCmbUnit1.LabelTextId = "PARITY";
            this.dtgLblCmbUnit1.LeftCombo = 150;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 256;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(8, 78);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "ModBus_paritySetting";
            this.dtgLblCmbUnit1.ObjectNameUnit = "";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = ((DRAVEVIO.DTM500.Library.ComboParameterIcon)(4));
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(272, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = true;
            this.dtgLblCmbUnit1.TabIndex = 5;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = true;
            this.dtgLblCmbUnit1.WidthLabel = 120;
            this.dtgLblCmbUnit1.WidthUnit = 15;
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpModbusSetting1);
            this.Name = "Communication";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Communication";
            this.grpModbusSetting1.ResumeLayout(false);
            this.grpModbusSetting1.PerformLayout();
            this.ResumeLayout(false);

			}
        #endregion   
    }
}
