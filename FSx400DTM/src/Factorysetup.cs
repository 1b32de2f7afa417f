/*
 * Hosts factory-setup fields for a device as a WinForms view inside the DTM library's view
 * framework. The stack first calls SetAppletItemManagRef, which wraps the item manager, registers
 * four items, subscribes to two AlwaysView events and hides the service-only controls. After that,
 * NotifyChanged caches three numeric item values and runs ApplyRules on the UI thread. ApplyRules
 * enables or disables the K-factor inputs, the liquid and gas groups and the meter-size combos,
 * then rebuilds the item list of the "WriteKFactors" sequence. Each button starts a named sequence
 * through AlwaysView, and CleanUp detaches the two event handlers.
 */
#region Namespaces Used
using System;
using System.Collections.Generic;
using System.Data;


using System.Windows.Forms;

using FSx400SAV;

#endregion

namespace FSx400DTM
{
    public partial class Factorysetup : UserControl, DRAVEVIO.DTM500.Library.IView
    {

        #region Fields

        #region ApplyRuleParameters
        /// <summary>
        /// Linearisation point count as last reported by NotifyChanged, and 0 until the first
        /// notification. In ApplyRules, 0 enables only the average boxes and n enables the first n
        /// frequency/K pairs. SetKfactorSequence maps only values 0 to 8 to items.
        /// </summary>
        private uint _kLinearisation;
        /// <summary>
        /// Mode value where 0 to 3 selects the liquid group and 4 or more selects the gas/steam
        /// group. Its default of 0 therefore counts as liquid until a notification arrives.
        /// </summary>
        private uint _coordinatorOperatingMode;
        /// <summary>
        /// A value of 1 shows cmbMeterSize4 and 0 shows cmbMeterSize5. Any other value hides both.
        /// </summary>
        private uint _coordinatorConverterType;
        #endregion


        /// <summary>
        /// Kept only so SetKfactorSequence can fetch the sequence interface from it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;
        /// <summary>
        /// Wrapper bound to this view's handle. It is null until SetAppletItemManagRef runs, and
        /// NotifyChanged returns failure while it is null.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _objSvItems;

        /// <summary>
        /// Container released in Dispose together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpFactorysetup1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtServiceCode1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbCalibatiaonStatus1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQMaxDN4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbForceReplace1;
        private System.Windows.Forms.Button btnWriteStatusToDeivce1;
        private System.Windows.Forms.Button btnWriteMaxDNValuetoDevice1;
        private System.Windows.Forms.Button btnForceReplace;
        private System.Windows.Forms.Button btnValidatePassword1;
        private System.Windows.Forms.GroupBox grpGeneral1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbKLinearization1;
        private System.Windows.Forms.Button btnWriteKtoDevice1;
        private System.Windows.Forms.GroupBox grpFunctionActivate1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInternalEnergyModeEnablePassword1;
        private System.Windows.Forms.Button btnActivateEnergyMode1;
        private System.Windows.Forms.GroupBox grpChangeTransmitterDetails1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterType2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterID2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterSAPERPno2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterCalibrationDate2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterCalibrationCertification2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTransmitterCalibrationLocation2;
        private System.Windows.Forms.Button btnChangeTransmitterDetails1;
        private System.Windows.Forms.GroupBox grpChangeSensorDetails1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorID3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeterSize4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQMaxDN5;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeterSize5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibrationLocation2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibrationCertification2;
        private System.Windows.Forms.Button btnChangeSensorDetails1;
        private System.Windows.Forms.GroupBox grpLiquid1;
        /// <summary>
        /// For each index n, the ...1 and ...2 frequency/K boxes are switched together in
        /// ApplyRules and are enabled when _kLinearisation &gt;= n.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKAverage1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency11;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency21;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency31;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency41;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency51;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor11;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor21;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency61;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor31;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor41;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency71;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor51;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor61;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency81;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor71;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor81;
        private System.Windows.Forms.GroupBox grpGasSteam1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKAverage2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency22;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency32;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency42;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency52;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor22;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency62;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor32;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor42;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency72;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor52;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor62;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFrequency82;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor72;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtKFactor82;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorCalibraionDate1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbInternalRTD;
        private System.Windows.Forms.Button btnActivateRTD1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInternalRTDCode1;
        private System.Windows.Forms.Button button1;

