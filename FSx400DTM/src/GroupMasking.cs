using System;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM
{
    public partial class GroupMasking : UserControl, IView
    {
        /// <summary>
        /// SetRules runs only after a mode notification, so until then the temperature combos keep
        /// their designer visibility.
        /// </summary>
        uint _coordinatorOperatingMode;
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo((int)LangIds.en);

        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Constructor
        /// </summary>
        public GroupMasking()
        {
            InitializeComponent();
        }

        #region IView methods
        /// <summary>
        /// Destroys the instance of View.
        /// </summary>
        /// <returns>Result of the destroy operation</returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the View.
        /// </summary>
        /// <returns>Result of the hide operation</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Event called whenever SVD changes.
        /// </summary>
        /// <param name="lAppletItemHandle">Item handle to SVD object.</param>
        /// <param name="bShadowValue">Shadow value or not.</param>
        /// <param name="lStateInfo">Fault type</param>
        /// <param name="lUserlong">Value that is passed by device driver</param>
        /// <returns>Result of the status</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objDtgItem;

            // Any notification with the NOTIFYOK bit set is ignored here; only the rest reach the
            // item lookup.
            if ((lStateInfo & (int)DTGSVItemState.NOTIFYOK) > 0)
                return ViewResult.OK;

            objDtgItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // An unknown handle or an unnamed item is ignored.
            if (objDtgItem == null || objDtgItem.ItemName == null)
                return ViewResult.OK;

            switch (objDtgItem.ItemName)
            {
                case "Coordinator_operatingMode":
                    // Converting with the English number format keeps the result independent of
                    // the user's regional settings.
                    _coordinatorOperatingMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Coordinator_operatingMode"), ObjCurrentCulture.NumberFormat);
                    // Notifications may arrive off the UI thread, and control visibility must be
                    // changed on the thread that owns the control, so SetRules is marshalled there
                    // when needed.
                    if (this.InvokeRequired)
                        BeginInvoke((MethodInvoker)SetRules);
                    else
                        SetRules();
                    break;

                default:
                    break;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Sets the references to the DTM500 framework.
        /// </summary>
        /// <param name="lViewHandle">ViewHandle to the current View.</param>
        /// <param name="clsAppletItemManager">IAppletItemManager object.</param>
        /// <returns>
        /// Result of the function.
        /// </returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // This must run before NotifyChanged, which reads _objDtgItems without a null check.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // A failed registration is only logged and the view still reports OK; the temperature
            // combos then never react to the operating mode.
            if (_objDtgItems.Register(DataTypeId.DT_UINT32, "Coordinator_operatingMode", false, DTGSVItemType.BUTTON_TRIGGER) == null)
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object Coordinator_operatingMode");

            if (_objDtgItems.Register(DataTypeId.DT_FLOAT, "DUMMY", false, DTGSVItemType.BUTTON_TRIGGER) == null)
                DebugTrace.LogError("FSx400 Modbus", "Failed to Register SVD Object DUMMY");


            return ViewResult.OK;
        }

        /// <summary>
        /// Shows the View.
        /// </summary>
        /// <returns>Result of the show operation.</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        private void SetRules()
        {
            // Only the listed modes show the sensor-temperature alarm combos; any other value,
            // including an unlisted one, hides both.
            if (this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_Line ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_CrossCor ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_CrossCorDual ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_Generic ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_GenericDual ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_Gas ||
                this._coordinatorOperatingMode == (uint)CoordinatorOperatingModeInfo.OperatingMode_GasDual)
            {
                this.cmbMinSensorTemperatureAlarm1.Visible = true;
                this.cmbMaxSensorTemperatureAlarm1.Visible = true;
            }
            else
            {
                this.cmbMinSensorTemperatureAlarm1.Visible = false;
                this.cmbMaxSensorTemperatureAlarm1.Visible = false;
            }
        }
    }
}
