/*
 * Backs a gas-calculation settings page that fills a 7 by 9 table of gas compress factors on the
 * device object store, using either the GERG88 or the AGA method. The host first hands over its
 * view through SetAlwaysView and then calls SetAppletItemManagRef, which builds the item
 * collection, loads resource strings and tooltips, and subscribes to unit-change events that
 * Destroy later removes. NotifyChanged watches the gas compute type item and shows only the
 * settings group for the selected method. Each generate button reads its inputs and the pressure
 * and temperature sample arrays, calls the calculation manager once per grid cell, and writes each
 * factor back until the first error. Objects are registered just for the moment they are read or
 * written and then unregistered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using System.Globalization;
using System.Xml;


namespace FSx400DTM
{
    /// <summary>
    /// This class will calculate the gas compress factors
    /// </summary>
    public partial class AGGERGCalculation : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region private Variables
        /// <summary>
        /// Component name passed to the debug trace when reading or writing an object throws a
        /// NullReferenceException.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize-Medium AGA";
        /// <summary>
        /// Caption text for the error box shown when a calculation returns a code above zero; it
        /// stays empty until ApplyResources loads it.
        /// </summary>
        string _strResponseCode = string.Empty;
        string _strResponseMessage = string.Empty;
        /// <summary>
        /// Raw gas compute type from the device; it stays zero until the first change notification
        /// arrives, and SetRules reads it to pick the visible group.
        /// </summary>
        uint _mVMeasurementgasComputeType;
        /// <summary>
        /// Host view that supplies culture, resource strings and the unit-change event; it must be
        /// set before SetAppletItemManagRef or Destroy run, since both touch its event directly.
        /// </summary>
        FSx400SAV.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Item collection bound to the applet item manager; it is null until SetAppletItemManagRef
        /// runs, and the object helpers skip all work while it is null.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSVItems _objAppItems;
        DRAVEVIO.DTM500.Library.IDlg _objDlg;
        private System.ComponentModel.IContainer components;
        private GroupBox grpCommonCalculationSetting1;
        private DTGLblCmbUnit cmbGasCompressFactorComputation1;
        private DTGLabelTextUnit txtPressureLowerRange1;
        private DTGLabelTextUnit txtTemperatureLowerRange1;
        private DTGLblCmbUnit cmbMatrixSize1;
        private DTGLabelTextUnit txtPressureUpperRange1;
        private DTGLabelTextUnit txtTemperatureUpperRange1;
        /// <summary>
        /// Group holding the GERG88 inputs; SetRules shows it only when the compute type is 2.
        /// </summary>
        private GroupBox grpSepcificSettingforGERG88ISO1221231;
        private DTGLabelTextUnit txtCalorificValue1;
        private DTGLabelTextUnit txtCarbonDioxide1;
        private DTGLabelTextUnit txtHydrogen1;
        private DTGLblCmbUnit cmbReferenceConditions1;
        private DTGLabelTextUnit txtStandardDenisty1;
        private Button btnGenerateCompressFactors1;
        /// <summary>
        /// Group holding the AGA mol fraction inputs; SetRules shows it only when the compute type
        /// is 1.
        /// </summary>
        private GroupBox grpSepcificSettingforAGA8ISO1221221;
        private DTGLabelTextUnit txtMethane1;
        private DTGLabelTextUnit txtNitrogen1;
        private DTGLabelTextUnit txtCarbonDioxide2;
        private DTGLabelTextUnit txtEthane1;
        private DTGLabelTextUnit txtPropane1;
        private DTGLabelTextUnit txtCarbonMonoxide1;
        private DTGLabelTextUnit txtHydrogen2;
        private DTGLabelTextUnit txtWater1;
        private DTGLabelTextUnit txtOxygen1;
        private DTGLabelTextUnit txtIsobutane1;
        private DTGLabelTextUnit txtHidrogenSulfide1;
        private DTGLabelTextUnit txtnButane1;
        private DTGLabelTextUnit txtIsopentane1;
        private DTGLabelTextUnit txtnPentane1;
        private DTGLabelTextUnit txtnHexane1;
        private DTGLabelTextUnit txtnHeptane1;
        private DTGLabelTextUnit txtnOctane1;
        private DTGLabelTextUnit txtnNonane1;
        private DTGLabelTextUnit txtnDecane1;
        private DTGLabelTextUnit txtHelium1;
        private DTGLabelTextUnit txtArgon1;
        private Button btnGenerateCompressFactors2;
        #endregion
        #region constructor

        public AGGERGCalculation()
        {
            // The combo width changes below must follow this call, because the controls they
            // change are created here.
            InitializeComponent();

            //Modifying the width of Combobox wih respect in Both the cases
            cmbGasCompressFactorComputation1.ComboWidth = 160;
            cmbReferenceConditions1.ComboWidth = 150;
            cmbMatrixSize1.ComboWidth = 90;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Write-only hook through which the host hands over its view; it has to be set before the
        /// applet item manager is passed in.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        /// <summary>
        /// Removes the same handler that SetAppletItemManagRef added, so the host view no longer
        /// calls into this control after it is destroyed.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            //Unsubscribe an event of _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged 
            this._objAlwaysView.OnValuesUpdatedAfterUnitIsChanged -= new EventHandler<UnitsChangeEventArgs>(this._objAlwaysView_OnValuesUpdatedAfterUnitIsChanged);
            return ViewResult.Ok;
        }
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return ViewResult.Ok;
        }
        /// <summary>
        /// Reacts only to changes of the gas compute type item; any other item falls through the
        /// switch and returns Ok without effect.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications with the NOTIFYOK bit set in the state info are ignored, so no rules are
            // reapplied for them.
            if ((lStateInfo & (int)DTGSVItemState.NOTIFYOK) > 0)
            {
                return ViewResult.Ok;
            }
            // The handle is looked up in the collection built by SetAppletItemManagRef, so unknown
            // handles or unnamed items end here without any change.
            DRAVEVIO.DTM500.Library.DTGSVItem objItem = _objAppItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null || objItem.ItemName == null)
            {
                return ViewResult.Ok;
            }

            string itemName = objItem.ItemName;
            switch (itemName)
            {
                case "MVMeasurement_gasComputeType":
                    // The value is parsed with the frame culture's number format before SetRules
                    // compares it to 1 and 2.
                    _mVMeasurementgasComputeType = Convert.ToUInt32(_objAppItems.GetItemCurrentValue("MVMeasurement_gasComputeType"), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {

                        // Called off the UI thread, EndInvoke waits until SetRules has finished on
                        // the UI thread, so the group visibility is settled before this method
                        // returns.
                        EndInvoke(BeginInvoke(new MethodInvoker(SetRules)));
                    }
                    else
                    {
                        SetRules();
                    }
                    break;
            }
            return ViewResult.Ok;
        }

        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
                // Each call builds a new item collection for the given view handle, replacing any
                // earlier one.
                _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            // Registering the compute type item is what lets NotifyChanged receive its changes; a
            // failed registration is only logged and setup goes on.
            if (_objAppItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DT_ENUM, "MVMeasurement_gasComputeType", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVItemType_OBJECT) == null)
            {
                DebugTrace.LogError("vt5 Modbus", "Failed to Register SVD Object MVMeasurement_gasComputeType");
            }
            if (_objAppItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DT_FLOAT, "DUMMY", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVItemType_OBJECT) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_simulationMode");
            }
            // Tooltips for the range fields are filled here once, and after that only through the
            // unit-change handler subscribed below.
            UpdateToolTipsOnLoad();
            //Subscribe an event of _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged
            this._objAlwaysView.OnValuesUpdatedAfterUnitIsChanged += new EventHandler<UnitsChangeEventArgs>(this._objAlwaysView_OnValuesUpdatedAfterUnitIsChanged);
                // Runs after the item collection exists, because the mol fraction tooltips read
                // limits through the helper.
                ApplyResources();
           

            return ViewResult.Ok;
        }
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region GERG88 Calculation

        /// <summary>
        /// Both paths run the calculation on the UI thread; off that thread it is queued with
        /// BeginInvoke and this handler returns without waiting.
        /// </summary>
        private void btnGenerateCompressFactors1_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {

                BeginInvoke(new MethodInvoker(this.BeginGERGCalculation));
                return;
            }
            this.BeginGERGCalculation();
        }
        /// <summary>
        /// This function will get us the mapped unit for the unit type
        /// </summary>
        /// <param name="modbusUnit">Modbus unit from the modbus side</param>
        /// <returns>Mapped HART unit</returns>
        private int GetHartUnitForModbusUnit(int modbusUnit,String UnitType)
        {
            // Read xml and get corresponding mapped unit

            string xmlFilePath = _objDlg.GetInstallationRoot + _objAppItems.FetchHelpFileName();

            // Cuts the path after its last backslash, so only the folder of the help file is kept
            // before the file name is added.
            xmlFilePath = xmlFilePath.Substring(0, xmlFilePath.LastIndexOf('\\') + 1) + "UnitValues.xml";
            
            if (!System.IO.File.Exists(xmlFilePath))
            {
                return -1;
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the file does not fetch any external resources it refers
            // to.
            doc.XmlResolver = null;
            doc.Load(xmlFilePath);
            XmlElement unitTypeElement = (XmlElement)doc.GetElementsByTagName(UnitType).Item(0);
      
            if (unitTypeElement != null)
            {
                XmlNodeList unitsValue = unitTypeElement.ChildNodes;

                foreach(XmlNode xUnitValue in unitsValue)
                {
                    // Text and comment nodes have no attribute collection, so they are skipped
                    // here.
                    if (xUnitValue.Attributes != null)
                    {
                        string modbusValue = xUnitValue.Attributes[2].Value;
                        // The code is formatted with the invariant culture so the text compare
                        // does not depend on the user's number settings.
                        if (modbusValue.Equals(modbusUnit.ToString(CultureInfo.InvariantCulture)))
                        {
                            int hartUnit;
                            if (int.TryParse(xUnitValue.Attributes[1].Value,out hartUnit))
                            {
                                return hartUnit;
                            }
                            return -1;

                        }
                    }
                }

            }
            return -1;
        }
        /// <summary>
        /// This fills a 7 x 9 grid: 7 temperature samples times 9 pressure samples, 63 factors in
        /// all. Each factor goes to compressFactorArray_p_t with zero-based p and t, the names that
        /// the gas compress factor table shows. For example, pressure index 4 and temperature index 2 write _4_2.
        /// </summary>
        private void BeginGERGCalculation()
        {

            // Output slots filled by the calculation manager on each call; only the compress
            // factor is written back, and the speed of sound is not used.
            double dCompressFactor = 0;
            double dSpeedOfSound = 0;
            // FLOW.CalorificVal
            double dCalorificValue = Convert.ToDouble(GetObjectValue("flowCalorificVal", DataTypeId.DT_FLOAT, false), this._objAlwaysView.CurrentFrameCulture);
            // MVMeasurement.Mole_Frac(CO2)
            double dMvCO2MolFrac = Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_12", DataTypeId.DT_FLOAT, false), this._objAlwaysView.CurrentFrameCulture) /100;
            // MVMeasurement.Mole_Frac(Hydrogen)
            double dMvHydMolFrac = Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_19", DataTypeId.DT_FLOAT, false), this._objAlwaysView.CurrentFrameCulture) /100;

            // FLOW.Calorific_T_Ref
            int iFlowCalorificTempRefCode = Convert.ToInt32(GetObjectValue("flowCalorificTempRef", DataTypeId.DT_ENUM, false), this._objAlwaysView.CurrentFrameCulture);
           
            // FLOW.Density_Std
            double dFlowGasDensityStd = Convert.ToDouble(GetObjectValue("flowGasDensityStd", DataTypeId.DT_FLOAT, false), this._objAlwaysView.CurrentFrameCulture);
           
            // Mapper.dvPressureUnitCode
            int intHartUnitCodePressure = GetHartUnitForModbusUnit(VT5Helper.GetUIntObjectValue("Mapper_dvPressureUnitCode", false),"Pressure");
            // Coordinator.temperature_UnitCode
            int intHartUnitCodeTemperature = GetHartUnitForModbusUnit(VT5Helper.GetUIntObjectValue("Coordinator_temperature_UnitCode", false),"Temperature");
            // Mapper.dvDensityUnitCode
            int intHartUnitCodeDensity = GetHartUnitForModbusUnit(VT5Helper.GetUIntObjectValue("Mapper_dvDensityUnitCode", false),"Density");

            // Stays zero unless a call fails, and is read after the inner loop to decide whether
            // the outer loop must stop too.
            int returnCode = 0;

            // Calculate the Range first
            VT5Helper.CalculatePressureTemperatureRange();

            int j;
            // The loop counters run from 1, and each is lowered by one before it is used in an
            // object name, so sample and result indices are zero-based.
            for (int temperatureIterator = 1; temperatureIterator <= 7; temperatureIterator++)
            {
                for (j = 1; j <= 9; j++)
                {
                    string strJValue = System.Convert.ToString(j - 1, this._objAlwaysView.CurrentFrameCulture);
                    // The pressure sample is read again for every cell, so each of the 63 cells
                    // does its own pressure and temperature read.
                    double dPressureSample = VT5Helper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_" + strJValue, false);

                    string strTemperatureIterator = System.Convert.ToString(temperatureIterator - 1, this._objAlwaysView.CurrentFrameCulture);
                    double dTemperatureSample = VT5Helper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_" + strTemperatureIterator, false);

                    returnCode = Vt5CalcMgr.GERG88Calc(dPressureSample, intHartUnitCodePressure, dTemperatureSample, intHartUnitCodeTemperature, iFlowCalorificTempRefCode,
                                                       dFlowGasDensityStd, intHartUnitCodeDensity, dCalorificValue, 0, dMvCO2MolFrac, dMvHydMolFrac,
                                                       ref dCompressFactor, ref dSpeedOfSound);
                    // Only codes above zero count as errors; a zero or negative code lets the
                    // factor be written and the loop go on.
                    if (returnCode > 0)
                    {
                        _objDlg.DTGMessageBox(_strResponseCode + " " + returnCode.ToString(VT5Helper.AlwaysView.CurrentFrameCulture) + "\n" + _strResponseMessage + " " + _objAlwaysView.ResCodeReader.GetDescription(2600, returnCode),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "", "", 0);
                        // Stops the row on the first error; factors already written in earlier
                        // cells stay in place.
                        break;
                    }
                    // The object name puts the pressure index first and the temperature index
                    // second.
                    PutObjectValue("MVMeasurement_compressFactorArray_" + strJValue + "_" + strTemperatureIterator, dCompressFactor, DataTypeId.DT_FLOAT, false);
                }
                if (returnCode > 0)
                {
                    // Carries the inner break out of the temperature loop, so one error ends the
                    // whole run.
                    break;
                }
            }
        }


        #endregion

        #region AGA Calculation

        /// <summary>
        /// Same threading pattern as the GERG88 button: queued onto the UI thread when needed, run
        /// directly otherwise.
        /// </summary>
        private void btnGenerateCompressFactors2_Click(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(this.BeginAGACalculation));
                return;
            }
            this.BeginAGACalculation();
        }

        /// <summary>
        /// This function will apply resources to the Alwaysview
        /// </summary>
        private void ApplyResources()
        {
            // Does nothing without a host view, leaving the response strings empty and the
            // tooltips unchanged.
            if (_objAlwaysView != null)
            {
                string strRangeMin = _objAlwaysView.LoadResString("DTM_MIN");
                string strRangeMax = _objAlwaysView.LoadResString("DTM_MAX");
                // These two strings head the error box of both calculations, so they are loaded
                // before the user can start one.
                this._strResponseCode = _objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                this._strResponseMessage = _objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");

                //Modifying the Tool tip for AGA
                foreach (Control objControl in grpSepcificSettingforAGA8ISO1221221.Controls)
                {
                    DTGLabelTextUnit objTextControl = objControl as DRAVEVIO.DTM500.Library.DTGLabelTextUnit;
                    // Only mol fraction fields get the limit tooltip; the other text fields and
                    // the combo boxes in the group keep theirs.
                    if (objTextControl != null && objTextControl.ObjectNameText.Contains("MVMeasurement_molFractions_"))
                    {
                        // The limit is read through a name built from a marker prefix plus the
                        // control's object name, for example the marker followed by
                        // MVMeasurement_molFractions_12.
                        string strCurrentLimitMin = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + objTextControl.ObjectNameText, false), this._objAlwaysView.CurrentFrameCulture);
                        string strCurrentLimitMax = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + objTextControl.ObjectNameText, false), this._objAlwaysView.CurrentFrameCulture);
                        objTextControl.ToolTipText = "Mol fraction as percent for " + objTextControl.CaptionLabel + "\n" + strRangeMin + " " + strCurrentLimitMin + " / " + strRangeMax + " " + strCurrentLimitMax;
                    }
                }
                //Modifying the Tool tip for GERG88
                foreach (Control objControl in grpSepcificSettingforGERG88ISO1221231.Controls)
                {
                    DTGLabelTextUnit objTextControl = objControl as DRAVEVIO.DTM500.Library.DTGLabelTextUnit;
                    if (objTextControl != null && objTextControl.ObjectNameText.Contains("MVMeasurement_molFractions_"))
                    {
                        string strCurrentLimitMin = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + objTextControl.ObjectNameText, false), this._objAlwaysView.CurrentFrameCulture);
                        string strCurrentLimitMax = Convert.ToString(DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + objTextControl.ObjectNameText, false), this._objAlwaysView.CurrentFrameCulture);
                        objTextControl.ToolTipText = "Mol fraction as percent for " + objTextControl.CaptionLabel + "\n" + strRangeMin + " " + strCurrentLimitMin + " / " + strRangeMax + " " + strCurrentLimitMax;
                    }
                }
            }
        }

        /// <summary>
        /// Start the AGA calculations
        /// </summary>
        private void BeginAGACalculation()
        {
            double dCompressFactor = 0;
            double dSpeedOfSound = 0;

            // All 21 mol fraction objects, indices 0 to 20, are read in order, and the array
            // position matches the object index.
            double[] dMolFraction = new double[21];
            for (int index = 0; index < 21; index++)
            {
                double dFraction = Convert.ToDouble(GetObjectValue("MVMeasurement_molFractions_" + index, DataTypeId.DT_FLOAT, false),
                                                    this._objAlwaysView.CurrentFrameCulture) /100;
                // Each percent value is turned into a fraction and rounded to seven places, for
                // example 85.123456789 becomes 0.85123456789 and then 0.8512346.
                dMolFraction[index] = Math.Round(dFraction, 7);
            }

            int intHartUnitCodePressure = GetHartUnitForModbusUnit(VT5Helper.GetUIntObjectValue("Mapper_dvPressureUnitCode", false),"Pressure");
            int intHartUnitCodeTemperature = GetHartUnitForModbusUnit(VT5Helper.GetUIntObjectValue("Coordinator_temperature_UnitCode", false),"Temperature");
            int returnCode = 0;

            // Calculate the Range first
            VT5Helper.CalculatePressureTemperatureRange();

            int k;
            int j;
            for (k = 1; k <= 7; k++)
            {
                // n is the zero-based temperature index and m, below, the zero-based pressure
                // index.
                int n = k - 1;
                for (j = 1; j <= 9; j++)
                {
                    int m = j - 1;
                    double dPressureSample = VT5Helper.GetFloatObjectValue("MVMeasurement_CFPressArrayObj_value_" + m, false);
                    double dTemperatureSample = VT5Helper.GetFloatObjectValue("MVMeasurement_CFTempArrayObj_value_" + n, false);

                    // Unlike GERG88, AGA takes only the pressure and temperature with their units
                    // and the mol fraction array.
                    returnCode = Vt5CalcMgr.AGA3Calc(dPressureSample, intHartUnitCodePressure, dTemperatureSample, intHartUnitCodeTemperature, dMolFraction, ref dCompressFactor, ref dSpeedOfSound); ;
                    if (returnCode > 0)
                    {
                        _objDlg.DTGMessageBox(_strResponseCode + " " + returnCode.ToString(VT5Helper.AlwaysView.CurrentFrameCulture) + "\n" + _strResponseMessage + _objAlwaysView.ResCodeReader.GetDescription(2600, returnCode),
                                             MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "", "", 0);
                        break;
                    }
                    // Pressure index first, temperature index second; for example k = 3 and j = 5
                    // write MVMeasurement_compressFactorArray_4_2.
                    PutObjectValue("MVMeasurement_compressFactorArray_" + m + "_" + n, dCompressFactor, DataTypeId.DT_FLOAT, false);
                }
                if (returnCode > 0)
                {
                    // One failed cell ends the whole run, as in the GERG88 loop.
                    break;
                }
            }
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// This function will fetch the modbus values of the DOBJ from the DTM Side
        /// </summary>
        /// <param name="objectName">Object name</param>
        /// <param name="dataType">DataType to be passed</param>
        /// <param name="blnShadow">Shadow value</param>
        /// <returns>Modbus values of the DOBJ</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // If the name is empty or there is no item collection yet, the caller gets this new
            // object back unchanged.
            object value = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (_objAppItems != null)
                    {
                        // The item is registered only when it is not already known, and then
                        // unregistered after the read, so each call leaves the collection as it
                        // found it for names it had to add.
                        if (_objAppItems.GetItemByName(objectName) == null)
                        {
                            _objAppItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVItemType_OBJECT);
                        }
                        value = _objAppItems.GetItemCurrentValue(objectName);
                        // The item is unregistered even if it was already registered before this
                        // call.
                        _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught and traced; any other exception reaches
                // the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message);
            }
            return value;
        }
        /// <summary>
        /// This function will Set a value for modbus DOBJ
        /// </summary>
        /// <param name="objectName">DOBJ</param>
        /// <param name="value">Value that needs to be set</param>
        /// <param name="dataType">DataType of the DOBJ</param>
        /// <param name="blnShadow">Shadow Value</param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (_objAppItems != null)
                    {
                        if (_objAppItems.GetItemByName(objectName) == null)
                        {
                            _objAppItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.DTGSVItemType_OBJECT);
                        }
                        // A null value skips the write but the object is still registered and
                        // unregistered.
                        if (value != null)
                        {
                            _objAppItems.PutItemValue(objectName, value);
                        }
                    }
                }
                // This check sits outside the name test, so the unregister runs even when the name
                // was empty.
                if (_objAppItems != null)
                {
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message);
            }
        }

        /// <summary>
        /// Compute type 1 shows only the AGA group, 2 shows only the GERG88 group, and any other
        /// value such as 0 hides both.
        /// </summary>
        private void SetRules()
        {
            grpSepcificSettingforAGA8ISO1221221.Visible = (_mVMeasurementgasComputeType == 1);
            grpSepcificSettingforGERG88ISO1221231.Visible = (_mVMeasurementgasComputeType == 2);
        }
        
        #endregion

        #region GUI

        /// <summary>
        /// Raised by the host view after a unit change; the affected object name decides which
        /// range tooltip is rebuilt.
        /// </summary>
        private void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            //Update the tool tip for the controls 
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        /// <summary>
        /// This function will update the tool tip for the controls in the GUI Window
        /// </summary>
        /// <param name="strAffectedObjectName">Object Name</param>
        private void UpdateToolTipsAfterUnitsChange(string strAffectedObjectName)
        {
            // Builds a min and max tooltip for one object and gives it to one of four range
            // fields. The limits are read through names made from a marker prefix and the object
            // name, and are formatted with the invariant culture, so 1.5 always shows as "1.5".
            // Names that match none of the four cases are read but change no control.
            string strCurrentMinimalLimit;
            string strCurrentMaximalLimit;
            string strToolTipText;

            //Get the Minumum values of the Modbus object
            float fCurrentMinimalLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMin&&" + strAffectedObjectName, false);
            strCurrentMinimalLimit = fCurrentMinimalLimit.ToString(CultureInfo.InvariantCulture);

            //Get the Maximum values of the Modbus object
            float fCurrentMaximalLimit = DTMHelper.GetFloatObjectValue("&&CurrentLimitMax&&" + strAffectedObjectName, false);
            strCurrentMaximalLimit = fCurrentMaximalLimit.ToString(CultureInfo.InvariantCulture);

            strToolTipText = "Min Limit : " + strCurrentMinimalLimit + " ... Max Limit : " + strCurrentMaximalLimit;
            //Assign the value of tooltip as per the Unit chabge events
            switch (strAffectedObjectName)
            {
                // Index 0 and index 6 are the first and last of the seven temperature samples,
                // which the lower and upper range fields stand for.
                case "MVMeasurement_CFTempArrayObj_value_0":
                    txtTemperatureLowerRange1.ToolTipText = strToolTipText;
                    break;
                case "MVMeasurement_CFTempArrayObj_value_6":
                    txtTemperatureUpperRange1.ToolTipText = strToolTipText;
                    break;
                // Index 0 and index 8 are the first and last of the nine pressure samples.
                case "MVMeasurement_CFPressArrayObj_value_0":
                    txtPressureLowerRange1.ToolTipText = strToolTipText;
                    break;
                case "MVMeasurement_CFPressArrayObj_value_8":
                    txtPressureUpperRange1.ToolTipText = strToolTipText;
                    break;
            }

        }

        /// <summary>
        /// This funtionw ill init the tool tip for all the controls on the GUI Window.
        /// </summary>
        private void UpdateToolTipsOnLoad()
        {
            //Update the tooltip of the Minimum and Maximum pressure
            UpdateToolTipsAfterUnitsChange("MVMeasurement_CFPressArrayObj_value_0");
            // These four calls cover every case of the switch in UpdateToolTipsAfterUnitsChange,
            // so all range fields have a tooltip before any unit change.
            UpdateToolTipsAfterUnitsChange("MVMeasurement_CFPressArrayObj_value_8");

            //Update the tooltip of the minimum and Maximum temperature
            UpdateToolTipsAfterUnitsChange("MVMeasurement_CFTempArrayObj_value_0");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_CFTempArrayObj_value_6");
        }

        /// <summary>
        /// Adds the page's values to the caller's table as three-column rows, so the table needs at
        /// least three columns. A heading row comes first, then for each visible top-level group a
        /// row with its title, followed by one row per visible label-text or label-combo control
        /// with its translated caption and its value. Hidden groups, such as the AGA group when
        /// GERG88 is chosen, add nothing.
        /// </summary>
        internal void LoadvaluesforAppId(ref DataTable dt)
        {
            // This heading row is added even when no group is visible.
            dt.Rows.Add(new object[] { "GAS Calculation", "", "" });

            foreach (object o in this.Controls)
            {
                GroupBox mainGroup = o as GroupBox;
                if (mainGroup != null)
                {
                    GroupBox grp = mainGroup;
                    if (grp.Visible)
                    {
                        dt.Rows.Add(new object[] { grp.Text, "", "" });

                        // Only the direct children of each group are listed; controls nested
                        // deeper are not searched.
                        foreach (object tmpCtrl in grp.Controls)
                        {
                            DTGLabelTextUnit ltu = tmpCtrl as DTGLabelTextUnit;
                            if (ltu != null && ltu.Visible)
                            {
                                DTGLabelTextUnit labelTextValue = ltu;
                                // Text fields add their unit after the value, for example a value
                                // and its unit separated by a space.
                                dt.Rows.Add(new object[]
								{
									"",
									this._objAlwaysView.LoadResString(labelTextValue.CaptionLabel),
									labelTextValue.Text + " " + labelTextValue.CaptionUnit
								});
                            }
                            // Combo controls add their text alone, without a unit.
                            DTGLblCmbUnit lcu = tmpCtrl as DTGLblCmbUnit;
                            if (lcu != null && lcu.Visible)
                            {
                                DTGLblCmbUnit labelCmbValue = lcu;
                                dt.Rows.Add(new object[]
								{
									"",
									this._objAlwaysView.LoadResString(labelCmbValue.CaptionLabel),
									labelCmbValue.Text
								});
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release the rest.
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