        #endregion

        /// <summary>
        /// Builds the controls only. Items, events and rules are set up later, in
        /// SetAppletItemManagRef.
        /// </summary>
        public Factorysetup()
        {
            InitializeComponent();
        }

        # region Public Property

        /// <summary>
        /// Host view that supplies the number culture, the service-mode and RTD events, and
        /// StartSequence. It must be assigned before SetAppletItemManagRef or NotifyChanged is
        /// called, or those calls throw NullReferenceException.
        /// </summary>
        public FSx400SAV.IAlwaysView AlwaysView { get; set; }

        # endregion

        #region IView.Destory
        /// <summary>
        /// Releases nothing here. Event handlers are detached separately through CleanUp.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VR_Success;
        }
        #endregion Destory

        #region IView.Hide
        /// <summary>
        /// No state changes on hide. The stack only receives success.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VR_Success;
        }

        #endregion

        #region IView.NotifyChanged
        /// <summary>
        /// NotifyChanged method is used to notify the item changed events from
        ///             applet items.
        ///             Notify changed will be called by the stack whenever a parameters value is
        ///             changed. The stack will supply the item (Parameter) handle, the applet item
        ///             handle, the shadow value, the information value, and the userlong as
        ///             parameters for NotifyChanged. Use the item (Parameter) handle information
        ///             to retrieve the value for a specific parameter by calling the
        ///             PutItemValue/GetItemValue methods of the IAppletItemManager interface.
        ///             The implementation of NotifyChanged is optional.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications that arrive before SetAppletItemManagRef are rejected instead of
            // dereferencing null.
            if (_objSvItems == null)
                return DRAVEVIO.DTM500.Library.ViewResult.VR_Failure;

            // A handle this view did not register maps to no item and is reported as failure.
            DRAVEVIO.DTM500.Library.DTGSVItem tempItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (tempItem == null)
                return DRAVEVIO.DTM500.Library.ViewResult.VR_Failure;



            // Only three item names change state here. Service_Password and any other name fall
            // through, and the method still returns success.
            switch (tempItem.ItemName)
            {
                case "Coordinator_operatingMode":
                    // Reads the value with the same bool flag used when the item was registered
                    // and parses it with the frame culture. A negative or non-numeric value makes
                    // Convert throw out of this method.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objSvItems.GetItemCurrentValue("Coordinator_operatingMode", true),
                                                                 AlwaysView.CurrentFrameCulture.NumberFormat);
                    // BeginInvoke followed immediately by EndInvoke blocks the calling thread
                    // until ApplyRules has run on the UI thread. The cached field and the control
                    // states therefore agree by the time this method returns.
                    if (InvokeRequired)
                    {
                        IAsyncResult result = BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyRules));
                        EndInvoke(result);
                    }
                    else
                        ApplyRules();
                    break;

                case "Coordinator_converterType":
                    // Same read-then-apply pattern as the operating-mode case, with false as the
                    // read flag.
                    _coordinatorConverterType = Convert.ToUInt32(_objSvItems.GetItemCurrentValue("Coordinator_converterType", false),
                                                                 AlwaysView.CurrentFrameCulture.NumberFormat);

                    if (InvokeRequired)
                    {
                        IAsyncResult result = BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyRules));
                        EndInvoke(result);
                    }
                    else
                        ApplyRules();

                    break;

                case "SVMeasurement_KLinearisation":
                    // Any change to the point count also rebuilds the WriteKFactors item list
                    // through ApplyRules.
                    _kLinearisation = Convert.ToUInt32(_objSvItems.GetItemCurrentValue("SVMeasurement_KLinearisation", false),
                                                       AlwaysView.CurrentFrameCulture.NumberFormat);
                    if (InvokeRequired)
                    {
                        IAsyncResult result = BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyRules));
                        EndInvoke(result);
                    }
                    else
                        ApplyRules();
                    break;
            }

            // Success is returned both for handled items and for ignored ones.
            return DRAVEVIO.DTM500.Library.ViewResult.VR_Success;
        }

        #endregion NotifyChanged

        #region IView.SetAppletItemManagRef

        /// <summary>
        /// This method provides a reference to the implementation of the IAppletItemManager interface,
        ///             which can be used for exchanging data with the Base DTM or between applets.
        ///             This interface provides visibility to the limited functionality of the base
        ///             DTM in order to view user settings and information about DD data.
        ///             The stack will call SetAppletItemManagRef. The Query method will use the
        ///             parameter to perform the PutItemValue and GetItemValue methods.
        ///             If no data is exchanged, member functions should return S_OK or TRUE
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // A new wrapper replaces any earlier one on each call. Items registered through a
            // previous wrapper are not carried over.
            _objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            _objAppManager = clsAppletItemManager;
            // A failed registration is only logged and setup continues. The item then never
            // reaches NotifyChanged, and its cached field keeps its old value.
            if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.dtint32, "Coordinator_operatingMode", true, DRAVEVIO.DTM500.Library.DTGSVItemType.stSimulation) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }

            if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.dtint32, "Coordinator_converterType", false, DRAVEVIO.DTM500.Library.DTGSVItemType.stSimulation) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }

            if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.dtint32, "SVMeasurement_KLinearisation", false, DRAVEVIO.DTM500.Library.DTGSVItemType.stSimulation) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object SVMeasurement_KLinearisation");
            }

            // Registered as a byte-array item. EnableDisableControls writes an empty string to it
            // on every call.
            if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.dtvaray_8uint8, "Service_Password", false, DRAVEVIO.DTM500.Library.DTGSVItemType.stSimulation) == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("VT5 Modbus", "Failed to Register SVD Object SVMeasurement_KLinearisation");
            }

            // Each call to this method adds one more subscription per event. CleanUp removes one
            // per call.
            AlwaysView.OnServiceModeEnabled += new EventHandler<CustomEventArgs>(AlwaysView_OnServiceModeEnabled);

            AlwaysView.OnInternalRTDEnabled += new EventHandler<CustomEventArgs>(AlwaysView_OnInternalRTDEnabled);

            // Unlike NotifyChanged, this posts without EndInvoke, so off the UI thread the hiding
            // may happen after this method has returned. Passing 0 starts the view with the
            // service-only controls hidden.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                                                {
                                                    EnableDisableControls(0);
                                                });
            }
            else
            {
                EnableDisableControls(0);
            }
         
            return DRAVEVIO.DTM500.Library.ViewResult.VR_Success;
        }


        /// <summary>
        /// Raised by AlwaysView. The event value passes through unchanged to EnableRTD.
        /// </summary>
        void AlwaysView_OnInternalRTDEnabled(object sender, CustomEventArgs e)
        {
            EnableRTD(e.GetValue);
        }


        /// <summary>
        /// Only a value of exactly 1 enables the internal RTD combo. Every other value, including 0
        /// and 2, disables it.
        /// </summary>
        private void EnableRTD(int getValue)
        {

            cmbInternalRTD.Enabled = getValue == 1 ? true : false;
            
        }

        #endregion

        #region IView.Show
        /// <summary>
        /// Showing the view needs no work here. Control state comes from notifications and events.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VR_Success;
        }

        #endregion

        /// <summary>
        /// Starts the "SetSevicePassword" sequence by that exact name. Every sequence started in
        /// this control passes true as the second argument.
        /// </summary>
        void BtnValidatePassword1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("SetSevicePassword", true);  
        }

        /// <summary>
        /// Runs on the UI thread and sets control state from the three cached fields. For example,
        /// _kLinearisation = 3 disables both average boxes, enables pairs 1 to 3 in both sets and
        /// disables pairs 4 to 8. Any value of 8 or more enables all eight pairs. With
        /// _coordinatorOperatingMode = 2, the liquid group is enabled and the gas/steam group
        /// disabled.
        /// </summary>
        private void ApplyRules()
        {
            txtKAverage1.Enabled = (_kLinearisation == 0);
            txtKAverage2.Enabled = (_kLinearisation == 0);

            txtFrequency11.Enabled = _kLinearisation >= 1;
            txtKFactor11.Enabled = _kLinearisation >= 1;
            txtFrequency12.Enabled = _kLinearisation >= 1;
            txtKFactor12.Enabled = _kLinearisation >= 1;

            txtFrequency21.Enabled = _kLinearisation >= 2;
            txtKFactor21.Enabled = _kLinearisation >= 2;
            txtFrequency22.Enabled = _kLinearisation >= 2;
            txtKFactor22.Enabled = _kLinearisation >= 2;

            txtFrequency31.Enabled = _kLinearisation >= 3;
            txtKFactor31.Enabled = _kLinearisation >= 3;
            txtFrequency32.Enabled = _kLinearisation >= 3;
            txtKFactor32.Enabled = _kLinearisation >= 3;

            txtFrequency41.Enabled = _kLinearisation >= 4;
            txtKFactor41.Enabled = _kLinearisation >= 4;
            txtFrequency42.Enabled = _kLinearisation >= 4;
            txtKFactor42.Enabled = _kLinearisation >= 4;

            txtFrequency51.Enabled = _kLinearisation >= 5;
            txtKFactor51.Enabled = _kLinearisation >= 5;
            txtFrequency52.Enabled = _kLinearisation >= 5;
            txtKFactor52.Enabled = _kLinearisation >= 5;

            txtFrequency61.Enabled = _kLinearisation >= 6;
            txtKFactor61.Enabled = _kLinearisation >= 6;
            txtFrequency62.Enabled = _kLinearisation >= 6;
            txtKFactor62.Enabled = _kLinearisation >= 6;

            txtFrequency71.Enabled = _kLinearisation >= 7;
            txtKFactor71.Enabled = _kLinearisation >= 7;
            txtFrequency72.Enabled = _kLinearisation >= 7;
            txtKFactor72.Enabled = _kLinearisation >= 7;

            txtFrequency81.Enabled = _kLinearisation >= 8;
            txtKFactor81.Enabled = _kLinearisation >= 8;
            txtFrequency82.Enabled = _kLinearisation >= 8;
            txtKFactor82.Enabled = _kLinearisation >= 8;

            // The two tests split the unsigned range with no gap or overlap, so exactly one of the
            // two groups is enabled.
            grpLiquid1.Enabled = (_coordinatorOperatingMode <= 3);
            grpGasSteam1.Enabled = (_coordinatorOperatingMode >= 4);
            cmbMeterSize4.Visible = (_coordinatorConverterType == 1);
            cmbMeterSize5.Visible = (_coordinatorConverterType == 0);
            // Rebuilding here keeps the list that BtnWriteKtoDevice1Click will write in step with
            // the latest mode and point count.
            SetKfactorSequence();
        }

        /// <summary>
        /// Replaces every record of the "WriteKFactors" sequence. If reading the records fails, the
        /// sequence is left untouched. If removing them fails, it returns before adding anything,
        /// so the old records stay.
        /// </summary>
        private void SetKfactorSequence()
        {
            DRAVEVIO.DTM500.Library.ISequence sequence = _objAppManager.GetISequenceInstance;
            List<string> list;
            DRAVEVIO.DTM500.Library.RecSeqStatus status = sequence.GetAllRecordsOfSequence("WriteKFactors", out list);
            if (status == DRAVEVIO.DTM500.Library.RecSeqStatus.RS_SUCCESS)
            {
                status = sequence.RemoveRecordsOfSequence("WriteKFactors", list);
                if (status != DRAVEVIO.DTM500.Library.RecSeqStatus.RS_SUCCESS)
                {
                    return;
                }

                // The list always starts with the linearisation item and adds at most one
                // frequency/K pair. For example, mode 5 with _kLinearisation = 2 gives
                // KLinearisation_1714_1, KGasFreq_1751_2 and KGas_1767_2.
                List<string> newItems = new List<string>();
                newItems.Add("KLinearisation_1714_1");
              
                // Uses the same split as ApplyRules. Since the field is unsigned, the else-if
                // below runs whenever this test fails.
                if (_coordinatorOperatingMode <= 3) // not for Gas /steam mode
                {
                    // A value above 8 matches no case, so only the linearisation item is written.
                    switch (_kLinearisation)
                    {
                        // A count of 0 writes the average K item instead of any frequency/K pair.
                        case 0: newItems.Add("KAverageLiquid_1715_2");
                            break;
                        case 1: newItems.Add("KLiquidFreq_1719_1");
                                newItems.Add("KLiquid_1735_1");
                            break;
                        case 2: newItems.Add("KLiquidFreq_1719_2");
                                newItems.Add("KLiquid_1735_2");
                            break;
                        case 3: newItems.Add("KLiquidFreq_1719_3");
                                newItems.Add("KLiquid_1735_3");
                            break;
                        case 4: newItems.Add("KLiquidFreq_1719_4");
                                newItems.Add("KLiquid_1735_4");
                            break;
                        case 5: newItems.Add("KLiquidFreq_1719_5");
                                newItems.Add("KLiquid_1735_5");
                            break;
                        case 6: newItems.Add("KLiquidFreq_1719_6");
                                newItems.Add("KLiquid_1735_6");
                            break;
                        case 7: newItems.Add("KLiquidFreq_1719_7");
                                newItems.Add("KLiquid_1735_7");
                            break;
                        // The eighth point uses the _16 item names rather than _8.
                        case 8: newItems.Add("KLiquidFreq_1719_16");
                                newItems.Add("KLiquid_1735_16");
                            break;
                        
                    }
                }
                else if (_coordinatorOperatingMode >= 4)// not for liquid mode
                {
                    // Same mapping as the liquid switch, using the gas item names.
                    switch (_kLinearisation)
                    {
                        case 0: newItems.Add("KAverageGas_1717_2");
                            break;
                        case 1: newItems.Add("KGasFreq_1751_1");
                                newItems.Add("KGas_1767_1");
                            break;
                        case 2: newItems.Add("KGasFreq_1751_2");
                            newItems.Add("KGas_1767_2");
                            break;
                        case 3: newItems.Add("KGasFreq_1751_3");
                            newItems.Add("KGas_1767_3");
                            break;
                        case 4: newItems.Add("KGasFreq_1751_4");
                            newItems.Add("KGas_1767_4");
                            break;
                        case 5: newItems.Add("KGasFreq_1751_5");
                            newItems.Add("KGas_1767_5");
                            break;
                        case 6: newItems.Add("KGasFreq_1751_6");
                            newItems.Add("KGas_1767_6");
                            break;
                        case 7: newItems.Add("KGasFreq_1751_7");
                            newItems.Add("KGas_1767_7");
                            break;
                        case 8: newItems.Add("KGasFreq_1751_16");
                            newItems.Add("KGas_1767_16");
                            break;

                    }
                }
                // Adds the records as PEER, whichever mode branch ran.
                sequence.AddRecordsToSequence("WriteKFactors", newItems,DRAVEVIO.DTM500.Library.SequenceType.PEER);
            }
        }

        /// <summary>
        /// Marshals to the UI thread and waits for it, like NotifyChanged does.
        /// </summary>
        private void AlwaysView_OnServiceModeEnabled(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke((MethodInvoker)delegate
                                                                   {
                                                                       EnableDisableControls(e.GetValue);
                                                                   }));
            }
            else
            {
                EnableDisableControls(e.GetValue);
            }            
        }

        /// <summary>
        /// A value of 1 shows all service-only groups, combos and buttons, and any other value
        /// hides them. Liquid and gas groups are both made visible together, while ApplyRules
        /// decides which one is enabled. _objSvItems is already set whenever this is reached
        /// through SetAppletItemManagRef or the subscribed handler.
        /// </summary>
        private void EnableDisableControls(int val)
        {
            // Writes an empty string to Service_Password on every call, whether the controls are
            // being shown or hidden.
            _objSvItems.PutItemValue("Service_Password", string.Empty);
            if (val == 1)
            {
                grpChangeSensorDetails1.Visible = true;
                grpChangeTransmitterDetails1.Visible = true;
                grpGeneral1.Visible = true;
                grpFunctionActivate1.Visible = true;
                grpGasSteam1.Visible = true;
                grpLiquid1.Visible = true;
                cmbCalibatiaonStatus1.Visible = true;
                txtQMaxDN4.Visible = true;
                cmbForceReplace1.Visible = true;
                btnWriteMaxDNValuetoDevice1.Visible = true;
                btnWriteStatusToDeivce1.Visible = true;
                btnForceReplace.Visible = true;
            }
            else
            {
                grpChangeSensorDetails1.Visible = false;
                grpChangeTransmitterDetails1.Visible = false;
                grpGeneral1.Visible = false;
                grpFunctionActivate1.Visible = false;
                grpGasSteam1.Visible = false;
                grpLiquid1.Visible = false;
                cmbCalibatiaonStatus1.Visible = false;
                txtQMaxDN4.Visible = false;
                cmbForceReplace1.Visible = false;
                btnWriteMaxDNValuetoDevice1.Visible = false;
                btnWriteStatusToDeivce1.Visible = false;
                btnForceReplace.Visible = false;
            }          
        }

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares target and
        /// method. It must be called while AlwaysView is still assigned.
        /// </summary>
        internal void CleanUp()
        {
            AlwaysView.OnServiceModeEnabled -= new EventHandler<CustomEventArgs>(AlwaysView_OnServiceModeEnabled);
            AlwaysView.OnInternalRTDEnabled -= new EventHandler<CustomEventArgs>(AlwaysView_OnInternalRTDEnabled); 
        }

        /// <summary>
        /// Starts "WriteCalibrationStatus" on the host.
        /// </summary>
        void BtnWriteStatusToDeivce1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteCalibrationStatus", true);  
        }

        /// <summary>
        /// Starts "WriteMaxDn" on the host.
        /// </summary>
        void BtnWriteMaxDnValuetoDevice1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteMaxDn", true); 
        }

        /// <summary>
        /// Starts "WriteForceReplace", not an RTD sequence, despite the generic handler name.
        /// </summary>
        void btnButton1_Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteForceReplace", true); 
        }

        /// <summary>
        /// Writes whatever items SetKfactorSequence last put in "WriteKFactors". Before the first
        /// rebuild, that is whatever records the sequence already held.
        /// </summary>
        void BtnWriteKtoDevice1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteKFactors", true);
        }

        /// <summary>
        /// Starts "WriteRTDPassword". btnActivateRTD1_Click starts the same sequence.
        /// </summary>
        private void BtnActivateRtd1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteRTDPassword", true);               
        }

        /// <summary>
        /// Starts "WriteEnergyPassword" on the host.
        /// </summary>
        void BtnActivateEnergyMode1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteEnergyPassword", true);
        }

        /// <summary>
        /// Starts "WriteTransDetails" on the host.
        /// </summary>
        void BtnChangeTransmitterDetails1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteTransDetails", true);            
        }

        /// <summary>
        /// Starts "WriteSensorDetails" on the host.
        /// </summary>
        void BtnChangeSensorDetails1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteSensorDetails", true);
        }

        /// <summary>
        /// Starts the same "WriteRTDPassword" sequence as BtnActivateRtd1Click.
        /// </summary>
        private void btnActivateRTD1_Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteRTDPassword", true);
        }

        /// <summary>
        /// Starts "WriteRTDType", unlike btnButton1_Click, which starts the force-replace sequence.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            AlwaysView.StartSequence("WriteRTDType", true); 
        }

        /// <summary>
        /// Disposes the components container only for explicit disposal. AlwaysView handlers are
        /// not detached here, so CleanUp still has to be called for that.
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
