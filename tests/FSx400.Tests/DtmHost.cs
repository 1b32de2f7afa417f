using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Device;
using DRAVEVIO.DTM500.Base;
using DRAVEVIO.DTM500.Library;
using Frame;
using Jigfdt.Fdt100;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FSx400.Tests
{
    /// <summary>
    /// The DTM as the frame starts it: the device stand-in, the framework's DTM object with the real
    /// always-view, and DTM windows opened through IDtmActiveXControl.Init. Message boxes are
    /// answered with Answer (default: the first button) and recorded in Messages.
    /// </summary>
    internal sealed class DtmHost : IDisposable
    {
        public readonly FlowMeter Device = new FlowMeter();
        public readonly BaseDtm Dtm;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Closed = new List<string>();
        public Func<string, MessageBoxButtons, DialogResult> Answer = (text, buttons) => FirstButton(buttons);
        private readonly List<Form> forms = new List<Form>();

        public DtmHost(SV4USER level = SV4USER.MAINTENANCE)
        {
            Dlg.Answer = (text, buttons) =>
            {
                Messages.Add(text);
                return Answer(text, buttons);
            };
            Dtm = FrameWindow.CreateDtm(Device);
            Dtm.SetUserLevel(level);
            Dtm.CloseRequested += Closed.Add;
        }

        public AppletItemManager Items
        {
            get { return Dtm.ItemManager; }
        }

        /// <summary>Opens a DTM window by ProgId in a form and initialises it as the frame does.</summary>
        public T Open<T>(string progId, string invokeId = "window") where T : Control
        {
            Control control = FrameWindow.CreateControl(progId);
            var form = new Form { ClientSize = new System.Drawing.Size(758, 644) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            forms.Add(form);
            Assert.True(((IDtmActiveXControl)control).Init(invokeId, progId, Dtm));
            return (T)control;
        }

        public void Connect()
        {
            Dtm.Connect();
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            Dlg.Answer = null;
        }

        /// <summary>A private field of a control, such as a designer field.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a control, such as an event handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>All controls of type T under a parent.</summary>
        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T grandChild in All<T>(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Types a value into the field bound to an item, as a user does.</summary>
        public static void Type(Control parent, string item, string text)
        {
            DTGLabelTextUnit field = All<DTGLabelTextUnit>(parent).First(f => f.ObjectNameText == item);
            All<TextBox>(field).First().Text = text;
        }

        /// <summary>Selects the choice with the given text in the combo box bound to an item.</summary>
        public static void Choose(Control parent, string item, string text)
        {
            DTGLblCmbUnit field = All<DTGLblCmbUnit>(parent).First(f => f.ObjectNameCombo == item);
            ComboBox combo = All<ComboBox>(field).First();
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        /// <summary>Clicks the visible button with the given text.</summary>
        public static void Click(Control owner, string text)
        {
            All<Button>(owner).First(b => b.Text == text && b.Visible).PerformClick();
        }

        /// <summary>The tool strip item (header bar button) with the given text.</summary>
        public static ToolStripItem Tool(Control owner, string text)
        {
            return All<ToolStrip>(owner).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        /// <summary>Shows a page of Parameterize by a click on its tree node, as the user does.</summary>
        public static T Page<T>(FSx400DTM.Parameterize window, string tag, string field) where T : Control
        {
            var tree = Field<Telerik.WinControls.UI.RadTreeView>(window, "radTreeView1");
            Call(tree, "OnNodeMouseUp", new Telerik.WinControls.UI.RadTreeViewMouseEventArgs(tree.Nodes[0].Nodes.First(n => (string)n.Tag == tag)));
            T page = Field<T>(window, field);
            Assert.True(page.Visible);
            return page;
        }

        private static DialogResult FirstButton(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                case MessageBoxButtons.YesNoCancel:
                    return DialogResult.Yes;
                case MessageBoxButtons.AbortRetryIgnore:
                    return DialogResult.Abort;
                case MessageBoxButtons.RetryCancel:
                    return DialogResult.Retry;
                default:
                    return DialogResult.OK;
            }
        }
    }
}
