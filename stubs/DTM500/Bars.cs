// Stand-in for the window furniture of the DTM framework library: the header bar (menu, tool bar
// and identification line), the OK/Cancel/Apply/Close button strip and the status bar.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGHeaderBar : UserControl, IBoundControl
    {
        private readonly MenuStrip menu = new MenuStrip { Dock = DockStyle.Top };
        private readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Top };
        private readonly Label identification = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly Dictionary<string, ToolStripButton> buttons = new Dictionary<string, ToolStripButton>();
        private readonly Dictionary<ToolStripItem, string> toolTipIds = new Dictionary<ToolStripItem, string>();
        private readonly ToolStripSeparator first = new ToolStripSeparator();
        private readonly ToolStripSeparator second = new ToolStripSeparator();

        public DTGHeaderBar()
        {
            PrintToolStripMenuItem = new ToolStripMenuItem("Print");
            SaveToDatabaseToolStripMenuItem = new ToolStripMenuItem("Save to Database");
            CloseToolStripMenuItem = new ToolStripMenuItem("Close");
            NavigationToolStripMenuItem = new ToolStripMenuItem("Navigation") { CheckOnClick = true };
            IdentficationToolStripMenuItem = new ToolStripMenuItem("Identification") { CheckOnClick = true };
            ToolBarToolStripMenuItem = new ToolStripMenuItem("Toolbar") { CheckOnClick = true, Checked = true };
            HelpDTMToolStripMenuItem = new ToolStripMenuItem("Help");
            AboutToolStripMenuItem = new ToolStripMenuItem("About");
            menu.Items.Add(new ToolStripMenuItem("File", null, PrintToolStripMenuItem, SaveToDatabaseToolStripMenuItem, CloseToolStripMenuItem));
            menu.Items.Add(new ToolStripMenuItem("View", null, NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem));
            menu.Items.Add(new ToolStripMenuItem("Help", null, HelpDTMToolStripMenuItem, AboutToolStripMenuItem));

            foreach (string name in new[] { "New", "LoadFromDatabase", "SaveToDatabase", "Print", "-", "Device", "DataBase", "FromDevice", "ToDevice", "-",
                "Observe", "Trend", "Diagnosis", "Simulation", "Calibration", "AdjustSetValue", "DevReset", "Options", "HideNav", "HideIdentification", "Help" })
            {
                if (name == "-")
                {
                    tools.Items.Add(tools.Items.Contains(first) ? second : first);
                    continue;
                }
                var button = new ToolStripButton(name) { DisplayStyle = ToolStripItemDisplayStyle.Text };
                buttons.Add(name, button);
                tools.Items.Add(button);
            }
            buttons["HideNav"].CheckOnClick = true;
            buttons["HideIdentification"].CheckOnClick = true;
            buttons["DataBase"].Click += (s, e) => Raise(DataBaseButtonClick);
            buttons["Device"].Click += (s, e) => Raise(DeviceButtonClick);
            buttons["FromDevice"].Click += (s, e) => Raise(FromDeviceClick);
            buttons["ToDevice"].Click += (s, e) => Raise(ToDeviceButtonClick);
            buttons["Print"].Click += (s, e) => Raise(PrintButtonClick);
            buttons["Help"].Click += (s, e) => Raise(HelpButtonClick);
            buttons["HideNav"].Click += (s, e) => Raise(HideNavClick);
            buttons["HideIdentification"].Click += (s, e) => Raise(HideIdentificationClick);
            HeaderBarToolStripPrintButton = buttons["Print"];

            Controls.Add(identification);
            Controls.Add(tools);
            Controls.Add(menu);
            Height = 70;
        }

        public event EventHandler DataBaseButtonClick;

        public event EventHandler DeviceButtonClick;

        public event EventHandler FromDeviceClick;

        public event EventHandler ToDeviceButtonClick;

        public event EventHandler PrintButtonClick;

        public event EventHandler HelpButtonClick;

        public event EventHandler HideNavClick;

        public event EventHandler HideIdentificationClick;

        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }

        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }

        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }

        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }

        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }

        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }

        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }

        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }

        public ToolStripItem HeaderBarToolStripPrintButton { get; private set; }

        public bool CheckDataBase { set { buttons["DataBase"].Checked = value; } }

        public bool CheckDevice { set { buttons["Device"].Checked = value; } }

        public bool CheckFromDevice { set { buttons["FromDevice"].Checked = value; } }

        public bool CheckToDevice { set { buttons["ToDevice"].Checked = value; } }

        public bool CheckIdentificationButton
        {
            get { return buttons["HideIdentification"].Checked; }
            set { buttons["HideIdentification"].Checked = value; }
        }

        public bool CheckNavigationButton
        {
            get { return buttons["HideNav"].Checked; }
            set { buttons["HideNav"].Checked = value; }
        }

        public bool EnableButtonAdjustSetValue { set { buttons["AdjustSetValue"].Enabled = value; } }

        public bool EnableButtonCalibration { set { buttons["Calibration"].Enabled = value; } }

        public bool EnableButtonDataBase { set { buttons["DataBase"].Enabled = value; } }

        public bool EnableButtonDevice { set { buttons["Device"].Enabled = value; } }

        public bool EnableButtonDevReset { set { buttons["DevReset"].Enabled = value; } }

        public bool EnableButtonDiagnosis { set { buttons["Diagnosis"].Enabled = value; } }

        public bool EnableButtonLoadFromDatabase { set { buttons["LoadFromDatabase"].Enabled = value; } }

        public bool EnableButtonNew { set { buttons["New"].Enabled = value; } }

        public bool EnableButtonObserve { set { buttons["Observe"].Enabled = value; } }

        public bool EnableButtonOptions { set { buttons["Options"].Enabled = value; } }

        public bool EnableButtonSaveToDatabase { set { buttons["SaveToDatabase"].Enabled = value; } }

        public bool EnableButtonSimulation { set { buttons["Simulation"].Enabled = value; } }

        public bool EnableButtonTrend { set { buttons["Trend"].Enabled = value; } }

        public bool EnableEditMenus { set { SaveToDatabaseToolStripMenuItem.Enabled = value; } }

        public bool EnableFromDeviceButton { set { buttons["FromDevice"].Enabled = value; } }

        public bool EnableToDeviceButton { set { buttons["ToDevice"].Enabled = value; } }

        public bool EnableIdentificationButton { set { buttons["HideIdentification"].Enabled = value; } }

        public bool EnableNavigationButton { set { buttons["HideNav"].Enabled = value; } }

        public bool EnableSepratorFirst { set { first.Enabled = value; } }

        public bool EnableSepratorSecond { set { second.Enabled = value; } }

        /// <summary>True: menu and identification line without the tool bar; false: everything.</summary>
        public bool ShowMenuAndIdent { set { ShowParts(true, !value, true); } }

        /// <summary>True: menu and tool bar without the identification line; false: everything.</summary>
        public bool ShowMenuAndTool { set { ShowParts(true, true, !value); } }

        public bool ShowOnlyMenuBar { set { ShowParts(true, !value, !value); } }

        public bool ShowOnlyToolBar { set { ShowParts(!value, true, !value); } }

        public bool VisibleButtonAdjustSetValue { set { buttons["AdjustSetValue"].Visible = value; } }

        public bool VisibleButtonCalibration { set { buttons["Calibration"].Visible = value; } }

        public bool VisibleButtonDataBase { set { buttons["DataBase"].Visible = value; } }

        public bool VisibleButtonDevice { set { buttons["Device"].Visible = value; } }

        public bool VisibleButtonDevReset { set { buttons["DevReset"].Visible = value; } }

        public bool VisibleButtonDiagnosis { set { buttons["Diagnosis"].Visible = value; } }

        public bool VisibleButtonFromDevice { set { buttons["FromDevice"].Visible = value; } }

        public bool VisibleButtonLoadFromDatabase { set { buttons["LoadFromDatabase"].Visible = value; } }

        public bool VisibleButtonNew { set { buttons["New"].Visible = value; } }

        public bool VisibleButtonObserve { set { buttons["Observe"].Visible = value; } }

        public bool VisibleButtonOptions { set { buttons["Options"].Visible = value; } }

        public bool VisibleButtonSaveToDatabase { set { buttons["SaveToDatabase"].Visible = value; } }

        public bool VisibleButtonSimulation { set { buttons["Simulation"].Visible = value; } }

        public bool VisibleButtonToDevice { set { buttons["ToDevice"].Visible = value; } }

        public bool VisibleButtonTrend { set { buttons["Trend"].Visible = value; } }

        public bool VisibleSepratorFirst { set { first.Visible = value; } }

        public bool VisibleSepratorSecond { set { second.Visible = value; } }

        // Tool tips are resource ids, shown in the window's language once the bar is bound.
        public string ToolTipFromDevice { set { toolTipIds[buttons["FromDevice"]] = value; } }

        public string ToolTipHelpButton { set { toolTipIds[buttons["Help"]] = value; } }

        public string ToolTipHideIdentification { set { toolTipIds[buttons["HideIdentification"]] = value; } }

        public string ToolTipHideNavigation { set { toolTipIds[buttons["HideNav"]] = value; } }

        public string ToolTipLoadFromDatabase { set { toolTipIds[buttons["LoadFromDatabase"]] = value; } }

        public string ToolTipNew { set { toolTipIds[buttons["New"]] = value; } }

        public string ToolTipPrintButton { set { toolTipIds[buttons["Print"]] = value; } }

        public string ToolTipSaveToDatabase { set { toolTipIds[buttons["SaveToDatabase"]] = value; } }

        public string ToolTipTextAdjustSetVal { set { toolTipIds[buttons["AdjustSetValue"]] = value; } }

        public string ToolTipTextCalibration { set { toolTipIds[buttons["Calibration"]] = value; } }

        public string ToolTipTextDataBase { set { toolTipIds[buttons["DataBase"]] = value; } }

        public string ToolTipTextDevice { set { toolTipIds[buttons["Device"]] = value; } }

        public string ToolTipTextDeviceReset { set { toolTipIds[buttons["DevReset"]] = value; } }

        public string ToolTipTextDiagnosis { set { toolTipIds[buttons["Diagnosis"]] = value; } }

        public string ToolTipTextObserve { set { toolTipIds[buttons["Observe"]] = value; } }

        public string ToolTipTextOptionButton { set { toolTipIds[buttons["Options"]] = value; } }

        public string ToolTipTextSimulation { set { toolTipIds[buttons["Simulation"]] = value; } }

        public string ToolTipTextTrend { set { toolTipIds[buttons["Trend"]] = value; } }

        public string ToolTipToDevice { set { toolTipIds[buttons["ToDevice"]] = value; } }

        // The identification line's own tool tips.
        public string ToolTipTextDesc { get; set; }

        public string ToolTipTextDescValue { get; set; }

        public string ToolTipTextDeviceDataSet { get; set; }

        public string ToolTipTextDeviceValue { get; set; }

        public string ToolTipTextTag { get; set; }

        public string ToolTipTextTagValue { get; set; }

        void IBoundControl.Bind(AppletItemManager store, IResource resource)
        {
            foreach (KeyValuePair<ToolStripItem, string> tip in toolTipIds)
            {
                tip.Key.ToolTipText = resource.GetTextFromResource(tip.Value);
            }
        }

        void IBoundControl.Unbind()
        {
        }

        private void ShowParts(bool showMenu, bool showTools, bool showIdentification)
        {
            menu.Visible = showMenu;
            tools.Visible = showTools;
            identification.Visible = showIdentification;
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The OK, Cancel, Apply and Close buttons of a window.</summary>
    public class DTGButtonControl : UserControl, IBoundControl
    {
        private readonly Button[] buttons = Enumerable.Range(0, 4).Select(i => new Button()).ToArray();
        private readonly string[] textIds = new string[4];

        public DTGButtonControl()
        {
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            row.Controls.AddRange(buttons.Reverse().ToArray());
            Controls.Add(row);
            buttons[0].Click += (s, e) => Raise(Button1Click);
            buttons[1].Click += (s, e) => Raise(Button2Click);
            buttons[2].Click += (s, e) => Raise(Button3Click);
            buttons[3].Click += (s, e) => Raise(Button4Click);
        }

        public event EventHandler Button1Click;

        public event EventHandler Button2Click;

        public event EventHandler Button3Click;

        public event EventHandler Button4Click;

        public bool Button1Enabled { set { buttons[0].Enabled = value; } }

        public bool Button2Enabled { set { buttons[1].Enabled = value; } }

        public bool Button3Enabled { set { buttons[2].Enabled = value; } }

        public bool Button4Enabled { set { buttons[3].Enabled = value; } }

        // Button texts are resource ids, shown in the window's language once the strip is bound.
        public string Button1Text { set { SetText(0, value); } }

        public string Button2Text { set { SetText(1, value); } }

        public string Button3Text { set { SetText(2, value); } }

        public string Button4Text { set { SetText(3, value); } }

        public bool ShowButton1 { set { buttons[0].Visible = value; } }

        public bool ShowButton2 { set { buttons[1].Visible = value; } }

        public bool ShowButton3 { set { buttons[2].Visible = value; } }

        public bool ShowButton4 { set { buttons[3].Visible = value; } }

        void IBoundControl.Bind(AppletItemManager store, IResource resource)
        {
            for (int i = 0; i < 4; i++)
            {
                buttons[i].Text = resource.GetTextFromResource(textIds[i]);
            }
        }

        void IBoundControl.Unbind()
        {
        }

        private void SetText(int index, string id)
        {
            textIds[index] = id;
            buttons[index].Text = id;
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The status line of a window: connection, data set, user role and progress, following the DTM's private items once bound.</summary>
    public class DTGStatusBar : UserControl, IBoundControl
    {
        private AppletItemManager store;
        private readonly ToolStripStatusLabel connection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel dataSet = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel role = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar progress = new ToolStripProgressBar();

        public DTGStatusBar()
        {
            var strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            strip.Items.AddRange(new ToolStripItem[] { connection, dataSet, role, progress });
            Controls.Add(strip);
        }

        public bool ChangeDirectOnDevice { get; set; }

        public bool CommunicationActive { get; set; }

        public bool CommunicationInProgress { set { progress.Visible = value; } }

        public ConnectionState ConnectionState { set { connection.Text = value.ToString(); } }

        public bool CustomSequenceRegiser { get; set; }

        public DataSource DataSetSource { set { dataSet.Text = value.ToString(); } }

        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }

        public bool DirectMode { get; set; }

        public InstanceDataSet InstanceDataSet { get; set; }

        public bool IsCommunicationSet { get; set; }

        public int ProgressBarMaximum { set { progress.Maximum = value; } }

        public int ProgressBarMinimum { set { progress.Minimum = value; } }

        public int ProgressBarValue { set { progress.Value = value; } }

        public string[] SequenceObjects { get; set; }

        public string UserRole { set { role.Text = value; } }

        void IBoundControl.Bind(AppletItemManager itemStore, IResource resource)
        {
            store = itemStore;
            store.ItemChanged += ShowState;
            ShowState(null);
        }

        void IBoundControl.Unbind()
        {
            store.ItemChanged -= ShowState;
        }

        private void ShowState(string name)
        {
            bool connected = Convert.ToInt32(store.GetValue("&&private&&Connect")) == (int)ConnectState.COMMUNICATIONSTARTED;
            ConnectionState = connected ? ConnectionState.CONNECTED : ConnectionState.DISCONNECTED;
            DataSetSource = (DataSource)Convert.ToInt32(store.GetValue("&&private&&CurrentSource"));
            UserRole = ((SV4USER)Convert.ToInt32(store.GetValue("&&private&&UserLevel"))).ToString();
        }
    }
}
