/*
 * Hosts a set of device configuration fields as a view that the host drives through IView.
 * SetAppletItemManagRef wraps the applet item manager in a DTGSVItems registry, registers the
 * named device items this view follows, and subscribes to the always-view's unit-change event;
 * Destroy removes that subscription. NotifyChanged maps each item handle back to its name, caches
 * the item's current value as a uint, and queues SetRules or SetSteamComputation on the UI thread.
 * The two layout helpers use the cached operating mode, liquid correction and gas density
 * selection to place parameter and damping controls into table panels. AlwaysView must be assigned
 * before SetAppletItemManagRef, and SetAppletItemManagRef must run before NotifyChanged, because
 * both dereference those fields.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using FSx400TypeMapper;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using Telerik.WinControls.UI;

namespace FSx400DTM
{
    /// <summary>
    /// Summary description for DeviceSetup.
    /// </summary>
    public partial class DeviceSetup : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// LCID 1033 is en-US, so every Convert.ToUInt32 in NotifyChanged parses with one fixed
        /// number format and does not depend on the machine's regional settings.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// Used only through the unit-change event: SetAppletItemManagRef subscribes to it and
        /// Destroy unsubscribes, so this must be non-null before either call.
        /// </summary>
        private IAlwaysView _alwaysView;
        /// <summary>
        /// This field and the three uint fields below cache the last value reported through
        /// NotifyChanged; the rule and layout code reads these caches rather than the device. Until
        /// a notification arrives each cache holds 0.
        /// </summary>
        private uint _coordinatorOperatingMode;
        private uint _mVMeasurementgasDensitySelection;
        private uint _mVMeasurementliquidCorrection;
        /// <summary>
        /// Created in SetAppletItemManagRef and null until then; NotifyChanged and
        /// SetSteamComputation both use it without a null check.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private uint _mVMeasurementsteamType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpPlantCustomize1;
        private DTGLblCmbUnit cmbProcessMode1;
        private DTGLblCmbUnit cmbLiquidCorrection1;
        private DTGLabelTextUnit txtReferdensityvalue1;
        private DTGLabelTextUnit txtActualtemperaturevalue1;
        private DTGLabelTextUnit txtActualPressureValue1;
        private DTGLblCmbUnit cmbGasCalculationMode1;
        private DTGLblCmbUnit cmbGasMassComputation1;
        private DTGLblCmbUnit cmbGasReferconditions1;
        private DTGLblCmbUnit cmbSteamMassComputation1;
        private DTGLabelTextUnit txtActualexttemperaturevalue1;
        private DTGLabelTextUnit txtGasEnergyDensity1;
        private System.Windows.Forms.GroupBox grpLowflowCutoff1;
        private DTGLabelTextUnit txtLowflowCutofflevel1;
        private System.Windows.Forms.GroupBox grpfeaturesetting1;
        private System.Windows.Forms.Label EnergyCalculationOnOff1;
        private DTGLabelTextUnit txtEnergyCalculationCode1;
        private System.Windows.Forms.GroupBox grpFieldOptimization1;
        private DTGLabelTextUnit txtTemperatureoffsetcorrection1;
        private System.Windows.Forms.GroupBox grpTransmitterUnits1;
        private DTGLblCmbUnit cmbStdVolumeFlowUnit1;
        private DTGLblCmbUnit cmbMassFlowUnit1;
        private DTGLblCmbUnit cmbEnergyFlowUnit1;
        private DTGLblCmbUnit cmbTemperatureUnit1;
        private DTGLblCmbUnit cmbPressureUnit1;
        private DTGLblCmbUnit cmbUnitDensity1;
        private DTGLblCmbUnit cmbVolumeUnit1;
        private DTGLblCmbUnit cmbStdVolumeUnit1;
        private DTGLblCmbUnit cmbMassUnit1;
        private DTGLblCmbUnit cmbEnergyUnit1;
        private System.Windows.Forms.GroupBox grpDamping1;
        private DTGLabelTextUnit txtQvDampingTime1;
        private DTGLabelTextUnit txtQnDampingTime1;
        private DTGLabelTextUnit txtQmDampingTime1;
        private DTGLabelTextUnit txtQpDampingTime1;
        private DTGLabelTextUnit txtBiaGasQvDampingTime2;
        private DTGLabelTextUnit txtBiaGasQnDampingTime1;
        private DTGLabelTextUnit txtTemperatureDampingtime1;
        private DTGLabelTextUnit txtExternalRTDCode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DTGLabelTextUnit txtVolumeextensionCoefficients1;
        private DTGLabelTextUnit txtDensityextensionCoefficients1;
        private DTGLabelTextUnit txtHeatCapacity1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DTGLblCmbUnit cmbSteamType1;
        private DTGLblCmbUnit cmbEnergyCalcMethod1;
        private DTGLabelTextUnit txtPresetGasContent1;
        private DTGLabelTextUnit txtPressetDensity1;
        private DTGLabelTextUnit txtRefTemperature1;
        private DTGLabelTextUnit txtDynamicViscosity1;
        private DTGLblCmbUnit cmbVolumeFlowUnit1;
        private System.Windows.Forms.Button btnActivateEnergyMode1;
        private System.Windows.Forms.Button btnSet;


        #region Public Properties

        /// <summary>
        /// IAlwaysView setter
        /// </summary>
        public IAlwaysView AlwaysView
        {
            // Write-only. It must be set before SetAppletItemManagRef runs, because that method
            // attaches the unit-change handler through this reference.
            set { _alwaysView = value; }
        }

        #endregion

        #region Constructon

        public DeviceSetup()
        {
            // Must run first, because it creates the combo controls whose ComboWidth is set below;
            // assigning before it would dereference null fields.
            InitializeComponent();
            // Gives each combo the same 200-pixel width so the label/combo pairs line up across
            // the groups.
            this.cmbEnergyCalcMethod1.ComboWidth = 200;
            this.cmbEnergyFlowUnit1.ComboWidth = 200;
            this.cmbEnergyUnit1.ComboWidth = 200;
            this.cmbGasCalculationMode1.ComboWidth = 200;
            this.cmbGasMassComputation1.ComboWidth = 200;
            this.cmbGasReferconditions1.ComboWidth = 200;
            this.cmbLiquidCorrection1.ComboWidth = 200;
            this.cmbLiquidCorrection1.ComboWidth = 200;
            this.cmbMassFlowUnit1.ComboWidth = 200;
            this.cmbMassUnit1.ComboWidth = 200;
            this.cmbPressureUnit1.ComboWidth = 200;
            this.cmbPressureUnit1.ComboWidth = 200;
            this.cmbProcessMode1.ComboWidth = 200;
            this.cmbStdVolumeFlowUnit1.ComboWidth = 200;
            this.cmbStdVolumeUnit1.ComboWidth = 200;
            this.cmbSteamMassComputation1.ComboWidth = 200;
            this.cmbSteamType1.ComboWidth = 200;
            this.cmbTemperatureUnit1.ComboWidth = 200;
            this.cmbUnitDensity1.ComboWidth = 200;
            this.cmbVolumeFlowUnit1.ComboWidth = 200;
            this.cmbVolumeUnit1.ComboWidth = 200;

        }

        #endregion

        #region IView Members

        /// <summary>
        /// DTG destroy its views in FDT using this interface 
        /// All the resource should be released while this method is called.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Undoes the += in SetAppletItemManagRef. Without it the always-view keeps a reference
            // to this control through the delegate and keeps calling the handler after the view is
            // destroyed.
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return ViewResult.Ok;
        }

        /// <summary>
        /// This method will be called when the view window switches from visible to hidden
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Nothing is released or paused on hide; the item registrations and the event
            // subscription remain active.
            return ViewResult.Ok;
        }

        /// <summary>
        /// This method executed when changes related to Always view items are need to be notified by DTM
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The handle is the one the applet item manager assigned when the item was registered;
            // the rest of the method works by item name.
            DTGSVItem objDtaSaveDescriptor = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            // Handles that resolve to no item, or to an item without a name, are acknowledged with
            // Ok and otherwise ignored.
            if (objDtaSaveDescriptor == null || objDtaSaveDescriptor.ItemName == null)
            {
                return ViewResult.Ok;
            }

            switch (objDtaSaveDescriptor.ItemName)
            {
                case "Coordinator_operatingMode":
                    // The value is read again by name from the registry rather than taken from the
                    // notification arguments. Convert.ToUInt32 turns a null value into 0, and it
                    // throws for negative or non-numeric input because there is no try/catch here.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"),ObjCurrentCulture.NumberFormat);
                    // Notifications can arrive on a thread other than the UI thread. BeginInvoke
                    // queues SetRules without waiting, so NotifyChanged returns at once. The cache
                    // is written first, so the queued call reads the latest value even if another
                    // notification overwrote it in between.
                    if (InvokeRequired)
                    {
                        BeginInvoke((MethodInvoker)SetRules);
                    }
                    else
                    {
                        SetRules();
                    }
                    break;
                case "MVMeasurement_liquidCorrection":
                    // The liquid correction cache decides which column-1 controls the Liquigas and
                    // BiaxialOil layouts add.
                    _mVMeasurementliquidCorrection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_liquidCorrection"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke((MethodInvoker)SetRules);
                    }
                    else
                    {
                        SetRules();
                    }
                    break;

                case "MVMeasurement_steamType":
                    // A steam type change refreshes only the actual-density object limit through
                    // SetSteamComputation; it does not run SetRules.
                    _mVMeasurementsteamType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_steamType"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke((MethodInvoker)SetSteamComputation);
                    }
                    else
                    {
                        SetSteamComputation();
                    }
                    break;

                case "MVMeasurement_gasDensitySelection":
                    // The Naturalgas layout adds its reference and actual-value fields only when
                    // this cached selection is 0.
                    _mVMeasurementgasDensitySelection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_gasDensitySelection"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        BeginInvoke((MethodInvoker)SetRules);
                    }
                    else
                    {
                        SetRules();
                    }
                    break;
            }
            // Items with names not listed above, such as the object-limit item and DUMMY, reach
            // this line with no further action.
            return ViewResult.Ok;
        }

        

        /// <summary>
        /// Sends the registered object-limit item a four-entry int array chosen from the cached
        /// steam type. The array starts as all zeros: types 0 and 2 send {255,255,0,0} and type 1
        /// sends {255,255,255,255}. Any other steam type writes nothing, so the item keeps its
        /// previous limit.
        /// </summary>
        private void SetSteamComputation()
        {
            var availableItemForSteam = new int[4];
            switch (_mVMeasurementsteamType)
            {
                case 0:
                   availableItemForSteam[0] = 255;
                   availableItemForSteam[1] = 255;
                   // item limit object for actual density
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", availableItemForSteam);
                    break;
                case 1:
                    availableItemForSteam[0] = 255;
                    availableItemForSteam[1] = 255;
                    availableItemForSteam[2] = 255;
                    availableItemForSteam[3] = 255;
                    // item limit object for actual density
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", availableItemForSteam);
                    break;
                case 2:
                    availableItemForSteam[0] = 255;
                    availableItemForSteam[1] = 255;
                    // item limit object for actual density
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", availableItemForSteam);
                    break;
            }
        }


        /// <summary>
        /// This method used by DTM communication engine to link its internal SVD items to the DTM GUI.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            // Each call builds a new registry bound to this view handle and replaces any earlier
            // one, so the names registered before this call are not carried over.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A null return means the registration failed. Each failure is only logged, and the
            // method goes on with the remaining items and still returns Ok, so a caller cannot
            // tell that a registration failed.
            if (null == _objDtgItems.Register(DataTypeId.Long, "Coordinator_operatingMode", false, DTGSVItemType.Other))
            {
                DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }

            if (null == _objDtgItems.Register(DataTypeId.Long, "MVMeasurement_liquidCorrection", false, DTGSVItemType.Other))
            {
                DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_liquidCorrection");
            }

            if (null == _objDtgItems.Register(DataTypeId.Long, "MVMeasurement_gasDensitySelection", false, DTGSVItemType.Other))
            {
                DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_gasDensitySelection");
            }

            // Registered as BinStr because SetSteamComputation writes an int array to this name
            // rather than a scalar.
            if (null == _objDtgItems.Register(DataTypeId.BinStr, "&&ObjectLimit&&Coordinator_actualDensitySelection", false, DTGSVItemType.Other))
            {
                DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object Coordinator_actualDensitySelection");
            }
            if (null == _objDtgItems.Register(DataTypeId.Long, "MVMeasurement_steamType",false,DTGSVItemType.Other))
            {
                DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_steamType");
            }
            if (null == _objDtgItems.Register(DataTypeId.Real, "DUMMY", false, DTGSVItemType.Other))
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DUMMY");
            }
            // Subscribed last, after the registry exists, so the handler can use the registered
            // items; Destroy holds the matching unsubscribe.
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return ViewResult.Ok;
        }

        /// <summary>
        /// This methods will be called when the view window switches from hidden to visible
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            // Becoming visible does not refresh any values; the controls show whatever the last
            // notification and rule update left.
            return ViewResult.Ok;
        }

        /// <summary>
        /// Places the process-parameter controls for one operating mode into tableLayoutPanel1,
        /// each with Add(control, column, row). The method only adds: controls already in the panel
        /// stay there, and the final loop makes them visible too. An operating mode with no case
        /// adds nothing, but the loop still runs. Every listed mode places txtPressetDensity1 and
        /// txtDynamicViscosity1.
        /// </summary>
        private void AddControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case (uint)OperatingMode.SiliconeOils:
                    {
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.CryogenicProduct:
                    {
                        tableLayoutPanel1.Controls.Add(txtRefTemperature1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 0, 2);
                        tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 4);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 0);
                        break;
                    }
                case (uint)OperatingMode.Liquigas:
                    {
                        tableLayoutPanel1.Controls.Add(cmbLiquidCorrection1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                        // Column 1 depends on the cached liquid correction. Density adds the
                        // density extension coefficient, and Volume adds the volume extension
                        // coefficient, each followed by the reference density, reference
                        // temperature and actual temperature. Any other value leaves column 1
                        // empty.
                        if (_mVMeasurementliquidCorrection == (uint)LiquidCorrection.Density)
                        {
                            tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 1, 0);
                            tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 1);
                            tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 2);
                            tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 3);
                        }
                        else if (_mVMeasurementliquidCorrection == (uint)LiquidCorrection.Volume)
                        {
                            tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 1, 0);
                            tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 1);
                            tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 2);
                            tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 3);
                        }
                        break;
                    }
                case (uint)OperatingMode.BiaxialOil:
                    {
                        tableLayoutPanel1.Controls.Add(cmbLiquidCorrection1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtHeatCapacity1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtActualexttemperaturevalue1, 0, 2);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                        // Unlike the Liquigas layout, the actual temperature goes in column 1 row
                        // 0 here for every correction value, so the correction-dependent fields
                        // start at row 1.
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                        if (_mVMeasurementliquidCorrection == (uint)LiquidCorrection.Density)
                        {
                            tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 1, 1);
                            tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                            tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 3);
                        }
                        else if (_mVMeasurementliquidCorrection == (uint)LiquidCorrection.Volume)
                        {
                            tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 1, 1);
                            tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                            tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 3);
                        }
                        break;
                    }
                case (uint)OperatingMode.PetroleumLiquid:
                    {
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.SaturatedSteam:
                    {
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                        tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 2);
                        tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 0);
                        break;
                    }
                case (uint)OperatingMode.Naturalgas:
                    {
                        tableLayoutPanel1.Controls.Add(cmbGasMassComputation1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                        // For example, selection 0 gives three controls in column 0 rows 0–2, then
                        // reference conditions and calculation mode in rows 3–4, and actual
                        // temperature, actual pressure and reference density in column 1 rows 0–2.
                        // Any non-zero selection leaves only the first three controls.
                        if (_mVMeasurementgasDensitySelection == 0)
                        {
                            tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                            tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                            tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                            tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 3);
                            tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 4);
                        }
                        break;
                    }
                case (uint)OperatingMode.CalorificGas:
                    {
                        tableLayoutPanel1.Controls.Add(txtGasEnergyDensity1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                        tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 2);
                        tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 4);
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                        break;
                    }
                case (uint)OperatingMode.BiogasQvMeasuredByTheMVMeasurement:
                    {
                        // This same control is also added to tableLayoutPanel3 by
                        // AddDampingControlsToLayoutPnel. A WinForms control has only one parent,
                        // so whichever method runs later for this mode decides where it is shown.
                        tableLayoutPanel1.Controls.Add(txtBiaGasQvDampingTime2, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtPresetGasContent1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 3);
                        break;
                    }
                case (uint)OperatingMode.BiogasQnCalculatedByTheFsx400:
                    {
                      
                        // Two columns are used here: the measured values and gas settings go in
                        // column 0 rows 0–4, and reference conditions, actual pressure and preset
                        // density go in column 1 rows 0–2.
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                        tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtBiaGasQnDampingTime1, 0, 2);
                        tableLayoutPanel1.Controls.Add(txtPresetGasContent1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                        tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 2);
                        break;
                    }

                case (uint)OperatingMode.LiquidVolumeatBaseConditions:
                    {
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.Steam:
                    {
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                        // The Steam and Energytransfer layouts both show the steam mass
                        // computation and steam type combos. SetSteamComputation updates the
                        // actual-density limit when the steam type changes.
                        tableLayoutPanel1.Controls.Add(cmbSteamMassComputation1, 0, 2);
                        tableLayoutPanel1.Controls.Add(cmbSteamType1, 0, 3);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 4);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 1, 0);
                        break;
                    }

                case (uint)OperatingMode.Energytransfer:
                    {
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                        tableLayoutPanel1.Controls.Add(txtActualexttemperaturevalue1, 0, 2);
                        tableLayoutPanel1.Controls.Add(cmbSteamMassComputation1, 0, 3);
                        tableLayoutPanel1.Controls.Add(cmbSteamType1, 0, 4);
                        tableLayoutPanel1.Controls.Add(cmbEnergyCalcMethod1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 1, 2);
                        break;
                    }

            }
            // Makes every control now in the panel visible, including those that an earlier call
            // placed and this call did not touch.
            foreach (Control objControl in tableLayoutPanel1.Controls)
            {
                objControl.Visible = true;
            }
        }

        /// <summary>
        /// Places the damping-time fields for one operating mode into tableLayoutPanel3 in column
        /// 0. As in AddControlsToLayoutPnel, it only adds and then makes every control in the panel
        /// visible. Every listed mode includes txtQvDampingTime1 and txtTemperatureDampingtime1.
        /// </summary>
        private void AddDampingControlsToLayoutPnel(uint operatingMode)
        {
            switch (operatingMode)
            {
                case (uint)OperatingMode.SiliconeOils:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.CryogenicProduct:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        break;
                    }
                case (uint)OperatingMode.Liquigas:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        // The temperature damping field goes in row 3, and row 2 stays empty in
                        // this layout.
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 3);
                        break;
                    }
                case (uint)OperatingMode.BiaxialOil:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);
                        break;
                    }
                case (uint)OperatingMode.PetroleumLiquid:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.SaturatedSteam:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        break;
                    }
                case (uint)OperatingMode.Naturalgas:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 3);
                        break;
                    }
                case (uint)OperatingMode.CalorificGas:
                    {
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 3);
                        break;
                    }
                case (uint)OperatingMode.BiogasQvMeasuredByTheMVMeasurement:
                    {
                        // Moves txtBiaGasQvDampingTime2 out of tableLayoutPanel1 if
                        // AddControlsToLayoutPnel had placed it there for the same mode.
                        tableLayoutPanel3.Controls.Add(txtBiaGasQvDampingTime2, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        break;
                    }
                case (uint)OperatingMode.BiogasQnCalculatedByTheFsx400:
                    {
                        tableLayoutPanel3.Controls.Add(txtQnDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        // This mode uses the Qn biogas damping field alongside the general Qn and
                        // Qv damping fields, in rows 0–3.
                        tableLayoutPanel3.Controls.Add(txtBiaGasQnDampingTime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);
                        break;
                    }

                case (uint)OperatingMode.LiquidVolumeatBaseConditions:
                    {
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        break;
                    }
                case (uint)OperatingMode.Steam:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 2);
                        break;
                    }
                case (uint)OperatingMode.Energytransfer:
                    {
                        tableLayoutPanel3.Controls.Add(txtQmDampingTime1, 0, 0);
                        tableLayoutPanel3.Controls.Add(txtQpDampingTime1, 0, 1);
                        tableLayoutPanel3.Controls.Add(txtTemperatureDampingtime1, 0, 2);
                        tableLayoutPanel3.Controls.Add(txtQvDampingTime1, 0, 3);
                        break;
                    }
            }
            // Also shows controls left in the panel from an earlier mode, because nothing here
            // removes them.
            foreach (Control objControl in tableLayoutPanel3.Controls)
            {
                objControl.Visible = true;
            }
        }

        #endregion
    }
}
