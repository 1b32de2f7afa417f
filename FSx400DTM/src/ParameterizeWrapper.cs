/*
 * Hosts the device parameterization screen as a COM-visible ActiveX user control inside an FDT
 * frame. Init takes the always-view and the applet item manager from the host and registers this
 * control as a view. SetAppletItemManagRef builds the item collection and registers the private
 * items whose changes later arrive through NotifyChanged. Those notifications update the
 * connection state, data source, lock flag and operating mode, and these fields drive the header
 * buttons, the navigation tree and the caption. Clicking a tree node or an overview entry makes
 * the matching child page in pnlControls visible; OK, Apply and Cancel commit or discard edits,
 * may start a download sequence and close. The overview's Print entry collects visible values into
 * a DataTable and shows them as an HTML print preview, and Cleanup unregisters everything once
 * when the control is released or destroyed.
 */
using System;
using System.IO;
using System.Data;
using DRAVEVIO.DTM500.Library;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Drawing;
using Jigfdt.Fdt100;
using FSx400SAV;
using Telerik.WinControls.UI;
using FSx400DTM;
using IView = DRAVEVIO.DTM500.Library.IView;

namespace FSx400DTM
{
    [ComVisible(true)]
    [ProgId("FSx400DTM.Parameterize")]
    [Guid("FF151DEA-92F4-40AC-B30F-BBAFB6AD8F96")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Used as the source name in every log and error call, and compared in RadTreeView1MouseUp
        /// with the text of a tree node to decide whose Tag names the page to show.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";

        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and rebuilt on a
        /// culture change. NotifyChanged uses its NumberFormat to convert the connect, release and
        /// lock values, so a notification for those items that arrives while it is still null
        /// throws and ends in CloseOnError.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo = null;
        /// <summary>
        /// Shared debugger helper; in the shown code it only traces whether the download sequence
        /// started by Apply in SaveChanges1 succeeded.
        /// </summary>
        private global::DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = global::DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// True only while the private connect item reads COMMUNICATIONSTARTED. It enables the
        /// Totalizer tree node and adds the totalizer and system-zero rows to the printout.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True when the current data source equals DataSource.DEVICE; UpdateDisplay uses it to
        /// choose the Online or Offline suffix of the caption, so it reflects the data source
        /// rather than the connection.
        /// </summary>
        private bool _blnDevice;
        /// <summary>
        /// Set by the first Cleanup run so that later calls from PrepareToRelease or IView.Destroy
        /// return at once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// When true, PrepareToRelease closes without asking to save. Cancel, the release
        /// notifications and every closing path set it, and OK and Apply clear it before saving.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Current data source as sent by the CurrentSource item, stored as a double. Every
        /// comparison with a DataSource value uses a tolerance of Double.Epsilon, which for
        /// whole-number values amounts to exact equality; for example 1.0 matches only an enum
        /// member whose value is 1.
        /// </summary>
        private double _dblDataSet;
        /// <summary>
        /// These three handles start at -1 and are passed by reference to the About helper, which
        /// may update them.
        /// </summary>
        int _intFDTActiveXViewNameHdl = -1;
        int _intFDTInvokeIdHdl = -1;

        int _intFDTOperationHdl = -1;
        private int _intHelpIndex;
        /// <summary>
        /// Tree node currently drawn in bold; ShowControl sets it back to regular before bolding
        /// the newly chosen node, so at most one page node is bold at a time.
        /// </summary>
        private RadTreeNode _lastSelectedNode;
        /// <summary>
        /// Source of resource strings, culture, user level, connection state, sequences and events.
        /// Init gets it from the host, and Cleanup sets it to null, so code that runs after Cleanup
        /// must not rely on it.
        /// </summary>
        private FSx400SAV.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Set in Init from the host and again in SetAppletItemManagRef; RegisterChildGUIs uses it
        /// to register each child page as its own view.
        /// </summary>
        private global::DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;
        /// <summary>
        /// Dialog singleton assigned in SetAppletItemManagRef; it shows all save, sync and error
        /// prompts and is cleared by Cleanup.
        /// </summary>
        private global::DRAVEVIO.DTM500.Library.IDlg _objDlg;
        /// <summary>
        /// Created once in the constructor and used by both help paths.
        /// </summary>
        private readonly global::DRAVEVIO.DTM500.Library.IDlgHelp _objHelp;

        /// <summary>
        /// Host callback obtained by casting the IDtm passed to Init. It is used for view
        /// registration, audit trail events and, on database data sets, NormalSequenceRequest.
        /// </summary>
        private global::DRAVEVIO.DTM500.Library.IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// This control seen as IView. It is kept in a field because the host registration calls
        /// take it by reference.
        /// </summary>
        private global::DRAVEVIO.DTM500.Library.IView _objIView;
        /// <summary>
        /// Filled by DTMHelper.LoadResourceStrings during Init.
        /// </summary>
        string _paraOverview = string.Empty;
        /// <summary>
        /// Invoke id received in Init and passed to every close call so the host closes this
        /// instance; it stays null if Init fails before it is stored.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Item collection for this view, created in SetAppletItemManagRef. Cleanup unregisters the
        /// view through it, disposes it and sets it to null.
        /// </summary>
        private DTGSVItems _svItems;
        /// <summary>
        /// Last state read from the private connect item. CheckAccess enables transfer buttons only
        /// when it equals COMMUNICATIONSTARTED.
        /// </summary>
        private ConnectState _connectState;
        /// <summary>
        /// Lock flag from the private locked item. When true, CheckAccess leaves only the Close
        /// button and keeps To Device disabled.
        /// </summary>
        private bool _blnFdtLocked;
        /// <summary>
        /// Operating mode read from the Coordinator_operatingMode item; it stays 0 until that item
        /// notifies. Values 5, 6 and 9 enable tree nodes 4 and 5 in SetRules and add the two
        /// calculation pages to the printout.
        /// </summary>
        private uint _coordinatorOperatingMode;
        /// <summary>
        /// Table that LoadControlValues fills and PrintHTMLPage renders. It is a field so the two
        /// steps, called one after the other by the overview click, work on the same table.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Builds the designer layout, then wires the header bar menu items, help, print, close and
        /// tree events. The navigation panel starts collapsed, and MakeTree opens it later only if
        /// the tree has pages.
        /// </summary>
        public Parameterize()
        {
            InitializeComponent();
            // Moves the hidden item handler out of the tree view, where the designer placed it,
            // onto this control.
            dtgCtrlItemHandler1.Parent = this;

            //EventHandlers for HeaderBar
            this.dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDvcClicked);
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(this.IdentficationToolStripMenuItemClick);
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new System.EventHandler(this.NavigationToolStripMenuItemClick);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItemClick);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new System.EventHandler(this.HelpDTMToolStripMenuItemClick);

