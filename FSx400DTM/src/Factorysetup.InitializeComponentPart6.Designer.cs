using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace FSx400DTM
{
    public partial class  Factorysetup
    {
     private void InitializeComponentPart6()
        {
            // 
            // txtFrequency82
            // 
            txtFrequency82.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtFrequency82.AutoSize = true;
            txtFrequency82.BackColorControl = System.Drawing.SystemColors.Window;
            txtFrequency82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtFrequency82.CaptionLabel  = "Frequency8";
            txtFrequency82.CaptionUnit  = "Hz";
            txtFrequency82.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtFrequency82.CycleTimeText = 0;
            txtFrequency82.CycleTimeUnit = 0;
            txtFrequency82.HideSelection = true;
            txtFrequency82.LabelTextId  = "Freq8";
            txtFrequency82.LeftLabel = 0;
            txtFrequency82.LeftText = 105;
            txtFrequency82.LeftUnit = 231;
            txtFrequency82.Lines  = new string[0];
            txtFrequency82.Location = new System.Drawing.Point(9, 243);
            txtFrequency82.MaxLength = 32767;
            txtFrequency82.MaxLimt  = "";
            txtFrequency82.MinLimt  = "";
            txtFrequency82.Multiline = false;
            txtFrequency82.Name  = "txtFrequency82";
            txtFrequency82.ObjectNameDispVal  = "";
            txtFrequency82.ObjectNameText  = "SVMeasurement_KGasFreq_7";
            txtFrequency82.ObjectNameUnit  = "Unit";
            txtFrequency82.PasswordChar = '\0';
            txtFrequency82.ReadOnly = false;
            txtFrequency82.RegisterStatusText  = false;
            txtFrequency82.RegisterStatusUnit  = false;
            txtFrequency82.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtFrequency82.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            txtFrequency82.SetPrecision = -1;
            txtFrequency82.ShowIcon = false;
            txtFrequency82.Size = new System.Drawing.Size(226, 20);
            txtFrequency82.SuppressResize = true;
            txtFrequency82.TabIndex = 14;
            txtFrequency82.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtFrequency82.TextWidth = 120;
            txtFrequency82.ToolTipIcon  = null;
            txtFrequency82.ToolTipText  = "";
            txtFrequency82.UnitTextId  = "";
            txtFrequency82.UseSystemPasswordChar = false;
            txtFrequency82.VisibleLabel = true;
            txtFrequency82.VisibleUnit = false;
            txtFrequency82.WidthLabel = 75;
            txtFrequency82.WidthUnit = 26;
            txtFrequency82.WordWrap = true;

            // 
            // txtKFactor72
            // 
            txtKFactor72.AcceptsReturn = false;
            txtKFactor72.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtKFactor72.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtKFactor72.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtKFactor72.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtKFactor72.AutoSize = true;
            txtKFactor72.BackColorControl = System.Drawing.SystemColors.Window;
            txtKFactor72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtKFactor72.CaptionLabel  = "KFactor 7";
            txtKFactor72.CaptionUnit  = "";
            txtKFactor72.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtKFactor72.CycleTimeText = 0;
            txtKFactor72.CycleTimeUnit = 0;
            txtKFactor72.HideSelection = true;
            txtKFactor72.LabelTextId  = "K7";
            txtKFactor72.LeftLabel = 0;
            txtKFactor72.LeftText = 65;
            txtKFactor72.LeftUnit = 191;
            txtKFactor72.Lines  = new string[0];
            txtKFactor72.Location = new System.Drawing.Point(266, 217);
            txtKFactor72.MaxLength = 32767;
            txtKFactor72.MaxLimt  = "";
            txtKFactor72.MinLimt  = "";
            txtKFactor72.Multiline = false;
            txtKFactor72.Name  = "txtKFactor72";
            txtKFactor72.ObjectNameDispVal  = "";
            txtKFactor72.ObjectNameText  = "SVMeasurement_KGas_6";
            txtKFactor72.ObjectNameUnit  = "Unit";
            txtKFactor72.PasswordChar = '\0';
            txtKFactor72.ReadOnly = false;
            txtKFactor72.RegisterStatusText  = false;
            txtKFactor72.RegisterStatusUnit  = false;
            txtKFactor72.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtKFactor72.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            txtKFactor72.SetPrecision = -1;
            txtKFactor72.ShowIcon = false;
            txtKFactor72.Size = new System.Drawing.Size(186, 20);
            txtKFactor72.SuppressResize = true;
            txtKFactor72.TabIndex = 15;
            txtKFactor72.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtKFactor72.TextWidth = 120;
            txtKFactor72.ToolTipIcon  = null;
            txtKFactor72.ToolTipText  = "";
            txtKFactor72.UnitTextId  = "";
            txtKFactor72.UseSystemPasswordChar = false;
            txtKFactor72.VisibleLabel = true;
            txtKFactor72.VisibleUnit = false;
            txtKFactor72.WidthLabel = 35;
            txtKFactor72.WidthUnit = 16;
            txtKFactor72.WordWrap = true;

            // 
            // txtKFactor82
            // 
            txtKFactor82.AcceptsReturn = false;
            txtKFactor82.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtKFactor82.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtKFactor82.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtKFactor82.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtKFactor82.AutoSize = true;
            txtKFactor82.BackColorControl = System.Drawing.SystemColors.Window;
            txtKFactor82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtKFactor82.CaptionLabel  = "KFactor 8";
            txtKFactor82.CaptionUnit  = "";
            txtKFactor82.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtKFactor82.CycleTimeText = 0;
            txtKFactor82.CycleTimeUnit = 0;
            txtKFactor82.HideSelection = true;
            txtKFactor82.LabelTextId  = "K8";
            txtKFactor82.LeftLabel = 0;
            txtKFactor82.LeftText = 65;
            txtKFactor82.LeftUnit = 191;
            txtKFactor82.Lines  = new string[0];
            txtKFactor82.Location = new System.Drawing.Point(266, 243);
            txtKFactor82.MaxLength = 32767;
            txtKFactor82.MaxLimt  = "";
            txtKFactor82.MinLimt  = "";
            txtKFactor82.Multiline = false;
            txtKFactor82.Name  = "txtKFactor82";
            txtKFactor82.ObjectNameDispVal  = "";
            txtKFactor82.ObjectNameText  = "SVMeasurement_KGas_7";
            txtKFactor82.ObjectNameUnit  = "Unit";
            txtKFactor82.PasswordChar = '\0';
            txtKFactor82.ReadOnly = false;
            txtKFactor82.RegisterStatusText  = false;
            txtKFactor82.RegisterStatusUnit  = false;
            txtKFactor82.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtKFactor82.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NOICON;
            txtKFactor82.SetPrecision = -1;
            txtKFactor82.ShowIcon = false;
            txtKFactor82.Size = new System.Drawing.Size(186, 20);
            txtKFactor82.SuppressResize = true;
            txtKFactor82.TabIndex = 16;
            txtKFactor82.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtKFactor82.TextWidth = 120;
            txtKFactor82.ToolTipIcon  = null;
            txtKFactor82.ToolTipText  = "";
            txtKFactor82.UnitTextId  = "";
            txtKFactor82.UseSystemPasswordChar = false;
            txtKFactor82.VisibleLabel = true;
            txtKFactor82.VisibleUnit = false;
            txtKFactor82.WidthLabel = 35;
            txtKFactor82.WidthUnit = 16;
            txtKFactor82.WordWrap = true;

            //
            // Factorysetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(grpLiquid1);
            this.Controls.Add(grpGasSteam1);
            this.Controls.Add(grpFactorysetup1);
            this.Controls.Add(grpGeneral1);
            this.Controls.Add(grpFunctionActivate1);
            this.Controls.Add(grpChangeTransmitterDetails1);
            this.Controls.Add(grpChangeSensorDetails1);
            this.Name  = "Factorysetup";
            this.Size = new System.Drawing.Size(630, 381);
            this.Tag  = "Factory set up";
            this.grpFactorysetup1.ResumeLayout(false);
            this.grpFactorysetup1.PerformLayout();
            this.grpGeneral1.ResumeLayout(false);
            this.grpFunctionActivate1.ResumeLayout(false);
            this.grpFunctionActivate1.PerformLayout();
            this.grpChangeTransmitterDetails1.ResumeLayout(false);
            this.grpChangeTransmitterDetails1.PerformLayout();
            this.grpChangeSensorDetails1.ResumeLayout(false);
            this.grpChangeSensorDetails1.PerformLayout();
            this.grpLiquid1.ResumeLayout(false);
            this.grpLiquid1.PerformLayout();
            this.grpGasSteam1.ResumeLayout(false);
            this.grpGasSteam1.PerformLayout();
            this.ResumeLayout(false);
        }
    }}
