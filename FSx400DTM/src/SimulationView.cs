/*
 * Shows a Windows Forms panel whose input fields follow the simulation mode read from the device.
 * SetAppletItemManagRef must run first: it builds the item collection, registers cyclic items and
 * fills the tooltips. NotifyChanged then looks up each changed item by handle. For a mode change
 * it stores the new value and reruns SetRules; for a change to either flow maximum it refreshes
 * the tooltips. UI work is marshalled to the control's thread with BeginInvoke when needed, and
 * SetRules rebuilds the layout panel so it holds only the fields of the current mode.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    public partial class SimulationView : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region members
        private IAlwaysView _alwaysView = null;
        /// <summary>
        /// A fixed culture, passed as the number format when item values are converted, so parsing
        /// does not depend on the user's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);

        /// <summary>
        /// Last value read from DigitalOutput_outputMode; a change to it also triggers SetRules.
        /// </summary>
        private uint _digitalOutputMode;
        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged, UpdateToolTips and
        /// SwitchOffSimulation dereference it, so they must not be called before it.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Last value read from Coordinator_simulationMode and the key for SetRules and
        /// AddControlsToLayoutPnel; it starts at 0, which matches no case, so no input field is
        /// shown until a mode arrives.
        /// </summary>
        private uint _simulationMode;
        #endregion

        #region methods

        public SimulationView()
        {
            InitializeComponent();
        }

        #region IView Members		

        public IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        public ViewResult Destroy()
        {
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Unknown handles and items without a name are ignored, and every path returns Success;
        /// only the handle argument is used.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objDTGSVItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (objDTGSVItem == null || objDTGSVItem.ItemName == null)
                return ViewResult.Success;

            switch (objDTGSVItem.ItemName)
            {
                case "Coordinator_simulationMode":
                    // The new value is read back from the item collection rather than taken from
                    // the arguments, then converted with the fixed culture.
                    _simulationMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_simulationMode"),
                                              ObjCurrentCulture.NumberFormat);
                    // Notifications may arrive off the UI thread; BeginInvoke queues SetRules on
                    // the control's thread without waiting for it to finish.
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(SetRules));
                    else
                        SetRules();

                    break;
                // Both maxima feed the computed min and max of the flow tooltips, so either change
                // refreshes them.
                case "SVMeasurement_QvMaxDN":
                case "MVMeasurement_QmMaxDNObj_value":
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(UpdateToolTips));
                    else
                        UpdateToolTips();
                    break;
                case "DigitalOutput_outputMode":
                    _digitalOutputMode =
                        Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_outputMode"),
                                         ObjCurrentCulture.NumberFormat);
                    if (InvokeRequired)
                        BeginInvoke(new MethodInvoker(SetRules));
                    else
                        SetRules();
                    break;
            }

            return ViewResult.Success;
        }

        /// <summary>
        /// Each call sets the tooltip of a different control, so the order of these calls does not
        /// matter.
        /// </summary>
        private void UpdateToolTips()
        {
            UpdateToolTipsFor("MVMeasurement_QmPerSim");
            UpdateToolTipsFor("SVMeasurement_QvPerSim");
            UpdateToolTipsFor("DigitalOutput_simuFrequency");
            UpdateToolTipsFor("Coordinator_frequency_SimObj_value");
            UpdateToolTipsFor("Coordinator_temperatureSim_Obj_value");
            UpdateToolTipsFor("DigitalOutput_simuPulsesNum");
            UpdateToolTipsFor("MVMeasurement_QmSimObj_value");
            UpdateToolTipsFor("SVMeasurement_QvSimObj_value");
        }

        public ViewResult SetAppletItemManagRef
            (int lViewHandle,
             IAppletItemManager clsAppletItemManager)
        {
            // A new collection is created on each call and replaces any earlier one.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // A failed registration is only logged; the method goes on and still returns Success.
            DTGSVItem objSVItem = _objDtgItems.Register(DataTypeId.UInt32, 
                "Coordinator_simulationMode", false, DTGSVItemType.Cyclic);

            if( objSVItem == null )
            {
                DebugTrace.LogError("FSx400 Modbus","Failed to Register SVD Object Coordinator_simulationMode");
            }

            objSVItem = _objDtgItems.Register(DataTypeId.UInt32,
               "DigitalOutput_outputMode", false, DTGSVItemType.Cyclic);

            if (objSVItem == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DigitalOutput_outputMode");
            }

            objSVItem = _objDtgItems.Register(DataTypeId.Float,
    "SVMeasurement_QvMaxDN", true, DTGSVItemType.Cyclic);

            if (objSVItem == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DigitalOutput_outputMode");
            }

            objSVItem = _objDtgItems.Register(DataTypeId.Float,
   "MVMeasurement_QmMaxDNObj_value", true, DTGSVItemType.Cyclic);

            if (objSVItem == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DigitalOutput_outputMode");
            }

            objSVItem = _objDtgItems.Register(DataTypeId.Float,
   "DUMMY", false, DTGSVItemType.Cyclic);

            if (objSVItem == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_simulationMode");
            }

            // Tooltips are filled once the items are registered, so the flow ranges can read the
            // maxima from the collection.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateToolTips));
            else
                UpdateToolTips();

            return ViewResult.Success;
        }   // End SetAppletItemManagRef

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

    #endregion	

    private void SetRules()
        {
            // Hides every direct child of the group except the mode combo and the layout panel.
            foreach (Control objControl in grpSimu1.Controls)
            {
                if (objControl.Name != "cmbSImulationMode1" && objControl.Name != "tableLayoutPanel2")
                {
                    objControl.Visible = false;
                }
            }
            // Controls.Clear detaches the fields added for the previous mode without disposing
            // them, so they can be added again on a later mode change.
            tableLayoutPanel2.Controls.Clear();
            // Re-adding fields moves them into the panel; for example, mode 1 puts txtVolumeFlow1
            // in column 0 and cmbVolumeFlowUnit2 in column 1 of row 0, and the switch below then
            // makes both visible.
            AddControlsToLayoutPnel(_simulationMode);

            switch (_simulationMode)
            {
                case 1:
                    txtVolumeFlow1.Visible = true;
                    cmbVolumeFlowUnit2.Visible = true;
                    break;
                case 2:
                    txtVolumeFlow1Perc.Visible = true;
                    break;
                case 3:
                    txtMassFlow1.Visible = true;
                    cmbMassFlowUnit2.Visible = true;
                    break;
                case 4:
                    txtMassFlowPerc.Visible = true;
                    break;
                case 5:
                    cmbTemperatureUnit2.Visible = true;
                    txtMediumTemperature1.Visible = true;
                    break;
                case 8:
                    txtFreqonDO1.Visible = true;
                    break;
                case 9:
                    cmbLogiconDO1.Visible = true;
                    break;
                case 10:
                    txtPulseonDO1.Visible = true;
                    break;
                case 13:
                    txtSensorFreq1.Visible = true;
                    break;
                default:
                    // Modes without a case (0, 6, 7, 11, 12 and above 13) leave the panel empty,
                    // and this loop repeats the hiding done at the top.
                    foreach (Control objControl in grpSimu1.Controls)
                        if (objControl.Name != "cmbSImulationMode1" && objControl.Name != "tableLayoutPanel2")
                        {
                            objControl.Visible = false;
                        }
                    break;
            }

        }

        /// <summary>
        /// Value fields go to column 0 and unit combos to column 1, always in row 0; a mode without
        /// a case adds nothing.
        /// </summary>
        private void AddControlsToLayoutPnel(uint coordinatorSimulationMode)
        {
            switch (coordinatorSimulationMode)
            {
                case 1:
                    tableLayoutPanel2.Controls.Add(txtVolumeFlow1, 0, 0);
                    tableLayoutPanel2.Controls.Add(cmbVolumeFlowUnit2, 1, 0);
                    break;
                case 2:
                    tableLayoutPanel2.Controls.Add(txtVolumeFlow1Perc, 0, 0);
                    break;
                case 3:
                    tableLayoutPanel2.Controls.Add(txtMassFlow1, 0, 0);
                    tableLayoutPanel2.Controls.Add(cmbMassFlowUnit2, 1, 0);
                    break;
                case 4:
                    tableLayoutPanel2.Controls.Add(txtMassFlowPerc, 0, 0);
                    break;
                case 5:
                    tableLayoutPanel2.Controls.Add(txtMediumTemperature1, 0, 0);
                    tableLayoutPanel2.Controls.Add(cmbTemperatureUnit2, 1, 0);
                    break;
                case 8:
                    tableLayoutPanel2.Controls.Add(txtFreqonDO1, 0, 0);
                    break;
                case 9:
                    tableLayoutPanel2.Controls.Add(cmbLogiconDO1, 0, 0);
                    break;
                case 10:
                    tableLayoutPanel2.Controls.Add(txtPulseonDO1, 0, 0);
                    break;
                case 13:
                    tableLayoutPanel2.Controls.Add(txtSensorFreq1, 0, 0);
                    break;
            }
        }

        internal void SwitchOffSimulation()
        {
            // Writes 0, a value no case handles; if a change notification for it follows, SetRules
            // leaves the panel empty.
            _objDtgItems.PutItemValue("Coordinator_simulationMode", 0);
        }

        /// <summary>
        /// Six fields get fixed ranges; the two absolute flow fields get ranges computed from the
        /// current maxima.
        /// </summary>
        private void UpdateToolTipsFor(string objectName)
        {
            switch (objectName)
            {
                case "MVMeasurement_QmPerSim":
                    this.txtMassFlowPerc.ToolTipText = "Min Limit : " + 0 + " ... Max Limit : " + 120;
                    break;
                case "SVMeasurement_QvPerSim":
                    this.txtVolumeFlow1Perc.ToolTipText = "Min Limit : " + 0 + " ... Max Limit : " + 120;
                    break;
                case "DigitalOutput_simuFrequency":
                    // Numbers joined into these strings are formatted with the thread's current
                    // culture, not ObjCurrentCulture, so 0.25 may show with a comma.
                    this.txtFreqonDO1.ToolTipText = "Min Limit : " + 0.25 + " Hz ... Max Limit : " + 10000 + " Hz";
                    break;
                case "Coordinator_frequency_SimObj_value":
                    this.txtSensorFreq1.ToolTipText = "Min Limit : " + 0 + " ... Max Limit : " + 3000;
                    break;
                case "Coordinator_temperatureSim_Obj_value":
                    this.txtMediumTemperature1.ToolTipText = "Min Limit : " + -200 + " ... Max Limit : " + 500;
                    break;
                case "DigitalOutput_simuPulsesNum":
                    this.txtPulseonDO1.ToolTipText = "Min Limit : " + 0 + " ... Max Limit : " + 10000 ;
                    break;
                case "MVMeasurement_QmSimObj_value":
                    // The range runs from 15 percent of the mass flow maximum up to the maximum
                    // itself; for a maximum of 200 the tooltip reads "Min Limit : 30 ... Max Limit
                    // : 200".
                    double fQmMaxDnObj = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("MVMeasurement_QmMaxDNObj_value",true));
                    double fQmMaxDnObjMax = fQmMaxDnObj;
                    double fQmMaxDnObjMin = 0.15 * fQmMaxDnObj;
                    this.txtMassFlow1.ToolTipText = "Min Limit : " + fQmMaxDnObjMin + " ... Max Limit : " + fQmMaxDnObjMax;
                    break;
                case "SVMeasurement_QvSimObj_value":
                    // Same rule for volume flow: a maximum of 40 gives a range of 6 to 40.
                    double fQvMaxDn = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("SVMeasurement_QvMaxDN", true));
                    double fQvMax = fQvMaxDn;
                    double fQvMin = 0.15 * fQvMaxDn;
                    this.txtVolumeFlow1.ToolTipText = "Min Limit : " + fQvMin + " ... Max Limit : " + fQvMax;
                    break;
            }
        }

        #endregion
    }
}
