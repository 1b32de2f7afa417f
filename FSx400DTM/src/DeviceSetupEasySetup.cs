/*
 * Serves as a setup view that watches a few device items and rearranges a parameter panel to suit
 * the selected operating mode. SetAppletItemManagRef has to run first: it builds the item
 * collection bound to the view handle, registers the watched item names and subscribes to an event
 * on _alwaysView, which Destroy later unsubscribes. NotifyChanged maps each incoming handle back
 * to its item name, caches the numeric value in a field and then runs SetRules or
 * SetSteamComputation on the UI thread. AddControlsToLayoutPnel places controls in
 * tableLayoutPanel1 by operating mode. For some modes it also reads the cached liquid-correction
 * and gas-density values, so those must be current before it runs.
 */
using System;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace FSx400DTM
{
    public partial class DeviceSetupEasySetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, IDtmActiveXControl
    {
        /// <summary>
        /// Fixed culture used for every numeric conversion in NotifyChanged, so parsing item values
        /// does not depend on the regional settings of the machine running the view.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
        private FSx400SAV.IAlwaysView _alwaysView;

        /// <summary>
        /// Last value reported for Coordinator_operatingMode; NotifyChanged writes it before
        /// SetRules is queued, so the queued call sees the new value.
        /// </summary>
        private uint _coordinatorOperatingMode;
        /// <summary>
        /// Cached gas density selection; in operating mode 6, AddControlsToLayoutPnel adds the five
        /// extra gas fields only while this is 0.
        /// </summary>
        private uint _mVMeasurementgasDensitySelection;
        /// <summary>
        /// Cached liquid correction value; in operating modes 2 and 3, 0 selects the density
        /// extension field, 1 selects the volume extension field, and any other value adds neither.
        /// </summary>
        private uint _mVMeasurementliquidCorrection;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; NotifyChanged and SetSteamComputation
        /// both dereference it, so neither may run before that call.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _objDtgItems;
        /// <summary>
        /// Cached steam type; SetSteamComputation writes a limit only for the values 0, 1 and 2.
        /// </summary>
        private uint _mVMeasurementsteamType;
        private bool _isLaunchedfromEasySetup;
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;
        private DRAVEVIO.DTM500.Library.IDlg _objDlg;
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback _objFDTManagerRef;
        private DRAVEVIO.DTM500.Library.IView _objIView;
        private string _strInvokeID;
        private bool _blnDisposed;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpPlantCustomize1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbProcessMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbLiquidCorrection1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReferdensityvalue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualtemperaturevalue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualPressureValue1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbGasCalculationMode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbGasMassComputation1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbGasReferconditions1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSteamMassComputation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtActualexttemperaturevalue1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtGasEnergyDensity1;
        private System.Windows.Forms.GroupBox grpLowflowCutoff1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowflowCutofflevel1;
        private System.Windows.Forms.GroupBox grpfeaturesetting1;
        private System.Windows.Forms.Label InternalRTDONOFF1;
        private System.Windows.Forms.Label EnergyCalculationOnOff1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInternalRTDCode1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEnergyCalculationCode1;
        private System.Windows.Forms.GroupBox grpFieldOptimization1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTemperatureoffsetcorrection1;
        private System.Windows.Forms.GroupBox grpTransmitterUnits1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbStdVolumeFlowUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMassFlowUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEnergyFlowUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbPressureUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbUnitDensity1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbVolumeUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbStdVolumeUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMassUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEnergyUnit1;
        private System.Windows.Forms.GroupBox grpDamping1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQvDampingTime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQnDampingTime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmDampingTime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQpDampingTime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBiaGasQvDampingTime2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBiaGasQnDampingTime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTemperatureDampingtime1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtExternalRTDCode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtVolumeextensionCoefficients1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDensityextensionCoefficients1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHeatCapacity1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSteamType1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbEnergyCalcMethod1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPresetGasContent1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPressetDensity1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRefTemperature1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDynamicViscosity1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbVolumeFlowUnit1;
        private System.Windows.Forms.Button btnActivateRTD1;
        private System.Windows.Forms.Button btnActivateEnergyMode1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        public DeviceSetupEasySetup()
        {
            // InitializeComponent creates the child controls, so the width settings below must
            // follow it; each combo is then set to a width of 200, overriding whatever width it
            // had after InitializeComponent.
            InitializeComponent();
            cmbEnergyCalcMethod1.ComboWidth = 200;
            cmbEnergyFlowUnit1.ComboWidth = 200;
            cmbEnergyUnit1.ComboWidth = 200;
            cmbGasCalculationMode1.ComboWidth = 200;
            cmbGasMassComputation1.ComboWidth = 200;
            cmbGasReferconditions1.ComboWidth = 200;
            cmbLiquidCorrection1.ComboWidth = 200;
            cmbLiquidCorrection1.ComboWidth = 200;
            cmbMassFlowUnit1.ComboWidth = 200;
            cmbMassUnit1.ComboWidth = 200;
            cmbPressureUnit1.ComboWidth = 200;
            cmbPressureUnit1.ComboWidth = 200;
            cmbProcessMode1.ComboWidth = 200;
            cmbStdVolumeFlowUnit1.ComboWidth = 200;
            cmbStdVolumeUnit1.ComboWidth = 200;
            cmbSteamMassComputation1.ComboWidth = 200;
            cmbSteamType1.ComboWidth = 200;
            cmbTemperatureUnit1.ComboWidth = 200;
            cmbUnitDensity1.ComboWidth = 200;
            cmbVolumeFlowUnit1.ComboWidth = 200;
            cmbVolumeUnit1.ComboWidth = 200;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            // Removes the handler added in SetAppletItemManagRef so the event source no longer
            // holds a reference to this view; one Destroy undoes one subscription.
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
        }
        /// <summary>
        /// No work is needed when the view is hidden; like Show, it just reports success.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
        }

        /// <summary>
        /// Called with the handle of a changed item; the handle is resolved back to a name because
        /// the switch below dispatches on names, not handles.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            //Get the SVD Item
            DRAVEVIO.DTM500.Library.DTGSVItem ObjSvdItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // A handle that is not found in the collection, or an item without a name, is ignored
            // and still reported as success.
            if ((ObjSvdItem == null) || (ObjSvdItem.ItemName == null))
                return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
            // Registered names not listed here, such as the object limit item and DUMMY, fall
            // through and only return success.
            switch (ObjSvdItem.ItemName)
            {
                case "Coordinator_operatingMode":
                    // The value is read back by name rather than taken from the notification
                    // arguments; a value that cannot be converted to uint makes Convert.ToUInt32
                    // throw, and nothing in this method catches it.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"),  ObjCurrentCulture.NumberFormat);
                    // Notifications can arrive off the UI thread. Off the UI thread, BeginInvoke
                    // queues SetRules and returns at once, so SetRules runs after this method has
                    // returned; on the UI thread it runs inline.
                    if (InvokeRequired)
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(SetRules));
                    else
                        SetRules();
                    break;
                case "MVMeasurement_liquidCorrection":
                    _mVMeasurementliquidCorrection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_liquidCorrection"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(SetRules));
                    else
                        SetRules();
                    break;
                case "MVMeasurement_steamType":
                    // A steam type change alters the object limit of the actual density selection
                    // rather than the panel layout, so it goes to SetSteamComputation instead of
                    // SetRules.
                    _mVMeasurementsteamType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_steamType"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(SetSteamComputation));
                    else
                        SetSteamComputation();
                    break;
                case "MVMeasurement_gasDensitySelection":
                    // Gas density selection takes the same path as operating mode and liquid
                    // correction: cache the value, then run SetRules again on the UI thread.
                    _mVMeasurementgasDensitySelection = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_gasDensitySelection"), ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(SetRules));
                    else
                        SetRules();
                    break;
            }
            return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
        }

        /// <summary>
        /// Writes a four-entry array, chosen by the cached steam type, to the object limit item of
        /// Coordinator_actualDensitySelection.
        /// </summary>
        private void SetSteamComputation()
        {
            // All four entries start at 0, and each case below sets some of them to 255 and leaves
            // the rest at 0. For example, steam type 1 writes {255, 255, 255, 0} and steam type 2
            // writes {255, 255, 0, 0}.
            int[] bitstring = new int[4];
            // Any steam type other than 0, 1 or 2 writes nothing, so the limit already held by the
            // item stays as it was.
            switch (_mVMeasurementsteamType)
            {
                // Type 0 leaves index 2 at 0, giving {255, 255, 0, 255}.
                case 0u:
                    bitstring[0] = 255;
                    bitstring[1] = 255;
                    bitstring[3] = 255;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", bitstring);
                    break;
                case 1u:
                    bitstring[0] = 255;
                    bitstring[1] = 255;
                    bitstring[2] = 255;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", bitstring);
                    break;
                case 2u:
                    bitstring[0] = 255;
                    bitstring[1] = 255;
                    _objDtgItems.PutItemValue("&&ObjectLimit&&Coordinator_actualDensitySelection", bitstring);
                    break;
            }
        }

        /// <summary>
        /// Must be called before any notification arrives: it binds the item collection to
        /// lViewHandle, registers every item this view reads or writes, and hooks the unit change
        /// event.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Replaces any earlier collection; the handles later passed to NotifyChanged are
            // looked up in this one.
            _objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

            // Register returns null when an item cannot be registered. The failure is only logged,
            // the remaining items are still registered, and the method still returns
            // VIEWRESULT_OK.
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_UINT16, "Coordinator_operatingMode", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_UINT16, "MVMeasurement_liquidCorrection", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_liquidCorrection");
            }
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_UINT16, "MVMeasurement_gasDensitySelection", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_gasDensitySelection");
            }
            // The object limit item is registered as a signed integer type, matching the int array
            // SetSteamComputation writes to it, while the mode items are unsigned 16-bit.
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_INT, "&&ObjectLimit&&Coordinator_actualDensitySelection", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object Coordinator_actualDensitySelection");
            }
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_UINT16, "MVMeasurement_steamType", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object MVMeasurement_steamType");
            }
            if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.TCP_FLOAT, "DUMMY", false) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DUMMY");
            }
            // Paired with the removal in Destroy. Each call here adds one more handler, so
            // repeated calls make the handler run once per call for every event.
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
        }
        /// <summary>
        /// Nothing needs preparing on show; success is returned unconditionally.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEWRESULT_OK;
        }


        /// <summary>
        /// Places the fields that apply to operatingMode into tableLayoutPanel1 with
        /// Controls.Add(control, column, row), then shows every control the panel holds. The method
        /// itself removes nothing, so controls added for an earlier mode stay in the panel and are
        /// made visible by the final loop.
        /// </summary>
        private void AddControlsToLayoutPnel(uint operatingMode)
        {
            // Mode values outside 0 to 12 add nothing, but the final loop still runs over whatever
            // the panel already contains.
            switch (operatingMode)
            {
                // Modes 0, 4 and 10 share the same two-field layout in column 0.
                case 0u:
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                    break;
                case 1u:
                    tableLayoutPanel1.Controls.Add(txtRefTemperature1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 0, 2);
                    tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 4);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 0);
                    break;
                // Modes 2 and 3 add the liquid correction combo and choose their column 1 fields
                // from the cached liquid correction value, so that value must be set before this
                // runs.
                case 2u:
                    tableLayoutPanel1.Controls.Add(cmbLiquidCorrection1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                    // Example: with liquid correction 0, the density extension coefficients go to
                    // column 1 row 0; with 1, the volume extension coefficients go there instead;
                    // with any other value, column 1 stays empty for this mode.
                    if (_mVMeasurementliquidCorrection == 0u)
                    {
                        tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 2);
                    }
                    else if (_mVMeasurementliquidCorrection == 1u)
                    {
                        tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 2);
                    }
                    break;
                case 3u:
                    tableLayoutPanel1.Controls.Add(cmbLiquidCorrection1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtHeatCapacity1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtActualexttemperaturevalue1, 0, 2);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                    if (_mVMeasurementliquidCorrection == 0u)
                    {
                        tableLayoutPanel1.Controls.Add(txtDensityextensionCoefficients1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                        tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 3);
                    }
                    else if (_mVMeasurementliquidCorrection == 1u)
                    {
                        tableLayoutPanel1.Controls.Add(txtVolumeextensionCoefficients1, 1, 1);
                        tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                        tableLayoutPanel1.Controls.Add(txtRefTemperature1, 1, 3);
                    }
                    break;
                case 4u:
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                    break;
                case 5u:
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                    tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 2);
                    tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 0);
                    break;
                // Mode 6 always adds three fields in column 0; the temperature, pressure,
                // reference density and the two gas combos follow only when the cached gas density
                // selection is 0.
                case 6u:
                    tableLayoutPanel1.Controls.Add(cmbGasMassComputation1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                    // With selection 0, column 1 gets temperature at row 0, pressure at row 1 and
                    // reference density at row 2, and column 0 continues at rows 3 and 4; any
                    // nonzero selection stops after the first three fields.
                    if (_mVMeasurementgasDensitySelection == 0u)
                    {
                        tableLayoutPanel1.Controls.Add(txtReferdensityvalue1, 1, 2);
                        tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                        tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                        tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 3);
                        tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 4);
                    }
                    break;
                case 7u:
                    tableLayoutPanel1.Controls.Add(txtGasEnergyDensity1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                    tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 0, 2);
                    tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 4);
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 1, 0);
                    tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                    break;
                // Modes 8 and 9 both use the preset gas content field, each with its own damping
                // time field.
                case 8u:
                    tableLayoutPanel1.Controls.Add(txtBiaGasQvDampingTime2, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtPresetGasContent1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 2);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 3);
                    break;
                case 9u:
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                    tableLayoutPanel1.Controls.Add(cmbGasCalculationMode1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtBiaGasQnDampingTime1, 0, 2);
                    tableLayoutPanel1.Controls.Add(txtPresetGasContent1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 4);
                    tableLayoutPanel1.Controls.Add(cmbGasReferconditions1, 1, 0);
                    tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 1, 1);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 2);
                    break;
                case 10u:
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 0, 1);
                    break;
                case 11u:
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                    tableLayoutPanel1.Controls.Add(cmbSteamMassComputation1, 0, 2);
                    tableLayoutPanel1.Controls.Add(cmbSteamType1, 0, 3);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 0, 4);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 1, 0);
                    break;
                // Mode 12 is the only layout with the energy calculation method combo, and modes
                // 11 and 12 are the only ones with the steam combos.
                case 12u:
                    tableLayoutPanel1.Controls.Add(txtActualtemperaturevalue1, 0, 0);
                    tableLayoutPanel1.Controls.Add(txtActualPressureValue1, 0, 1);
                    tableLayoutPanel1.Controls.Add(txtActualexttemperaturevalue1, 0,2);
                    tableLayoutPanel1.Controls.Add(cmbSteamMassComputation1, 0,3);
                    tableLayoutPanel1.Controls.Add(cmbSteamType1, 0, 4);
                    tableLayoutPanel1.Controls.Add(cmbEnergyCalcMethod1, 1, 0);
                    tableLayoutPanel1.Controls.Add(txtPressetDensity1, 1, 1);
                    tableLayoutPanel1.Controls.Add(txtDynamicViscosity1, 1,2);
                    break;
            }
            // Sets Visible on every control currently in the panel, not only those added in this
            // call, so a control hidden earlier becomes visible again once it is in the panel.
            foreach (System.Windows.Forms.Control ctrls in tableLayoutPanel1.Controls)
            {
                ctrls.Visible = true;
            }
        }
    }
}
