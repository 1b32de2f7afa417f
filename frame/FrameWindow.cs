// The start: a short FDT frame that does the frame's part and no more. It creates the device
// stand-in and the framework's DTM object, opens the DTM window named by ProgId, offers the frame's
// communication functions and the DTM's menus, and releases the windows when they close.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Device;
using DRAVEVIO.DTM500.Base;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    public class FrameWindow : Form
    {
        /// <summary>The DTM's easy-setup windows by the index its windows name them with.</summary>
        private static readonly Dictionary<int, string> EasySetupSteps = new Dictionary<int, string>
        {
            { 2, "FSx400DTM.DeviceSetupEasySetup" },
            { 3, "FSx400DTM.IOSettingsEasySetup" }
        };

        private readonly BaseDtm dtm;
        private readonly Dictionary<string, Form> windows = new Dictionary<string, Form>();
        private readonly ToolStripMenuItem dtmMenu = new ToolStripMenuItem("DTM");

        public FrameWindow(string progId)
        {
            dtm = CreateDtm(new FlowMeter());
            Text = "FSx400 - FDT frame";
            Size = new System.Drawing.Size(420, 120);
            var menu = new MenuStrip();
            menu.Items.Add(new ToolStripMenuItem("Device", null,
                new ToolStripMenuItem("Connect", null, (s, e) => dtm.Connect()),
                new ToolStripMenuItem("Disconnect", null, (s, e) => dtm.Disconnect())));
            var locked = new ToolStripMenuItem("Locked") { CheckOnClick = true };
            locked.CheckedChanged += (s, e) => dtm.SetLocked(locked.Checked);
            menu.Items.Add(new ToolStripMenuItem("User", null,
                Enum.GetValues(typeof(SV4USER)).Cast<SV4USER>().Select(level => (ToolStripItem)new ToolStripMenuItem(level.ToString(), null, (s, e) => dtm.SetUserLevel(level))).Concat(new[] { locked }).ToArray()));
            menu.Items.Add(dtmMenu);
            Controls.Add(menu);
            MainMenuStrip = menu;
            dtm.MenuManager.MenusChanged += (s, e) => ShowMenus();
            dtm.CloseRequested += id =>
            {
                Form window;
                if (windows.TryGetValue(id, out window))
                {
                    window.Close();
                }
            };
            ShowMenus();
            Shown += (s, e) => Open(progId);
        }

        /// <summary>The framework's DTM object for the FSx400, started as the frame starts it.</summary>
        public static BaseDtm CreateDtm(FlowMeter device)
        {
            var dtm = new BaseDtm(device, "FSx400SAV.AlwaysView, FSx400SAV", "FSx400DD.xml", "FSx400DTM_Help.txt", (int)DTGLCIDCodes.DTG_LCID_ENGLISH_US);
            dtm.SetUserLevel(SV4USER.MAINTENANCE);
            // The device starts with the values that the device description gives as defaults.
            foreach (string name in dtm.ItemManager.Description.Items.Keys)
            {
                device.Memory[name] = dtm.ItemManager.GetValue(name);
            }
            return dtm;
        }

        /// <summary>Creates a DTM window by its ProgId or its type name.</summary>
        public static Control CreateControl(string progId)
        {
            Type type = Assembly.Load("FSx400DTM").GetTypes().First(t => t.FullName == progId
                || t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(a => a.Value == progId));
            return (Control)Activator.CreateInstance(type);
        }

        /// <summary>Opens a DTM window in a window of the frame and initialises it; null when Init fails.</summary>
        public Form Open(string progId)
        {
            if (progId == "FSx400DTM.DeviceSetupEasySetup" || progId == "EasySetUp")
            {
                var wizard = new EasySetupWizard(dtm, CreateControl, EasySetupSteps, 2);
                wizard.Show(this);
                return wizard;
            }
            Control control = CreateControl(progId);
            string invokeId = Guid.NewGuid().ToString();
            var window = new Form { Text = progId, ClientSize = new System.Drawing.Size(758, 644) };
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.Show(this);
            if (!((IDtmActiveXControl)control).Init(invokeId, progId, dtm))
            {
                window.Close();
                return null;
            }
            windows.Add(invokeId, window);
            window.FormClosing += (s, e) =>
            {
                windows.Remove(invokeId);
                ((IDtmActiveXControl)control).PrepareToRelease();
            };
            return window;
        }

        /// <summary>The DTM's menus that the frame answers with a window or a sequence.</summary>
        private void ShowMenus()
        {
            var actions = new Dictionary<string, Action>
            {
                { "Connect", dtm.Connect },
                { "Disconnect", dtm.Disconnect },
                { "Parameterize", () => Open("FSx400DTM.Parameterize") },
                { "EasySetUp", () => Open("EasySetUp") },
                { "LoadFromDevice", () => dtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "UPLOAD") },
                { "SaveToDevice", () => dtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "Download") },
                { "Identification", () => dtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "Identify_Upload") }
            };
            dtmMenu.DropDownItems.Clear();
            foreach (KeyValuePair<string, bool> menu in dtm.MenuManager.Enabled.Where(m => actions.ContainsKey(m.Key)))
            {
                Action action = actions[menu.Key];
                dtmMenu.DropDownItems.Add(new ToolStripMenuItem(menu.Key, null, (s, e) => action()) { Enabled = menu.Value });
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrameWindow(args.Length > 0 ? args[0] : "FSx400DTM.Parameterize"));
        }
    }
}
