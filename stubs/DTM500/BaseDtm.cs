// Stand-in for the base DTM of the DTM framework library (DRAVEVIO.DTM500.Base): the DTM object that
// the frame creates for one device. It owns the data set (applet item manager), the record, sequence
// and menu managers and the link to the device, and it creates the device's always-view by type name.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Base
{
    public class BaseDtm : IDtm, IFDTManagerCallback
    {
        /// <summary>Value of "&&private_Fdt&&Operation" with which a window asks for the About box.</summary>
        private const int OperationAbout = 1;

        private readonly IDTMStartAlwaysCallback alwaysView;

        /// <param name="device">The device the DTM talks to.</param>
        /// <param name="alwaysViewTypeName">Assembly-qualified type name of the DTM's always-view.</param>
        /// <param name="ddFileName">The device description, relative to the installation root.</param>
        /// <param name="helpFileName">The help file, relative to the installation root.</param>
        /// <param name="lcid">The frame's language.</param>
        public BaseDtm(FlowMeter device, string alwaysViewTypeName, string ddFileName, string helpFileName, int lcid)
        {
            Device = device;
            HelpFileName = helpFileName;
            string ddPath = Dlg.GetInstance.GetInstallationRoot + ddFileName;
            var description = new DeviceDescription(ddPath);
            ItemManager = new AppletItemManager(this, description);
            RecordManager = new DTGRecordManager(this, description);
            SequenceManager = new DTGSequenceManager(RecordManager, description);
            MenuManager = new DTGMenuManager();
            AuditTrail = new List<string>();
            SetLanguage(lcid);
            alwaysView = (IDTMStartAlwaysCallback)Activator.CreateInstance(Type.GetType(alwaysViewTypeName, true));
            alwaysView.Start(this, RecordManager, SequenceManager, MenuManager, ddPath);
            var view = alwaysView as IView;
            if (view != null)
            {
                ItemManager.fncRegisterView(view);
            }
            ItemManager.ItemChanged += OnItemChanged;
        }

        public FlowMeter Device { get; private set; }

        public AppletItemManager ItemManager { get; private set; }

        public DTGRecordManager RecordManager { get; private set; }

        public DTGSequenceManager SequenceManager { get; private set; }

        public DTGMenuManager MenuManager { get; private set; }

        public string HelpFileName { get; private set; }

        /// <summary>Entries "parameter: from -> to" that the windows reported for the frame's audit trail.</summary>
        public List<string> AuditTrail { get; private set; }

        /// <summary>Raised when a window asks the frame to close it, with the window's invoke id.</summary>
        public event Action<string> CloseRequested;

        /// <summary>The frame's language, as an LCID.</summary>
        public void SetLanguage(int lcid)
        {
            ItemManager.Register("&&private&&CountryCode", DataTypeId.UInt16, 0);
            ItemManager.PutValue("&&private&&CountryCode", lcid);
        }

        /// <summary>The role of the user logged in to the frame.</summary>
        public void SetUserLevel(SV4USER level)
        {
            ItemManager.PutValue("&&private&&UserLevel", (int)level);
        }

        /// <summary>The frame locks the DTM while another application edits the device.</summary>
        public void SetLocked(bool locked)
        {
            ItemManager.PutValue("&&private_Fdt&&Locked", locked);
        }

        /// <summary>The frame opens the communication channel to the device.</summary>
        public void Connect()
        {
            Device.Connected = true;
            ItemManager.PutValue("&&private&&Connect", (int)ConnectState.COMMUNICATIONSTARTED);
        }

        public void Disconnect()
        {
            Device.Connected = false;
            ItemManager.PutValue("&&private&&Connect", (int)ConnectState.DISCONNECTED);
        }

        public void CloseActiveX(string invokeId)
        {
            Action<string> close = CloseRequested;
            if (close != null)
            {
                close(invokeId);
            }
        }

        #region IFDTManagerCallback

        public IAppletItemManager FetchAppletItemmanager()
        {
            return ItemManager;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return alwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return true;
        }

        public void NormalSequenceRequest(string invokeId, string sequenceName)
        {
            DTGSequence sequence = SequenceManager.GetSequenceByIdentifier(sequenceName);
            if (sequence != null)
            {
                sequence.Start();
            }
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            string entry = parameterName + ": " + changedFrom + " -> " + changedTo;
            AuditTrail.Add(entry);
            Trace.WriteLine("Audit trail " + entry);
        }

        #endregion

        /// <summary>Shows the frame's About box when a window asks for it through its FDT private items.</summary>
        private void OnItemChanged(string name)
        {
            if (name == "&&private_Fdt&&Operation" && Convert.ToInt32(ItemManager.GetValue(name)) == OperationAbout)
            {
                ItemManager.PutValue(name, 0);
                Dlg.GetInstance.DTGMessageBox("FSx400 DTM " + alwaysView.GetType().Assembly.GetName().Version + "\n" + ItemManager.GetValue("&&private_Fdt&&ActiveXViewName"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, "About", string.Empty, 0);
            }
        }
    }
}
