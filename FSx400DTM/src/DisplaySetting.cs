using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace FSx400DTM
{
    /// <summary>
    /// Display Setting Applet Class
    /// </summary>
    public partial class DisplaySetting : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DisplaySetting()
            : base()
        {
            InitializeComponent();
        }

       
        #region IView Members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <returns>if failed return ViewResult.Failed </returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The Device Manager will call this function for the applet to hide
        /// the window on top of its window stack.
        /// </summary>
        /// <returns>if failed return ViewResult.Failed</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Device Manager calls this method to inform Applet when there is notification for any
        /// property registered. All the user interactions related to display element should be handled here.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle for the item for which the method called.</param>
        /// <param name="bShadowValue">Shadow Value or primary value </param>
        /// <param name="lStateInfo">Modification State</param>
        /// <param name="lUserlong">The the session context of the event.</param>
        /// <returns>if the value updated in dialog return ViewResult.True else return ViewResult.OK</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications carrying the init state flag are dropped. Show applies the enable
            // states from the current device values instead.
            if( ( lStateInfo & (int)PropertyNotification.VP_STATE_INIT) > 0)
            {
                return ViewResult.OK;
            }
            // _objDtgItems is created in SetAppletItemManagRef, so that call must come before any
            // notification reaches this line.
            DTGSVItem objDTGItem = _objDtgItems.GetItemByHandle( lAppletItemHandle );
            // Unknown handles and items without a name are ignored and still report OK.
            if (objDTGItem == null || objDTGItem.ItemName == null )
            {
                return ViewResult.OK;
            }
            // These case labels must match the names registered in SetAppletItemManagRef character
            // for character. Otherwise the notification falls through and no control is updated.
            switch (objDTGItem.ItemName)
            {
                case "Hmi_displayMode_1":
                    // Notifications may arrive off the UI thread, and control Enabled must be set
                    // on the thread that owns the control. BeginInvoke posts the call without
                    // waiting.
                    if (this.InvokeRequired)
                    {
                        // The handler reads the device value again when it runs, so it applies the
                        // value current at that moment, not at notification time.
                        this.BeginInvoke(new MethodInvoker(DispayMode1Changed));
                    }
                    else
                    {
                        DispayMode1Changed();
                    }

                    break;
                case "Hmi_displayMode_2":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode2Changed));
                    }
                    else
                    {
                        DisplayMode2Changed();
                    }
                    
                    
                    break;
                case "Hmi_displayMode_3":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode3Changed));
                    }
                    else
                    {
                        DisplayMode3Changed();
                    }
                    break;
                case "Hmi_displayMode_4":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode4Changed));
                    }
                    else
                    {
                        DisplayMode4Changed();
                    }

                    break;

            }
            // Every path returns OK, including after a handler has been run or posted.
            return ViewResult.OK;
        }

        /// <summary>
        /// Device Manager calls this method once at the time of initialization. This method is
        /// used to register for the parameter in SAV using DTGSVItems object
        /// </summary>
        /// <param name="lViewHandle">View Handle of the Applet. This should be used on Registering SAV Items and
        /// look up an view methods.</param>
        /// <param name="clsAppletItemManager"> Pointer to the IAppletItemManager Interface to which applet should register
        /// if it intends to use SAV Interface</param>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only the four display-mode items are registered here, so these are the only names
            // NotifyChanged can match.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // A failed registration is only logged and the method still returns OK. That page's
            // line and bar-graph controls then never react to display mode changes.
            if (_objDtgItems.Register(DataTypeId.VT_UINT, "Hmi_displayMode_1", false, DTGSVItemType.SVD_Object) == null)
            {
                DebugTrace.LogError("fsx400 modbus", "Failed to Register SVD Object DISPLAYMODE_1");
            }
            if (_objDtgItems.Register(DataTypeId.VT_UINT, "Hmi_displayMode_2", false, DTGSVItemType.SVD_Object) == null)
            {
                DebugTrace.LogError("fsx400 modbus", "Failed to Register SVD Object DISPLAYMODE_2");
            }
            if (_objDtgItems.Register(DataTypeId.VT_UINT, "Hmi_displayMode_3", false, DTGSVItemType.SVD_Object) == null)
            {
                DebugTrace.LogError("fsx400 modbus", "Failed to Register SVD Object DISPLAYMODE_3");
            }
            if (_objDtgItems.Register(DataTypeId.VT_UINT, "Hmi_displayMode_4", false, DTGSVItemType.SVD_Object) == null)
            {
                DebugTrace.LogError("fsx400 modbus", "Failed to Register SVD Object DISPLAYMODE_4");
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Device Manager calls this function for the applet to show the window on top of its window stack. 
        /// The applet should re-initialize its variables if any.All the initialization routines should be called from here.
        /// </summary>
        /// <returns>if initialization failed ViewResult.Failed else ViewResult.OK </returns>
        public ViewResult Show()
        {
            DispayMode1Changed();
            DisplayMode2Changed();
            DisplayMode3Changed();
            DisplayMode4Changed();
            return ViewResult.OK;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This is called when Display Mode 1 is changed
        /// </summary>
        private void DispayMode1Changed()
        {
            // The mode is read from the device object rather than taken from the notification
            // arguments.
            int displayMode1 = DTMHelper.GetUIntObjectValue("Hmi_displayMode_1", false);

            // On page 1 this switch never touches the first-line control, and there is no case for
            // 0. A value outside 1 to 12 leaves the second and third line controls as they were.
            switch (displayMode1)
            {
                case 9:
                case 10:
                    cmbSencondLine1.Enabled = true;
                    cmbThirdLine1.Enabled = false;
                    break;
                case 11:
                case 12:
                    cmbSencondLine1.Enabled = true;
                    cmbThirdLine1.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    cmbSencondLine1.Enabled = false;
                    cmbThirdLine1.Enabled = false;
                    break;


            }

            // The bar graph is enabled only for modes 4, 6, 8 and 10. Every other value, including
            // 0 and unlisted ones, disables it. For example, mode 10 enables the second line and
            // the bar graph, while mode 12 enables both extra lines but no bar graph.
            switch (displayMode1)
            {
                case 4:
                case 6:
                case 8:
                case 10:
                    cmbBarGraph1.Enabled = true;
                    break;
                default:
                    cmbBarGraph1.Enabled = false;
                    break;


            }


        }

        /// <summary>
        /// Display Mode 2 is changed
        /// </summary>
        private void DisplayMode2Changed()
        {
            int displayMode2 = DTMHelper.GetUIntObjectValue("Hmi_displayMode_2", false);

            // Pages 2 to 4 add mode 0, which disables all three line controls. A value above 12
            // matches no case and leaves all three line controls unchanged.
            switch (displayMode2)
            {
                case 0:
                    cmbFirstLine2.Enabled = false;
                    cmbSencondLine2.Enabled = false;
                    cmbThirdLine2.Enabled = false;
                    break;
                case 9:
                case 10:
                    cmbFirstLine2.Enabled = true;
                    cmbSencondLine2.Enabled = true;
                    cmbThirdLine2.Enabled = false;
                    break;
                case 11:
                case 12:
                    cmbFirstLine2.Enabled = true;
                    cmbSencondLine2.Enabled = true;
                    cmbThirdLine2.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    cmbFirstLine2.Enabled = true;
                    cmbSencondLine2.Enabled = false;
                    cmbThirdLine2.Enabled = false;
                    break;

            }

            // Same bar-graph rule as page 1. For example, mode 0 disables the bar graph along with
            // all the lines, and mode 4 enables the first line and the bar graph only.
            switch (displayMode2)
            {
                case 4:
                case 6:
                case 8:
                case 10:
                    cmbBarGraph2.Enabled = true;
                    break;
                default:
                    cmbBarGraph2.Enabled = false;
                    break;


            }
        }

        /// <summary>
        /// Display Mode 3 is changed
        /// </summary>
        private void DisplayMode3Changed()
        {
            int displayMode3 = DTMHelper.GetUIntObjectValue("Hmi_displayMode_3", false);
            // Same line mapping as page 2. The page-3 controls are held in the group box named
            // grpOperatorPage21.
            switch (displayMode3)
            {
                case 0:
                    cmbFirstLine3.Enabled = false;
                    cmbSencondLine3.Enabled = false;
                    cmbThirdLine3.Enabled = false;
                    break;
                case 9:
                case 10:
                    cmbFirstLine3.Enabled = true;
                    cmbSencondLine3.Enabled = true;
                    cmbThirdLine3.Enabled = false;
                    break;
                case 11:
                case 12:
                    cmbFirstLine3.Enabled = true;
                    cmbSencondLine3.Enabled = true;
                    cmbThirdLine3.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    cmbFirstLine3.Enabled = true;
                    cmbSencondLine3.Enabled = false;
                    cmbThirdLine3.Enabled = false;
                    break;

            }

            switch (displayMode3)
            {
                case 4:
                case 6:
                case 8:
                case 10:
                    cmbBarGraph3.Enabled = true;
                    break;
                default:
                    cmbBarGraph3.Enabled = false;
                    break;


            }
        }

        /// <summary>
        /// Display Mode 4 is changed
        /// </summary>
        private void DisplayMode4Changed()
        {
            int displayMode4 = DTMHelper.GetUIntObjectValue("Hmi_displayMode_4", false);

            // Same line mapping as page 2. The page-4 controls are held in grpOperatorPage41.
            switch (displayMode4)
            {
                case 0:
                    cmbFirstLine4.Enabled = false;
                    cmbSencondLine4.Enabled = false;
                    cmbThirdLine4.Enabled = false;
                    break;
                case 9:
                case 10:
                    cmbFirstLine4.Enabled = true;
                    cmbSencondLine4.Enabled = true;
                    cmbThirdLine4.Enabled = false;
                    break;
                case 11:
                case 12:
                    cmbFirstLine4.Enabled = true;
                    cmbSencondLine4.Enabled = true;
                    cmbThirdLine4.Enabled = true;
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    cmbFirstLine4.Enabled = true;
                    cmbSencondLine4.Enabled = false;
                    cmbThirdLine4.Enabled = false;
                    break;

            }

            switch (displayMode4)
            {
                case 4:
                case 6:
                case 8:
                case 10:
                    cmbBarGraph4.Enabled = true;
                    break;
                default:
                    cmbBarGraph4.Enabled = false;
                    break;


            }

        }

        #endregion
    }
}
