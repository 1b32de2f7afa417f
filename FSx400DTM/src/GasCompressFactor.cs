/*
 * A WinForms panel for gas compress factor tables that shows one of three grids, a 3x3, a 4x3 or a
 * 9x7, chosen by the matrix size item it watches through the item manager. SetAppletItemManagRef
 * registers that item, and NotifyChanged later reads its value, stores it and runs SetRules on the
 * UI thread. SetRules shows the matching group box and rewrites the pressure and temperature
 * breakpoints and the factor cells for that size. The three buttons start write sequences through
 * the IAlwaysView, and LoadvaluesforAppId copies the visible groups' captions and values into a
 * DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    public partial class GasCompressFactor : UserControl, IView
    {
        /// <summary>
        /// Culture used for number conversion (en-US).
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// Matrix size from the last change notification: 0 is 3x3, 1 is 4x3, 2 is 9x7. It stays 0
        /// until a notification arrives.
        /// </summary>
        uint _mVMeasurementMatrixSize;
        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged uses it without a null check, so that
        /// call must come first.
        /// </summary>
        DTGSVItems _objDtgItems;
        /// <summary>
        /// Set through AlwaysView; the button handlers and LoadvaluesforAppId use it without a null
        /// check.
        /// </summary>
        private IAlwaysView _alwaysView;

        private IContainer components;
        /// <summary>
        /// Shown only when the matrix size is 2 (9x7).
        /// </summary>
        private GroupBox gbCompressFactors;
        private DTGLabel dtgLBLPressUnit;
        private DTGLabel dtgLBLTempUnit;
        private Label label2;
        private Label label1;
        private DTGLabelTextUnit dtgLTUT7P9;
        private DTGLabelTextUnit dtgLTUT7P8;
        private DTGLabelTextUnit dtgLTUT7P7;
        private DTGLabelTextUnit dtgLTUT7P6;
        private DTGLabelTextUnit dtgLTUT7P5;
        private DTGLabelTextUnit dtgLTUT7P4;
        private DTGLabelTextUnit dtgLTUT7P3;
        private DTGLabelTextUnit dtgLTUT7P2;
        private DTGLabelTextUnit dtgLTUT7P1;
        private DTGLabelTextUnit dtgLTUT6P9;
        private DTGLabelTextUnit dtgLTUT6P8;
        private DTGLabelTextUnit dtgLTUT6P7;
        private DTGLabelTextUnit dtgLTUT6P6;
        private DTGLabelTextUnit dtgLTUT6P5;
        private DTGLabelTextUnit dtgLTUT6P4;
        private DTGLabelTextUnit dtgLTUT6P3;
        private DTGLabelTextUnit dtgLTUT6P2;
        private DTGLabelTextUnit dtgLTUT6P1;
        private DTGLabelTextUnit dtgLTUT5P9;
        private DTGLabelTextUnit dtgLTUT5P8;
        private DTGLabelTextUnit dtgLTUT5P7;
        private DTGLabelTextUnit dtgLTUT5P6;
        private DTGLabelTextUnit dtgLTUT5P5;
        private DTGLabelTextUnit dtgLTUT5P4;
        private DTGLabelTextUnit dtgLTUT5P3;
        private DTGLabelTextUnit dtgLTUT5P2;
        private DTGLabelTextUnit dtgLTUT5P1;
        private DTGLabelTextUnit dtgLTUT4P9;
        private DTGLabelTextUnit dtgLTUT4P8;
        private DTGLabelTextUnit dtgLTUT4P7;
        private DTGLabelTextUnit dtgLTUT4P6;
        private DTGLabelTextUnit dtgLTUT4P5;
        private DTGLabelTextUnit dtgLTUT4P4;
        private DTGLabelTextUnit dtgLTUT4P3;
        private DTGLabelTextUnit dtgLTUT4P2;
        private DTGLabelTextUnit dtgLTUT4P1;
        private DTGLabelTextUnit dtgLTUT3P9;
        private DTGLabelTextUnit dtgLTUT3P8;
        private DTGLabelTextUnit dtgLTUT3P7;
        private DTGLabelTextUnit dtgLTUT3P6;
        private DTGLabelTextUnit dtgLTUT3P5;
        private DTGLabelTextUnit dtgLTUT3P4;
        private DTGLabelTextUnit dtgLTUT3P3;
        private DTGLabelTextUnit dtgLTUT3P2;
        private DTGLabelTextUnit dtgLTUT3P1;
        private DTGLabelTextUnit dtgLTUT2P9;
        private DTGLabelTextUnit dtgLTUT2P8;
        private DTGLabelTextUnit dtgLTUT2P7;
        private DTGLabelTextUnit dtgLTUT2P6;
        private DTGLabelTextUnit dtgLTUT2P5;
        private DTGLabelTextUnit dtgLTUT2P4;
        private DTGLabelTextUnit dtgLTUT2P3;
        private DTGLabelTextUnit dtgLTUT2P2;
        private DTGLabelTextUnit dtgLTUT2P1;
        private DTGLabelTextUnit dtgLTUT1P9;
        private DTGLabelTextUnit dtgLTUT1P8;
        private DTGLabelTextUnit dtgLTUT1P7;
        private DTGLabelTextUnit dtgLTUT1P6;
        private DTGLabelTextUnit dtgLTUT1P5;
        private DTGLabelTextUnit dtgLTUT1P4;
        private DTGLabelTextUnit dtgLTUT1P3;
        private DTGLabelTextUnit dtgLTUT1P2;
        private DTGLabelTextUnit dtgLTUT1P1;
        private DTGLabelTextUnit dtgLTUP9;
        private DTGLabelTextUnit dtgLTUP8;
        private DTGLabelTextUnit dtgLTUP7;
        private DTGLabelTextUnit dtgLTUP6;
        private DTGLabelTextUnit dtgLTUP5;
        private DTGLabelTextUnit dtgLTUP4;
        private DTGLabelTextUnit dtgLTUP3;
        private DTGLabelTextUnit dtgLTUP2;
        private DTGLabelTextUnit dtgLTUP1;
        private DTGLabelTextUnit dtgLTUT7;
        private DTGLabelTextUnit dtgLTUT6;
        private DTGLabelTextUnit dtgLTUT5;
        private DTGLabelTextUnit dtgLTUT4;
        private DTGLabelTextUnit dtgLTUT3;
        private DTGLabelTextUnit dtgLTUT2;
        private DTGLabelTextUnit dtgLTUT1;
        /// <summary>
        /// Shown only when the matrix size is 1 (4x3).
        /// </summary>
        private GroupBox grp4cross3;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;
        private DTGLabel dtgLabel1;
        private DTGLabel dtgLabel2;
        private Label label3;
        private Label label4;
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private DTGLabelTextUnit dtgLabelTextUnit6;
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private DTGLabelTextUnit dtgLabelTextUnit10;
        private DTGLabelTextUnit dtgLabelTextUnit11;
        private DTGLabelTextUnit dtgLabelTextUnit12;
        private DTGLabelTextUnit dtgLabelTextUnit13;
        private DTGLabelTextUnit dtgLabelTextUnit14;
        private DTGLabelTextUnit dtgLabelTextUnit15;
        private DTGLabelTextUnit dtgLabelTextUnit16;
        private DTGLabelTextUnit dtgLabelTextUnit17;
        private DTGLabelTextUnit dtgLabelTextUnit18;
        private DTGLabelTextUnit dtgLabelTextUnit19;
        /// <summary>
        /// Shown only when the matrix size is 0 (3x3).
        /// </summary>
        private GroupBox grp3cross3;
        private DTGLabel dtgLabel3;
        private DTGLabel dtgLabel4;
        private Label label5;
        private Label label6;
        private DTGLabelTextUnit dtgLabelTextUnit20;
        private DTGLabelTextUnit dtgLabelTextUnit21;
        private DTGLabelTextUnit dtgLabelTextUnit22;
        private DTGLabelTextUnit dtgLabelTextUnit23;
        private DTGLabelTextUnit dtgLabelTextUnit24;
        private DTGLabelTextUnit dtgLabelTextUnit25;
        private DTGLabelTextUnit dtgLabelTextUnit26;
        private DTGLabelTextUnit dtgLabelTextUnit27;
        private DTGLabelTextUnit dtgLabelTextUnit28;
        private DTGLabelTextUnit dtgLabelTextUnit29;
        private DTGLabelTextUnit dtgLabelTextUnit30;
        private DTGLabelTextUnit dtgLabelTextUnit31;
        private DTGLabelTextUnit dtgLabelTextUnit32;
        private DTGLabelTextUnit dtgLabelTextUnit33;
        private DTGLabelTextUnit dtgLabelTextUnit34;
        private Button button3;
        private Button button2;
        private Button button1;

        public GasCompressFactor()
        {
            InitializeComponent();
        }

        #region ===== IView =====
        /// <summary>
        /// Sets the view used to start write sequences and load resource strings.
        /// </summary>
        public IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }
        /// <summary>
        /// Destroy, Hide and Show do no work and always report success.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications with the init bit set are ignored, so no grid reset happens while the
            // items are first loaded.
            if ((lStateInfo & (int)ItemStateInfo.ItemStateInit) > 0)//Not to process when Applet finishes Load SvD items
            {
                return ViewResult.Ok;
            }

            // Unknown handles and nameless items fall through to a plain Ok.
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null || item.ItemName == null)
            {
                return ViewResult.Ok;
            }

            //If the value that required is Matrix Size, process the result
            switch (item.ItemName)
            {
                case "MVMeasurement_matrixSize":
                    // A string value is parsed with en-US rules; a negative or too large value
                    // throws here, before any grid is touched.
                    _mVMeasurementMatrixSize = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_matrixSize"), ObjCurrentCulture.NumberFormat);

                    // Notifications can arrive on a non-UI thread. BeginInvoke queues SetRules on
                    // the control's thread, and NotifyChanged returns before it runs.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(SetRules));
                    }
                    else
                    {
                        SetRules();
                    }
                    break;

                default:
                    break;
            }
            return ViewResult.Ok;

        }

        /// <summary>
        /// Must be called before any NotifyChanged, since it creates the item collection that
        /// NotifyChanged reads. A failed registration is only logged and the method still returns
        /// Ok.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            if (_objDtgItems.Register(DataTypeId.U_32, "MVMeasurement_matrixSize", false, DTGSVItemType.Normal) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object MVMeasurement_matrixSize");
            }
            if (_objDtgItems.Register(DataTypeId.Float, "DUMMY", false, DTGSVItemType.Normal) == null)//Register dummy svd
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_simulationMode");
            }
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {

            return ViewResult.Ok;
        }
        #endregion
        /// <summary>
        /// Exactly one group is shown for sizes 0, 1 and 2. Any other size hides all three, and
        /// UpdateRanges then changes nothing.
        /// </summary>
        void SetRules()
        {
            gbCompressFactors.Visible = _mVMeasurementMatrixSize == 2;
            grp3cross3.Visible = _mVMeasurementMatrixSize == 0;
            grp4cross3.Visible = _mVMeasurementMatrixSize == 1;
            UpdateRanges(_mVMeasurementMatrixSize);
        }

        /// <summary>
        /// Each case rewrites the breakpoint arrays and sets every factor cell of that grid size to
        /// 1, so choosing a size resets the table.
        /// </summary>
        void UpdateRanges(uint matrixSize)
        {
            switch (matrixSize)
            {
                case 0: //3c3
                    Update3Cross3Range();
                    break;
                case 1: //4c3
                    Update4Cross3Range();
                    break;
                case 2: //9c7
                    Update9Cross7Range();
                    break;
            }
        }

        #region 9c7 config
        /// <summary>
        /// Sets all 63 factor cells (indices 0..8 by 0..6) to 1 after the range helper has run.
        /// </summary>
        void Update9Cross7Range()
        {
            VT5Helper.CalculatePressureTemperatureRange();
            for (int i = 0; i <= 8; i++)
            {
                for (int j = 0; j <= 6; j++)
                {
                    DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + i + "_" + j, 1);
                }
            }
        }
        #endregion

        #region 4c3 config
        /// <summary>
        /// Reduces the stored ranges to 4 pressure and 3 temperature breakpoints. It keeps the
        /// lowest and highest values and spaces the rest evenly. Only a NullReferenceException is
        /// caught and logged, and any other exception goes to the caller.
        /// </summary>
        void Update4Cross3Range()
        {
            try
            {
                // All four bounds are read before any write. The later writes go to indices 0 to
                // 3, so reading afterwards would give values already changed.
                double LowerPressure = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_0", false));
                double HigherPressure = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_8", false));

                double LowerTemp = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_0", false));
                double HigherTemp = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_6", false));

                // Four breakpoints give three equal steps, and three breakpoints give two.
                // Example: pressure 0 to 30 gives a step of 10, and temperature 0 to 20 gives a
                // step of 10.
                double increPres = (HigherPressure - LowerPressure) / 3;
                double increTemp = (HigherTemp - LowerTemp) / 2;

                int iTemp = 0;
                int iPress = 0;

                //Update the Limit Values Pressure
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + iPress, (float)LowerPressure);
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + iTemp, (float)LowerTemp);

                // The upper bounds move down to the last slot of the smaller grid: index 3 for
                // pressure and index 2 for temperature.
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + 3, (float)HigherPressure);//the higher value of pressure remains same fixed value
                //Update the Limit Values Temp
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + 2, (float)HigherTemp);

                //Update the Arrays In Between Values
                for (iPress = 1; iPress <= 2; iPress++)
                {
                    // With the example above, index 1 becomes 10 and index 2 becomes 20.
                    double UpdatePress = LowerPressure + (increPres * iPress);
                    DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + iPress, (float)UpdatePress);
                    // The inner loop runs once, and the iPress == 1 check means temperature index
                    // 1 is written a single time. In the example it becomes 10.
                    for (iTemp = 1; iTemp <= 1; iTemp++)//the array in previous applet has only 1 place for temperature
                    {
                        if (iPress == 1)
                        {
                            double UpdateTemp = LowerTemp + (increTemp * iTemp);
                            DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + iTemp, (float)UpdateTemp);
                        }
                    }
                }


                // Sets the 12 factor cells of the 4x3 grid to 1.
                for (iPress = 0; iPress <= 3; iPress++)
                {
                    for (iTemp = 0; iTemp <= 2; iTemp++)
                    {
                        DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + iPress + "_" + iTemp, 1);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // The trace is written at Info severity and the method returns. Any writes made
                // before the exception stay in place.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.Info, "Error occured in Reset 4x3:" + ex.Message);
            }
        }
        #endregion

        #region 3c3 config
        /// <summary>
        /// Reduces the stored ranges to 3 pressure and 3 temperature breakpoints. It keeps the
        /// bounds and puts the midpoint between them. As in the 4x3 case, only a
        /// NullReferenceException is caught.
        /// </summary>
        void Update3Cross3Range()
        {
            try
            {
                int iIndexTemp = 0;
                int iIndexPres = 0;
                // The bounds are read from the same indices as the 4x3 reset and before any write,
                // because index 0 is overwritten below.
                double LowerPressure = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_0", false));
                double HigherPressure = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_8", false));

                double LowerTemp = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_0", false));
                double HigherTemp = Convert.ToDouble(DTMHelper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_6", false));

                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + iIndexPres, (float)LowerPressure);
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + iIndexTemp, (float)LowerTemp);

                // Both upper bounds move to index 2, the last slot of a 3x3 grid.
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + 2, (float)HigherPressure);
                DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + 2, (float)HigherTemp);

                //Update the Arrays In Between Values
                {

                    // The midpoint becomes index 1. Example: pressure 0 and 30 gives 15, and
                    // temperature 10 and 30 gives 20.
                    double UpdatePress = (HigherPressure + LowerPressure) / 2;

                    DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFPressArrayObj_value_" + 1, (float)UpdatePress);
                    {

                        double UpdateTemp = (HigherTemp + LowerTemp) / 2;
                        DTMHelper.UpdateFloatSVDObject("MVMeasurement_CFTempArrayObj_value_" + 1, (float)UpdateTemp);//the array in previous applet has only 1 place for temperature

                    }
                }


                // Sets the 9 factor cells of the 3x3 grid to 1.
                for (iIndexPres = 0; iIndexPres <= 2; iIndexPres++)
                {
                    for (iIndexTemp = 0; iIndexTemp <= 2; iIndexTemp++)
                    {
                        DTMHelper.UpdateFloatSVDObject("MVMeasurement_compressFactorArray_" + iIndexPres + "_" + iIndexTemp, 1);
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("", Severity.Info, "Error occured in Reset 3x3:" + ex.Message);
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // The boolean is passed the same way in all three handlers; only the sequence name
            // differs between the grid sizes.
            _alwaysView.StartSequence("Write3cross3", true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("Write4cross3", true);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("Write9cross7", true);
        }

        /// <summary>
        /// Appends three-column rows, so dt must already have at least three columns or
        /// DataRowCollection.Add throws. Only direct child group boxes are checked. Hidden groups
        /// and hidden controls are skipped, so normally only the grid for the current size is
        /// exported.
        /// </summary>
        internal void LoadvaluesforAppId(ref System.Data.DataTable dt)
        {
            // A heading row with empty second and third columns comes first, then one row per
            // visible group caption, each followed by its value rows.
            dt.Rows.Add("GAS Compress factors", "", "");
            foreach (Control ctrl in Controls)
            {
                var groupBox = ctrl as GroupBox;
                if (groupBox != null)
                {
                    var grp = groupBox;
                    if (grp.Visible)
                    {
                        dt.Rows.Add(grp.Text, "", "");
                        foreach (var objUserControl in grp.Controls)
                        {
                            var textControl = objUserControl as DTGLabelTextUnit;
                            if (textControl != null && textControl.Visible)
                            {
                                DTGLabelTextUnit ctx = textControl;
                                if (ctx.ObjectNameText.Contains("MVMeasurement_compressFactorArray"))
                                {
                                    string name = ctx.ObjectNameText;
                                    // The suffix starts at the last underscore and keeps it.
                                    // Example: MVMeasurement_compressFactorArray_2_5 gives "_5",
                                    // so the row label is CompressFactor_5, and the first index is
                                    // dropped.
                                    string result = name.Substring(name.LastIndexOf("_", StringComparison.Ordinal));
                                    dt.Rows.Add("", string.Concat("CompressFactor", result), ctx.Text);
                                }
                                else
                                {
                                    string unit = ctx.CaptionUnit;
                                    // A unit caption equal to "Unit", ignoring case, is treated as
                                    // no unit, so the value gets only a trailing space. A null
                                    // unit also adds nothing after the space.
                                    if (unit != null && unit.Equals("Unit", StringComparison.OrdinalIgnoreCase))
                                    {
                                        unit = string.Empty;
                                    }
                                    // The caption is used as a resource key and turned into
                                    // display text through the always view.
                                    dt.Rows.Add("", _alwaysView.LoadResString(ctx.CaptionLabel), ctx.Text + " " + unit);
                                }
                            }

                            // A child is tested both as a text unit and as a combo unit, so any
                            // type that is both would add two rows.
                            var comboControl = objUserControl as DTGLblCmbUnit;
                            if (comboControl != null && comboControl.Visible)
                            {
                                DTGLblCmbUnit cmbBox = comboControl;
                                dt.Rows.Add("", _alwaysView.LoadResString(cmbBox.CaptionLabel), cmbBox.Text);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, then lets the base
        /// class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
