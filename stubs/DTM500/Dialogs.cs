// Stand-in for the dialog, help, menu and trace services of the DTM framework library. Message
// boxes are really shown; Dlg.Answer lets a test click a button of the box that is on screen.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public class Dlg : IDlg
    {
        private static readonly Dlg instance = new Dlg();

        public static IDlg GetInstance
        {
            get { return instance; }
        }

        /// <summary>Clicks a button of each message box once it is shown: (text, buttons) gives the result.</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Answer { get; set; }

        public IAppletItemManager AppletItemMngRef { private get; set; }

        /// <summary>The folder the DTM is installed in, ending with a separator, in the framework's own path form.</summary>
        public string GetInstallationRoot
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\').Replace('/', '\\') + "\\"; }
        }

        public void DTGErrorMsg(string source, SeverityLevel level, string message)
        {
            Trace.WriteLine(source + ": " + message);
            DTGMessageBox(message, MessageBoxButtons.OK, level == SeverityLevel.INFORMATION ? MessageBoxIcon.Information : MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, 0, source, string.Empty, 0);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpPath, long helpId)
        {
            using (var box = new MessageForm(text, caption, buttons))
            {
                return box.ShowDialog();
            }
        }

        private class MessageForm : Form
        {
            private static readonly Dictionary<MessageBoxButtons, DialogResult[]> Buttons = new Dictionary<MessageBoxButtons, DialogResult[]>
            {
                { MessageBoxButtons.OK, new[] { DialogResult.OK } },
                { MessageBoxButtons.OKCancel, new[] { DialogResult.OK, DialogResult.Cancel } },
                { MessageBoxButtons.YesNo, new[] { DialogResult.Yes, DialogResult.No } },
                { MessageBoxButtons.YesNoCancel, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } },
                { MessageBoxButtons.RetryCancel, new[] { DialogResult.Retry, DialogResult.Cancel } },
                { MessageBoxButtons.AbortRetryIgnore, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } }
            };

            private readonly string text;
            private readonly MessageBoxButtons buttons;
            private readonly FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true };

            public MessageForm(string text, string caption, MessageBoxButtons buttons)
            {
                this.text = text;
                this.buttons = buttons;
                Text = caption;
                StartPosition = FormStartPosition.CenterScreen;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(500, 0) });
                foreach (DialogResult result in Buttons[buttons])
                {
                    row.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
                }
                layout.Controls.Add(row);
                Controls.Add(layout);
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                Func<string, MessageBoxButtons, DialogResult> answer = Answer;
                if (answer != null)
                {
                    DialogResult result = answer(text, buttons);
                    foreach (Button button in row.Controls.OfType<Button>().Where(b => b.DialogResult == result))
                    {
                        button.PerformClick();
                    }
                }
            }
        }
    }

    /// <summary>Shows a help file of the DTM in a window of its own.</summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(IWin32Window owner, int countryCode, string helpFile)
        {
            string path = Dlg.GetInstance.GetInstallationRoot + helpFile;
            var window = new Form { Text = Path.GetFileName(helpFile.Replace('\\', '/')), Size = new Size(600, 500), Tag = countryCode };
            window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = File.ReadAllText(path) });
            window.Show(owner);
        }
    }

    /// <summary>The frame's context menus of the DTM, enabled by connection state.</summary>
    public class DTGMenuManager
    {
        private readonly Dictionary<string, MenuType> menus = new Dictionary<string, MenuType>();

        public DTGMenuManager()
        {
            Enabled = new Dictionary<string, bool>();
        }

        /// <summary>The menus in the order added, with their enabled state.</summary>
        public Dictionary<string, bool> Enabled { get; private set; }

        public event EventHandler MenusChanged;

        public void AddMenu(string menuName, MenuType type)
        {
            menus[menuName] = type;
            Enabled[menuName] = type != MenuType.CONNECTMENU;
            OnMenusChanged();
        }

        public void EnableDisableMenus(ConnectState state)
        {
            bool connected = state == ConnectState.COMMUNICATIONSTARTED;
            foreach (KeyValuePair<string, MenuType> menu in menus)
            {
                Enabled[menu.Key] = menu.Value == MenuType.CONTEXTMENU || (menu.Value == MenuType.CONNECTMENU) == connected;
            }
            OnMenusChanged();
        }

        private void OnMenusChanged()
        {
            EventHandler changed = MenusChanged;
            if (changed != null)
            {
                changed(this, EventArgs.Empty);
            }
        }
    }

    public class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance
        {
            get { return instance; }
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Trace.WriteLine(component + " [" + severity + "] " + message);
        }
    }

    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            Trace.WriteLine(component + ": " + message);
        }
    }

    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    public static class XMLHelper
    {
        public static XmlNode GetSpecificNode(XmlNode node, string childName)
        {
            return node == null ? null : node[childName];
        }

        /// <summary>The children named childName of the first element named parentName.</summary>
        public static XmlNode[] GetSpecificNode(XmlDocument doc, string parentName, string childName)
        {
            XmlNode parent = doc.GetElementsByTagName(parentName).Item(0);
            return parent == null ? new XmlNode[0] : parent.ChildNodes.Cast<XmlNode>().Where(n => n.Name == childName).ToArray();
        }

        public static string GetNodeValue(XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText;
        }
    }
}
