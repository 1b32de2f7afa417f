// Stand-in for the interfaces of the DTM framework library (DRAVEVIO.DTM500.Library): those the
// project's views implement and those through which they reach the framework.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A view that the applet item manager feeds with item changes.</summary>
    public interface IView
    {
        ViewResult Destroy();

        ViewResult Hide();

        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);

        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);

        ViewResult Show();
    }

    /// <summary>Texts, images and wizard hooks that a hosted window offers to its fields and to the frame.</summary>
    public interface IResource
    {
        Icon GetIconFromResource(string resourceId);

        Image GetImageFromResource(string resourceId);

        string GetTextFromResource(string resourceId);

        void IsLaunchedFromEasySetUp();

        bool IsLaunchedfromMDI { set; }

        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);

        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);

        void UpdateParameterDataState(string objectName, DataState parameterState);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>The framework's DTM object as its windows see it.</summary>
    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();

        IDTMStartAlwaysCallback FetchStartAlwaysView();

        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);

        void NormalSequenceRequest(string invokeId, string sequenceName);

        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
    }

    /// <summary>
    /// The device's always-present view, which the framework creates by type name and starts with
    /// its record, sequence and menu managers and the path of the device description.
    /// </summary>
    public interface IDTMStartAlwaysCallback
    {
        void Start(IFDTManagerCallback dtm, DTGRecordManager recordManager, DTGSequenceManager sequenceManager, DTGMenuManager menuManager, string ddFileName);
    }

    /// <summary>The framework's store of named items (device parameters and private items).</summary>
    public interface IAppletItemManager
    {
        void fncGetAsString(int handle, ref string value, bool shadow);

        GeneralCodes fncPutFloatValue(int handle, float value);

        GeneralCodes fncPutUIntValue(int handle, double value);

        GeneralCodes fncPutValueAsString(int handle, string value);

        GeneralCodes fncRegisterView(IView view);

        GeneralCodes fncRegisterViewAtAppletItem(string objectName, bool shadow, int viewHandle, ref int itemHandle, int a, int b);

        GeneralCodes fncStartFormbyRef(ref IView view, string formName);

        GeneralCodes fncUnRegisterView(IView view);

        GeneralCodes GetFloat(int handle, ref float value, bool shadow);

        ISequence GetISequenceInstance { get; }

        GeneralCodes GetItemHandle(string objectName, out int handle);

        GeneralCodes GetUInt(int handle, ref int value, bool shadow);
    }

    /// <summary>Changes the records of a named sequence.</summary>
    public interface ISequence
    {
        RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> records, SequenceType type);

        RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> records);

        RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> records);
    }

    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { set; }

        void DTGErrorMsg(string source, SeverityLevel level, string message);

        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpPath, long helpId);

        string GetInstallationRoot { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(IWin32Window owner, int countryCode, string helpFile);
    }
}