            // The help dialog is created before HelpRequested is hooked, so pressing F1 on the
            // control reaches the same handler as the Help menu item.
            _objHelp = new DlgHelp();
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpDTMToolStripMenuItemClick);
            //PMC_NAVIGATION_TREE hide by default 
            this.splitContainer1.Panel1Collapsed = true;

            // The print button and the print menu item share one handler.
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.DtgHeaderBar1PrintButtonClick);
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new System.EventHandler(this.DtgHeaderBar1PrintButtonClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new System.EventHandler(CloseToolStripMenuItemClick);

            // A mouse-up on a tree node is how the user switches pages; see RadTreeView1MouseUp.
            this.radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(RadTreeView1MouseUp);
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
        }

        #region COM Registration

        /// <summary>
        /// Adds the ActiveX entries under the class's CLSID key in HKEY_CLASSES_ROOT: the Control
        /// and category subkeys, MiscStatus, TypeLib and Version. A missing CLSID key makes every
        /// write a no-op. Only SecurityException is caught and logged; other registry errors
        /// propagate to the registration tool.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Traping exception for CA CheckException

            try
            {
                // OpenSubKey with writable true returns null when the CLSID key does not exist
                // yet, which is why each later write is guarded by a null check.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CLSID\" + "{" + type.GUID.ToString() + "}", true);

                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    Microsoft.Win32.RegistryKey miscStatus = key.CreateSubKey("MiscStatus");

                    if (miscStatus != null)
                    {
                        miscStatus.SetValue(string.Empty, "131457");
                    }

                    Microsoft.Win32.RegistryKey typelib = key.CreateSubKey("TypeLib");

                    if (typelib != null)
                    {
                        // The "B" format writes the type library GUID in braces, matching the form
                        // used for the CLSID key.
                        typelib.SetValue(string.Empty, System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo ci = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;

                if (key != null)
                {
                    Microsoft.Win32.RegistryKey version = key.CreateSubKey("Version");
                    if (version != null)
                    {
                        version.SetValue(null, ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));
                    }

                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Unregister the COM version of FDT DTM Base Class
        /// </summary>
        /// <param name="type">Type of Implemented class</param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree in one call. An ArgumentException, raised when the
            // key is already absent, is logged rather than rethrown, so unregistering twice does
            // not fail.
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + "{" + type.GUID.ToString() + "}");
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "no such registry key");
            }
        }

        #endregion COM Registration

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed help context id handed to the host for context help.
            get { return 1049; }
        }

        #endregion

        #region AlwaysView Events

        /// <summary>
        /// Raised by the always-view, possibly off the UI thread. The new culture is stored first,
        /// then the caption is refreshed on the UI thread through BeginInvoke when needed.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.UpdateDisplay));
            }
            else
            {
                UpdateDisplay();
            }
        }

        /// <summary>
        /// Triggers when Navigation ToolStripMenu Item got Checked Event.
        /// Displays the Navigation bar in UI
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguements</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The helper toggles the navigation panel from the menu item state.
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        /// <summary>
        /// Triggers when Identificaton ToolStripMenu Item got Checked Event.
        /// Displays the Identifiction bar in UI
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguements</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The helper toggles the identification area from the menu item state.
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// Triggers when Database button clicked in UI
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguements</param>
        private void OnDBClicked(object sender, System.EventArgs e)
        {
            // _dblDataSet is passed by reference, so the helper can record the newly selected data
            // source directly in this control.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        /// <summary>
        /// Triggers when Device button clicked in UI
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguements</param>
        private void OnDvcClicked(object sender, System.EventArgs e)
        {
            // Same pattern as the database button: the helper receives the data source field by
            // reference.
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }
        #endregion

        #region UIControl Events

        /// <summary>
        /// Triggers when clicked on the print button in HeaderBar button
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguements</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // This path prints through the applet item manager; the overview's Print entry uses
            // the separate LoadControlValues and PrintHTMLPage path.
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        #endregion

        /// <summary>
        /// Triggers when Close menu item in HeaderBar is clicked.
        /// Closes the control.
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Closes this instance through the helper using the stored invoke id; no save check is
            // made here.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            // The Close button appears only when CheckAccess hides OK, Cancel and Apply, so it
            // closes without a save check.
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Triggers when Cancel button clicked 
        /// This Functions will Discard the changes and
        /// Close Control	
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Edits are discarded first and _blnDontSave is then set, so the PrepareToRelease step
            // that follows the close does not ask about saving.
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        /// <summary>
        /// Triggers when ok button clicked 
        /// This Functions will accept the changes and
        /// Close Control
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared so that, if this path leaves the control open, a later
                // release still asks about unsaved data. OK goes through SaveChanges1 with the OK
                // caller, which ends in ConditionalClose.
                this._blnDontSave = false;
                this.SaveChanges1(EnumCaller.OK, "Parameterize_Download");
            }
            catch (NullReferenceException nbe)
            {
                DTMHelper.CloseOnError(this._svItems, nbe, _objDlg, this._objAlwaysView, this._strInvokeID);
            }
        }

        /// <summary>
        /// Triggers when apply button clicked 	
        /// This Functions will apply and save the changes
        /// make on control
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                this._blnDontSave = false;
                // Apply uses SaveChanges rather than SaveChanges1: it commits and may start the
                // download, but never closes the control.
                this.SaveChanges();
            }
            catch (NullReferenceException nbe)
            {
                DTMHelper.CloseOnError(_svItems, nbe, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Triggers when Help button clicked 
        /// This Functions will Pops up the help content file.
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // A missing item collection or always-view raises NullReferenceException here, and
                // the catch turns it into a blocking help error message.
                string strFileName = this._svItems.FetchHelpFileName();
                this._objHelp.ShowHelp(this, System.Convert.ToInt32(_objAlwaysView.GetCountryCode), strFileName);
            }
            catch (NullReferenceException)
            {
                this._objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.BLOCKING, this._objAlwaysView.LoadResString("ERROR_HELP"));
            }
        }

        #region IDtmActiveXControl Members

        /// <summary>
        /// Application Item Manager call Init
        /// when activeX gets loaded.
        /// </summary>
        /// <param name="invokeId">invokeid(guid)</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">Object of FDT-IDTM</param>
        /// <returns>true/false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false when dtm is null, when the host refuses the view registration, when
            // starting the form does not return OK, or when any exception is thrown. The
            // always-view must be assigned before registration because SetAppletItemManagRef
            // dereferences it when the host calls it.
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                // The as cast leaves the callback null when dtm does not implement it;
                // blnQueryIView then stays false and Init returns false.
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnQueryIView = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStartAlwaysViewCallback = this._objFDTManagerRef.FetchStartAlwaysView();
                    // This direct cast throws InvalidCastException on a wrong type, which the
                    // general catch turns into a false return.
                    this._objAlwaysView = (global::FSx400SAV.IAlwaysView)objStartAlwaysViewCallback;
                }

                // DTMHelper is used through its type name, so this and the following assignments
                // set shared static state that the next control initialised through it will
                // overwrite.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                this._objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // The control passes itself by reference, together with the invoke id and the
                    // function call, so the host can register it as a view.
                    blnQueryIView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (blnQueryIView == false)
                {
                    return false;
                }

                this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();
                // The ProgId string matches the class's ProgId attribute; any result other than OK
                // aborts the initialisation.
                GeneralCodes returnCode = this._objAppManager.fncStartFormbyRef(ref _objIView, "FSx400DTM.Parameterize");

                if (returnCode != GeneralCodes.OK)
                {
                    return false;
                }

                // The invoke id is stored only after registration succeeded, so every earlier
                // false return leaves it null.
                this._strInvokeID = invokeId;
                // These values are the ones SetAppletItemManagRef has set by this point; fields
                // not yet set are handed over as null.
                DTMHelper.ObjDlg = this._objDlg;
                DTMHelper.ObjSvItems = this._svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                // Tree building, child registration and access rules touch controls, so they run
                // on the UI thread. With BeginInvoke they run later, and RegisterEvent below then
                // runs before them.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.InvokeRequiredCheckNeededMethods));
                }
                else
                {
                    InvokeRequiredCheckNeededMethods();
                }
                // Subscribing dereferences the always-view; if it is null the
                // NullReferenceException is caught and Init returns false.
                RegisterEvent();

                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Called before the control is released.
        /// Asks whether modified data shall be saved and cleans up.
        /// </summary>
        /// <returns>true</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // A save prompt appears only for valid modified data when no earlier path set
            // _blnDontSave. Yes commits and No discards. Cleanup then runs in every case and the
            // method always returns true.
            DataState changedState = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();

            if (changedState == DataState.VALID_DATA_MODIFIED && !this._blnDontSave)
            {
                DialogResult result = this._objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, this._objAlwaysView.LoadResString("DTM_CHANGED_DATA"), string.Empty, 0L);
                if (result == DialogResult.Yes)
                {
                    this.dtgCtrlItemHandler1.CommitDataChanges();
                }
                else
                {
                    this.dtgCtrlItemHandler1.DiscardDataChanges();
                }
            }

            this.Cleanup();
            return true;
        }

        /// <summary>
        /// Each child page receives the always-view, and the totalizer also the item manager,
        /// before it is registered, so the page already has them at registration time. This needs
        /// _objAppManager and _objAlwaysView, which is why it runs only after Init has fetched
        /// both.
        /// </summary>
        private void RegisterChildGUIs()
        {
            ctrDeviceSetup1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrDeviceSetup1);
            ctrDeviceSetup1.Dock = System.Windows.Forms.DockStyle.Fill;

            _objAppManager.fncRegisterView(displaySetting1);
            displaySetting1.Dock = System.Windows.Forms.DockStyle.Fill;

            ctrIOSettings1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrIOSettings1);
            ctrIOSettings1.Dock = System.Windows.Forms.DockStyle.Fill;

            ctrTotalizer1.AppletItemManager = _objAppManager;
            ctrTotalizer1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrTotalizer1);

            aggergCalculation1.SetAlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(aggergCalculation1);

            gasCompressFactor1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(gasCompressFactor1);

            _objAppManager.fncRegisterView(ctrSensor1);

            factorysetup1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(factorysetup1);

            simulationView1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(simulationView1);

            _objAppManager.fncRegisterView(groupMasking1);
        }

        /// <summary>
        /// Make the Tree View
        /// </summary>
        private void MakeTree()
        {
            // DTMHelper fills the tree. The navigation button stays disabled unless the root has
            // children; in that case the first child is bolded and selected, the panel opens and
            // the tree expands. Index and null errors are caught and ignored, so the tree keeps
            // whatever state it reached.
            try
            {
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;

                // With an empty tree the method returns before any page is shown or the caption is
                // set.
                if (this.radTreeView1.Nodes.Count == 0)
                {
                    return;
                }

                this.radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                this.radTreeView1.Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);

                if (this.radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    this.radTreeView1.Nodes[0].Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
                    this.radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    this.splitContainer1.Panel1Collapsed = false;
                    this.radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    this.splitContainer1.Panel1Collapsed = true;
                }

                // "Overview" is a resource id; ShowControl localises it and matches it against the
                // pages' Tag values.
                ShowControl("Overview");

                //Update the Display in UI
                this.UpdateDisplay();
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Hides every child page so that ShowControl can then make only the matching ones visible.
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control c in this.pnlControls.Controls)
            {
                c.Visible = false;
            }
        }

        /// <summary>
        /// Makes every page visible before the printout is collected. A WinForms control reports
        /// Visible false while a parent is hidden, so without this step the Visible checks in
        /// LoadvaluesforAppId would skip every value on hidden pages.
        /// </summary>
        private void UnHideAllUserControls()
        {
            foreach (Control c in this.pnlControls.Controls)
            {
                c.Visible = true;
            }
        }

        /// <summary>
        /// Sets the Totalizer Node in the Navigation Tree
        /// </summary>
        /// <param name="value">true/false value</param>
        private void SetTotalizerNode(bool value)
        {
            // Matches the root's children by their displayed text against the localized TOTALIZER
            // string, so the check depends on the tree using that same resource text. Only the
            // first match and its direct children are enabled or disabled.
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }

            if (radTreeView1.Nodes[0].Nodes != null)
            {
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text.Equals(this._objAlwaysView.LoadResString("TOTALIZER")))
                    {
                        node.Enabled = value;

                        foreach (RadTreeNode childNode in node.Nodes)
                        {
                            childNode.Enabled = value;
                        }

                        radTreeView1.InvalidateLayout();

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resource id of the page shown last; LoadControlValues passes it back to ShowControl to
        /// restore the page after printing.
        /// </summary>
        string nodeId = string.Empty;
        /// <summary>
        /// Make the control interface of user control
        /// as visible and display it.
        /// </summary>
        /// <param name="controlNameID">Name of the Control</param>
        internal void ShowControl(string controlNameID)
        {
            // The id is a resource key. Pages are matched on the localized text against their Tag,
            // compared in upper case, while tree nodes are matched on the raw id against their
            // Tag. For example "Overview" shows overview1 once its Tag equals the localized text.
            // Pages without a Tag, such as factorysetup1, never match and stay hidden. Null,
            // argument, overflow and format errors close the control through CloseOnError.
            try
            {
                this.nodeId = controlNameID;
                var screenName = _objAlwaysView.LoadResString(controlNameID);
                // All pages are hidden first, so an id that matches no Tag leaves the panel empty.
                HideAllUserControls();

                foreach (Control page in pnlControls.Controls)
                {
                    if (page.Tag != null && page.Tag.ToString().ToUpper() == screenName.ToUpper())
                    {
                        page.Visible = true;
                        page.Dock = DockStyle.Fill;
                    }
                }

                // A node with a null Tag throws NullReferenceException in this loop and closes the
                // control through the catch below.
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().ToUpper().Equals(controlNameID.ToUpper()))
                    {
                        if (_lastSelectedNode != null)
                        {
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        }

                        _lastSelectedNode = node;
                        // The previous node is set back to regular before the new node is recorded
                        // and bolded.
                        BoldNode();

                        if (this.radTreeView1.Nodes.Count > 0)
                        {
                            // Bolds the root again after the node fonts have changed.
                            this.radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                        }

                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }

                this.UpdateDisplay();
            }
            catch (NullReferenceException nbe)
            {
                DTMHelper.CloseOnError(_svItems, nbe, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (ArgumentException e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Makes the TreeView and Updates the UserControl on Display
        /// </summary>
        void InvokeRequiredCheckNeededMethods()
        {
            // The order matters. Child pages are registered before the tree is built, the tree
            // exists before CheckAccess, SetRules and SetTotalizerNode change its nodes and the
            // header, and the control becomes visible only after all of this. SetRules and
            // SetTotalizerNode return at once on an empty tree.
            this.RegisterChildGUIs();
            this.MakeTree();
            this.CheckAccess();
            this.ReSize();
            this.SetRules();

            this.SetTotalizerNode(_blnConnected);
            this.Visible = true;
        }

        private void ReSize()
        {
            // Forces the designer size of 758 x 644 regardless of what the host has set.
            this.Size = new Size(758, 644);
        }

        /// <summary>
        /// Updatation of user interface.
        /// </summary>
        private void UpdateDisplay()
        {
            //display online/ offline
            string temp;
            // The suffix follows the data source; for example a source equal to DEVICE gives the
            // localized PARAMETERIZE text followed by " - " and the localized ONLINE text.
            if (this._blnDevice)
            {
                temp = " - " + this._objAlwaysView.LoadResString("ONLINE");
            }
            else
            {
                temp = " - " + this._objAlwaysView.LoadResString("OFFLINE");
            }

            lblCaption.Text = this._objAlwaysView.LoadResString("PARAMETERIZE") + temp;
        }

        /// <summary>
        /// Check for save the changes made in present display
        /// </summary>
        private void SaveChanges()
        {
            // Used by Apply. When the item handler has already been released, the state stays
            // VALID_DATA_NOT_MODIFIED and nothing happens. Invalid data asks whether to discard
            // and keeps the edits on No. Valid modified data is committed and the download starts
            // only when connected with the device as source. The control is never closed here.
            DataState changedState = DataState.VALID_DATA_NOT_MODIFIED;

            if (this.dtgCtrlItemHandler1 != null)
            {
                changedState = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();
            }

            switch (changedState)
            {
                // discard all changes
                case DataState.DATA_NOT_INVALID:
                    if (this._objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, this._objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0L) == DialogResult.Yes)
                    {
                        if (this.dtgCtrlItemHandler1 != null)
                        {
                            this.dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }

                    break;
                case DataState.VALID_DATA_MODIFIED:
                    {
                        if (this.dtgCtrlItemHandler1 != null)
                        {
                            this.dtgCtrlItemHandler1.CommitDataChanges();
                        }

                        // The sequence starts only when both conditions hold; with a database
                        // source the commit alone is the whole save.
                        if (this._objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (int)DataSource.DEVICE) < Double.Epsilon)
                        {
                            this._objAlwaysView.StartSequence("Parameterize_Download", false);
                        }
                        break;
                    }

                case DataState.VALID_DATA_NOT_MODIFIED:
                case DataState.COHERENCY_VIOLATED:
                    //do nothing
                    break;
            }
        }

        /// <summary>
        /// Check the consistency of data and Do further 
        /// accordingly.
        /// </summary>
        /// <param name="caller">Function caller</param>
        private void SaveChanges1(EnumCaller caller, string sequenceName)
        {
            // The caller decides what a save means. Close_gui asks first, Apply commits and may
            // download without closing, and OK goes through ConditionalClose. Unmodified data and
            // every other state set _blnDontSave and close, except for Apply. Invalid data is
            // handed to DTMHelper, which can change _blnDontSave by reference.
            try
            {
                DataState changedState = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();

                switch (changedState)
                {
                    // discard all changes
                    case DataState.DATA_NOT_INVALID:

                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1, _svItems, _strInvokeID, caller, ref _blnDontSave);

                        break;
                    case DataState.VALID_DATA_MODIFIED:
                        {
                            switch (caller)
                            {
                                case EnumCaller.Close_gui:

                                    // On No the edits are discarded but the control is not closed
                                    // on this branch.
                                    var result = this._objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, this._objAlwaysView.LoadResString("DTM_CHANGED_DATA"), string.Empty, 0L);
                                    if (result == DialogResult.Yes)
                                    {
                                        this.ConditionalClose(caller, sequenceName);
                                    }
                                    else
                                    {
                                        this.dtgCtrlItemHandler1.DiscardDataChanges();
                                    }

                                    break;

                                case EnumCaller.Apply:
                                    this.dtgCtrlItemHandler1.CommitDataChanges();

                                    // With a database source, the committed instance data set is
                                    // compared with the device data set after the commit.
                                    if (Math.Abs(_dblDataSet - (int)DataSource.DATABASE) < Double.Epsilon)
                                    {
                                        _svItems.CompareDeviceAndInstanceDataset();
                                    }

                                    if (this._objAlwaysView.IsConnected && Math.Abs(_dblDataSet - (int)DataSource.DEVICE) < Double.Epsilon)
                                    {
                                        GeneralCodes returnCode = this._objAlwaysView.StartSequence(sequenceName,false);

                                        if (returnCode != GeneralCodes.OK)
                                        {
                                            // Both outcomes are traced at Critical severity; the
                                            // failure text includes the returned code.
                                            this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Critical, " Error starting Sequence " + sequenceName + "\nReason: " + returnCode);
                                        }
                                        else
                                        {
                                            this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Critical, "Started Sequence " + sequenceName + " succesfully");
                                        }
                                    }

                                    break;

                                case EnumCaller.OK:
                                    this.ConditionalClose(caller, sequenceName);
                                    break;
                            }

                            break;
                        }

                    case DataState.VALID_DATA_NOT_MODIFIED:
                        // Nothing needs saving, so the flag is set before closing to keep
                        // PrepareToRelease from asking.
                        this._blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                        {
                            this._svItems.CloseActivex(_strInvokeID);
                        }

                        break;

                    // Covers COHERENCY_VIOLATED and any other state, with the same close behaviour
                    // as unmodified data.
                    default:
                        this._blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                        {
                            this._svItems.CloseActivex(_strInvokeID);
                        }

                        break;
                }
            }
            catch (NullReferenceException nbe)
            {
                // The error id DTM_UPDATE_FAILED is passed so the close-on-error report names a
                // failed update.
                DTMHelper.CloseOnError(_svItems, nbe, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Commits the changes, synchronizes the data set
        /// and closes the GUI when called by OK.
        /// </summary>
        /// <param name="caller">SaveChanges caller.</param>
        /// <param name="sequanceName">Name of the sequence to start.</param>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {
            // Commits first, so every branch below works on committed data. When connected, OK
            // offers Yes, No and Cancel and Close_gui offers Yes and No. Yes on a database source
            // sends a host sequence request, and Yes on a device source saves to the database and
            // then starts the sequence. Any other answer still starts the sequence on a device
            // source. For example, connected with a device source, OK and Cancel starts the
            // sequence and keeps the control open.
            DialogResult result = DialogResult.None;
            this.dtgCtrlItemHandler1.CommitDataChanges();

            if (Math.Abs(_dblDataSet - (int)DataSource.DATABASE) < Double.Epsilon)
            {
                this._svItems.CompareDeviceAndInstanceDataset();
            }

            if (this._objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                {
                    result = _objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0L);
                }
                else if (caller == EnumCaller.Close_gui)
                {
                    result = _objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0L);
                }

                if (result == DialogResult.Yes)
                {
                    if (Math.Abs(_dblDataSet - (int)DataSource.DATABASE) < Double.Epsilon)
                    {
                        // A fresh GUID string is used as the request id, so each request is
                        // distinct.
                        this._objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                    }
                    else
                        if (Math.Abs(_dblDataSet - (int)DataSource.DEVICE) < Double.Epsilon)
                        {
                            this._svItems.SaveToDatabase(string.Empty);
                            this._svItems.StartSequence(sequanceName);
                        }
                }
                else
                {
                    if (Math.Abs(_dblDataSet - (int)DataSource.DEVICE) < double.Epsilon)
                    {
                        this._svItems.StartSequence(sequanceName);
                    }
                }
            }
            else
            {
                result = DialogResult.None;
                // When not connected, the prompt appears only if communication is set, and only
                // Yes starts the sequence, through the always-view.
                if (this._objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                    {
                        result = _objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0L);
                    }
                    else if (caller == EnumCaller.Close_gui)
                    {
                        result = _objDlg.DTGMessageBox(this._objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_SYNC"), string.Empty, 0L);
                    }

                    if (result == DialogResult.Yes)
                    {
                        this._objAlwaysView.StartSequence(sequanceName,false);
                    }
                }
            }

            // Only OK closes, and only when the user did not choose Cancel; a result of None, when
            // no prompt was shown, also closes.
            if (caller == EnumCaller.OK && result != DialogResult.Cancel)
            {
                this._blnDontSave = true;
                this._svItems.CloseActivex(_strInvokeID);
            }
        }

        #region Custom Event Registration and Handling

        /// <summary>
        /// Register the custom events
        /// </summary>
        private void RegisterEvent()
        {
            // Lock status and user level changes share one handler, since both affect which
            // buttons CheckAccess offers. Cleanup removes these same five subscriptions; a newly
            // created delegate for the same method and target removes the earlier one.
            this._objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            this._objAlwaysView.UserLevelUpdate += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
            this._objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
            this._objAlwaysView.OnOperatingModeChanged += new EventHandler<CustomEventArgs>(_objAlwaysView_OnDownloadComplete);
            this.overview1.OverViewUIClicked += new EventHandler<OverviewEventArgs>(Overview1_OverViewUIClicked);
        }

        /// <summary>
        /// Triggers when the operating mode has changed.
        /// Waits and starts the sequence run after the operating mode write.
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        void _objAlwaysView_OnDownloadComplete(object sender, CustomEventArgs e)
        {
            // Blocks the thread that raised the event for three seconds before starting
            // AfterOperatingModeWrite; if that is the UI thread, the UI does not respond
            // meanwhile.
            System.Threading.Thread.Sleep(3000);

            this._objAlwaysView.StartSequence("AfterOperatingModeWrite", false);
        }

        /// <summary>
        /// Triggers when an entry in the overview is clicked.
        /// Prints all values or shows the selected control.
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void Overview1_OverViewUIClicked(object sender, OverviewEventArgs e)
        {
            // "Print" is a reserved value; any other value is treated as a resource id naming a
            // page.
            if (e.GUI == "Print")
            {
                LoadControlValues();
                PrintHTMLPage();
            }
            else
                this.ShowControl(e.GUI);
        }

        /// <summary>
        /// User Level Updates
        /// </summary>
        /// <param name="sender">Caller object</param>
        /// <param name="e">Event arguments</param>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Reapplies the button rules after a user level or lock change.
            this.CheckAccess();
        }
        #endregion
        #endregion

        #region Helper Methods
        /// <summary>
        /// Triggers when headerbar button is clicked.
        /// Shows HeaderBar
        /// </summary>
        /// <param name="sender">caller</param>
        /// <param name="e">arguments</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The helper switches the header bar layout for this screen.
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        /// <summary>
        /// Triggers when About button in headerbar is clicked.
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">event argument</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The handles and invoke id go by reference, so the helper may change these fields.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID, this.Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Before Init or after Cleanup there is no always-view, and the resource id itself is
        /// returned as the text.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return resourceId;
            }

            return ((IResource)this._objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Called to determine whether the control is a Wizard or MDI
        /// </summary>
        /// <returns>Whether the active control is MDI</returns>
        bool IResource.IsLaunchedfromMDI
        {
            // Setter only; false leaves the header and status bars as they are.
            set
            {
                if (value)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the parameter change to the host's audit trail.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, global::DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }

        /// <summary>
        /// Returns null rather than an image when there is no always-view.
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this._objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Returns null rather than an icon when there is no always-view.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this._objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {      
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Cleanup returns early once it has run, so Destroy after PrepareToRelease does no second
        /// cleanup.
        /// </summary>
        ViewResult IView.Destroy()
        {
            this.Cleanup();
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Nothing to hide on the control side; the host is told the call succeeded.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Runs on the UI thread after a connect notification. It updates the Totalizer node and
        /// the header buttons for the new connection state, then reapplies access rules; any
        /// exception is ignored.
        /// </summary>
        private void RulesOnConnect()
        {
            try
            {
                this.SetTotalizerNode(_blnConnected);
                DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                // The user level and the lock decide which transfer buttons a connection enables.
                this.CheckAccess();

            }
            catch (Exception )
            {
                //do nothing
            }
        }

        /// <summary>
        /// Called by the Host when a registered item in the Host has changed
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">Whether value is shadow value</param>
        /// <param name="lStateInfo">State Info</param>
        /// <param name="lUserlong">User long</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // An unknown handle returns ERROR. Each recognised item converts its value and then
            // updates the UI on the UI thread through BeginInvoke when needed. Any exception
            // closes the control and returns ERROR.
            try
            {
                DTGSVItem item = this._svItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.ERROR;
                }

                object val = this._svItems.GetItemCurrentValue(item);
                string name = item.ItemName;

                // Handled before the switch, which has no case for this name. The new state is
                // stored before the UI rules run.
                if (name == "&&private&&Connect")
                {
                    // The value is read again by name, converted to Int16 with the control's
                    // culture and cast to ConnectState; only COMMUNICATIONSTARTED counts as
                    // connected.
                    this._connectState = (ConnectState)Convert.ToInt16(this._svItems.GetItemCurrentValue("&&private&&Connect"), this.ObjCurrentCultureInfo.NumberFormat);
                    _blnConnected = (_connectState == ConnectState.COMMUNICATIONSTARTED);
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(this.RulesOnConnect));
                    }
                    else
                    {
                        this.RulesOnConnect();
                    }
                }
                switch (name)
                {
                    case "&&private&&CurrentSource":

                        if (this._objAlwaysView != null)
                        {
                            // This item uses the frame culture of the always-view, while the
                            // connect, release and lock items use ObjCurrentCultureInfo.
                            _dblDataSet = Convert.ToDouble(val, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            _blnDevice = (Math.Abs(_dblDataSet - (int)DataSource.DEVICE) < Double.Epsilon);

                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(delegate
                                {
                                    // The helper receives the header bar and writes it back
                                    // through its out parameter.
                                    DTMHelper.SetDatasourceButton(_blnDevice,out dtgHeaderBar1, dtgHeaderBar1);
                                }));
                            }
                            else
                            {
                                DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            }

                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(this.UpdateDisplay));
                            }
                            else
                            {
                                UpdateDisplay();
                            }
                        }

                        break;

                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // Both release items behave alike; true marks the data as not to be saved
                        // and closes, so the release does not prompt.
                        bool isRelease = Convert.ToBoolean(val, this.ObjCurrentCultureInfo.NumberFormat);
                        if (isRelease)
                        {
                            this._blnDontSave = true;
                            this._svItems.CloseActivex(_strInvokeID);
                        }

                        break;

                    case "&&private_Fdt&&Locked":
                        // The lock flag is stored first because CheckAccess reads it.
                        this._blnFdtLocked = Convert.ToBoolean(val, this.ObjCurrentCultureInfo.NumberFormat);

                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(this.CheckAccess));
                        }
                        else
                        {
                            this.CheckAccess();
                        }

                        break;

                    case "Coordinator_operatingMode":
                        // The mode is stored before SetRules reads it.
                        this._coordinatorOperatingMode = Convert.ToUInt32(this._svItems.GetItemCurrentValue("Coordinator_operatingMode"), this._objAlwaysView.CurrentFrameCulture.NumberFormat);

                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(this.SetRules));
                        }
                        else
                        {
                            this.SetRules();
                        }

                        break;
                }
            }
            catch (Exception exc)
            {
                DTMHelper.CloseOnError(_svItems, exc, _objDlg, _objAlwaysView,_strInvokeID);
                return ViewResult.ERROR;
            }

            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Sets the Nodes for the menu behaviour
        /// </summary>
        private void SetRules()
        {
            // Tree nodes at positions 4 and 5 under the root are enabled only for operating modes
            // 5, 6 and 9. For example mode 6 enables both, while the initial value 0 disables
            // them. The positions depend on the order in which DTMHelper builds the tree.
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }

            if (this._coordinatorOperatingMode == 5u || this._coordinatorOperatingMode == 6u || this._coordinatorOperatingMode == 9u)
            {
                this.radTreeView1.Nodes[0].Nodes[4].Enabled = true;
                this.radTreeView1.Nodes[0].Nodes[5].Enabled = true;
            }
            else
            {
                this.radTreeView1.Nodes[0].Nodes[4].Enabled = false;
                this.radTreeView1.Nodes[0].Nodes[5].Enabled = false;
            }
        }

        /// <summary>
        /// SetApplet Item Manager called 
        /// right after Init.
        /// </summary>
        /// <param name="lViewHandle">Handle.</param>
        /// <param name="clsAppletItemManager">AppletItemManager object.</param>
        /// <returns>ViewResult value</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Creates the item collection for this view handle, registers the item handler and
            // stores the manager and dialog. A failed RegisterFDTItems returns ERROR. The six
            // items registered below are the names NotifyChanged switches on, so a rename must
            // change both places. Their registration failures are only logged and the method still
            // returns VIEW_OK.
            try
            {
                this._svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                this._objAppManager = clsAppletItemManager;
                this._objDlg = Dlg.GetInstance;

                if (this._svItems.RegisterFDTItems() == false)
                {
                    return ViewResult.ERROR;
                }

                // Dereferences the always-view, which Init assigns before registering the view.
                this.ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                if (this._svItems.Register(DataTypeId.UINT16, "&&private&&CurrentSource", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");
                }

                if (this._svItems.Register(DataTypeId.UINT16, "&&private&&Connect", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item connect");
                }

                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                }

                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                }

                if (this._svItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                }

                if (this._svItems.Register(DataTypeId.UINT16, "Coordinator_operatingMode", false, DTGSVItemType.RANGE_NOT_KNOWN) == null)
                {
                    DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object Coordinator_operatingMode");
                }

                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException nbe1)
            {
                DTMHelper.CloseOnError(_svItems, nbe1, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.ERROR;
            }
            catch (ArgumentException e)
            {
                DTMHelper.CloseOnError(_svItems, e, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.ERROR;
            }
            catch (Exception exc)
            {
                DTMHelper.CloseOnError(_svItems, exc, _objDlg, _objAlwaysView, _strInvokeID);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// show the form
        /// </summary>
        /// <returns>ViewResult value</returns>
        ViewResult IView.Show()
        {
            // Nothing to do here; the control becomes visible at the end of
            // InvokeRequiredCheckNeededMethods.
            return ViewResult.VIEW_OK;
        }
        #endregion

        #region Cleanup Related

        /// <summary>
        /// Cleanup.
        /// </summary>
        private void Cleanup()
        {
            // Runs its main body once, guarded by _blnDisposed. The finally block runs even on
            // that early return and on a caught NullReferenceException, but the first run has
            // already set _svItems to null, so later calls do nothing there.
            try
            {
                if (this._blnDisposed)
                {
                    return;
                }

                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                this._objFDTManagerRef = null;

                if (this._objAlwaysView != null)
                {
                    this._objAlwaysView.FDTLockStatus -= new System.EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                    this._objAlwaysView.OnCultureChanged -= new System.EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                    this._objAlwaysView.UserLevelUpdate -= new System.EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                    this._objAlwaysView.OnOperatingModeChanged -= new System.EventHandler<CustomEventArgs>(_objAlwaysView_OnDownloadComplete);
                    // The overview subscription is removed only inside this check, so without an
                    // always-view it stays attached.
                    this.overview1.OverViewUIClicked -= new System.EventHandler<OverviewEventArgs>(Overview1_OverViewUIClicked);
                }

                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
                this._objDlg = null;
                this._objAlwaysView = null;
            }
            catch (NullReferenceException)
            {
                return;
            }
            finally
            {
                if (this._svItems != null)
                {
                    // The view is unregistered through the collection's own manager before the
                    // collection is disposed.
                    this._svItems.AppletItemManager.fncUnRegisterView(this);
                    this._svItems.Dispose();
                    this._svItems = null;
                    this._objAppManager = null;
                }
            }
        }
        #endregion

        #region RadTreeView methods

        private void BoldNode()
        {
            // The bold font is built from the control's font, not from the node's previous font.
            _lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Takes the node returned by GetParentByDepth for one level less than the clicked
                // node. If its text equals the component name, the clicked node's own Tag names
                // the page; otherwise that node's Tag does. A null result or a missing Tag does
                // nothing.
                RadTreeNode node = (RadTreeNode)e.Node.GetParentByDepth(e.Node.Level - 1);

                if (node == null)
                {
                    return;
                }

                if (node.Text == STR_COMPONENT_NAME)
                {
                    if (e.Node.Tag != null)
                    {
                        this.ShowControl(e.Node.Tag.ToString());
                    }
                }
                else
                {
                    if (node.Tag != null)
                    {
                        this.ShowControl(node.Tag.ToString());
                    }
                }
            }
            catch (NullReferenceException exc)
            {
                DTMHelper.CloseOnError(_svItems, exc, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (IndexOutOfRangeException exc)
            {
                DTMHelper.CloseOnError(_svItems, exc, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// When the device button is clicked
        /// loads the data from the device and switches the data source to it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Does nothing when the device is already the source or when loading from the device
            // fails. _dblDataSet is not changed here; it follows the CurrentSource item through
            // NotifyChanged.
            if (Math.Abs((this._dblDataSet - (int)DataSource.DEVICE)) < Double.Epsilon)
            {
                return;
            }

            if (_svItems.LoadFromDevice(string.Empty) != GeneralCodes.OK)
            {
                return;
            }

            // The new source is written as a double into the private item that NotifyChanged
            // watches.
            GeneralCodes returnCode = this._svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.DEVICE);
            if (returnCode == GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.INFORMATION, "Sucess in changing data-source to Device");
                this.dtgHeaderBar1.CheckDevice = true;
                this.dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.BLOCKING, "Failure in changing data-source to Device");
                return;
            }
        }

        #endregion

        #region HeaderBar events

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            // Starts the download sequence with true as the second argument, where the OK and
            // Apply paths pass false.
            this._objAlwaysView.StartSequence("Parameterize_Download", true);
        }

        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            // Starts the upload sequence with the same true argument as the download button.
            this._objAlwaysView.StartSequence("Parameterize_Upload", true);
        }

        /// <summary>
        /// Show the HTML help file 
        /// </summary>
        private void ShowHelp()
        {
            // Returns with a log entry when no help file is named or it is missing. The path is
            // built by plain concatenation, so the installation root must end with a directory
            // separator for the existence check to find the file.
            string filename = this._svItems.FetchHelpFileName();
            if (filename.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
                return;
            }

            string path = this._objDlg.GetInstallationRoot + filename;
            if (!File.Exists(path))
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + filename + " Doesn't Exist");
                return;
            }

            this._objHelp.ShowHelp(this, System.Convert.ToInt32(this._objAlwaysView.GetCountryCode), filename);
        }

        /// <summary>
        /// Shows and Hides Navigation Bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Keeps the menu check mark in line with the header toggle, then shows or collapses
            // the tree panel.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }

            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Shows and hides Navigation bar
        /// </summary>
        /// <param name="show">true or false value</param>
        private void ShowNavigation(bool show)
        {
            // Collapsing Panel1 hides the navigation tree and gives the pages the full width.
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Shows and hides Idetification bar when clicked in headerbar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Mirrors the identification toggle into the menu item before ShowHeaderBar reads both
            // check states.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
            ShowHeaderBar();
        }

        #endregion

        #region UIControl Helper Methods

        /// <summary>
        /// Checks whether user is Offline or online
        /// </summary>
        private void CheckAccess()
        {
            // The two parts run one after the other. The first part decides between Close only
            // (locked, or a user level other than maintenance or engineering) and OK, Cancel and
            // Apply; Close only also disables print, save and transfer. The second part runs only
            // while communication is started. For example, an unlocked operator gets Close only,
            // and From Device and Device are then enabled again. Engineering while locked gets
            // From Device and Device but not To Device.
            if ((this._blnFdtLocked == true) || ((this._objAlwaysView.UserLevel != SV4USER.MAINTENANCE) && (this._objAlwaysView.UserLevel != SV4USER.ENGINEERING)))
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = false;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = true;
                this.dtgButtonControl1.Button4Enabled = true;

                this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                this.dtgHeaderBar1.EnableFromDeviceButton = false;
                this.dtgHeaderBar1.EnableToDeviceButton = false;
                this.dtgHeaderBar1.EnableButtonDevice = false;
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button4Enabled = false;
            }

            // When communication is not started, the transfer buttons keep whatever state they
            // had.
            if (_connectState == ConnectState.COMMUNICATIONSTARTED)
            {
                if (this._objAlwaysView.UserLevel == SV4USER.ENGINEERING || this._objAlwaysView.UserLevel == SV4USER.MAINTENANCE)
                {
                    this.dtgHeaderBar1.EnableToDeviceButton = true;
                    this.dtgHeaderBar1.EnableFromDeviceButton = true;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                }
                else if (this._objAlwaysView.UserLevel == SV4USER.OPERATOR)
                {
                    this.dtgHeaderBar1.EnableFromDeviceButton = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                }
                else
                {
                    this.dtgHeaderBar1.EnableFromDeviceButton = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                }

                if (this._blnFdtLocked)
                {
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                }
            }
        }

        /// <summary>
        /// Shows header bar and enable its buttons
        /// </summary>
        private void ShowHeaderBar()
        {
            // Each of the four combinations of toolbar and identification checks sets one header
            // flag; both checked turns ShowMenuAndIdent off, and the other flags keep their
            // values.
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

      /// <summary>
        /// LoadValues for the Appid into the 
        /// the datatable.
      /// </summary>
      /// <param name="page">Parameter for page.</param>
      /// <param name="dt">Pass the data table.</param>
      private void LoadvaluesforAppId(Control page, ref DataTable dt)
      {
          // Adds a row with the page Tag, then for each GroupBox directly on the page a row with
          // its text indented by three spaces. Each visible DTGLabelTextUnit or DTGLblCmbUnit
          // inside the group, or inside a TableLayoutPanel in the group, gets a row with an empty
          // first column, the localized caption and the value. Controls outside group boxes or
          // nested deeper are not listed.
          DataRow row;
          dt.Rows.Add(new object[] { page.Tag, "", "" });

          foreach (var item in page.Controls)
          {
              var gbItem = item as GroupBox;

              // If it is a Group Control
              if (gbItem != null)
              {
                  var gbControl = gbItem;
                  // The three leading spaces indent group names under the page name in the
                  // printout.
                  dt.Rows.Add(new object[] { "   " + gbControl.Text, "", "" });

                  foreach (var child in gbControl.Controls)
                  {
                      // Group Control contain a DTGLabelTextUnit
                      var lblTxtUnitItem = child as DTGLabelTextUnit;
                      if (lblTxtUnitItem != null && lblTxtUnitItem.Visible == true)
                      {
                          var lblTxtUnitControl = lblTxtUnitItem;

                          row = dt.NewRow();
                          row[0] = "";
                          row[1] = _objAlwaysView.LoadResString(lblTxtUnitControl.CaptionLabel);
                          // Text units combine value and unit with a space; for example 12.5 and
                          // m3/h give "12.5 m3/h".
                          row[2] = lblTxtUnitControl.Text + " " + lblTxtUnitControl.CaptionUnit;
                          dt.Rows.Add(row);
                      }

                      // Group Control contain a DTGLblCmbUnit
                      var lblCmbUnitItem = child as DTGLblCmbUnit;
                      if ((lblCmbUnitItem != null) && (lblCmbUnitItem.Visible == true))
                      {
                          var lblCmbUnitControl = lblCmbUnitItem;

                          row = dt.NewRow();
                          row[0] = "";
                          row[1] = _objAlwaysView.LoadResString(lblCmbUnitControl.CaptionLabel);
                          // Combo units contribute only their text, without a unit.
                          row[2] = lblCmbUnitControl.Text;
                          dt.Rows.Add(row);
                      }

                      // User Control contain the following controls
                      var tlpItem = child as TableLayoutPanel;
                      // A TableLayoutPanel inside the group is searched one level deep for the
                      // same two control types.
                      if (tlpItem != null)
                      {
                          foreach (var c in tlpItem.Controls)
                          {
                              lblTxtUnitItem = c as DTGLabelTextUnit;
                              if (lblTxtUnitItem != null && lblTxtUnitItem.Visible == true)
                              {
                                  var lblTxtUnitControl = lblTxtUnitItem;

                                  row = dt.NewRow();
                                  row[0] = "";
                                  row[1] = _objAlwaysView.LoadResString(lblTxtUnitControl.CaptionLabel);
                                  row[2] = lblTxtUnitControl.Text + " " + lblTxtUnitControl.CaptionUnit;
                                  dt.Rows.Add(row);
                              }

                              lblCmbUnitItem = c as DTGLblCmbUnit;
                              if ((lblCmbUnitItem != null) && (lblCmbUnitItem.Visible == true))
                              {
                                  var lblCmbUnitControl = lblCmbUnitItem;

                                  row = dt.NewRow();
                                  row[0] = "";
                                  row[1] = _objAlwaysView.LoadResString(lblCmbUnitControl.CaptionLabel);
                                  row[2] = lblCmbUnitControl.Text;
                                  dt.Rows.Add(row);
                              }
                          }
                      }
                  }
              }
          }
      }

      private void LoadOtherValues(ref DataTable dt)
      {
          DataRow row;
          // The system-zero row is added only while connected.
          if (_blnConnected)
          {
              row = dt.NewRow();
              // Each row names its section, a fixed English label and the value read through
              // DTMHelper by object name.
              row[0] = "System Zero"; row[1] = "Manual Adjust Value"; row[2] = FSx400DTM.DTMHelper.GetIntObjectValue("Coordinator_lowFlowThresh", false);
              dt.Rows.Add(row);
          }

          row = dt.NewRow();
          row[0] = "Factory Settings"; row[1] = "Internal RTD Type Password"; row[2] = FSx400DTM.DTMHelper.GetStringObjectValue("Coordinator_internalRTDPassword", false);
          dt.Rows.Add(row);

          // The enum string for the sensor type feeds the lookup on the next rows, which turns the
          // stored RTD type number into a resource id and then into localized text.
          string enumStringValue = FSx400DTM.DTMHelper.objSvItems.FncEnumFromDdm2String("_TEMP_SENSOR_TYPE");
          row = dt.NewRow();
          row[0] = ""; row[1] = "Internal RTD Type"; row[2] = FSx400DTM.DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref enumStringValue, FSx400DTM.DTMHelper.GetUIntObjectValue("Coordinator_intRTDType", false)));
          dt.Rows.Add(row);

          row = dt.NewRow();
          row[0] = ""; row[1] = "Energy Flow Enable Password"; row[2] = FSx400DTM.DTMHelper.GetStringObjectValue("Coordinator_energyFlowPassword", false);
          dt.Rows.Add(row);
      }

        /// <summary>
        /// Load all the control values into the directory.
        /// </summary>
        private void LoadControlValues()
        {
            // A new table is created on each print, so earlier printouts leave no rows behind. The
            // rows follow the order of the calls below: device setup, I/O, the calculation pages
            // in modes 5, 6 and 9, sensor, totalizer when connected, transmitter, display,
            // communication and the extra values. Pages are made visible for collection, and
            // ShowControl at the end hides them again except the last page shown.
            dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                    new DataColumn("Interface", typeof(string)),
                    new DataColumn("Parameter", typeof(string)),
                    new DataColumn("Value", typeof(string)) });

            // Without this, values on hidden pages would report Visible false and be left out.
            UnHideAllUserControls();

            // This loads the device setup value.
            ctrDeviceSetup1.LoadvaluesforAppId(ref dt);

            // This loads the IOSettings GroupBox and LiveListEditor table.
            LoadvaluesforAppId(this.ctrIOSettings1, ref dt);

            // Matches the modes in which SetRules enables the extra tree nodes.
            if ((_coordinatorOperatingMode == 5u) || (_coordinatorOperatingMode == 6u) || (_coordinatorOperatingMode == 9u))
            {
                this.aggergCalculation1.LoadvaluesforAppId(ref dt);
                this.gasCompressFactor1.LoadvaluesforAppId(ref dt);
            }

            // This loads the Sensor values.
            this.LoadvaluesforAppId(this.ctrSensor1, ref dt);

            // This loads the Totalizer values.
            if (this._blnConnected)
            {
                // Totalizer values are printed only while connected, matching the Totalizer node
                // being enabled.
                this.ctrTotalizer1.LoadvaluesforAppId(ref dt);
            }

            // This loads the Transmitter values.
            this.LoadvaluesforAppId(this.ctrTransmittor1, ref dt);

            // This loads the Display Setting values.
            this.LoadvaluesforAppId(this.displaySetting1, ref dt);

            // This loads the communication value.
            this.LoadvaluesforAppId(this.communication1, ref dt);

            // This loads the Other value need for the Parameterize.
            this.LoadOtherValues(ref dt);

            // Only the page that was shown before printing is shown again.
            this.ShowControl(this.nodeId);
        }

        /// <summary>
        /// Print the HTML Page.
        /// </summary>
        private void PrintHTMLPage()
        {
            // A new browser that is never added to the form is created for each print. The handler
            // is attached before DocumentText is set, so the completion event that opens the print
            // preview is not missed.
            WebBrowser webBrowser2 = new WebBrowser();
            webBrowser2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(PrintDocument);

            webBrowser2.DocumentText = ExportDatatableToHtml(dt);
        }

        /// <summary>
        /// Trigers when clicked on the Print button in UI.
        /// </summary>
        /// <param name="sender">Caller Object</param>
        /// <param name="e">Event Arguments</param>
        private void PrintDocument(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((WebBrowser)sender).ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Convert DataTable data to HTML
        /// </summary>
        /// <param name="dt">Contains the LoadControlValue()</param>
        /// <returns>HTML string</returns>
        protected string ExportDatatableToHtml(DataTable dt)
        {
            // Writes one header row of column names, then one row per data row with each cell's
            // ToString value; DBNull prints as empty text. For example three columns and two rows
            // give three table rows of three cells each.
            StringBuilder strHTMLBuilder = new StringBuilder();
            strHTMLBuilder.Append("<html >");
            strHTMLBuilder.Append("<head>");
            strHTMLBuilder.Append("</head>");
            strHTMLBuilder.Append("<body>");
            strHTMLBuilder.Append("<table border='1px' cellpadding='1' cellspacing='1' bgcolor='lightyellow' style='font-family:Garamond; font-size:smaller'>");

            strHTMLBuilder.Append("<tr >");
            foreach (DataColumn myColumn in dt.Columns)
            {
                strHTMLBuilder.Append("<td >");
                strHTMLBuilder.Append(myColumn.ColumnName);
                strHTMLBuilder.Append("</td>");
            }
            strHTMLBuilder.Append("</tr>");

            foreach (DataRow myRow in dt.Rows)
            {
                strHTMLBuilder.Append("<tr >");
                foreach (DataColumn myColumn in dt.Columns)
                {
                    strHTMLBuilder.Append("<td >");

                    // Values are appended as they stand, without HTML encoding.
                    strHTMLBuilder.Append(myRow[myColumn.ColumnName].ToString());
                    strHTMLBuilder.Append("</td>");
                }
                strHTMLBuilder.Append("</tr>");
            }

            //Close tags.
            strHTMLBuilder.Append("</table>");
            strHTMLBuilder.Append("</body>");
            strHTMLBuilder.Append("</html>");

            string Htmltext = strHTMLBuilder.ToString();

            return Htmltext;
        }

        #endregion
    }
}
