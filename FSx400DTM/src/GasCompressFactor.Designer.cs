namespace FSx400DTM
{
    public partial class GasCompressFactor
    {
        /// <summary>
        /// Width of a value cell of the grids.
        /// </summary>
        private const int CellWidth = 64;

        /// <summary>
        /// Required method for Designer support.
        /// The three grids hold 113 value cells. Each is made by <see cref="NewCell"/> from its
        /// name, item and place, which keeps this file a fraction of the size that a full property
        /// block per cell would give. Only the grid of the current matrix size is visible (SetRules);
        /// the page skips the init notification, so until the size changes that is the 9x7 grid of
        /// the device description's default matrix size (2).
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCompressFactors = new System.Windows.Forms.GroupBox();
            this.dtgLBLPressUnit = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLBLTempUnit = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgLTUT1 = NewCell("dtgLTUT1", "MVMeasurement_CFTempArrayObj_value_0", "Temperature 1", 90, 44, 4, 2);
            this.dtgLTUT2 = NewCell("dtgLTUT2", "MVMeasurement_CFTempArrayObj_value_1", "Temperature 2", 160, 44, 5, 2);
            this.dtgLTUT3 = NewCell("dtgLTUT3", "MVMeasurement_CFTempArrayObj_value_2", "Temperature 3", 230, 44, 6, 2);
            this.dtgLTUT4 = NewCell("dtgLTUT4", "MVMeasurement_CFTempArrayObj_value_3", "Temperature 4", 300, 44, 7, 2);
            this.dtgLTUT5 = NewCell("dtgLTUT5", "MVMeasurement_CFTempArrayObj_value_4", "Temperature 5", 370, 44, 8, 2);
            this.dtgLTUT6 = NewCell("dtgLTUT6", "MVMeasurement_CFTempArrayObj_value_5", "Temperature 6", 440, 44, 9, 2);
            this.dtgLTUT7 = NewCell("dtgLTUT7", "MVMeasurement_CFTempArrayObj_value_6", "Temperature 7", 510, 44, 10, 2);
            this.dtgLTUP1 = NewCell("dtgLTUP1", "MVMeasurement_CFPressArrayObj_value_0", "Pressure 1", 16, 70, 11, 2);
            this.dtgLTUP2 = NewCell("dtgLTUP2", "MVMeasurement_CFPressArrayObj_value_1", "Pressure 2", 16, 94, 12, 2);
            this.dtgLTUP3 = NewCell("dtgLTUP3", "MVMeasurement_CFPressArrayObj_value_2", "Pressure 3", 16, 118, 13, 2);
            this.dtgLTUP4 = NewCell("dtgLTUP4", "MVMeasurement_CFPressArrayObj_value_3", "Pressure 4", 16, 142, 14, 2);
            this.dtgLTUP5 = NewCell("dtgLTUP5", "MVMeasurement_CFPressArrayObj_value_4", "Pressure 5", 16, 166, 15, 2);
            this.dtgLTUP6 = NewCell("dtgLTUP6", "MVMeasurement_CFPressArrayObj_value_5", "Pressure 6", 16, 190, 16, 2);
            this.dtgLTUP7 = NewCell("dtgLTUP7", "MVMeasurement_CFPressArrayObj_value_6", "Pressure 7", 16, 214, 17, 2);
            this.dtgLTUP8 = NewCell("dtgLTUP8", "MVMeasurement_CFPressArrayObj_value_7", "Pressure 8", 16, 238, 18, 2);
            this.dtgLTUP9 = NewCell("dtgLTUP9", "MVMeasurement_CFPressArrayObj_value_8", "Pressure 9", 16, 262, 19, 2);
            this.dtgLTUT1P1 = NewCell("dtgLTUT1P1", "MVMeasurement_compressFactorArray_0_0", "", 90, 70, 20, 4);
            this.dtgLTUT2P1 = NewCell("dtgLTUT2P1", "MVMeasurement_compressFactorArray_0_1", "", 160, 70, 21, 4);
            this.dtgLTUT3P1 = NewCell("dtgLTUT3P1", "MVMeasurement_compressFactorArray_0_2", "", 230, 70, 22, 4);
            this.dtgLTUT4P1 = NewCell("dtgLTUT4P1", "MVMeasurement_compressFactorArray_0_3", "", 300, 70, 23, 4);
            this.dtgLTUT5P1 = NewCell("dtgLTUT5P1", "MVMeasurement_compressFactorArray_0_4", "", 370, 70, 24, 4);
            this.dtgLTUT6P1 = NewCell("dtgLTUT6P1", "MVMeasurement_compressFactorArray_0_5", "", 440, 70, 25, 4);
            this.dtgLTUT7P1 = NewCell("dtgLTUT7P1", "MVMeasurement_compressFactorArray_0_6", "", 510, 70, 26, 4);
            this.dtgLTUT1P2 = NewCell("dtgLTUT1P2", "MVMeasurement_compressFactorArray_1_0", "", 90, 94, 27, 4);
            this.dtgLTUT2P2 = NewCell("dtgLTUT2P2", "MVMeasurement_compressFactorArray_1_1", "", 160, 94, 28, 4);
            this.dtgLTUT3P2 = NewCell("dtgLTUT3P2", "MVMeasurement_compressFactorArray_1_2", "", 230, 94, 29, 4);
            this.dtgLTUT4P2 = NewCell("dtgLTUT4P2", "MVMeasurement_compressFactorArray_1_3", "", 300, 94, 30, 4);
            this.dtgLTUT5P2 = NewCell("dtgLTUT5P2", "MVMeasurement_compressFactorArray_1_4", "", 370, 94, 31, 4);
            this.dtgLTUT6P2 = NewCell("dtgLTUT6P2", "MVMeasurement_compressFactorArray_1_5", "", 440, 94, 32, 4);
            this.dtgLTUT7P2 = NewCell("dtgLTUT7P2", "MVMeasurement_compressFactorArray_1_6", "", 510, 94, 33, 4);
            this.dtgLTUT1P3 = NewCell("dtgLTUT1P3", "MVMeasurement_compressFactorArray_2_0", "", 90, 118, 34, 4);
            this.dtgLTUT2P3 = NewCell("dtgLTUT2P3", "MVMeasurement_compressFactorArray_2_1", "", 160, 118, 35, 4);
            this.dtgLTUT3P3 = NewCell("dtgLTUT3P3", "MVMeasurement_compressFactorArray_2_2", "", 230, 118, 36, 4);
            this.dtgLTUT4P3 = NewCell("dtgLTUT4P3", "MVMeasurement_compressFactorArray_2_3", "", 300, 118, 37, 4);
            this.dtgLTUT5P3 = NewCell("dtgLTUT5P3", "MVMeasurement_compressFactorArray_2_4", "", 370, 118, 38, 4);
            this.dtgLTUT6P3 = NewCell("dtgLTUT6P3", "MVMeasurement_compressFactorArray_2_5", "", 440, 118, 39, 4);
            this.dtgLTUT7P3 = NewCell("dtgLTUT7P3", "MVMeasurement_compressFactorArray_2_6", "", 510, 118, 40, 4);
            this.dtgLTUT1P4 = NewCell("dtgLTUT1P4", "MVMeasurement_compressFactorArray_3_0", "", 90, 142, 41, 4);
            this.dtgLTUT2P4 = NewCell("dtgLTUT2P4", "MVMeasurement_compressFactorArray_3_1", "", 160, 142, 42, 4);
            this.dtgLTUT3P4 = NewCell("dtgLTUT3P4", "MVMeasurement_compressFactorArray_3_2", "", 230, 142, 43, 4);
            this.dtgLTUT4P4 = NewCell("dtgLTUT4P4", "MVMeasurement_compressFactorArray_3_3", "", 300, 142, 44, 4);
            this.dtgLTUT5P4 = NewCell("dtgLTUT5P4", "MVMeasurement_compressFactorArray_3_4", "", 370, 142, 45, 4);
            this.dtgLTUT6P4 = NewCell("dtgLTUT6P4", "MVMeasurement_compressFactorArray_3_5", "", 440, 142, 46, 4);
            this.dtgLTUT7P4 = NewCell("dtgLTUT7P4", "MVMeasurement_compressFactorArray_3_6", "", 510, 142, 47, 4);
            this.dtgLTUT1P5 = NewCell("dtgLTUT1P5", "MVMeasurement_compressFactorArray_4_0", "", 90, 166, 48, 4);
            this.dtgLTUT2P5 = NewCell("dtgLTUT2P5", "MVMeasurement_compressFactorArray_4_1", "", 160, 166, 49, 4);
            this.dtgLTUT3P5 = NewCell("dtgLTUT3P5", "MVMeasurement_compressFactorArray_4_2", "", 230, 166, 50, 4);
            this.dtgLTUT4P5 = NewCell("dtgLTUT4P5", "MVMeasurement_compressFactorArray_4_3", "", 300, 166, 51, 4);
            this.dtgLTUT5P5 = NewCell("dtgLTUT5P5", "MVMeasurement_compressFactorArray_4_4", "", 370, 166, 52, 4);
            this.dtgLTUT6P5 = NewCell("dtgLTUT6P5", "MVMeasurement_compressFactorArray_4_5", "", 440, 166, 53, 4);
            this.dtgLTUT7P5 = NewCell("dtgLTUT7P5", "MVMeasurement_compressFactorArray_4_6", "", 510, 166, 54, 4);
            this.dtgLTUT1P6 = NewCell("dtgLTUT1P6", "MVMeasurement_compressFactorArray_5_0", "", 90, 190, 55, 4);
            this.dtgLTUT2P6 = NewCell("dtgLTUT2P6", "MVMeasurement_compressFactorArray_5_1", "", 160, 190, 56, 4);
            this.dtgLTUT3P6 = NewCell("dtgLTUT3P6", "MVMeasurement_compressFactorArray_5_2", "", 230, 190, 57, 4);
            this.dtgLTUT4P6 = NewCell("dtgLTUT4P6", "MVMeasurement_compressFactorArray_5_3", "", 300, 190, 58, 4);
            this.dtgLTUT5P6 = NewCell("dtgLTUT5P6", "MVMeasurement_compressFactorArray_5_4", "", 370, 190, 59, 4);
            this.dtgLTUT6P6 = NewCell("dtgLTUT6P6", "MVMeasurement_compressFactorArray_5_5", "", 440, 190, 60, 4);
            this.dtgLTUT7P6 = NewCell("dtgLTUT7P6", "MVMeasurement_compressFactorArray_5_6", "", 510, 190, 61, 4);
            this.dtgLTUT1P7 = NewCell("dtgLTUT1P7", "MVMeasurement_compressFactorArray_6_0", "", 90, 214, 62, 4);
            this.dtgLTUT2P7 = NewCell("dtgLTUT2P7", "MVMeasurement_compressFactorArray_6_1", "", 160, 214, 63, 4);
            this.dtgLTUT3P7 = NewCell("dtgLTUT3P7", "MVMeasurement_compressFactorArray_6_2", "", 230, 214, 64, 4);
            this.dtgLTUT4P7 = NewCell("dtgLTUT4P7", "MVMeasurement_compressFactorArray_6_3", "", 300, 214, 65, 4);
            this.dtgLTUT5P7 = NewCell("dtgLTUT5P7", "MVMeasurement_compressFactorArray_6_4", "", 370, 214, 66, 4);
            this.dtgLTUT6P7 = NewCell("dtgLTUT6P7", "MVMeasurement_compressFactorArray_6_5", "", 440, 214, 67, 4);
            this.dtgLTUT7P7 = NewCell("dtgLTUT7P7", "MVMeasurement_compressFactorArray_6_6", "", 510, 214, 68, 4);
            this.dtgLTUT1P8 = NewCell("dtgLTUT1P8", "MVMeasurement_compressFactorArray_7_0", "", 90, 238, 69, 4);
            this.dtgLTUT2P8 = NewCell("dtgLTUT2P8", "MVMeasurement_compressFactorArray_7_1", "", 160, 238, 70, 4);
            this.dtgLTUT3P8 = NewCell("dtgLTUT3P8", "MVMeasurement_compressFactorArray_7_2", "", 230, 238, 71, 4);
            this.dtgLTUT4P8 = NewCell("dtgLTUT4P8", "MVMeasurement_compressFactorArray_7_3", "", 300, 238, 72, 4);
            this.dtgLTUT5P8 = NewCell("dtgLTUT5P8", "MVMeasurement_compressFactorArray_7_4", "", 370, 238, 73, 4);
            this.dtgLTUT6P8 = NewCell("dtgLTUT6P8", "MVMeasurement_compressFactorArray_7_5", "", 440, 238, 74, 4);
            this.dtgLTUT7P8 = NewCell("dtgLTUT7P8", "MVMeasurement_compressFactorArray_7_6", "", 510, 238, 75, 4);
            this.dtgLTUT1P9 = NewCell("dtgLTUT1P9", "MVMeasurement_compressFactorArray_8_0", "", 90, 262, 76, 4);
            this.dtgLTUT2P9 = NewCell("dtgLTUT2P9", "MVMeasurement_compressFactorArray_8_1", "", 160, 262, 77, 4);
            this.dtgLTUT3P9 = NewCell("dtgLTUT3P9", "MVMeasurement_compressFactorArray_8_2", "", 230, 262, 78, 4);
            this.dtgLTUT4P9 = NewCell("dtgLTUT4P9", "MVMeasurement_compressFactorArray_8_3", "", 300, 262, 79, 4);
            this.dtgLTUT5P9 = NewCell("dtgLTUT5P9", "MVMeasurement_compressFactorArray_8_4", "", 370, 262, 80, 4);
            this.dtgLTUT6P9 = NewCell("dtgLTUT6P9", "MVMeasurement_compressFactorArray_8_5", "", 440, 262, 81, 4);
            this.dtgLTUT7P9 = NewCell("dtgLTUT7P9", "MVMeasurement_compressFactorArray_8_6", "", 510, 262, 82, 4);
            this.button3 = new System.Windows.Forms.Button();
            this.grp4cross3 = new System.Windows.Forms.GroupBox();
            this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit1 = NewCell("dtgLabelTextUnit1", "MVMeasurement_CFPressArrayObj_value_0", "Pressure 1", 16, 70, 4, 2);
            this.dtgLabelTextUnit2 = NewCell("dtgLabelTextUnit2", "MVMeasurement_CFPressArrayObj_value_1", "Pressure 2", 16, 94, 5, 2);
            this.dtgLabelTextUnit3 = NewCell("dtgLabelTextUnit3", "MVMeasurement_CFPressArrayObj_value_2", "Pressure 3", 16, 118, 6, 2);
            this.dtgLabelTextUnit4 = NewCell("dtgLabelTextUnit4", "MVMeasurement_CFPressArrayObj_value_3", "Pressure 4", 16, 142, 7, 2);
            this.dtgLabelTextUnit5 = NewCell("dtgLabelTextUnit5", "MVMeasurement_CFTempArrayObj_value_0", "Temperature 1", 90, 44, 8, 2);
            this.dtgLabelTextUnit6 = NewCell("dtgLabelTextUnit6", "MVMeasurement_CFTempArrayObj_value_1", "Temperature 2", 160, 44, 9, 2);
            this.dtgLabelTextUnit7 = NewCell("dtgLabelTextUnit7", "MVMeasurement_CFTempArrayObj_value_2", "Temperature 3", 230, 44, 10, 2);
            this.dtgLabelTextUnit8 = NewCell("dtgLabelTextUnit8", "MVMeasurement_compressFactorArray_0_0", "", 90, 70, 11, 4);
            this.dtgLabelTextUnit9 = NewCell("dtgLabelTextUnit9", "MVMeasurement_compressFactorArray_0_1", "", 160, 70, 12, 4);
            this.dtgLabelTextUnit10 = NewCell("dtgLabelTextUnit10", "MVMeasurement_compressFactorArray_0_2", "", 230, 70, 13, 4);
            this.dtgLabelTextUnit11 = NewCell("dtgLabelTextUnit11", "MVMeasurement_compressFactorArray_1_0", "", 90, 94, 14, 4);
            this.dtgLabelTextUnit12 = NewCell("dtgLabelTextUnit12", "MVMeasurement_compressFactorArray_1_1", "", 160, 94, 15, 4);
            this.dtgLabelTextUnit13 = NewCell("dtgLabelTextUnit13", "MVMeasurement_compressFactorArray_1_2", "", 230, 94, 16, 4);
            this.dtgLabelTextUnit14 = NewCell("dtgLabelTextUnit14", "MVMeasurement_compressFactorArray_2_0", "", 90, 118, 17, 4);
            this.dtgLabelTextUnit15 = NewCell("dtgLabelTextUnit15", "MVMeasurement_compressFactorArray_2_1", "", 160, 118, 18, 4);
            this.dtgLabelTextUnit16 = NewCell("dtgLabelTextUnit16", "MVMeasurement_compressFactorArray_2_2", "", 230, 118, 19, 4);
            this.dtgLabelTextUnit17 = NewCell("dtgLabelTextUnit17", "MVMeasurement_compressFactorArray_3_0", "", 90, 142, 20, 4);
            this.dtgLabelTextUnit18 = NewCell("dtgLabelTextUnit18", "MVMeasurement_compressFactorArray_3_1", "", 160, 142, 21, 4);
            this.dtgLabelTextUnit19 = NewCell("dtgLabelTextUnit19", "MVMeasurement_compressFactorArray_3_2", "", 230, 142, 22, 4);
            this.button2 = new System.Windows.Forms.Button();
            this.grp3cross3 = new System.Windows.Forms.GroupBox();
            this.dtgLabel3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel4 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit20 = NewCell("dtgLabelTextUnit20", "MVMeasurement_CFPressArrayObj_value_0", "Pressure 1", 16, 70, 4, 2);
            this.dtgLabelTextUnit21 = NewCell("dtgLabelTextUnit21", "MVMeasurement_CFPressArrayObj_value_1", "Pressure 2", 16, 94, 5, 2);
            this.dtgLabelTextUnit22 = NewCell("dtgLabelTextUnit22", "MVMeasurement_CFPressArrayObj_value_2", "Pressure 3", 16, 118, 6, 2);
            this.dtgLabelTextUnit23 = NewCell("dtgLabelTextUnit23", "MVMeasurement_CFTempArrayObj_value_0", "Temperature 1", 90, 44, 7, 2);
            this.dtgLabelTextUnit24 = NewCell("dtgLabelTextUnit24", "MVMeasurement_CFTempArrayObj_value_1", "Temperature 2", 160, 44, 8, 2);
            this.dtgLabelTextUnit25 = NewCell("dtgLabelTextUnit25", "MVMeasurement_CFTempArrayObj_value_2", "Temperature 3", 230, 44, 9, 2);
            this.dtgLabelTextUnit26 = NewCell("dtgLabelTextUnit26", "MVMeasurement_compressFactorArray_0_0", "", 90, 70, 10, 4);
            this.dtgLabelTextUnit27 = NewCell("dtgLabelTextUnit27", "MVMeasurement_compressFactorArray_0_1", "", 160, 70, 11, 4);
            this.dtgLabelTextUnit28 = NewCell("dtgLabelTextUnit28", "MVMeasurement_compressFactorArray_0_2", "", 230, 70, 12, 4);
            this.dtgLabelTextUnit29 = NewCell("dtgLabelTextUnit29", "MVMeasurement_compressFactorArray_1_0", "", 90, 94, 13, 4);
            this.dtgLabelTextUnit30 = NewCell("dtgLabelTextUnit30", "MVMeasurement_compressFactorArray_1_1", "", 160, 94, 14, 4);
            this.dtgLabelTextUnit31 = NewCell("dtgLabelTextUnit31", "MVMeasurement_compressFactorArray_1_2", "", 230, 94, 15, 4);
            this.dtgLabelTextUnit32 = NewCell("dtgLabelTextUnit32", "MVMeasurement_compressFactorArray_2_0", "", 90, 118, 16, 4);
            this.dtgLabelTextUnit33 = NewCell("dtgLabelTextUnit33", "MVMeasurement_compressFactorArray_2_1", "", 160, 118, 17, 4);
            this.dtgLabelTextUnit34 = NewCell("dtgLabelTextUnit34", "MVMeasurement_compressFactorArray_2_2", "", 230, 118, 18, 4);
            this.button1 = new System.Windows.Forms.Button();
            this.gbCompressFactors.SuspendLayout();
            this.grp4cross3.SuspendLayout();
            this.grp3cross3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCompressFactors
            // 
            this.gbCompressFactors.Controls.Add(this.label2);
            this.gbCompressFactors.Controls.Add(this.label1);
            this.gbCompressFactors.Controls.Add(this.dtgLBLPressUnit);
            this.gbCompressFactors.Controls.Add(this.dtgLBLTempUnit);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUP9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P1);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P2);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P3);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P4);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P5);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P6);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P7);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P8);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT1P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT2P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT3P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT4P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT5P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT6P9);
            this.gbCompressFactors.Controls.Add(this.dtgLTUT7P9);
            this.gbCompressFactors.Controls.Add(this.button3);
            this.gbCompressFactors.Location = new System.Drawing.Point(8, 8);
            this.gbCompressFactors.Name = "gbCompressFactors";
            this.gbCompressFactors.Size = new System.Drawing.Size(590, 326);
            this.gbCompressFactors.TabIndex = 0;
            this.gbCompressFactors.TabStop = false;
            this.gbCompressFactors.Text = "Compress Factors 9x7";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pressure";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Temperature";
            // 
            // dtgLBLPressUnit
            // 
            this.dtgLBLPressUnit.AutoSize = true;
            this.dtgLBLPressUnit.Caption = "";
            this.dtgLBLPressUnit.LabelTextID = "";
            this.dtgLBLPressUnit.Location = new System.Drawing.Point(16, 47);
            this.dtgLBLPressUnit.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLBLPressUnit.Name = "dtgLBLPressUnit";
            this.dtgLBLPressUnit.ObjectNameLabel = "Mapper_dvPressureUnitCode";
            this.dtgLBLPressUnit.SetPrecision = 0;
            this.dtgLBLPressUnit.Size = new System.Drawing.Size(64, 13);
            this.dtgLBLPressUnit.TabIndex = 2;
            this.dtgLBLPressUnit.ToolTipTextID = "";
            // 
            // dtgLBLTempUnit
            // 
            this.dtgLBLTempUnit.AutoSize = true;
            this.dtgLBLTempUnit.Caption = "";
            this.dtgLBLTempUnit.LabelTextID = "";
            this.dtgLBLTempUnit.Location = new System.Drawing.Point(166, 24);
            this.dtgLBLTempUnit.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLBLTempUnit.Name = "dtgLBLTempUnit";
            this.dtgLBLTempUnit.ObjectNameLabel = "Coordinator_temperature_UnitCode";
            this.dtgLBLTempUnit.SetPrecision = 0;
            this.dtgLBLTempUnit.Size = new System.Drawing.Size(64, 13);
            this.dtgLBLTempUnit.TabIndex = 3;
            this.dtgLBLTempUnit.ToolTipTextID = "";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(16, 294);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 23);
            this.button3.TabIndex = 83;
            this.button3.Text = "Write 9x7";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // grp4cross3
            // 
            this.grp4cross3.Controls.Add(this.label3);
            this.grp4cross3.Controls.Add(this.label4);
            this.grp4cross3.Controls.Add(this.dtgLabel1);
            this.grp4cross3.Controls.Add(this.dtgLabel2);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit1);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit2);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit3);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit4);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit5);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit6);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit7);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit8);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit9);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit10);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit11);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit12);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit13);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit14);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit15);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit16);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit17);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit18);
            this.grp4cross3.Controls.Add(this.dtgLabelTextUnit19);
            this.grp4cross3.Controls.Add(this.button2);
            this.grp4cross3.Location = new System.Drawing.Point(8, 8);
            this.grp4cross3.Name = "grp4cross3";
            this.grp4cross3.Size = new System.Drawing.Size(310, 206);
            this.grp4cross3.TabIndex = 1;
            this.grp4cross3.TabStop = false;
            this.grp4cross3.Text = "Compress Factors 4x3";
            this.grp4cross3.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pressure";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(90, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Temperature";
            // 
            // dtgLabel1
            // 
            this.dtgLabel1.AutoSize = true;
            this.dtgLabel1.Caption = "";
            this.dtgLabel1.LabelTextID = "";
            this.dtgLabel1.Location = new System.Drawing.Point(16, 47);
            this.dtgLabel1.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLabel1.Name = "dtgLabel1";
            this.dtgLabel1.ObjectNameLabel = "Mapper_dvPressureUnitCode";
            this.dtgLabel1.SetPrecision = 0;
            this.dtgLabel1.Size = new System.Drawing.Size(64, 13);
            this.dtgLabel1.TabIndex = 2;
            this.dtgLabel1.ToolTipTextID = "";
            // 
            // dtgLabel2
            // 
            this.dtgLabel2.AutoSize = true;
            this.dtgLabel2.Caption = "";
            this.dtgLabel2.LabelTextID = "";
            this.dtgLabel2.Location = new System.Drawing.Point(166, 24);
            this.dtgLabel2.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLabel2.Name = "dtgLabel2";
            this.dtgLabel2.ObjectNameLabel = "Coordinator_temperature_UnitCode";
            this.dtgLabel2.SetPrecision = 0;
            this.dtgLabel2.Size = new System.Drawing.Size(64, 13);
            this.dtgLabel2.TabIndex = 3;
            this.dtgLabel2.ToolTipTextID = "";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(16, 174);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 23;
            this.button2.Text = "Write 4x3";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // grp3cross3
            // 
            this.grp3cross3.Controls.Add(this.label5);
            this.grp3cross3.Controls.Add(this.label6);
            this.grp3cross3.Controls.Add(this.dtgLabel3);
            this.grp3cross3.Controls.Add(this.dtgLabel4);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit20);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit21);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit22);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit23);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit24);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit25);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit26);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit27);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit28);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit29);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit30);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit31);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit32);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit33);
            this.grp3cross3.Controls.Add(this.dtgLabelTextUnit34);
            this.grp3cross3.Controls.Add(this.button1);
            this.grp3cross3.Location = new System.Drawing.Point(8, 8);
            this.grp3cross3.Name = "grp3cross3";
            this.grp3cross3.Size = new System.Drawing.Size(310, 182);
            this.grp3cross3.TabIndex = 2;
            this.grp3cross3.TabStop = false;
            this.grp3cross3.Text = "Compress Factors 3x3";
            this.grp3cross3.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Pressure";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Temperature";
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.AutoSize = true;
            this.dtgLabel3.Caption = "";
            this.dtgLabel3.LabelTextID = "";
            this.dtgLabel3.Location = new System.Drawing.Point(16, 47);
            this.dtgLabel3.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "Mapper_dvPressureUnitCode";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(64, 13);
            this.dtgLabel3.TabIndex = 2;
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.AutoSize = true;
            this.dtgLabel4.Caption = "";
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(166, 24);
            this.dtgLabel4.MinimumSize = new System.Drawing.Size(64, 13);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "Coordinator_temperature_UnitCode";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(64, 13);
            this.dtgLabel4.TabIndex = 3;
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 150);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "Write 3x3";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // GasCompressFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.gbCompressFactors);
            this.Controls.Add(this.grp4cross3);
            this.Controls.Add(this.grp3cross3);
            this.Name = "GasCompressFactor";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Gas Compress Factor";
            this.gbCompressFactors.ResumeLayout(false);
            this.gbCompressFactors.PerformLayout();
            this.grp4cross3.ResumeLayout(false);
            this.grp4cross3.PerformLayout();
            this.grp3cross3.ResumeLayout(false);
            this.grp3cross3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Creates one value cell of a grid: an editable text box without label or unit, bound to
        /// the item objectName. The caption is the resource id under which the print-out lists an
        /// axis value; factor cells are listed by their item name instead (LoadvaluesforAppId).
        /// </summary>
        private static DRAVEVIO.DTM500.Library.DTGLabelTextUnit NewCell(string name, string objectName, string caption, int x, int y, int tabIndex, short precision)
        {
            var cell = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            cell.CaptionLabel = caption;
            cell.CaptionUnit = "";
            cell.LabelTextId = caption;
            cell.LeftText = 0;
            cell.Location = new System.Drawing.Point(x, y);
            cell.Name = name;
            cell.ObjectNameText = objectName;
            cell.ReadOnly = false;
            cell.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            cell.SetPrecision = precision;
            cell.ShowIcon = false;
            cell.Size = new System.Drawing.Size(CellWidth, 20);
            cell.TabIndex = tabIndex;
            cell.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            cell.TextWidth = CellWidth;
            cell.VisibleLabel = false;
            cell.VisibleUnit = false;
            return cell;
        }
    }
}
