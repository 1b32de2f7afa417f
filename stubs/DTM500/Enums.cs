// Stand-in for the enumerations of the DTM framework library (DRAVEVIO.DTM500.Library).
// The callers spell one meaning in several ways; each spelling is declared, synonyms share a value.
namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult
    {
        OK = 0, Ok = 0, ResultOk = 0, Success = 0, VIEW_OK = 0, VIEWRESULT_OK = 0, VR_Success = 0, GL_No_Error = 0,
        ERROR = 1, VR_Failure = 1
    }

    public enum GeneralCodes
    {
        OK = 0, C_OK = 0, Code_00 = 0, GL_No_Error = 0,
        UnknownItem = 1,
        InvalidValue = 2,
        Failed = 4
    }

    /// <summary>State of the edits in the fields of a view.</summary>
    public enum DataState
    {
        VALID_DATA_NOT_MODIFIED = 0,
        VALID_DATA_MODIFIED = 1,
        DATA_NOT_INVALID = 2,
        COHERENCY_VIOLATED = 3
    }

    public enum DataTypeId
    {
        UInt16 = 0, UINT16 = 0, TCP_UINT16 = 0,
        UInt32 = 1, U_32 = 1, DT_UINT32 = 1, VT_UINT = 1,
        Long = 2, dtint32 = 2, DTG_Signed32 = 2, TCP_INT = 2, TYPE_LONG = 2,
        Unsigned8 = 3, DTG_Unsigned8 = 3,
        Float = 4, DT_FLOAT = 4, TCP_FLOAT = 4, Real = 4,
        Double = 5,
        Boolean = 6, BOOLEAN = 6,
        String = 7, TYPE_STRING = 7,
        BinStr = 8, dtvaray_8uint8 = 8,
        DT_ENUM = 9
    }

    public enum DTGSVItemType
    {
        DEFAULT = 0, Normal = 0, Other = 0, SVD_Object = 0, DTGSVItemType_OBJECT = 0, DTG_SVITEM_ALL = 0,
        RANGE_NOT_KNOWN = 0, DTG_Input_Output = 0, BUTTON_TRIGGER = 0, Cyclic = 0, stSimulation = 0
    }

    public enum ParameterIcon
    {
        None = 0, NONE = 0, NoIcon = 0, NOICON = 0,
        Read = 1, ReadParameter = 1,
        Write = 2, Set = 3, Constant = 4, Default = 5, DescriptiveReadWrite = 6, DTGError = 7,
        ICON_PASSWORD = 8, Inhibited = 9, MultiBlock = 10, pbxSv = 11, Refrsh = 12, Solved = 13
    }

    public enum ComboParameterIcon
    {
        None = 0, NONE = 0, NoIcon = 0, NA = 0,
        Read = 1, ReadParameter = 1,
        List = 2, Set = 3, Constant = 4, DescriptiveReadWrite = 6, DTGError = 7,
        ICON_PASSWORD = 8, Inhibited = 9, MultiBlock = 10, Solved = 13
    }

    public enum RecordState
    {
        None = 0,
        Read = 1,
        Retry = 2,
        ReadResponseReceived = 3,
        WriteResponseReceived = 4
    }

    public enum RecSeqStatus
    {
        RS_SUCCESS = 0, Success = 0,
        UnknownSequence = 1
    }

    public enum SequenceType
    {
        Read = 0, Write = 1, PEER = 2
    }

    public enum Sequence
    {
        AbortSequence = 0
    }

    public enum Severity
    {
        Info = 0, GL_SEVERITY_DEBUG = 0,
        Code_6 = 6,
        Error = 7, SEVERITY_ERROR = 7,
        Critical = 8
    }

    public enum SeverityLevel
    {
        INFORMATION = 0,
        GL_SEVERITY_ERROR = 1,
        Critical = 2,
        BLOCKING = 3
    }

    public enum MenuType
    {
        CONTEXTMENU = 0,
        CONNECTMENU = 1,
        DISCONNECTMENU = 2
    }

    /// <summary>Value of the private item "&amp;&amp;private&amp;&amp;Connect".</summary>
    public enum ConnectState
    {
        DISCONNECTED = 0,
        COMMUNICATIONSTARTED = 1
    }

    /// <summary>Value of the private item "&amp;&amp;private&amp;&amp;CurrentSource".</summary>
    public enum DataSource
    {
        DATABASE = 0,
        DEVICE = 1
    }

    public enum SV4USER
    {
        OPERATOR = 0,
        MAINTENANCE = 1,
        ENGINEERING = 2,
        OEM_SERVICE = 3
    }

    public enum ConnectionState
    {
        DISCONNECTED = 0, CONNECTED = 1
    }

    public enum InstanceDataSet
    {
        INVALID_DATASET = 0
    }

    public enum DeviceDiagnosisStatus
    {
        MESSAGE_UNKNOWN = 0
    }

    public enum DTGLCIDCodes
    {
        DTG_LCID_ENGLISH_US = 1033
    }

    public enum LangIds
    {
        en = 1033
    }

    // Bits of the lStateInfo argument of IView.NotifyChanged. A plain value change carries none of
    // them; the first notification after a view registers its items carries the init bit.
    public enum ItemStateInfo
    {
        ItemStateInit = 1
    }

    public enum PropertyNotification
    {
        VP_STATE_INIT = 1
    }

    public enum AppletItemStateType
    {
        GL_BITMASK_CHANGE_IN_VALUE = 2
    }

    public enum DTGSVItemState
    {
        NOTIFYOK = 16
    }

    public class AsbtractControlItemHandler
    {
        public enum StateInfo
        {
            STATEINFO_DOWNLOAD = 4
        }
    }
}
