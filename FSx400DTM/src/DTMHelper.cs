namespace FSx400DTM
{
    using System;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using FSx400SAV;
    using Telerik.WinControls.UI;

    /// <summary>
    /// Helpers shared by the windows of the DTM: item access, header bar and tree layout, data
    /// source switch, closing and error handling. The state is static, so the Parameterize window
    /// initialised last is the one it serves.
    /// </summary>
    public static class DTMHelper
    {
        private const string ComponentName = "DTMHelper";

        /// <summary>
        /// Value of "&amp;&amp;private_Fdt&amp;&amp;Operation" that asks the frame for its About box.
        /// </summary>
        private const int OperationAbout = 1;

        /// <summary>
        /// The page ids of the Parameterize tree, in node order. SetRules enables nodes 4 and 5 by
        /// operating mode, so the AGA/GERG and gas compress factor pages must stay at those places.
        /// </summary>
        private static readonly string[] Pages = { "Overview", "DeviceSetup", "I/O Settings", "Totalizer", "AGA/GERG Calculation", "Gas Compress Factor", "Sensor", "Transmitter", "Display Setting", "Communication", "Factory set up", "SimulationView", "MASKING" };

        private static string[] _pageTexts = Pages;

        internal static DTGSVItems objSvItems;

        public static IAlwaysView ObjAlwaysView { get; set; }

        public static IDlg ObjDlg { private get; set; }

        public static DTGSVItems ObjSvItems
        {
            set { objSvItems = value; }
        }

        public static IAppletItemManager AppletItemManager { private get; set; }

        #region Item access

        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            return VT5Helper.GetFloatObjectValue(objectName, shadow);
        }

        public static int GetUIntObjectValue(string objectName, bool shadow)
        {
            return VT5Helper.GetUIntObjectValue(objectName, shadow);
        }

        public static int GetIntObjectValue(string objectName, bool shadow)
        {
            return VT5Helper.GetUIntObjectValue(objectName, shadow);
        }

        /// <summary>
        /// Reads an item as text; empty when the item is unknown.
        /// </summary>
        public static string GetStringObjectValue(string objectName, bool shadow)
        {
            string value = string.Empty;
            int handle;
            IAppletItemManager manager = VT5Helper.AlwaysView.GetIAppletItemManager;
            if (manager.GetItemHandle(objectName, out handle) == GeneralCodes.C_OK)
            {
                manager.fncGetAsString(handle, ref value, shadow);
            }

            return value;
        }

        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            VT5Helper.UpdateFloatSVDObject(objectName, value);
        }

        #endregion

        #region Parameterize window

        /// <summary>
        /// Shows only the header bar buttons that the Parameterize window uses.
        /// </summary>
        public static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.VisibleButtonNew = false;
            headerBar.VisibleButtonLoadFromDatabase = false;
            headerBar.VisibleButtonSaveToDatabase = false;
            headerBar.VisibleButtonObserve = false;
            headerBar.VisibleButtonTrend = false;
            headerBar.VisibleButtonDiagnosis = false;
            headerBar.VisibleButtonSimulation = false;
            headerBar.VisibleButtonCalibration = false;
            headerBar.VisibleButtonAdjustSetValue = false;
            headerBar.VisibleButtonDevReset = false;
            headerBar.VisibleButtonOptions = false;
            headerBar.CheckNavigationButton = true;
            headerBar.CheckIdentificationButton = true;
        }

        /// <summary>
        /// Loads the texts of the tree nodes in the frame language.
        /// </summary>
        public static void LoadResourceStrings(ref string paraOverview, IAlwaysView alwaysView)
        {
            _pageTexts = Array.ConvertAll(Pages, alwaysView.LoadResString);
            paraOverview = _pageTexts[0];
        }

        /// <summary>
        /// Builds the navigation tree: a root named after the component with one node per page,
        /// whose Tag is the page id.
        /// </summary>
        public static void MakeTree(ref RadTreeView tree, string componentName)
        {
            var root = new RadTreeNode(componentName) { Tag = componentName };
            for (int i = 0; i < Pages.Length; i++)
            {
                root.Nodes.Add(new RadTreeNode(_pageTexts[i]) { Tag = Pages[i] });
            }

            tree.Nodes.Add(root);
        }

        public static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            bool show = headerBar.NavigationToolStripMenuItem.Checked;
            headerBar.CheckNavigationButton = show;
            splitContainer.Panel1Collapsed = !show;
        }

        public static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// Shows the tool bar and the identification line as the View menu has them checked.
        /// </summary>
        public static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            bool toolBar = headerBar.ToolBarToolStripMenuItem.Checked;
            bool identification = headerBar.IdentficationToolStripMenuItem.Checked;
            if (toolBar && identification)
            {
                headerBar.ShowMenuAndIdent = false;
            }
            else if (toolBar)
            {
                headerBar.ShowMenuAndTool = true;
            }
            else if (identification)
            {
                headerBar.ShowMenuAndIdent = true;
            }
            else
            {
                headerBar.ShowOnlyMenuBar = true;
            }
        }

        /// <summary>
        /// Inside the frame's MDI window the frame shows menus and status itself.
        /// </summary>
        public static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            headerBar.ShowOnlyToolBar = true;
            statusBar.Visible = false;
        }

        public static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            headerBar.EnableToDeviceButton = connected;
            headerBar.EnableFromDeviceButton = connected;
        }

        public static void SetDatasourceButton(bool isDevice, out DTGHeaderBar headerBarOut, DTGHeaderBar headerBar)
        {
            headerBar.CheckDevice = isDevice;
            headerBar.CheckDataBase = !isDevice;
            headerBarOut = headerBar;
        }

        #endregion

        #region Data source

        /// <summary>
        /// Makes the database the data source of the window.
        /// </summary>
        public static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            if (Math.Abs(dataSet - (int)DataSource.DATABASE) < double.Epsilon)
            {
                return;
            }

            SwitchDataSource(svItems, dlg, headerBar, DataSource.DATABASE, ref dataSet);
        }

        /// <summary>
        /// Loads the data set from the device and makes the device the data source of the window.
        /// </summary>
        public static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            if (Math.Abs(dataSet - (int)DataSource.DEVICE) < double.Epsilon || svItems.LoadFromDevice(string.Empty) != GeneralCodes.OK)
            {
                return;
            }

            SwitchDataSource(svItems, dlg, headerBar, DataSource.DEVICE, ref dataSet);
        }

        private static void SwitchDataSource(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, DataSource source, ref double dataSet)
        {
            if (svItems.PutItemValue("&&private&&CurrentSource", (double)source) != GeneralCodes.OK)
            {
                dlg.DTGErrorMsg(ComponentName, SeverityLevel.BLOCKING, "Failure in changing data-source to " + source);
                return;
            }

            dataSet = (double)source;
            SetDatasourceButton(source == DataSource.DEVICE, out headerBar, headerBar);
        }

        #endregion

        #region Print, About, close

        /// <summary>
        /// Hands the frame the print request of the window through "&amp;&amp;private&amp;&amp;PRINT_FILE".
        /// </summary>
        public static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            int handle;
            if (appletItemManager.GetItemHandle("&&private&&PRINT_FILE", out handle) == GeneralCodes.OK)
            {
                appletItemManager.fncPutValueAsString(handle, "FSx400DTM.Parameterize");
            }
        }

        /// <summary>
        /// Asks the frame for its About box through the FDT private items of the calling window.
        /// </summary>
        public static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg, ref int invokeIdHandle, ref string invokeId, string controlName, ref int activeXViewNameHandle, ref int operationHandle)
        {
            if (appletItemManager.GetItemHandle("&&private_Fdt&&InvokeId", out invokeIdHandle) != GeneralCodes.OK
                || appletItemManager.GetItemHandle("&&private_Fdt&&ActiveXViewName", out activeXViewNameHandle) != GeneralCodes.OK
                || appletItemManager.GetItemHandle("&&private_Fdt&&Operation", out operationHandle) != GeneralCodes.OK)
            {
                dlg.DTGErrorMsg(ComponentName, SeverityLevel.GL_SEVERITY_ERROR, "The About box is not available");
                return;
            }

            appletItemManager.fncPutValueAsString(invokeIdHandle, invokeId);
            appletItemManager.fncPutValueAsString(activeXViewNameHandle, controlName);
            appletItemManager.fncPutUIntValue(operationHandle, OperationAbout);
        }

        public static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Asks whether invalid entries shall be discarded; after discarding, the window closes
        /// unless the caller is Apply.
        /// </summary>
        public static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler, DTGSVItems svItems, string invokeId, EnumCaller caller, ref bool dontSave)
        {
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, alwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0L) != DialogResult.Yes)
            {
                return;
            }

            itemHandler.DiscardDataChanges();
            if (caller != EnumCaller.Apply)
            {
                dontSave = true;
                svItems.CloseActivex(invokeId);
            }
        }

        /// <summary>
        /// Reports an error that the window cannot handle and closes the window.
        /// </summary>
        public static void CloseOnError(DTGSVItems svItems, Exception exception, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            CloseOnError(svItems, exception, dlg, alwaysView, invokeId, null);
        }

        public static void CloseOnError(DTGSVItems svItems, Exception exception, IDlg dlg, IAlwaysView alwaysView, string invokeId, string resourceKey)
        {
            string text = resourceKey == null || alwaysView == null ? exception.Message : alwaysView.LoadResString(resourceKey);
            DebugTrace.LogError(ComponentName, exception.ToString());
            (dlg ?? Dlg.GetInstance).DTGErrorMsg(ComponentName, SeverityLevel.Critical, text);
            if (svItems != null)
            {
                svItems.CloseActivex(invokeId);
            }
        }

        #endregion
    }
}
