/*
 * Builds a WinForms view where the user can preset, reset, start and stop a set of totalizers and
 * read their overflow counts, and rebuilds which totalizer groups are shown whenever the
 * coordinator operating mode changes. The host first calls SetAppletItemManagRef, which registers
 * the items this view listens to. NotifyChanged then picks out the operating-mode item, stores its
 * value and runs SetRules on the UI thread; SetRules hides every group, empties both layout tables
 * and refills them for that mode. Each button handler turns a click into one or two record names
 * and passes them to SetWriteSequence, which swaps them into the shared "TotalizerWrite" sequence
 * and starts it through AlwaysView. LoadvaluesforAppId walks the visible controls to export
 * captions and values as table rows.
 */
namespace FSx400DTM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;

    using DRAVEVIO.DTM500.Library;
    using FSx400SAV;

    /// <summary>
    /// Implements IView, so the host drives it through Show, Hide, Destroy, SetAppletItemManagRef
    /// and NotifyChanged. All state is per instance, and changes to the layout are marshalled onto
    /// the UI thread by NotifyChanged.
    /// </summary>
    public class Totalizer : UserControl, IView
    {
        /// <summary>
        /// Last operating mode read from the Coordinator_operatingMode item. It stays 0 until the
        /// first notification arrives, and 0 selects the default layout in AddControlsToLayoutPnel
        /// (actual volume plus the All group).
        /// </summary>
        uint _coordinatorOperatingMode = 0;

        /// <summary>
        /// Not assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private GroupBox grpTotalizerActualVolume1;
        private DTGLabelTextUnit txtEnterPresetValue1;
        private Button btnPreset1;
        private Button btnReset1;
        private Button btnStart1;
        private Button btnStop1;
        private GroupBox grpTotalizerStandardVolume1;
        private DTGLabelTextUnit txtEnterPresetValue2;
        private Button btnPreset2;
        private Button btnReset2;
        private Button btnStart2;
        private Button btnStop2;
        private GroupBox grpTotalizerBioGasActualVolume1;
        private DTGLabelTextUnit txtEnterPresetValue3;
        private Button btnPreset3;
        private Button btnReset3;
        private Button btnStart3;
        private Button btnStop3;
        private GroupBox grpTotalizerBiogasStandardVolume1;
        private DTGLabelTextUnit txtEnterPresetValue4;
        private Button btnPreset4;
        private Button btnReset4;
        private Button btnStart4;
        private Button btnStop4;
        private GroupBox grpTotalizerMass1;
        private DTGLabelTextUnit txtEnterPresetValue5;
        private Button btnPreset5;
        private Button btnReset5;
        private Button btnStart5;
        private Button btnStop5;
        private GroupBox grpTotalizerEnergy1;
        private DTGLabelTextUnit txtEnterPresetValue6;
        private Button btnPreset6;
        private Button btnReset6;
        private Button btnStart6;
        private Button btnStop6;
        /// <summary>
        /// The All group has no preset value box; its buttons write only a command record.
        /// </summary>
        private GroupBox grpTotalizerAll1;
        private Button btnPreset7;
        private Button btnReset7;
        private Button btnStart7;
        private Button btnStop7;
        /// <summary>
        /// Holds the read-only overflow threshold field and the per-quantity overflow counts;
        /// AddControlsToLayoutPnel moves the counts into tableLayoutPanelOverflow.
        /// </summary>
        private GroupBox grpOverFlowThresh1;
        private DTGLabelTextUnit txtOverflowThres1;
        private DTGLabelTextUnit txtAcutalVolumeOverflowCount1;
        private DTGLabelTextUnit txtStdVolumeOverflowCount1;
        private DTGLabelTextUnit txtMassOverflowCount1;
        private DTGLabelTextUnit txtBioGasActualVolumeOverflowCount1;
        private DTGLabelTextUnit txtBiogasStandardVolumeOverFlowCount1;
        private DTGLabelTextUnit txtEnergyOverflowCount1;
        /// <summary>
        /// Single-column table that receives the totalizer group boxes chosen for the current mode.
        /// Adding a group box here takes it out of its previous parent, since a control has one
        /// parent at a time.
        /// </summary>
        private TableLayoutPanel tableLayoutTotalizer;
        /// <summary>
        /// Single-column table inside grpOverFlowThresh1 that receives the overflow count fields
        /// matching the chosen groups.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelOverflow;
        /// <summary>
        /// Item collection bound to the applet item manager. It is created in
        /// SetAppletItemManagRef, so NotifyChanged relies on that call having happened first.
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// LCID 1033 is English (United States). Parsing with its number format keeps the
        /// operating-mode conversion independent of the user's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        public Totalizer()
        {
            // Only builds the designer layout. The mode-specific arrangement appears once SetRules
            // runs, so until then every group box shows at its designer position.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When the container is null there is nothing extra to dispose, and base.Dispose still
            // releases the child controls.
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
            this.grpTotalizerActualVolume1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue1 = new DTGLabelTextUnit();
            this.btnPreset1 = new System.Windows.Forms.Button();
            this.btnReset1 = new System.Windows.Forms.Button();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.grpTotalizerStandardVolume1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue2 = new DTGLabelTextUnit();
            this.btnPreset2 = new System.Windows.Forms.Button();
            this.btnReset2 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.grpTotalizerBioGasActualVolume1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue3 = new DTGLabelTextUnit();
            this.btnPreset3 = new System.Windows.Forms.Button();
            this.btnReset3 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.grpTotalizerBiogasStandardVolume1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue4 = new DTGLabelTextUnit();
            this.btnPreset4 = new System.Windows.Forms.Button();
            this.btnReset4 = new System.Windows.Forms.Button();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.grpTotalizerMass1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue5 = new DTGLabelTextUnit();
            this.btnPreset5 = new System.Windows.Forms.Button();
            this.btnReset5 = new System.Windows.Forms.Button();
            this.btnStart5 = new System.Windows.Forms.Button();
            this.btnStop5 = new System.Windows.Forms.Button();
            this.grpTotalizerEnergy1 = new System.Windows.Forms.GroupBox();
            this.txtEnterPresetValue6 = new DTGLabelTextUnit();
            this.btnPreset6 = new System.Windows.Forms.Button();
            this.btnReset6 = new System.Windows.Forms.Button();
            this.btnStart6 = new System.Windows.Forms.Button();
            this.btnStop6 = new System.Windows.Forms.Button();
            this.grpTotalizerAll1 = new System.Windows.Forms.GroupBox();
            this.btnPreset7 = new System.Windows.Forms.Button();
            this.btnReset7 = new System.Windows.Forms.Button();
            this.btnStart7 = new System.Windows.Forms.Button();
            this.btnStop7 = new System.Windows.Forms.Button();
            this.grpOverFlowThresh1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOverflow = new System.Windows.Forms.TableLayoutPanel();
            this.txtOverflowThres1 = new DTGLabelTextUnit();
            this.txtAcutalVolumeOverflowCount1 = new DTGLabelTextUnit();
            this.txtStdVolumeOverflowCount1 = new DTGLabelTextUnit();
            this.txtMassOverflowCount1 = new DTGLabelTextUnit();
            this.txtBioGasActualVolumeOverflowCount1 = new DTGLabelTextUnit();
            this.txtBiogasStandardVolumeOverFlowCount1 = new DTGLabelTextUnit();
            this.txtEnergyOverflowCount1 = new DTGLabelTextUnit();
            this.tableLayoutTotalizer = new System.Windows.Forms.TableLayoutPanel();
            this.grpTotalizerActualVolume1.SuspendLayout();
            this.grpTotalizerStandardVolume1.SuspendLayout();
            this.grpTotalizerBioGasActualVolume1.SuspendLayout();
            this.grpTotalizerBiogasStandardVolume1.SuspendLayout();
            this.grpTotalizerMass1.SuspendLayout();
            this.grpTotalizerEnergy1.SuspendLayout();
            this.grpTotalizerAll1.SuspendLayout();
            this.grpOverFlowThresh1.SuspendLayout();
            this.SuspendLayout();
            //
            // grpTotalizerActualVolume1
            //
            this.grpTotalizerActualVolume1.Controls.Add(this.txtEnterPresetValue1);
            this.grpTotalizerActualVolume1.Controls.Add(this.btnPreset1);
            this.grpTotalizerActualVolume1.Controls.Add(this.btnReset1);
            this.grpTotalizerActualVolume1.Controls.Add(this.btnStart1);
            this.grpTotalizerActualVolume1.Controls.Add(this.btnStop1);
            this.grpTotalizerActualVolume1.Location = new System.Drawing.Point(8, 18);
            this.grpTotalizerActualVolume1.Name = "grpTotalizerActualVolume1";
            this.grpTotalizerActualVolume1.Size = new System.Drawing.Size(713, 64);
            this.grpTotalizerActualVolume1.TabIndex = 0;
            this.grpTotalizerActualVolume1.TabStop = false;
            this.grpTotalizerActualVolume1.Text = "Act.Volume Totalizer";
            //
            // txtEnterPresetValue1
            //
            this.txtEnterPresetValue1.AcceptsReturn = false;
            this.txtEnterPresetValue1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue1.AutoSize = true;
            this.txtEnterPresetValue1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue1.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue1.CaptionUnit = "";
            this.txtEnterPresetValue1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue1.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue1.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue1.HideSelection = true;
            this.txtEnterPresetValue1.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue1.LeftLabel = 0;
            this.txtEnterPresetValue1.LeftText = 130;
            this.txtEnterPresetValue1.LeftUnit = 216;
            this.txtEnterPresetValue1.Lines = new string[0];
            this.txtEnterPresetValue1.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue1.MaxLength = 32767;
            this.txtEnterPresetValue1.MaxLimt = "";
            this.txtEnterPresetValue1.MinLimt = "";
            this.txtEnterPresetValue1.Multiline = false;
            this.txtEnterPresetValue1.Name = "txtEnterPresetValue1";
            this.txtEnterPresetValue1.ObjectNameDispVal = "";
            this.txtEnterPresetValue1.ObjectNameText = "Totalizer_totQvPresetValue";
            this.txtEnterPresetValue1.ObjectNameUnit = "";
            this.txtEnterPresetValue1.PasswordChar = '\0';
            this.txtEnterPresetValue1.ReadOnly = false;
            this.txtEnterPresetValue1.RegisterStatusText = false;
            this.txtEnterPresetValue1.RegisterStatusUnit = false;
            this.txtEnterPresetValue1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue1.SetPrecision = -1;
            this.txtEnterPresetValue1.ShowIcon = false;
            this.txtEnterPresetValue1.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue1.SuppressResize = true;
            this.txtEnterPresetValue1.TabIndex = 0;
            this.txtEnterPresetValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue1.TextWidth = 80;
            this.txtEnterPresetValue1.ToolTipIcon = null;
            this.txtEnterPresetValue1.ToolTipText = "Please enter your preset totalizer Actual Volume value here";
            this.txtEnterPresetValue1.UnitTextId = "";
            this.txtEnterPresetValue1.UseSystemPasswordChar = false;
            this.txtEnterPresetValue1.VisibleLabel = true;
            this.txtEnterPresetValue1.VisibleUnit = false;
            this.txtEnterPresetValue1.WidthLabel = 100;
            this.txtEnterPresetValue1.WidthUnit = 24;
            this.txtEnterPresetValue1.WordWrap = true;
            //
            // btnPreset1
            //
            this.btnPreset1.Location = new System.Drawing.Point(248, 11);
            this.btnPreset1.Name = "btnPreset1";
            this.btnPreset1.Size = new System.Drawing.Size(100, 30);
            this.btnPreset1.TabIndex = 1;
            this.btnPreset1.Text = "Preset";
            this.btnPreset1.Click += new System.EventHandler(this.btnPreset1_Click);
            //
            // btnReset1
            //
            this.btnReset1.Location = new System.Drawing.Point(371, 10);
            this.btnReset1.Name = "btnReset1";
            this.btnReset1.Size = new System.Drawing.Size(100, 30);
            this.btnReset1.TabIndex = 2;
            this.btnReset1.Text = "Reset";
            this.btnReset1.Click += new System.EventHandler(this.btnReset1_Click);
            //
            // btnStart1
            //
            this.btnStart1.Location = new System.Drawing.Point(487, 8);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(100, 30);
            this.btnStart1.TabIndex = 3;
            this.btnStart1.Text = "Start";
            this.btnStart1.Click += new System.EventHandler(this.btnStart1_Click);
            //
            // btnStop1
            //
            this.btnStop1.Location = new System.Drawing.Point(602, 8);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(100, 30);
            this.btnStop1.TabIndex = 4;
            this.btnStop1.Text = "Stop";
            this.btnStop1.Click += new System.EventHandler(this.btnStop1_Click);
            //
            // grpTotalizerStandardVolume1
            //
            this.grpTotalizerStandardVolume1.Controls.Add(this.txtEnterPresetValue2);
            this.grpTotalizerStandardVolume1.Controls.Add(this.btnPreset2);
            this.grpTotalizerStandardVolume1.Controls.Add(this.btnReset2);
            this.grpTotalizerStandardVolume1.Controls.Add(this.btnStart2);
            this.grpTotalizerStandardVolume1.Controls.Add(this.btnStop2);
            this.grpTotalizerStandardVolume1.Location = new System.Drawing.Point(9, 88);
            this.grpTotalizerStandardVolume1.Name = "grpTotalizerStandardVolume1";
            this.grpTotalizerStandardVolume1.Size = new System.Drawing.Size(712, 61);
            this.grpTotalizerStandardVolume1.TabIndex = 1;
            this.grpTotalizerStandardVolume1.TabStop = false;
            this.grpTotalizerStandardVolume1.Text = "Std.Volume Totalizer";
            //
            // txtEnterPresetValue2
            //
            this.txtEnterPresetValue2.AcceptsReturn = false;
            this.txtEnterPresetValue2.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue2.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue2.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue2.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue2.AutoSize = true;
            this.txtEnterPresetValue2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue2.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue2.CaptionUnit = "";
            this.txtEnterPresetValue2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue2.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue2.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue2.HideSelection = true;
            this.txtEnterPresetValue2.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue2.LeftLabel = 0;
            this.txtEnterPresetValue2.LeftText = 130;
            this.txtEnterPresetValue2.LeftUnit = 216;
            this.txtEnterPresetValue2.Lines = new string[0];
            this.txtEnterPresetValue2.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue2.MaxLength = 32767;
            this.txtEnterPresetValue2.MaxLimt = "";
            this.txtEnterPresetValue2.MinLimt = "";
            this.txtEnterPresetValue2.Multiline = false;
            this.txtEnterPresetValue2.Name = "txtEnterPresetValue2";
            this.txtEnterPresetValue2.ObjectNameDispVal = "";
            this.txtEnterPresetValue2.ObjectNameText = "Totalizer_totQnPresetValue";
            this.txtEnterPresetValue2.ObjectNameUnit = "";
            this.txtEnterPresetValue2.PasswordChar = '\0';
            this.txtEnterPresetValue2.ReadOnly = false;
            this.txtEnterPresetValue2.RegisterStatusText = false;
            this.txtEnterPresetValue2.RegisterStatusUnit = false;
            this.txtEnterPresetValue2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue2.SetPrecision = -1;
            this.txtEnterPresetValue2.ShowIcon = false;
            this.txtEnterPresetValue2.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue2.SuppressResize = true;
            this.txtEnterPresetValue2.TabIndex = 0;
            this.txtEnterPresetValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue2.TextWidth = 80;
            this.txtEnterPresetValue2.ToolTipIcon = null;
            this.txtEnterPresetValue2.ToolTipText = "Please enter your preset totalizer standard volume value here";
            this.txtEnterPresetValue2.UnitTextId = "";
            this.txtEnterPresetValue2.UseSystemPasswordChar = false;
            this.txtEnterPresetValue2.VisibleLabel = true;
            this.txtEnterPresetValue2.VisibleUnit = false;
            this.txtEnterPresetValue2.WidthLabel = 100;
            this.txtEnterPresetValue2.WidthUnit = 24;
            this.txtEnterPresetValue2.WordWrap = true;
            //
            // btnPreset2
            //
            this.btnPreset2.Location = new System.Drawing.Point(248, 11);
            this.btnPreset2.Name = "btnPreset2";
            this.btnPreset2.Size = new System.Drawing.Size(100, 30);
            this.btnPreset2.TabIndex = 1;
            this.btnPreset2.Text = "Preset";
            this.btnPreset2.Click += new System.EventHandler(this.btnPreset2_Click);
            //
            // btnReset2
            //
            this.btnReset2.Location = new System.Drawing.Point(371, 10);
            this.btnReset2.Name = "btnReset2";
            this.btnReset2.Size = new System.Drawing.Size(100, 30);
            this.btnReset2.TabIndex = 2;
            this.btnReset2.Text = "Reset";
            this.btnReset2.Click += new System.EventHandler(this.btnReset2_Click);
            //
            // btnStart2
            //
            this.btnStart2.Location = new System.Drawing.Point(487, 8);
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.Size = new System.Drawing.Size(100, 30);
            this.btnStart2.TabIndex = 3;
            this.btnStart2.Text = "Start";
            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
            //
            // btnStop2
            //
            this.btnStop2.Location = new System.Drawing.Point(602, 8);
            this.btnStop2.Name = "btnStop2";
            this.btnStop2.Size = new System.Drawing.Size(100, 30);
            this.btnStop2.TabIndex = 4;
            this.btnStop2.Text = "Stop";
            this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
            //
            // grpTotalizerBioGasActualVolume1
            //
            this.grpTotalizerBioGasActualVolume1.Controls.Add(this.txtEnterPresetValue3);
            this.grpTotalizerBioGasActualVolume1.Controls.Add(this.btnPreset3);
            this.grpTotalizerBioGasActualVolume1.Controls.Add(this.btnReset3);
            this.grpTotalizerBioGasActualVolume1.Controls.Add(this.btnStart3);
            this.grpTotalizerBioGasActualVolume1.Controls.Add(this.btnStop3);
            this.grpTotalizerBioGasActualVolume1.Location = new System.Drawing.Point(8, 155);
            this.grpTotalizerBioGasActualVolume1.Name = "grpTotalizerBioGasActualVolume1";
            this.grpTotalizerBioGasActualVolume1.Size = new System.Drawing.Size(713, 63);
            this.grpTotalizerBioGasActualVolume1.TabIndex = 2;
            this.grpTotalizerBioGasActualVolume1.TabStop = false;
            this.grpTotalizerBioGasActualVolume1.Text = "Net Act.Vol.Totalizer";
            //
            // txtEnterPresetValue3
            //
            this.txtEnterPresetValue3.AcceptsReturn = false;
            this.txtEnterPresetValue3.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue3.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue3.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue3.AutoSize = true;
            this.txtEnterPresetValue3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue3.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue3.CaptionUnit = "";
            this.txtEnterPresetValue3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue3.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue3.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue3.HideSelection = true;
            this.txtEnterPresetValue3.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue3.LeftLabel = 0;
            this.txtEnterPresetValue3.LeftText = 130;
            this.txtEnterPresetValue3.LeftUnit = 216;
            this.txtEnterPresetValue3.Lines = new string[0];
            this.txtEnterPresetValue3.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue3.MaxLength = 32767;
            this.txtEnterPresetValue3.MaxLimt = "";
            this.txtEnterPresetValue3.MinLimt = "";
            this.txtEnterPresetValue3.Multiline = false;
            this.txtEnterPresetValue3.Name = "txtEnterPresetValue3";
            this.txtEnterPresetValue3.ObjectNameDispVal = "";
            this.txtEnterPresetValue3.ObjectNameText = "Totalizer_totQvPartialPresetValue";
            this.txtEnterPresetValue3.ObjectNameUnit = "";
            this.txtEnterPresetValue3.PasswordChar = '\0';
            this.txtEnterPresetValue3.ReadOnly = false;
            this.txtEnterPresetValue3.RegisterStatusText = false;
            this.txtEnterPresetValue3.RegisterStatusUnit = false;
            this.txtEnterPresetValue3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue3.SetPrecision = -1;
            this.txtEnterPresetValue3.ShowIcon = false;
            this.txtEnterPresetValue3.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue3.SuppressResize = true;
            this.txtEnterPresetValue3.TabIndex = 0;
            this.txtEnterPresetValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue3.TextWidth = 80;
            this.txtEnterPresetValue3.ToolTipIcon = null;
            this.txtEnterPresetValue3.ToolTipText = "Please enter your preset totalizer bio-gas actual volume value here";
            this.txtEnterPresetValue3.UnitTextId = "";
            this.txtEnterPresetValue3.UseSystemPasswordChar = false;
            this.txtEnterPresetValue3.VisibleLabel = true;
            this.txtEnterPresetValue3.VisibleUnit = false;
            this.txtEnterPresetValue3.WidthLabel = 100;
            this.txtEnterPresetValue3.WidthUnit = 24;
            this.txtEnterPresetValue3.WordWrap = true;
            //
            // btnPreset3
            //
            this.btnPreset3.Location = new System.Drawing.Point(248, 11);
            this.btnPreset3.Name = "btnPreset3";
            this.btnPreset3.Size = new System.Drawing.Size(100, 30);
            this.btnPreset3.TabIndex = 1;
            this.btnPreset3.Text = "Preset";
            this.btnPreset3.Click += new System.EventHandler(this.btnPreset3_Click);
            //
            // btnReset3
            //
            this.btnReset3.Location = new System.Drawing.Point(371, 10);
            this.btnReset3.Name = "btnReset3";
            this.btnReset3.Size = new System.Drawing.Size(100, 30);
            this.btnReset3.TabIndex = 2;
            this.btnReset3.Text = "Reset";
            this.btnReset3.Click += new System.EventHandler(this.btnReset3_Click);
            //
            // btnStart3
            //
            this.btnStart3.Location = new System.Drawing.Point(487, 8);
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.Size = new System.Drawing.Size(100, 30);
            this.btnStart3.TabIndex = 3;
            this.btnStart3.Text = "Start";
            this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
            //
            // btnStop3
            //
            this.btnStop3.Location = new System.Drawing.Point(602, 8);
            this.btnStop3.Name = "btnStop3";
            this.btnStop3.Size = new System.Drawing.Size(100, 30);
            this.btnStop3.TabIndex = 4;
            this.btnStop3.Text = "Stop";
            this.btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
            //
            // grpTotalizerBiogasStandardVolume1
            //
            this.grpTotalizerBiogasStandardVolume1.Controls.Add(this.txtEnterPresetValue4);
            this.grpTotalizerBiogasStandardVolume1.Controls.Add(this.btnPreset4);
            this.grpTotalizerBiogasStandardVolume1.Controls.Add(this.btnReset4);
            this.grpTotalizerBiogasStandardVolume1.Controls.Add(this.btnStart4);
            this.grpTotalizerBiogasStandardVolume1.Controls.Add(this.btnStop4);
            this.grpTotalizerBiogasStandardVolume1.Location = new System.Drawing.Point(8, 224);
            this.grpTotalizerBiogasStandardVolume1.Name = "grpTotalizerBiogasStandardVolume1";
            this.grpTotalizerBiogasStandardVolume1.Size = new System.Drawing.Size(711, 56);
            this.grpTotalizerBiogasStandardVolume1.TabIndex = 3;
            this.grpTotalizerBiogasStandardVolume1.TabStop = false;
            this.grpTotalizerBiogasStandardVolume1.Text = "Net Std.Vol.Totalizer";
            //
            // txtEnterPresetValue4
            //
            this.txtEnterPresetValue4.AcceptsReturn = false;
            this.txtEnterPresetValue4.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue4.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue4.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue4.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue4.AutoSize = true;
            this.txtEnterPresetValue4.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue4.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue4.CaptionUnit = "";
            this.txtEnterPresetValue4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue4.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue4.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue4.HideSelection = true;
            this.txtEnterPresetValue4.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue4.LeftLabel = 0;
            this.txtEnterPresetValue4.LeftText = 130;
            this.txtEnterPresetValue4.LeftUnit = 216;
            this.txtEnterPresetValue4.Lines = new string[0];
            this.txtEnterPresetValue4.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue4.MaxLength = 32767;
            this.txtEnterPresetValue4.MaxLimt = "";
            this.txtEnterPresetValue4.MinLimt = "";
            this.txtEnterPresetValue4.Multiline = false;
            this.txtEnterPresetValue4.Name = "txtEnterPresetValue4";
            this.txtEnterPresetValue4.ObjectNameDispVal = "";
            this.txtEnterPresetValue4.ObjectNameText = "Totalizer_totQnPartialPresetValue";
            this.txtEnterPresetValue4.ObjectNameUnit = "";
            this.txtEnterPresetValue4.PasswordChar = '\0';
            this.txtEnterPresetValue4.ReadOnly = false;
            this.txtEnterPresetValue4.RegisterStatusText = false;
            this.txtEnterPresetValue4.RegisterStatusUnit = false;
            this.txtEnterPresetValue4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue4.SetPrecision = -1;
            this.txtEnterPresetValue4.ShowIcon = false;
            this.txtEnterPresetValue4.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue4.SuppressResize = true;
            this.txtEnterPresetValue4.TabIndex = 0;
            this.txtEnterPresetValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue4.TextWidth = 80;
            this.txtEnterPresetValue4.ToolTipIcon = null;
            this.txtEnterPresetValue4.ToolTipText = "Please enter your preset totalizer bio-gas standard volume value here";
            this.txtEnterPresetValue4.UnitTextId = "";
            this.txtEnterPresetValue4.UseSystemPasswordChar = false;
            this.txtEnterPresetValue4.VisibleLabel = true;
            this.txtEnterPresetValue4.VisibleUnit = false;
            this.txtEnterPresetValue4.WidthLabel = 100;
            this.txtEnterPresetValue4.WidthUnit = 24;
            this.txtEnterPresetValue4.WordWrap = true;
            //
            // btnPreset4
            //
            this.btnPreset4.Location = new System.Drawing.Point(248, 11);
            this.btnPreset4.Name = "btnPreset4";
            this.btnPreset4.Size = new System.Drawing.Size(100, 30);
            this.btnPreset4.TabIndex = 1;
            this.btnPreset4.Text = "Preset";
            this.btnPreset4.Click += new System.EventHandler(this.btnPreset4_Click);
            //
            // btnReset4
            //
            this.btnReset4.Location = new System.Drawing.Point(371, 10);
            this.btnReset4.Name = "btnReset4";
            this.btnReset4.Size = new System.Drawing.Size(100, 30);
            this.btnReset4.TabIndex = 2;
            this.btnReset4.Text = "Reset";
            this.btnReset4.Click += new System.EventHandler(this.btnReset4_Click);
            //
            // btnStart4
            //
            this.btnStart4.Location = new System.Drawing.Point(486, 10);
            this.btnStart4.Name = "btnStart4";
            this.btnStart4.Size = new System.Drawing.Size(100, 30);
            this.btnStart4.TabIndex = 3;
            this.btnStart4.Text = "Start";
            this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
            //
            // btnStop4
            //
            this.btnStop4.Location = new System.Drawing.Point(602, 8);
            this.btnStop4.Name = "btnStop4";
            this.btnStop4.Size = new System.Drawing.Size(100, 30);
            this.btnStop4.TabIndex = 4;
            this.btnStop4.Text = "Stop";
            this.btnStop4.Click += new System.EventHandler(this.btnStop4_Click);
            //
            // grpTotalizerMass1
            //
            this.grpTotalizerMass1.Controls.Add(this.txtEnterPresetValue5);
            this.grpTotalizerMass1.Controls.Add(this.btnPreset5);
            this.grpTotalizerMass1.Controls.Add(this.btnReset5);
            this.grpTotalizerMass1.Controls.Add(this.btnStart5);
            this.grpTotalizerMass1.Controls.Add(this.btnStop5);
            this.grpTotalizerMass1.Location = new System.Drawing.Point(8, 286);
            this.grpTotalizerMass1.Name = "grpTotalizerMass1";
            this.grpTotalizerMass1.Size = new System.Drawing.Size(710, 54);
            this.grpTotalizerMass1.TabIndex = 4;
            this.grpTotalizerMass1.TabStop = false;
            this.grpTotalizerMass1.Text = "Totalizer Mass Totalizer";
            //
            // txtEnterPresetValue5
            //
            this.txtEnterPresetValue5.AcceptsReturn = false;
            this.txtEnterPresetValue5.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue5.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue5.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue5.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue5.AutoSize = true;
            this.txtEnterPresetValue5.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue5.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue5.CaptionUnit = "";
            this.txtEnterPresetValue5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue5.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue5.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue5.HideSelection = true;
            this.txtEnterPresetValue5.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue5.LeftLabel = 0;
            this.txtEnterPresetValue5.LeftText = 130;
            this.txtEnterPresetValue5.LeftUnit = 216;
            this.txtEnterPresetValue5.Lines = new string[0];
            this.txtEnterPresetValue5.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue5.MaxLength = 32767;
            this.txtEnterPresetValue5.MaxLimt = "";
            this.txtEnterPresetValue5.MinLimt = "";
            this.txtEnterPresetValue5.Multiline = false;
            this.txtEnterPresetValue5.Name = "txtEnterPresetValue5";
            this.txtEnterPresetValue5.ObjectNameDispVal = "";
            this.txtEnterPresetValue5.ObjectNameText = "Totalizer_totQmPresetValue";
            this.txtEnterPresetValue5.ObjectNameUnit = "";
            this.txtEnterPresetValue5.PasswordChar = '\0';
            this.txtEnterPresetValue5.ReadOnly = false;
            this.txtEnterPresetValue5.RegisterStatusText = false;
            this.txtEnterPresetValue5.RegisterStatusUnit = false;
            this.txtEnterPresetValue5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue5.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue5.SetPrecision = -1;
            this.txtEnterPresetValue5.ShowIcon = false;
            this.txtEnterPresetValue5.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue5.SuppressResize = true;
            this.txtEnterPresetValue5.TabIndex = 0;
            this.txtEnterPresetValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue5.TextWidth = 80;
            this.txtEnterPresetValue5.ToolTipIcon = null;
            this.txtEnterPresetValue5.ToolTipText = "Please enter your preset totalizer mass flow  value here";
            this.txtEnterPresetValue5.UnitTextId = "";
            this.txtEnterPresetValue5.UseSystemPasswordChar = false;
            this.txtEnterPresetValue5.VisibleLabel = true;
            this.txtEnterPresetValue5.VisibleUnit = false;
            this.txtEnterPresetValue5.WidthLabel = 100;
            this.txtEnterPresetValue5.WidthUnit = 24;
            this.txtEnterPresetValue5.WordWrap = true;
            //
            // btnPreset5
            //
            this.btnPreset5.Location = new System.Drawing.Point(248, 11);
            this.btnPreset5.Name = "btnPreset5";
            this.btnPreset5.Size = new System.Drawing.Size(100, 30);
            this.btnPreset5.TabIndex = 1;
            this.btnPreset5.Text = "Preset";
            this.btnPreset5.Click += new System.EventHandler(this.btnPreset5_Click);
            //
            // btnReset5
            //
            this.btnReset5.Location = new System.Drawing.Point(371, 10);
            this.btnReset5.Name = "btnReset5";
            this.btnReset5.Size = new System.Drawing.Size(100, 30);
            this.btnReset5.TabIndex = 2;
            this.btnReset5.Text = "Reset";
            this.btnReset5.Click += new System.EventHandler(this.btnReset5_Click);
            //
            // btnStart5
            //
            this.btnStart5.Location = new System.Drawing.Point(487, 8);
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.Size = new System.Drawing.Size(100, 30);
            this.btnStart5.TabIndex = 3;
            this.btnStart5.Text = "Start";
            this.btnStart5.Click += new System.EventHandler(this.btnStart5_Click);
            //
            // btnStop5
            //
            this.btnStop5.Location = new System.Drawing.Point(602, 8);
            this.btnStop5.Name = "btnStop5";
            this.btnStop5.Size = new System.Drawing.Size(100, 30);
            this.btnStop5.TabIndex = 4;
            this.btnStop5.Text = "Stop";
            this.btnStop5.Click += new System.EventHandler(this.btnStop5_Click);
            //
            // grpTotalizerEnergy1
            //
            this.grpTotalizerEnergy1.Controls.Add(this.txtEnterPresetValue6);
            this.grpTotalizerEnergy1.Controls.Add(this.btnPreset6);
            this.grpTotalizerEnergy1.Controls.Add(this.btnReset6);
            this.grpTotalizerEnergy1.Controls.Add(this.btnStart6);
            this.grpTotalizerEnergy1.Controls.Add(this.btnStop6);
            this.grpTotalizerEnergy1.Location = new System.Drawing.Point(9, 346);
            this.grpTotalizerEnergy1.Name = "grpTotalizerEnergy1";
            this.grpTotalizerEnergy1.Size = new System.Drawing.Size(703, 54);
            this.grpTotalizerEnergy1.TabIndex = 5;
            this.grpTotalizerEnergy1.TabStop = false;
            this.grpTotalizerEnergy1.Text = "Energy Totalizer";
            //
            // txtEnterPresetValue6
            //
            this.txtEnterPresetValue6.AcceptsReturn = false;
            this.txtEnterPresetValue6.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue6.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnterPresetValue6.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnterPresetValue6.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnterPresetValue6.AutoSize = true;
            this.txtEnterPresetValue6.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterPresetValue6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterPresetValue6.CaptionLabel = "Enter Preset Value";
            this.txtEnterPresetValue6.CaptionUnit = "";
            this.txtEnterPresetValue6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterPresetValue6.CycleTimeText = ((short)(0));
            this.txtEnterPresetValue6.CycleTimeUnit = ((short)(0));
            this.txtEnterPresetValue6.HideSelection = true;
            this.txtEnterPresetValue6.LabelTextId = "Enter Preset Value";
            this.txtEnterPresetValue6.LeftLabel = 0;
            this.txtEnterPresetValue6.LeftText = 130;
            this.txtEnterPresetValue6.LeftUnit = 216;
            this.txtEnterPresetValue6.Lines = new string[0];
            this.txtEnterPresetValue6.Location = new System.Drawing.Point(8, 20);
            this.txtEnterPresetValue6.MaxLength = 32767;
            this.txtEnterPresetValue6.MaxLimt = "";
            this.txtEnterPresetValue6.MinLimt = "";
            this.txtEnterPresetValue6.Multiline = false;
            this.txtEnterPresetValue6.Name = "txtEnterPresetValue6";
            this.txtEnterPresetValue6.ObjectNameDispVal = "";
            this.txtEnterPresetValue6.ObjectNameText = "Totalizer_totEnergyPresetValue";
            this.txtEnterPresetValue6.ObjectNameUnit = "";
            this.txtEnterPresetValue6.PasswordChar = '\0';
            this.txtEnterPresetValue6.ReadOnly = false;
            this.txtEnterPresetValue6.RegisterStatusText = false;
            this.txtEnterPresetValue6.RegisterStatusUnit = false;
            this.txtEnterPresetValue6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterPresetValue6.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnterPresetValue6.SetPrecision = -1;
            this.txtEnterPresetValue6.ShowIcon = false;
            this.txtEnterPresetValue6.Size = new System.Drawing.Size(211, 20);
            this.txtEnterPresetValue6.SuppressResize = true;
            this.txtEnterPresetValue6.TabIndex = 0;
            this.txtEnterPresetValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterPresetValue6.TextWidth = 80;
            this.txtEnterPresetValue6.ToolTipIcon = null;
            this.txtEnterPresetValue6.ToolTipText = "Please enter your preset totalizer energy flow value here";
            this.txtEnterPresetValue6.UnitTextId = "";
            this.txtEnterPresetValue6.UseSystemPasswordChar = false;
            this.txtEnterPresetValue6.VisibleLabel = true;
            this.txtEnterPresetValue6.VisibleUnit = false;
            this.txtEnterPresetValue6.WidthLabel = 100;
            this.txtEnterPresetValue6.WidthUnit = 24;
            this.txtEnterPresetValue6.WordWrap = true;
            //
            // btnPreset6
            //
            this.btnPreset6.Location = new System.Drawing.Point(248, 11);
            this.btnPreset6.Name = "btnPreset6";
            this.btnPreset6.Size = new System.Drawing.Size(100, 30);
            this.btnPreset6.TabIndex = 1;
            this.btnPreset6.Text = "Preset";
            this.btnPreset6.Click += new System.EventHandler(this.btnPreset6_Click);
            //
            // btnReset6
            //
            this.btnReset6.Location = new System.Drawing.Point(371, 10);
            this.btnReset6.Name = "btnReset6";
            this.btnReset6.Size = new System.Drawing.Size(100, 30);
            this.btnReset6.TabIndex = 2;
            this.btnReset6.Text = "Reset";
            this.btnReset6.Click += new System.EventHandler(this.btnReset6_Click);
            //
            // btnStart6
            //
            this.btnStart6.Location = new System.Drawing.Point(487, 8);
            this.btnStart6.Name = "btnStart6";
            this.btnStart6.Size = new System.Drawing.Size(100, 30);
            this.btnStart6.TabIndex = 3;
            this.btnStart6.Text = "Start";
            this.btnStart6.Click += new System.EventHandler(this.btnStart6_Click);
            //
            // btnStop6
            //
            this.btnStop6.Location = new System.Drawing.Point(602, 8);
            this.btnStop6.Name = "btnStop6";
            this.btnStop6.Size = new System.Drawing.Size(100, 30);
            this.btnStop6.TabIndex = 4;
            this.btnStop6.Text = "Stop";
            this.btnStop6.Click += new System.EventHandler(this.btnStop6_Click);
            //
            // grpTotalizerAll1
            //
            this.grpTotalizerAll1.Controls.Add(this.btnPreset7);
            this.grpTotalizerAll1.Controls.Add(this.btnReset7);
            this.grpTotalizerAll1.Controls.Add(this.btnStart7);
            this.grpTotalizerAll1.Controls.Add(this.btnStop7);
            this.grpTotalizerAll1.Location = new System.Drawing.Point(9, 415);
            this.grpTotalizerAll1.Name = "grpTotalizerAll1";
            this.grpTotalizerAll1.Size = new System.Drawing.Size(712, 70);
            this.grpTotalizerAll1.TabIndex = 6;
            this.grpTotalizerAll1.TabStop = false;
            this.grpTotalizerAll1.Text = "Totalizer All";
            //
            // btnPreset7
            //
            this.btnPreset7.Location = new System.Drawing.Point(248, 11);
            this.btnPreset7.Name = "btnPreset7";
            this.btnPreset7.Size = new System.Drawing.Size(100, 30);
            this.btnPreset7.TabIndex = 0;
            this.btnPreset7.Text = "Preset";
            this.btnPreset7.Click += new System.EventHandler(this.btnPreset7_Click);
            //
            // btnReset7
            //
            this.btnReset7.Location = new System.Drawing.Point(371, 10);
            this.btnReset7.Name = "btnReset7";
            this.btnReset7.Size = new System.Drawing.Size(100, 30);
            this.btnReset7.TabIndex = 1;
            this.btnReset7.Text = "Reset";
            this.btnReset7.Click += new System.EventHandler(this.btnReset7_Click);
            //
            // btnStart7
            //
            this.btnStart7.Location = new System.Drawing.Point(487, 8);
            this.btnStart7.Name = "btnStart7";
            this.btnStart7.Size = new System.Drawing.Size(100, 30);
            this.btnStart7.TabIndex = 2;
            this.btnStart7.Text = "Start";
            this.btnStart7.Click += new System.EventHandler(this.btnStart7_Click);
            //
            // btnStop7
            //
            this.btnStop7.Location = new System.Drawing.Point(602, 8);
            this.btnStop7.Name = "btnStop7";
            this.btnStop7.Size = new System.Drawing.Size(100, 30);
            this.btnStop7.TabIndex = 3;
            this.btnStop7.Text = "Stop";
            this.btnStop7.Click += new System.EventHandler(this.btnStop7_Click);
            //
            // grpOverFlowThresh1
            //
            this.grpOverFlowThresh1.Controls.Add(this.tableLayoutPanelOverflow);
            this.grpOverFlowThresh1.Controls.Add(this.txtOverflowThres1);
            this.grpOverFlowThresh1.Controls.Add(this.txtAcutalVolumeOverflowCount1);
            this.grpOverFlowThresh1.Controls.Add(this.txtStdVolumeOverflowCount1);
            this.grpOverFlowThresh1.Controls.Add(this.txtMassOverflowCount1);
            this.grpOverFlowThresh1.Controls.Add(this.txtBioGasActualVolumeOverflowCount1);
            this.grpOverFlowThresh1.Controls.Add(this.txtBiogasStandardVolumeOverFlowCount1);
            this.grpOverFlowThresh1.Controls.Add(this.txtEnergyOverflowCount1);
            this.grpOverFlowThresh1.Location = new System.Drawing.Point(8, 491);
            this.grpOverFlowThresh1.Name = "grpOverFlowThresh1";
            this.grpOverFlowThresh1.Size = new System.Drawing.Size(730, 233);
            this.grpOverFlowThresh1.TabIndex = 8;
            this.grpOverFlowThresh1.TabStop = false;
            this.grpOverFlowThresh1.Text = "Over Flow Thresh";
            //
            // tableLayoutPanelOverflow
            //
            this.tableLayoutPanelOverflow.ColumnCount = 1;
            this.tableLayoutPanelOverflow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOverflow.Location = new System.Drawing.Point(4, 50);
            this.tableLayoutPanelOverflow.Name = "tableLayoutPanelOverflow";
            this.tableLayoutPanelOverflow.RowCount = 5;
            this.tableLayoutPanelOverflow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOverflow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOverflow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOverflow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOverflow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOverflow.Size = new System.Drawing.Size(726, 165);
            this.tableLayoutPanelOverflow.TabIndex = 10;
            //
            // txtOverflowThres1
            //
            this.txtOverflowThres1.AcceptsReturn = false;
            this.txtOverflowThres1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtOverflowThres1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtOverflowThres1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtOverflowThres1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtOverflowThres1.AutoSize = true;
            this.txtOverflowThres1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOverflowThres1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOverflowThres1.CaptionLabel = "Overflow Thres.";
            this.txtOverflowThres1.CaptionUnit = "";
            this.txtOverflowThres1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOverflowThres1.CycleTimeText = ((short)(10));
            this.txtOverflowThres1.CycleTimeUnit = ((short)(0));
            this.txtOverflowThres1.HideSelection = true;
            this.txtOverflowThres1.LabelTextId = "Overflow Thres.";
            this.txtOverflowThres1.LeftLabel = 0;
            this.txtOverflowThres1.LeftText = 280;
            this.txtOverflowThres1.LeftUnit = 406;
            this.txtOverflowThres1.Lines = new string[0];
            this.txtOverflowThres1.Location = new System.Drawing.Point(8, 20);
            this.txtOverflowThres1.MaxLength = 32767;
            this.txtOverflowThres1.MaxLimt = "";
            this.txtOverflowThres1.MinLimt = "";
            this.txtOverflowThres1.Multiline = false;
            this.txtOverflowThres1.Name = "txtOverflowThres1";
            this.txtOverflowThres1.ObjectNameDispVal = "";
            this.txtOverflowThres1.ObjectNameText = "Totalizer_totOverrollBase";
            this.txtOverflowThres1.ObjectNameUnit = "";
            this.txtOverflowThres1.PasswordChar = '\0';
            this.txtOverflowThres1.ReadOnly = true;
            this.txtOverflowThres1.RegisterStatusText = false;
            this.txtOverflowThres1.RegisterStatusUnit = false;
            this.txtOverflowThres1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOverflowThres1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtOverflowThres1.SetPrecision = -1;
            this.txtOverflowThres1.ShowIcon = true;
            this.txtOverflowThres1.Size = new System.Drawing.Size(422, 20);
            this.txtOverflowThres1.SuppressResize = true;
            this.txtOverflowThres1.TabIndex = 0;
            this.txtOverflowThres1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOverflowThres1.TextWidth = 120;
            this.txtOverflowThres1.ToolTipIcon = null;
            this.txtOverflowThres1.ToolTipText = "Overflow Thresh";
            this.txtOverflowThres1.UnitTextId = "";
            this.txtOverflowThres1.UseSystemPasswordChar = false;
            this.txtOverflowThres1.VisibleLabel = true;
            this.txtOverflowThres1.VisibleUnit = true;
            this.txtOverflowThres1.WidthLabel = 250;
            this.txtOverflowThres1.WidthUnit = 15;
            this.txtOverflowThres1.WordWrap = true;
            //
            // txtAcutalVolumeOverflowCount1
            //
            this.txtAcutalVolumeOverflowCount1.AcceptsReturn = false;
            this.txtAcutalVolumeOverflowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtAcutalVolumeOverflowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtAcutalVolumeOverflowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtAcutalVolumeOverflowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtAcutalVolumeOverflowCount1.AutoSize = true;
            this.txtAcutalVolumeOverflowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAcutalVolumeOverflowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAcutalVolumeOverflowCount1.CaptionLabel = "Acutal Volume Overflow Count";
            this.txtAcutalVolumeOverflowCount1.CaptionUnit = "";
            this.txtAcutalVolumeOverflowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAcutalVolumeOverflowCount1.CycleTimeText = ((short)(10));
            this.txtAcutalVolumeOverflowCount1.CycleTimeUnit = ((short)(0));
            this.txtAcutalVolumeOverflowCount1.HideSelection = true;
            this.txtAcutalVolumeOverflowCount1.LabelTextId = "Acutal Volume Overflow Count";
            this.txtAcutalVolumeOverflowCount1.LeftLabel = 0;
            this.txtAcutalVolumeOverflowCount1.LeftText = 280;
            this.txtAcutalVolumeOverflowCount1.LeftUnit = 406;
            this.txtAcutalVolumeOverflowCount1.Lines = new string[0];
            this.txtAcutalVolumeOverflowCount1.Location = new System.Drawing.Point(8, 49);
            this.txtAcutalVolumeOverflowCount1.MaxLength = 32767;
            this.txtAcutalVolumeOverflowCount1.MaxLimt = "";
            this.txtAcutalVolumeOverflowCount1.MinLimt = "";
            this.txtAcutalVolumeOverflowCount1.Multiline = false;
            this.txtAcutalVolumeOverflowCount1.Name = "txtAcutalVolumeOverflowCount1";
            this.txtAcutalVolumeOverflowCount1.ObjectNameDispVal = "";
            this.txtAcutalVolumeOverflowCount1.ObjectNameText = "Totalizer_totQvFloatAccUserUnit";
            this.txtAcutalVolumeOverflowCount1.ObjectNameUnit = "";
            this.txtAcutalVolumeOverflowCount1.PasswordChar = '\0';
            this.txtAcutalVolumeOverflowCount1.ReadOnly = false;
            this.txtAcutalVolumeOverflowCount1.RegisterStatusText = false;
            this.txtAcutalVolumeOverflowCount1.RegisterStatusUnit = false;
            this.txtAcutalVolumeOverflowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAcutalVolumeOverflowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtAcutalVolumeOverflowCount1.SetPrecision = -1;
            this.txtAcutalVolumeOverflowCount1.ShowIcon = true;
            this.txtAcutalVolumeOverflowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtAcutalVolumeOverflowCount1.SuppressResize = true;
            this.txtAcutalVolumeOverflowCount1.TabIndex = 1;
            this.txtAcutalVolumeOverflowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAcutalVolumeOverflowCount1.TextWidth = 120;
            this.txtAcutalVolumeOverflowCount1.ToolTipIcon = null;
            this.txtAcutalVolumeOverflowCount1.ToolTipText = "Actual Volume Over Flow Count";
            this.txtAcutalVolumeOverflowCount1.UnitTextId = "";
            this.txtAcutalVolumeOverflowCount1.UseSystemPasswordChar = false;
            this.txtAcutalVolumeOverflowCount1.VisibleLabel = true;
            this.txtAcutalVolumeOverflowCount1.VisibleUnit = true;
            this.txtAcutalVolumeOverflowCount1.WidthLabel = 250;
            this.txtAcutalVolumeOverflowCount1.WidthUnit = 15;
            this.txtAcutalVolumeOverflowCount1.WordWrap = true;
            //
            // txtStdVolumeOverflowCount1
            //
            this.txtStdVolumeOverflowCount1.AcceptsReturn = false;
            this.txtStdVolumeOverflowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtStdVolumeOverflowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtStdVolumeOverflowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtStdVolumeOverflowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtStdVolumeOverflowCount1.AutoSize = true;
            this.txtStdVolumeOverflowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStdVolumeOverflowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStdVolumeOverflowCount1.CaptionLabel = "Std. Volume Overflow Count";
            this.txtStdVolumeOverflowCount1.CaptionUnit = "";
            this.txtStdVolumeOverflowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStdVolumeOverflowCount1.CycleTimeText = ((short)(10));
            this.txtStdVolumeOverflowCount1.CycleTimeUnit = ((short)(0));
            this.txtStdVolumeOverflowCount1.HideSelection = true;
            this.txtStdVolumeOverflowCount1.LabelTextId = "Std. Volume Overflow Count";
            this.txtStdVolumeOverflowCount1.LeftLabel = 0;
            this.txtStdVolumeOverflowCount1.LeftText = 280;
            this.txtStdVolumeOverflowCount1.LeftUnit = 406;
            this.txtStdVolumeOverflowCount1.Lines = new string[0];
            this.txtStdVolumeOverflowCount1.Location = new System.Drawing.Point(8, 78);
            this.txtStdVolumeOverflowCount1.MaxLength = 32767;
            this.txtStdVolumeOverflowCount1.MaxLimt = "";
            this.txtStdVolumeOverflowCount1.MinLimt = "";
            this.txtStdVolumeOverflowCount1.Multiline = false;
            this.txtStdVolumeOverflowCount1.Name = "txtStdVolumeOverflowCount1";
            this.txtStdVolumeOverflowCount1.ObjectNameDispVal = "";
            this.txtStdVolumeOverflowCount1.ObjectNameText = "Totalizer_totQnFloatAccUserUnit";
            this.txtStdVolumeOverflowCount1.ObjectNameUnit = "";
            this.txtStdVolumeOverflowCount1.PasswordChar = '\0';
            this.txtStdVolumeOverflowCount1.ReadOnly = false;
            this.txtStdVolumeOverflowCount1.RegisterStatusText = false;
            this.txtStdVolumeOverflowCount1.RegisterStatusUnit = false;
            this.txtStdVolumeOverflowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStdVolumeOverflowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtStdVolumeOverflowCount1.SetPrecision = -1;
            this.txtStdVolumeOverflowCount1.ShowIcon = true;
            this.txtStdVolumeOverflowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtStdVolumeOverflowCount1.SuppressResize = true;
            this.txtStdVolumeOverflowCount1.TabIndex = 2;
            this.txtStdVolumeOverflowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStdVolumeOverflowCount1.TextWidth = 120;
            this.txtStdVolumeOverflowCount1.ToolTipIcon = null;
            this.txtStdVolumeOverflowCount1.ToolTipText = "Std. Volume Over Flow Count";
            this.txtStdVolumeOverflowCount1.UnitTextId = "";
            this.txtStdVolumeOverflowCount1.UseSystemPasswordChar = false;
            this.txtStdVolumeOverflowCount1.VisibleLabel = true;
            this.txtStdVolumeOverflowCount1.VisibleUnit = true;
            this.txtStdVolumeOverflowCount1.WidthLabel = 250;
            this.txtStdVolumeOverflowCount1.WidthUnit = 15;
            this.txtStdVolumeOverflowCount1.WordWrap = true;
            //
            // txtMassOverflowCount1
            //
            this.txtMassOverflowCount1.AcceptsReturn = false;
            this.txtMassOverflowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMassOverflowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMassOverflowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMassOverflowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMassOverflowCount1.AutoSize = true;
            this.txtMassOverflowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMassOverflowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMassOverflowCount1.CaptionLabel = "Mass Overflow Count";
            this.txtMassOverflowCount1.CaptionUnit = "";
            this.txtMassOverflowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMassOverflowCount1.CycleTimeText = ((short)(10));
            this.txtMassOverflowCount1.CycleTimeUnit = ((short)(0));
            this.txtMassOverflowCount1.HideSelection = true;
            this.txtMassOverflowCount1.LabelTextId = "Mass Overflow Count";
            this.txtMassOverflowCount1.LeftLabel = 0;
            this.txtMassOverflowCount1.LeftText = 280;
            this.txtMassOverflowCount1.LeftUnit = 406;
            this.txtMassOverflowCount1.Lines = new string[0];
            this.txtMassOverflowCount1.Location = new System.Drawing.Point(8, 107);
            this.txtMassOverflowCount1.MaxLength = 32767;
            this.txtMassOverflowCount1.MaxLimt = "";
            this.txtMassOverflowCount1.MinLimt = "";
            this.txtMassOverflowCount1.Multiline = false;
            this.txtMassOverflowCount1.Name = "txtMassOverflowCount1";
            this.txtMassOverflowCount1.ObjectNameDispVal = "";
            this.txtMassOverflowCount1.ObjectNameText = "Totalizer_totQmFloatAccUserUnit";
            this.txtMassOverflowCount1.ObjectNameUnit = "";
            this.txtMassOverflowCount1.PasswordChar = '\0';
            this.txtMassOverflowCount1.ReadOnly = false;
            this.txtMassOverflowCount1.RegisterStatusText = false;
            this.txtMassOverflowCount1.RegisterStatusUnit = false;
            this.txtMassOverflowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMassOverflowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtMassOverflowCount1.SetPrecision = -1;
            this.txtMassOverflowCount1.ShowIcon = true;
            this.txtMassOverflowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtMassOverflowCount1.SuppressResize = true;
            this.txtMassOverflowCount1.TabIndex = 3;
            this.txtMassOverflowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMassOverflowCount1.TextWidth = 120;
            this.txtMassOverflowCount1.ToolTipIcon = null;
            this.txtMassOverflowCount1.ToolTipText = "Mass Over Flow Count";
            this.txtMassOverflowCount1.UnitTextId = "";
            this.txtMassOverflowCount1.UseSystemPasswordChar = false;
            this.txtMassOverflowCount1.VisibleLabel = true;
            this.txtMassOverflowCount1.VisibleUnit = true;
            this.txtMassOverflowCount1.WidthLabel = 250;
            this.txtMassOverflowCount1.WidthUnit = 15;
            this.txtMassOverflowCount1.WordWrap = true;
            //
            // txtBioGasActualVolumeOverflowCount1
            //
            this.txtBioGasActualVolumeOverflowCount1.AcceptsReturn = false;
            this.txtBioGasActualVolumeOverflowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtBioGasActualVolumeOverflowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBioGasActualVolumeOverflowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBioGasActualVolumeOverflowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBioGasActualVolumeOverflowCount1.AutoSize = true;
            this.txtBioGasActualVolumeOverflowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBioGasActualVolumeOverflowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBioGasActualVolumeOverflowCount1.CaptionLabel = "BioGas Actual Volume Overflow Count";
            this.txtBioGasActualVolumeOverflowCount1.CaptionUnit = "";
            this.txtBioGasActualVolumeOverflowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBioGasActualVolumeOverflowCount1.CycleTimeText = ((short)(10));
            this.txtBioGasActualVolumeOverflowCount1.CycleTimeUnit = ((short)(0));
            this.txtBioGasActualVolumeOverflowCount1.HideSelection = true;
            this.txtBioGasActualVolumeOverflowCount1.LabelTextId = "BioGas Actual Volume Overflow Count";
            this.txtBioGasActualVolumeOverflowCount1.LeftLabel = 0;
            this.txtBioGasActualVolumeOverflowCount1.LeftText = 280;
            this.txtBioGasActualVolumeOverflowCount1.LeftUnit = 406;
            this.txtBioGasActualVolumeOverflowCount1.Lines = new string[0];
            this.txtBioGasActualVolumeOverflowCount1.Location = new System.Drawing.Point(8, 136);
            this.txtBioGasActualVolumeOverflowCount1.MaxLength = 32767;
            this.txtBioGasActualVolumeOverflowCount1.MaxLimt = "";
            this.txtBioGasActualVolumeOverflowCount1.MinLimt = "";
            this.txtBioGasActualVolumeOverflowCount1.Multiline = false;
            this.txtBioGasActualVolumeOverflowCount1.Name = "txtBioGasActualVolumeOverflowCount1";
            this.txtBioGasActualVolumeOverflowCount1.ObjectNameDispVal = "";
            this.txtBioGasActualVolumeOverflowCount1.ObjectNameText = "Totalizer_totQvPartialFloatAccUserUnit";
            this.txtBioGasActualVolumeOverflowCount1.ObjectNameUnit = "";
            this.txtBioGasActualVolumeOverflowCount1.PasswordChar = '\0';
            this.txtBioGasActualVolumeOverflowCount1.ReadOnly = false;
            this.txtBioGasActualVolumeOverflowCount1.RegisterStatusText = false;
            this.txtBioGasActualVolumeOverflowCount1.RegisterStatusUnit = false;
            this.txtBioGasActualVolumeOverflowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBioGasActualVolumeOverflowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtBioGasActualVolumeOverflowCount1.SetPrecision = -1;
            this.txtBioGasActualVolumeOverflowCount1.ShowIcon = true;
            this.txtBioGasActualVolumeOverflowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtBioGasActualVolumeOverflowCount1.SuppressResize = true;
            this.txtBioGasActualVolumeOverflowCount1.TabIndex = 4;
            this.txtBioGasActualVolumeOverflowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBioGasActualVolumeOverflowCount1.TextWidth = 120;
            this.txtBioGasActualVolumeOverflowCount1.ToolTipIcon = null;
            this.txtBioGasActualVolumeOverflowCount1.ToolTipText = "Net Act.Vol. Over Flow Count";
            this.txtBioGasActualVolumeOverflowCount1.UnitTextId = "";
            this.txtBioGasActualVolumeOverflowCount1.UseSystemPasswordChar = false;
            this.txtBioGasActualVolumeOverflowCount1.VisibleLabel = true;
            this.txtBioGasActualVolumeOverflowCount1.VisibleUnit = true;
            this.txtBioGasActualVolumeOverflowCount1.WidthLabel = 250;
            this.txtBioGasActualVolumeOverflowCount1.WidthUnit = 15;
            this.txtBioGasActualVolumeOverflowCount1.WordWrap = true;
            //
            // txtBiogasStandardVolumeOverFlowCount1
            //
            this.txtBiogasStandardVolumeOverFlowCount1.AcceptsReturn = false;
            this.txtBiogasStandardVolumeOverFlowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtBiogasStandardVolumeOverFlowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtBiogasStandardVolumeOverFlowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtBiogasStandardVolumeOverFlowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtBiogasStandardVolumeOverFlowCount1.AutoSize = true;
            this.txtBiogasStandardVolumeOverFlowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBiogasStandardVolumeOverFlowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiogasStandardVolumeOverFlowCount1.CaptionLabel = "Biogas Standard Volume Over Flow Count";
            this.txtBiogasStandardVolumeOverFlowCount1.CaptionUnit = "";
            this.txtBiogasStandardVolumeOverFlowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiogasStandardVolumeOverFlowCount1.CycleTimeText = ((short)(10));
            this.txtBiogasStandardVolumeOverFlowCount1.CycleTimeUnit = ((short)(0));
            this.txtBiogasStandardVolumeOverFlowCount1.HideSelection = true;
            this.txtBiogasStandardVolumeOverFlowCount1.LabelTextId = "Biogas Standard Volume Over Flow Count";
            this.txtBiogasStandardVolumeOverFlowCount1.LeftLabel = 0;
            this.txtBiogasStandardVolumeOverFlowCount1.LeftText = 280;
            this.txtBiogasStandardVolumeOverFlowCount1.LeftUnit = 406;
            this.txtBiogasStandardVolumeOverFlowCount1.Lines = new string[0];
            this.txtBiogasStandardVolumeOverFlowCount1.Location = new System.Drawing.Point(8, 165);
            this.txtBiogasStandardVolumeOverFlowCount1.MaxLength = 32767;
            this.txtBiogasStandardVolumeOverFlowCount1.MaxLimt = "";
            this.txtBiogasStandardVolumeOverFlowCount1.MinLimt = "";
            this.txtBiogasStandardVolumeOverFlowCount1.Multiline = false;
            this.txtBiogasStandardVolumeOverFlowCount1.Name = "txtBiogasStandardVolumeOverFlowCount1";
            this.txtBiogasStandardVolumeOverFlowCount1.ObjectNameDispVal = "";
            this.txtBiogasStandardVolumeOverFlowCount1.ObjectNameText = "Totalizer_totQnPartialFloatAccUserUnit";
            this.txtBiogasStandardVolumeOverFlowCount1.ObjectNameUnit = "";
            this.txtBiogasStandardVolumeOverFlowCount1.PasswordChar = '\0';
            this.txtBiogasStandardVolumeOverFlowCount1.ReadOnly = false;
            this.txtBiogasStandardVolumeOverFlowCount1.RegisterStatusText = false;
            this.txtBiogasStandardVolumeOverFlowCount1.RegisterStatusUnit = false;
            this.txtBiogasStandardVolumeOverFlowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiogasStandardVolumeOverFlowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtBiogasStandardVolumeOverFlowCount1.SetPrecision = -1;
            this.txtBiogasStandardVolumeOverFlowCount1.ShowIcon = true;
            this.txtBiogasStandardVolumeOverFlowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtBiogasStandardVolumeOverFlowCount1.SuppressResize = true;
            this.txtBiogasStandardVolumeOverFlowCount1.TabIndex = 5;
            this.txtBiogasStandardVolumeOverFlowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBiogasStandardVolumeOverFlowCount1.TextWidth = 120;
            this.txtBiogasStandardVolumeOverFlowCount1.ToolTipIcon = null;
            this.txtBiogasStandardVolumeOverFlowCount1.ToolTipText = "Net Std.Vol.  Over Flow Count";
            this.txtBiogasStandardVolumeOverFlowCount1.UnitTextId = "";
            this.txtBiogasStandardVolumeOverFlowCount1.UseSystemPasswordChar = false;
            this.txtBiogasStandardVolumeOverFlowCount1.VisibleLabel = true;
            this.txtBiogasStandardVolumeOverFlowCount1.VisibleUnit = true;
            this.txtBiogasStandardVolumeOverFlowCount1.WidthLabel = 250;
            this.txtBiogasStandardVolumeOverFlowCount1.WidthUnit = 15;
            this.txtBiogasStandardVolumeOverFlowCount1.WordWrap = true;
            //
            // txtEnergyOverflowCount1
            //
            this.txtEnergyOverflowCount1.AcceptsReturn = false;
            this.txtEnergyOverflowCount1.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtEnergyOverflowCount1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtEnergyOverflowCount1.AutoCompleteMode = AutoCompleteMode.None;
            this.txtEnergyOverflowCount1.AutoCompleteSource = AutoCompleteSource.None;
            this.txtEnergyOverflowCount1.AutoSize = true;
            this.txtEnergyOverflowCount1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnergyOverflowCount1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnergyOverflowCount1.CaptionLabel = "Energy Overflow Count";
            this.txtEnergyOverflowCount1.CaptionUnit = "";
            this.txtEnergyOverflowCount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnergyOverflowCount1.CycleTimeText = ((short)(10));
            this.txtEnergyOverflowCount1.CycleTimeUnit = ((short)(0));
            this.txtEnergyOverflowCount1.HideSelection = true;
            this.txtEnergyOverflowCount1.LabelTextId = "Energy Overflow Count";
            this.txtEnergyOverflowCount1.LeftLabel = 0;
            this.txtEnergyOverflowCount1.LeftText = 280;
            this.txtEnergyOverflowCount1.LeftUnit = 406;
            this.txtEnergyOverflowCount1.Lines = new string[0];
            this.txtEnergyOverflowCount1.Location = new System.Drawing.Point(8, 194);
            this.txtEnergyOverflowCount1.MaxLength = 32767;
            this.txtEnergyOverflowCount1.MaxLimt = "";
            this.txtEnergyOverflowCount1.MinLimt = "";
            this.txtEnergyOverflowCount1.Multiline = false;
            this.txtEnergyOverflowCount1.Name = "txtEnergyOverflowCount1";
            this.txtEnergyOverflowCount1.ObjectNameDispVal = "";
            this.txtEnergyOverflowCount1.ObjectNameText = "Totalizer_totEnergyFloatAccUserUnit";
            this.txtEnergyOverflowCount1.ObjectNameUnit = "";
            this.txtEnergyOverflowCount1.PasswordChar = '\0';
            this.txtEnergyOverflowCount1.ReadOnly = false;
            this.txtEnergyOverflowCount1.RegisterStatusText = false;
            this.txtEnergyOverflowCount1.RegisterStatusUnit = false;
            this.txtEnergyOverflowCount1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnergyOverflowCount1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtEnergyOverflowCount1.SetPrecision = -1;
            this.txtEnergyOverflowCount1.ShowIcon = true;
            this.txtEnergyOverflowCount1.Size = new System.Drawing.Size(422, 20);
            this.txtEnergyOverflowCount1.SuppressResize = true;
            this.txtEnergyOverflowCount1.TabIndex = 6;
            this.txtEnergyOverflowCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnergyOverflowCount1.TextWidth = 120;
            this.txtEnergyOverflowCount1.ToolTipIcon = null;
            this.txtEnergyOverflowCount1.ToolTipText = "Energy Over Flow Count";
            this.txtEnergyOverflowCount1.UnitTextId = "";
            this.txtEnergyOverflowCount1.UseSystemPasswordChar = false;
            this.txtEnergyOverflowCount1.VisibleLabel = true;
            this.txtEnergyOverflowCount1.VisibleUnit = true;
            this.txtEnergyOverflowCount1.WidthLabel = 250;
            this.txtEnergyOverflowCount1.WidthUnit = 15;
            this.txtEnergyOverflowCount1.WordWrap = true;
            //
            // tableLayoutTotalizer
            //
            this.tableLayoutTotalizer.ColumnCount = 1;
            this.tableLayoutTotalizer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTotalizer.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutTotalizer.Name = "tableLayoutTotalizer";
            this.tableLayoutTotalizer.RowCount = 4;
            this.tableLayoutTotalizer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTotalizer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTotalizer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTotalizer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTotalizer.Size = new System.Drawing.Size(740, 340);
            this.tableLayoutTotalizer.TabIndex = 9;
            //
            // Totalizer
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutTotalizer);
            this.Controls.Add(this.grpTotalizerActualVolume1);
            this.Controls.Add(this.grpTotalizerStandardVolume1);
            this.Controls.Add(this.grpTotalizerBioGasActualVolume1);
            this.Controls.Add(this.grpTotalizerBiogasStandardVolume1);
            this.Controls.Add(this.grpTotalizerMass1);
            this.Controls.Add(this.grpTotalizerEnergy1);
            this.Controls.Add(this.grpTotalizerAll1);
            this.Controls.Add(this.grpOverFlowThresh1);
            this.Name = "Totalizer";
            this.Size = new System.Drawing.Size(468, 264);
            this.Tag = "Totalizer";
            this.grpTotalizerActualVolume1.ResumeLayout(false);
            this.grpTotalizerActualVolume1.PerformLayout();
            this.grpTotalizerStandardVolume1.ResumeLayout(false);
            this.grpTotalizerStandardVolume1.PerformLayout();
            this.grpTotalizerBioGasActualVolume1.ResumeLayout(false);
            this.grpTotalizerBioGasActualVolume1.PerformLayout();
            this.grpTotalizerBiogasStandardVolume1.ResumeLayout(false);
            this.grpTotalizerBiogasStandardVolume1.PerformLayout();
            this.grpTotalizerMass1.ResumeLayout(false);
            this.grpTotalizerMass1.PerformLayout();
            this.grpTotalizerEnergy1.ResumeLayout(false);
            this.grpTotalizerEnergy1.PerformLayout();
            this.grpTotalizerAll1.ResumeLayout(false);
            this.grpOverFlowThresh1.ResumeLayout(false);
            this.grpOverFlowThresh1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Set by the host. SetWriteSequence reads the sequence interface from this property, not
        /// from the manager passed to SetAppletItemManagRef, so both must be supplied before any
        /// button is clicked.
        /// </summary>
        public IAppletItemManager AppletItemManager { get; set; }

        /// <summary>
        /// Used to start the write sequence and to turn caption ids into display strings in
        /// LoadvaluesforAppId.
        /// </summary>
        public FSx400SAV.IAlwaysView AlwaysView { get; set; }

        /// <summary>
        /// No per-view cleanup is done here; Destroy, Hide and Show all just report ResultOk to the
        /// host.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.ResultOk;
        }
        public ViewResult Hide()
        {
            return ViewResult.ResultOk;
        }
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // If bit 0x10 of the state info is set, the notification is ignored entirely. For
            // example, lStateInfo 0x12 returns at once, while 0x02 goes on to the item lookup.
            if ((lStateInfo & 0x10) > 0)
            {
                return ViewResult.ResultOk;
            }
            // Handles not known to _objDtgItems, and items without a name, are acknowledged and
            // otherwise ignored.
            DTGSVItem dtgSVItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (dtgSVItem == null || dtgSVItem.ItemName == null)
            {
                return ViewResult.ResultOk;
            }
            string itemName;
            string text = itemName = dtgSVItem.ItemName;
            // Only the operating-mode item triggers a relayout; the other registered item is
            // acknowledged without any action.
            if (itemName != null && text == "Coordinator_operatingMode")
            {
                // The item is registered as a string, and its current value is parsed here into an
                // unsigned number with the fixed culture. For example, "6" becomes 6, which later
                // selects the Act/Std/Mass layout.
                _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
                // Notifications may arrive on a thread other than the one that created the
                // controls. BeginInvoke queues SetRules on the UI thread without blocking the
                // caller, while a call already on the UI thread runs it directly.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(SetRules));
                }
                else
                {
                    SetRules();
                }
            }
            return ViewResult.ResultOk;
        }
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call replaces the item collection, so items registered by an earlier call can
            // no longer be reached through _objDtgItems.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A failed registration is only logged and the method still reports ResultOk. Without
            // this item, NotifyChanged never rebuilds the layout.
            if (this._objDtgItems.Register(DataTypeId.TYPE_STRING, "Coordinator_operatingMode", false, DTGSVItemType.DTG_SVITEM_ALL) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }
            // A second item of type long is also registered under the name DUMMY. Its
            // notifications reach NotifyChanged but fall through without effect.
            if (this._objDtgItems.Register(DataTypeId.TYPE_LONG, "DUMMY", false, DTGSVItemType.DTG_SVITEM_ALL) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_simulationMode");
            }
            return ViewResult.ResultOk;
        }
        public ViewResult Show()
        {
            return ViewResult.ResultOk;
        }
        /// <summary>
        /// Writes one command record by making it the only content of the shared TotalizerWrite
        /// sequence and then starting that sequence.
        /// </summary>
        private void SetWriteSequence(string recName)
        {
            //Get the sequence Instance
            ISequence sequence = AppletItemManager.GetISequenceInstance;

            List<string> recToBeWritten;
            // The current contents are fetched first so they can be removed; otherwise records
            // from an earlier click would be written again along with the new one.
            RecSeqStatus status = sequence.GetAllRecordsOfSequence("TotalizerWrite", out recToBeWritten);

            // Remove Records from Sequence Called "TotalizerWrite"
            if (status == RecSeqStatus.Success)
            {
                // If removal fails, the method stops without adding or starting anything, so the
                // click has no visible effect.
                status = sequence.RemoveRecordsOfSequence("TotalizerWrite", recToBeWritten);
                if (status != RecSeqStatus.Success)
                    return;

                // A fresh list is built so that only this click's record goes into the sequence.
                recToBeWritten = new List<string>();
                // Add Records that to be written in this sequence.
                recToBeWritten.Add(recName);
               
                // Reached only when both the fetch and the removal succeeded. If the fetch fails,
                // nothing is written and nothing is logged.
                sequence.AddRecordsToSequence("TotalizerWrite", recToBeWritten, SequenceType.Write);
                //Start the sequence
                AlwaysView.StartSequence("TotalizerWrite", true);
            }
        }

        /// <summary>
        /// Array form of SetWriteSequence, used by the preset buttons that need a value record and
        /// a command record in the same sequence. It follows the same fetch, remove, add and start
        /// steps.
        /// </summary>
        private void SetWriteSequence(string[] recNames)
        {
            //Get the sequence Instance
            ISequence sequence = AppletItemManager.GetISequenceInstance;

            List<string> recToBeWritten;
            RecSeqStatus status = sequence.GetAllRecordsOfSequence("TotalizerWrite", out recToBeWritten);

            // Remove Records from Sequence Called "TotalizerWrite"
            if (status == RecSeqStatus.Success)
            {
                status = sequence.RemoveRecordsOfSequence("TotalizerWrite", recToBeWritten);
                if (status != RecSeqStatus.Success)
                    return;

                recToBeWritten = new List<string>();
                // Add Records that to be written in this sequence.
                foreach (string recName in recNames)
                {
                    // Records are added in array order, so the caller decides the order in which
                    // they appear in the sequence.
                    recToBeWritten.Add(recName);
                }

                sequence.AddRecordsToSequence("TotalizerWrite", recToBeWritten, SequenceType.Write);
                //Start the sequence
                AlwaysView.StartSequence("TotalizerWrite", true);
            }
        }
        /// <summary>
        /// Sends the actual-volume preset: the preset value record first, then the
        /// PresetQvTotalizer command record.
        /// </summary>
        private void btnPreset1_Click(object sender, EventArgs e)
        {
            //Preset totalizer actual volume value write in Array and call the sequence
                string[] recordNames;
                // Element 0 holds the value record and element 1 the command record; the other
                // per-quantity preset buttons follow the same pattern.
                recordNames = new string[2];

                recordNames[0] = "totQvPresetValue_1401_2";
                recordNames[1] = "PresetQvTotalizer_1414_1";
                SetWriteSequence(recordNames);
        }

        /// <summary>
        /// Reset, start and stop carry no value, so each writes a single command record.
        /// </summary>
        private void btnReset1_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetQvTotalizer_1435_1");
        }

        private void btnStart1_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartQvTotalizer_1421_1");
        }

        private void btnStop1_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopQvTotalizer_1428_1");
        }

        /// <summary>
        /// Same two-record pattern as btnPreset1_Click, applied to the standard-volume records.
        /// </summary>
        private void btnPreset2_Click(object sender, EventArgs e)
        {
            //preset totalizer standard volume value write in Array and call the sequence
            string[] recordNames;
            recordNames = new string[2];

            recordNames[0] = "totQnPresetValue_1403_2";
            recordNames[1] = "PresetQnTotalizer_1415_1";
            SetWriteSequence(recordNames);
        }

        private void btnPreset3_Click(object sender, EventArgs e)
        {
            //preset totalizer net actual volume value write in Array and call the sequence
            string[] recordNames;
            recordNames = new string[2];

            recordNames[0] = "totQvPartialPresetValue_1409_2";
            recordNames[1] = "PresetQvPartialTotalizer_1418_1";
            SetWriteSequence(recordNames);
        }

        private void btnPreset4_Click(object sender, EventArgs e)
        {
            //preset totalizer net standard volume value write in Array and call the sequence
            string[] recordNames;
            recordNames = new string[2];

            recordNames[0] = "totQnPartialPresetValue_1411_2";
            recordNames[1] = "PresetQnPartialTotalizer_1419_1";
            SetWriteSequence(recordNames);
        }

        private void btnPreset5_Click(object sender, EventArgs e)
        {
            //preset totalizer mass value write in Array and call the sequence
            string[] recordNames;
            recordNames = new string[2];

            recordNames[0] = "totQmPresetValue_1405_2";
            recordNames[1] = "PresetQmTotalizer_1416_1";
            SetWriteSequence(recordNames);
        }

        private void btnPreset6_Click(object sender, EventArgs e)
        {
            //preset totalizer energy value write in Array and call the sequence
            string[] recordNames;
            recordNames = new string[2];

            recordNames[0] = "totEnergyPresetValue_1407_2";
            recordNames[1] = "PresetEnergyTotalizer_1417_1";
            SetWriteSequence(recordNames);
        }

        /// <summary>
        /// Unlike the per-quantity presets, the All preset writes only its command record and
        /// includes no preset value record.
        /// </summary>
        private void btnPreset7_Click(object sender, EventArgs e)
        {
            SetWriteSequence("PresetAllTotalizer_1413_1");
        }

        private void btnReset2_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetQnTotalizer_1436_1");
        }

        private void btnReset3_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetQvPartialTotalizer_1439_1");
        }

        private void btnReset4_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetQnPartialTotalizer_1440_1");
        }

        private void btnReset5_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetQmTotalizer_1437_1");
        }

        private void btnReset6_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetEnergyTotalizer_1438_1");
        }

        /// <summary>
        /// Writes the single reset command that covers all totalizers at once.
        /// </summary>
        private void btnReset7_Click(object sender, EventArgs e)
        {
            SetWriteSequence("ResetAllTotalizer_1434_1");
        }

        private void btnStart2_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartQnTotalizer_1422_1");
        }

        private void btnStart3_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartQvPartialTotalizer_1425_1");
        }

        private void btnStart4_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartQnPartialTotalizer_1426_1");
        }

        private void btnStart5_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartQmTotalizer_1423_1");
        }

        private void btnStart6_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartEnergyTotalizer_1424_1");
        }

        /// <summary>
        /// Start, stop and reset for the All group each send one command record, like the
        /// per-quantity buttons.
        /// </summary>
        private void btnStart7_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StartAllTotalizr_1420_1");
        }

        private void btnStop2_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopQnTotalizer_1429_1");
        }

        private void btnStop3_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopQvPartialTotalizer_1432_1");
        }

        private void btnStop4_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopQnPartialtotalizer_1433_1");
        }

        private void btnStop5_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopQmTotalizer_1430_1");
        }

        private void btnStop6_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopEnergyTotalizer_1431_1");
        }

        private void btnStop7_Click(object sender, EventArgs e)
        {
            SetWriteSequence("StopAllTotalizer_1427_1");
        }

        /// <summary>
        /// Places the group boxes and overflow count fields for one operating mode into the two
        /// layout tables, makes them visible, and moves the overflow group below the totalizer
        /// table. Every layout puts the actual volume group in row 0 and the All group in the last
        /// used row.
        /// </summary>
        private void AddControlsToLayoutPnel(uint mode)
        {
            // Modes 1 and 5, 2 and 11, and 3 and 12 produce the same layouts. Any value without a
            // case, such as 0, 4 or 10, falls to the default.
            switch ((int)mode)
            {
                case 1:
                    //Act,Std
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerStandardVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtStdVolumeOverflowCount1, 0, 1);
                    break;
                case 2:
                    //Act,Mass
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerMass1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtMassOverflowCount1, 0, 1);
                    break;
                case 3:
                    //Act,Mass,Energy
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerMass1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerEnergy1, 0, 2);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 3);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtMassOverflowCount1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtEnergyOverflowCount1, 0, 2);
                    break;
                case 5:
                    //Act,Std
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerStandardVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtStdVolumeOverflowCount1, 0, 1);
                    break;
                case 6:
                    //Act,Std,Mass
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerStandardVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerMass1, 0, 2);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 3);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtStdVolumeOverflowCount1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtMassOverflowCount1, 0, 2);
                    break;
                case 7:
                    //Act,Std,Energy
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerStandardVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerEnergy1, 0, 2);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 3);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtStdVolumeOverflowCount1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtEnergyOverflowCount1, 0, 2);
                    break;
                case 8:
                    //Act,BioGasAct
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerBioGasActualVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtBioGasActualVolumeOverflowCount1, 0, 1);
                    break;
                // The only layout with four quantity groups, so All goes to row 4, and four count
                // fields go into the overflow table.
                case 9:
                    //Act,Std,BiGasAct,BioGasStd
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerStandardVolume1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerBioGasActualVolume1, 0, 2);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerBiogasStandardVolume1, 0, 3);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 4);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtStdVolumeOverflowCount1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtBioGasActualVolumeOverflowCount1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtBiogasStandardVolumeOverFlowCount1, 0, 3);
                    break;
                case 11:
                    //Act,Mass
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerMass1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 2);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtMassOverflowCount1, 0, 1);
                    break;
                case 12:
                    //Act,Mass,Energy
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerMass1, 0, 1);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerEnergy1, 0, 2);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 3);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    tableLayoutPanelOverflow.Controls.Add(txtMassOverflowCount1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtEnergyOverflowCount1, 0, 2);
                    break;
                // Used for 0, the value before any notification, and for every mode without its
                // own case: only actual volume and All are shown.
                default:
                    tableLayoutTotalizer.Controls.Add(grpTotalizerActualVolume1, 0, 0);
                    tableLayoutTotalizer.Controls.Add(grpTotalizerAll1, 0, 1);
                    tableLayoutPanelOverflow.Controls.Add(txtAcutalVolumeOverflowCount1, 0, 0);
                    break;
            }
            // DisableAll hid the group boxes before the rebuild, so every control now in the
            // tables is shown again here. Group boxes left out keep the hidden state that
            // DisableAll gave them.
            foreach (Control control in tableLayoutTotalizer.Controls)
            {
                control.Visible = true;
            }
            foreach (Control control in tableLayoutPanelOverflow.Controls)
            {
                control.Visible = true;
            }
            // Places the overflow group 20 pixels below the table. With the designer values Y 18
            // and height 340 it lands at Y 378, and every mode gives the same position unless the
            // table's height changes.
            grpOverFlowThresh1.Location = new System.Drawing.Point(8, tableLayoutTotalizer.Location.Y + tableLayoutTotalizer.Height + 20);
        }

        /// <summary>
        /// Hides all seven totalizer groups so that groups not chosen for the new mode do not stay
        /// on screen. It does not touch the overflow count fields.
        /// </summary>
        private void DisableAll()
        {
            grpTotalizerActualVolume1.Visible = false;
            grpTotalizerAll1.Visible = false;
            grpTotalizerBioGasActualVolume1.Visible = false;
            grpTotalizerBiogasStandardVolume1.Visible = false;
            grpTotalizerEnergy1.Visible = false;
            grpTotalizerMass1.Visible = false;
            grpTotalizerStandardVolume1.Visible = false;
        }
        private void UnRegisterAll()
        {
        }

        /// <summary>
        /// Hides the groups, then empties both tables so that cells from the previous mode are free
        /// before the new mode's controls are added at fixed cell positions. It must run on the UI
        /// thread, which NotifyChanged arranges.
        /// </summary>
        private void SetRules()
        {
            DisableAll();
            tableLayoutTotalizer.Controls.Clear();
            tableLayoutPanelOverflow.Controls.Clear();
            AddControlsToLayoutPnel(_coordinatorOperatingMode);
        }
        /// <summary>
        /// Appends rows describing the visible content to dt, which must have at least three
        /// columns: a section name, a localized caption, and the value with its unit.
        /// </summary>
        internal void LoadvaluesforAppId(ref DataTable dt)
        {
            // Header row for this view, with the other two columns left empty.
            dt.Rows.Add(new object[] { "Totalizer", "", "" });
            // Only direct children of this control are scanned. A group box found here is listed
            // only while it is visible, with its title indented by three spaces.
            foreach (var control1 in Controls)
            {
                GroupBox groupbox1 = control1 as GroupBox;
                if (groupbox1 != null)
                {
                    GroupBox grp = groupbox1 as GroupBox;
                    if (grp.Visible == true)
                    {
                        dt.Rows.Add(new object[] { "   " + grp.Text, "", "" });
                        foreach (var control2 in grp.Controls)
                        {
                            // Fields are reached only through a TableLayoutPanel inside the group
                            // box. In this layout that is tableLayoutPanelOverflow, so the
                            // overflow counts placed there by AddControlsToLayoutPnel are the
                            // fields that get rows.
                            TableLayoutPanel tableLayout = control2 as TableLayoutPanel;
                            if (tableLayout!= null)
                            {
                                foreach (var control3 in tableLayout.Controls)
                                {
                                    DTGLabelTextUnit labeltextunit1 = control3 as DTGLabelTextUnit;
                                    if ((object)labeltextunit1 != null)
                                    {
                                        if ((labeltextunit1 as DTGLabelTextUnit).Visible == true)
                                        {
                                            DTGLabelTextUnit dtgName = labeltextunit1 as DTGLabelTextUnit;
                                            // Each visible field becomes a row whose caption goes
                                            // through LoadResString and whose value is the field
                                            // text followed by a space and its unit caption. With
                                            // an empty unit caption, the value ends in a trailing
                                            // space.
                                            dt.Rows.Add(new object[] { "", AlwaysView.LoadResString(dtgName.CaptionLabel), dtgName.Text + " " + dtgName.CaptionUnit});
                                        }
                                    }
                                    // Group boxes nested inside the table panel are searched one
                                    // level deeper for visible fields. Those fields are listed the
                                    // same way, but the nested group gets no title row of its own.
                                    GroupBox groupBox = control3 as GroupBox;
                                    if (groupBox != null)
                                    {
                                        if ((groupBox as GroupBox).Visible == true)
                                        {
                                            foreach (var control4 in groupBox.Controls)
                                            {
                                                DTGLabelTextUnit labeltextunit = control4 as DTGLabelTextUnit;
                                                if ((object)labeltextunit != null)
                                                {
                                                    if ((labeltextunit as DTGLabelTextUnit).Visible == true)
                                                    {
                                                        DTGLabelTextUnit dtgName = labeltextunit as DTGLabelTextUnit;
                                                        dt.Rows.Add(new object[] { "", AlwaysView.LoadResString(dtgName.CaptionLabel), dtgName.Text + " " + dtgName.CaptionUnit });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
