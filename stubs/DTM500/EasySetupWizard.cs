// Stand-in for the easy-setup wizard host of the DTM framework library: it shows the DTM's
// easy-setup windows one after the other. Each window, asked through IResource.NextClickedinEasySetup,
// commits its edits and names the index of the next window or says it was the last one; after the
// last one the wizard writes the easy-setup data to the device.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Base
{
    public class EasySetupWizard : Form
    {
        private readonly BaseDtm dtm;
        private readonly Func<string, Control> createWindow;
        private readonly IDictionary<int, string> steps;
        private readonly Panel page = new Panel { Dock = DockStyle.Fill };
        private Control current;

        /// <param name="steps">The easy-setup windows by the index the DTM's windows name them with.</param>
        /// <param name="first">The index of the first window.</param>
        public EasySetupWizard(BaseDtm dtm, Func<string, Control> createWindow, IDictionary<int, string> steps, int first)
        {
            this.dtm = dtm;
            this.createWindow = createWindow;
            this.steps = steps;
            Text = "Easy Setup";
            Size = new System.Drawing.Size(800, 700);
            var next = new Button { Text = "Next", Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(next);
            Controls.Add(page);
            Controls.Add(buttons);
            next.Click += (s, e) => Next();
            FormClosed += (s, e) => Release();
            Show(first);
        }

        /// <summary>The window of the current step.</summary>
        public Control Current
        {
            get { return current; }
        }

        /// <summary>Asks the current window for the next step; after the last one the easy-setup data goes to the device.</summary>
        public void Next()
        {
            int index = -1;
            bool last = false;
            bool error = false;
            ((IResource)current).NextClickedinEasySetup(ref index, ref last, ref error);
            if (error)
            {
                return;
            }
            Release();
            if (last || !steps.ContainsKey(index))
            {
                if (dtm.Device.Connected)
                {
                    dtm.NormalSequenceRequest(Guid.NewGuid().ToString(), "EasySetUp_Download");
                }
                Close();
                return;
            }
            Show(index);
        }

        private void Show(int index)
        {
            current = createWindow(steps[index]);
            current.Dock = DockStyle.Fill;
            page.Controls.Add(current);
            ((IResource)current).IsLaunchedFromEasySetUp();
            ((IDtmActiveXControl)current).Init(Guid.NewGuid().ToString(), "EasySetup", dtm);
        }

        private void Release()
        {
            if (current != null)
            {
                ((IDtmActiveXControl)current).PrepareToRelease();
                page.Controls.Remove(current);
                current.Dispose();
                current = null;
            }
        }
    }
}
