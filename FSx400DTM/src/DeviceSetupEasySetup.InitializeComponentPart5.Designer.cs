using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FSx400DTM
{
    public partial class DeviceSetupEasySetup : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Initialize Component Method ( divided into several methods. )
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txtBiaGasQvDampingTime2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Write;
            this.txtBiaGasQvDampingTime2.SetPrecision = 2;
            this.txtBiaGasQvDampingTime2.ShowIcon = true;
            this.txtBiaGasQvDampingTime2.Size = new global::System.Drawing.Size(347, 20);
            this.txtBiaGasQvDampingTime2.SuppressResize = true;
            this.txtBiaGasQvDampingTime2.TabIndex = 4;
            this.txtBiaGasQvDampingTime2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBiaGasQvDampingTime2.TextWidth = 100;
            this.txtBiaGasQvDampingTime2.ToolTipIcon = null;
            this.txtBiaGasQvDampingTime2.ToolTipText = "";
            this.txtBiaGasQvDampingTime2.UnitTextId = "";
            this.txtBiaGasQvDampingTime2.UseSystemPasswordChar = false;
            this.txtBiaGasQvDampingTime2.VisibleLabel = true;
            this.txtBiaGasQvDampingTime2.VisibleUnit = true;
            this.txtBiaGasQvDampingTime2.WidthLabel = 180;
            this.txtBiaGasQvDampingTime2.WidthUnit = 30;
            this.txtBiaGasQvDampingTime2.WordWrap = true;

            this.txtBiaGasQnDampingTime1.AcceptsReturn = false;
            this.txtBiaGasQnDampingTime1.AlignmentLabel = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiaGasQnDampingTime1.AlignmentUnit = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiaGasQnDampingTime1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.None;
            this.txtBiaGasQnDampingTime1.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiaGasQnDampingTime1.AutoSize = true;
            this.txtBiaGasQnDampingTime1.BackColorControl = global::System.Drawing.SystemColors.Window;
            this.txtBiaGasQnDampingTime1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiaGasQnDampingTime1.CaptionLabel = "BiaGasQn Damping Time";
            this.txtBiaGasQnDampingTime1.CaptionUnit = "sec";
            this.txtBiaGasQnDampingTime1.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiaGasQnDampingTime1.CycleTimeText = ((short)(0));
            this.txtBiaGasQnDampingTime1.CycleTimeUnit = ((short)(0));
            this.txtBiaGasQnDampingTime1.HideSelection = true;
            this.txtBiaGasQnDampingTime1.LabelTextId = "Damping Qnp";
            this.txtBiaGasQnDampingTime1.LeftLabel = 0;
            this.txtBiaGasQnDampingTime1.LeftText = 210;
            this.txtBiaGasQnDampingTime1.LeftUnit = 316;
            this.txtBiaGasQnDampingTime1.Lines = new string[0];
            this.txtBiaGasQnDampingTime1.Location = new global::System.Drawing.Point(344, 49);
            this.txtBiaGasQnDampingTime1.MaxLength = 32767;
            this.txtBiaGasQnDampingTime1.MaxLimt = "";
            this.txtBiaGasQnDampingTime1.MinLimt = "";
            this.txtBiaGasQnDampingTime1.Multiline = false;
            this.txtBiaGasQnDampingTime1.Name = "txtBiaGasQnDampingTime1";
            this.txtBiaGasQnDampingTime1.ObjectNameDispVal = "";
            this.txtBiaGasQnDampingTime1.ObjectNameText = "MVMeasurement_QnPartialDampingTime";
            this.txtBiaGasQnDampingTime1.ObjectNameUnit = "";
            this.txtBiaGasQnDampingTime1.PasswordChar = '\0';
            this.txtBiaGasQnDampingTime1.ReadOnly = false;
            this.txtBiaGasQnDampingTime1.RegisterStatusText = false;
            this.txtBiaGasQnDampingTime1.RegisterStatusUnit = false;
            this.txtBiaGasQnDampingTime1.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtBiaGasQnDampingTime1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Write;
            this.txtBiaGasQnDampingTime1.SetPrecision = 2;
            this.txtBiaGasQnDampingTime1.ShowIcon = true;
            this.txtBiaGasQnDampingTime1.Size = new global::System.Drawing.Size(347, 20);
            this.txtBiaGasQnDampingTime1.SuppressResize = true;
            this.txtBiaGasQnDampingTime1.TabIndex = 5;
            this.txtBiaGasQnDampingTime1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBiaGasQnDampingTime1.TextWidth = 100;
            this.txtBiaGasQnDampingTime1.ToolTipIcon = null;
            this.txtBiaGasQnDampingTime1.ToolTipText = "";
            this.txtBiaGasQnDampingTime1.UnitTextId = "";
            this.txtBiaGasQnDampingTime1.UseSystemPasswordChar = false;
            this.txtBiaGasQnDampingTime1.VisibleLabel = true;
            this.txtBiaGasQnDampingTime1.VisibleUnit = true;
            this.txtBiaGasQnDampingTime1.WidthLabel = 180;
            this.txtBiaGasQnDampingTime1.WidthUnit = 30;
            this.txtBiaGasQnDampingTime1.WordWrap = true;


            //
            // txtTemperatureDampingtime1
            // 
            this.txtTemperatureDampingtime1.AcceptsReturn = false;
            this.txtTemperatureDampingtime1.AlignmentLabel = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureDampingtime1.AlignmentUnit = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemperatureDampingtime1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.None;
            this.txtTemperatureDampingtime1.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.None;
            this.txtTemperatureDampingtime1.AutoSize = true;
            this.txtTemperatureDampingtime1.BackColorControl = global::System.Drawing.SystemColors.Window;
            this.txtTemperatureDampingtime1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTemperatureDampingtime1.CaptionLabel = "Temperature Damping time";
            this.txtTemperatureDampingtime1.CaptionUnit = "sec";
            this.txtTemperatureDampingtime1.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Normal;
            this.txtTemperatureDampingtime1.CycleTimeText = ((short)(0));
            this.txtTemperatureDampingtime1.CycleTimeUnit = ((short)(0));
            this.txtTemperatureDampingtime1.HideSelection = true;
            this.txtTemperatureDampingtime1.LabelTextId = "Damping Temperature";
            this.txtTemperatureDampingtime1.LeftLabel = 0;
            this.txtTemperatureDampingtime1.LeftText = 210;
            this.txtTemperatureDampingtime1.LeftUnit = 316;
            this.txtTemperatureDampingtime1.Lines = new string[0];
            this.txtTemperatureDampingtime1.Location = new global::System.Drawing.Point(344, 78);
            this.txtTemperatureDampingtime1.MaxLength = 32767;
            this.txtTemperatureDampingtime1.MaxLimt = "";
            this.txtTemperatureDampingtime1.MinLimt = "";
            this.txtTemperatureDampingtime1.Multiline = false;
            this.txtTemperatureDampingtime1.Name = "txtTemperatureDampingtime1";
            this.txtTemperatureDampingtime1.ObjectNameDispVal = "";
            this.txtTemperatureDampingtime1.ObjectNameText = "Coordinator_temperature_DampingTime";
            this.txtTemperatureDampingtime1.ObjectNameUnit = "";
            this.txtTemperatureDampingtime1.PasswordChar = '\0';
            this.txtTemperatureDampingtime1.ReadOnly = false;
            this.txtTemperatureDampingtime1.RegisterStatusText = false;
            this.txtTemperatureDampingtime1.RegisterStatusUnit = false;
            this.txtTemperatureDampingtime1.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
            this.txtTemperatureDampingtime1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Write;
            this.txtTemperatureDampingtime1.SetPrecision = 2;
            this.txtTemperatureDampingtime1.ShowIcon = true;
            this.txtTemperatureDampingtime1.Size = new global::System.Drawing.Size(347, 20);
            this.txtTemperatureDampingtime1.SuppressResize = true;
            this.txtTemperatureDampingtime1.TabIndex = 6;
            this.txtTemperatureDampingtime1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTemperatureDampingtime1.TextWidth = 100;
            this.txtTemperatureDampingtime1.ToolTipIcon = null;
            this.txtTemperatureDampingtime1.ToolTipText = "";
            this.txtTemperatureDampingtime1.UnitTextId = "";
            this.txtTemperatureDampingtime1.UseSystemPasswordChar = false;
            this.txtTemperatureDampingtime1.VisibleLabel = true;
            this.txtTemperatureDampingtime1.VisibleUnit = true;
            this.txtTemperatureDampingtime1.WidthLabel = 180;
            this.txtTemperatureDampingtime1.WidthUnit = 30;
            this.txtTemperatureDampingtime1.WordWrap = true;


            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new global::System.Drawing.Point(800, 811);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new global::System.Drawing.Size(98, 30);
            this.dtgCtrlItemHandler1.TabIndex = 7;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // DeviceSetupEasySetup
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.grpPlantCustomize1);
            this.Controls.Add(this.grpLowflowCutoff1);
            this.Controls.Add(this.grpfeaturesetting1);
            this.Controls.Add(this.grpFieldOptimization1);
            this.Controls.Add(this.grpTransmitterUnits1);
            this.Controls.Add(this.grpDamping1);
            this.Name = "DeviceSetupEasySetup";
            this.Size = new global::System.Drawing.Size(1000, 1000);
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
