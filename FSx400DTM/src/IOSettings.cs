/*
 * Provides a WinForms control that lays out I/O settings fields from two device parameters and
 * keeps their range tooltips current. After AlwaysView is set, SetAppletItemManagRef registers
 * three items through a DTGSVItems wrapper, fills the range tooltips and subscribes to unit-change
 * events. NotifyChanged caches the latest operating-mode and output-mode values and rebuilds the
 * layout on the UI thread through SetRules. SetRules uses the operating mode to choose which range
 * rows go in the table panel and the output mode to choose which output fields are visible.
 * Destroy removes the event subscription.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;

namespace FSx400DTM
{
    public partial class IOSettings : UserControl, IView
    {
        #region Private Members
        private IAlwaysView _alwaysView;
        /// <summary>
        /// A fixed culture is used so that converting item values to numbers does not depend on the
        /// machine's regional settings.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// Stays 0 until NotifyChanged sees this item change, and 0 falls into the default branch
        /// of AddControlsToLayoutPnel.
        /// </summary>
        private uint _coordinatorOperatingMode;
        /// <summary>
        /// Only the values 1, 2 and 3 show an output field in SetRules; any other value hides all
        /// five of them.
        /// </summary>
        private uint _digitalOutputOutputMode;

        /// <summary>
        /// Created in SetAppletItemManagRef; NotifyChanged dereferences it, so that method must run
        /// before any notification arrives.
        /// </summary>
        private DTGSVItems _objDtgItems;
        #endregion

        #region Public Members

        /// <summary>
        /// Only builds the designer controls; no items exist until SetAppletItemManagRef runs.
        /// </summary>
        public IOSettings()
        {

            InitializeComponent();
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Write-only; it must be set before SetAppletItemManagRef and Destroy, because both
        /// dereference _alwaysView.
        /// </summary>
        public FSx400SAV.IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        /// <summary>
        /// Detaches the handler attached in SetAppletItemManagRef and returns Success in every
        /// case.
        /// </summary>
        public ViewResult Destroy()
        {
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged -= _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// A notification whose state info has the download bit set returns at once, with no
        /// caching and no layout rebuild. An unknown handle or an item without a name is also
        /// ignored. Any other named item, including DUMMY, still triggers SetRules, even when
        /// neither cached mode changes.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lStateInfo & (int)AsbtractControlItemHandler.StateInfo.STATEINFO_DOWNLOAD) > 0)
                return ViewResult.Success;

            DTGSVItem changedItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (changedItem == null || changedItem.ItemName == null)
                return ViewResult.Success;

            switch (changedItem.ItemName)
            {
                case "Coordinator_operatingMode":
                    // Reads the value back from the wrapper rather than from the notification
                    // arguments, then converts it with the fixed culture.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
                    break;

                case "DigitalOutput_outputMode":
                    _digitalOutputOutputMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("DigitalOutput_outputMode"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            // Notifications may arrive off the UI thread; BeginInvoke queues SetRules without
            // waiting, so this method can return before the layout is rebuilt.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    SetRules();
                });
            }
            else
            {
                SetRules();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Registration failures are only logged, so the method still returns Success. The tooltips
        /// are filled before subscribing, so every handled field has a tooltip before the first
        /// unit change.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A null result from Register marks a failed registration.
            if (_objDtgItems.Register(DataTypeId.Unsigned8, "Coordinator_operatingMode", false, DTGSVItemType.Normal) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");
            }
            if (_objDtgItems.Register(DataTypeId.Unsigned8, "DigitalOutput_outputMode", false, DTGSVItemType.Normal) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DigitalOutput_outputMode");
            }
            // A change to this Boolean item updates neither cached mode, but NotifyChanged still
            // rebuilds the layout from the current values.
            if (_objDtgItems.Register(DataTypeId.Boolean, "DUMMY", false, DTGSVItemType.Normal) == null)
            {
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DUMMY");
            }
            UpdateToolTipsOnLoad();
            _alwaysView.OnValuesUpdatedAfterUnitIsChanged += _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged;
            return ViewResult.Success;
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Clearing the panel first keeps controls from a previous mode out of the new layout.
        /// Example: with output mode 2, the pulse-per-unit and pulse-width fields are shown and the
        /// logic-action and frequency fields are hidden.
        /// </summary>
        private void SetRules()
        {
            tableLayoutPaneliosettings.Controls.Clear();
            AddControlsToLayoutPnel(_coordinatorOperatingMode);
            cmbLogicOutputAction1.Visible = (_digitalOutputOutputMode == 1);
            txtLowerFrequency1.Visible = (_digitalOutputOutputMode == 3);
            txtUpperFrequency1.Visible = (_digitalOutputOutputMode == 3);
            txtPulsePerUnit1.Visible = (_digitalOutputOutputMode == 2);
            txtPulseWidth1.Visible = (_digitalOutputOutputMode == 2);
        }

        /// <summary>
        /// Every branch puts the max-DN field in row 0 and the Qv range in row 1 of column 0, and
        /// most add one or two more range fields in rows 2 and 3. Modes 1 and 5 give the same
        /// layout, as do 2 and 11, and 3 and 12. Any mode with no case, such as 0, 4 or 10, shows
        /// only the two common rows.
        /// </summary>
        private void AddControlsToLayoutPnel(uint mode)
        {
            switch (mode)
            {
                //QVNormal
                case 1:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQnUpperRange1, 0, 2);
                    break;

                //QVPartial
                case 2:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQmUpperRange1, 0, 2);
                    break;

                //QVQmQpns
                case 3:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQmUpperRange1, 0, 2);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQpUpperRange1, 0, 3);
                    break;


                //QVQnns
                case 5:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQnUpperRange1, 0, 2);
                    break;

                //QVQmns
                case 6:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQnUpperRange1, 0, 2);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQmUpperRange1, 0, 3);
                    break;

                //QVQnPns
                case 7:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQnUpperRange1, 0, 2);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQpUpperRange1, 0, 3);
                    break;

                //QVConstrained
                case 8:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtBioGasQvUpperRange1, 0, 2);
                    break;

                //QvpQnp
                case 9:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQnUpperRange1, 0, 2);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtBioGasQnUpperRange1, 0, 3);
                    break;

                // QmMax
                case 11:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQmUpperRange1, 0, 2);
                    break;

                case 12:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQmUpperRange1, 0, 2);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQpUpperRange1, 0, 3);
                    break;

                default:
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQMaxDN1, 0, 0);
                    this.tableLayoutPaneliosettings.Controls.Add(this.txtQvUpperRange1, 0, 1);
                    break;
            }
            // Makes every control now in the panel visible, so a field hidden earlier shows again
            // once it is placed.
            foreach (Control control in tableLayoutPaneliosettings.Controls)
                control.Visible = true;
        }

        /// <summary>
        /// Refreshes the tooltip for the single object named in the event.
        /// </summary>
        void _objAlwaysView_OnValuesUpdatedAfterUnitIsChanged(object sender, UnitsChangeEventArgs e)
        {
            UpdateToolTipsAfterUnitsChange(e.AffectedObjectName);
        }

        /// <summary>
        /// Reads the current limits through DTMHelper under keys built from
        /// "&amp;&amp;CurrentLimitMin&amp;&amp;" or "&amp;&amp;CurrentLimitMax&amp;&amp;" followed
        /// by the object name. Both limits are formatted with the invariant culture, so a point is
        /// always the decimal separator. Example: a min of 0 and a max of 1500.5 give "Min Limit :
        /// 0 ... Max Limit : 1500.5". An unmatched name still reads both limits but changes no
        /// tooltip.
        /// </summary>
        private void UpdateToolTipsAfterUnitsChange(string affectedObjectName)
        {
            string limitMin, limitMax, limitInfo;
            float rangeminValueobj = DTMHelper.GetFloatObjectValue(string.Concat("&&CurrentLimitMin&&", affectedObjectName), false);
            limitMin = rangeminValueobj.ToString(System.Globalization.CultureInfo.InvariantCulture);
            float rangemaxValueobj = DTMHelper.GetFloatObjectValue(string.Concat("&&CurrentLimitMax&&", affectedObjectName), false);
            limitMax = rangemaxValueobj.ToString(System.Globalization.CultureInfo.InvariantCulture);
            limitInfo = "Min Limit : " + limitMin + " ... " + "Max Limit : " + limitMax;
            
            switch (affectedObjectName)
            {
                case "MVMeasurement_QpRangeObj_value_max":
                    txtQpUpperRange1.ToolTipText = limitInfo;
                    break;
                case "MVMeasurement_QmRangeObj_value_max":
                    txtQmUpperRange1.ToolTipText = limitInfo;
                    break;
                case "SVMeasurement_QvRangeObj_value_max":
                    txtQvUpperRange1.ToolTipText = limitInfo;
                    break;
                case "MVMeasurement_QvPartialRangeObj_value_max":
                    txtBioGasQvUpperRange1.ToolTipText = limitInfo;
                    break;
                case "MVMeasurement_QnRangeObj_value_max":
                    txtQnUpperRange1.ToolTipText = limitInfo;
                    break;
                case "MVMeasurement_QnPartialRangeObj_value_max":
                    txtBioGasQnUpperRange1.ToolTipText = limitInfo;
                    break;
                // The pressure and temperature fields get tooltips here, but
                // AddControlsToLayoutPnel never places them in the table panel.
                case "Mapper_dvPressureAlmRangeObj_value_min":
                    txtPressureLowerRange1.ToolTipText = limitInfo;
                    break;
                case "Mapper_dvPressureAlmRangeObj_value_max":
                    txtPressureUpperRange1.ToolTipText = limitInfo;
                    break;
                case "Coordinator_temperatureAlmRange_obj_value_max":
                    txtTemperatureUpperRange1.ToolTipText = limitInfo;
                    break;
                case "Coordinator_temperatureAlmRange_obj_value_min":
                    txtTemperatureLowerRange1.ToolTipText = limitInfo;
                    break;
            }
        }

        /// <summary>
        /// Calls the update once for each of the ten names handled by the switch, so every mapped
        /// field starts with a tooltip and later unit changes only overwrite it.
        /// </summary>
        private void UpdateToolTipsOnLoad()
        {

            UpdateToolTipsAfterUnitsChange("MVMeasurement_QpRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QmRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("SVMeasurement_QvRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QvPartialRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QnRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("MVMeasurement_QnPartialRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("Mapper_dvPressureAlmRangeObj_value_min");
            UpdateToolTipsAfterUnitsChange("Mapper_dvPressureAlmRangeObj_value_max");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperatureAlmRange_obj_value_max");
            UpdateToolTipsAfterUnitsChange("Coordinator_temperatureAlmRange_obj_value_min");

        }




        #endregion Private Methods



    }
}
