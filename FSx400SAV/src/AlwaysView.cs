/*
 * Serves as the DTM's always-present view. Start stores the framework callback and the record,
 * sequence and menu managers. SetAppletItemManagRef then builds the item wrapper, registers the
 * private items and menus, and creates the RecordMgr from the stored managers, so Start has to
 * come first. Both calls also publish this view, the callback and the item wrapper in VT5Helper's
 * static fields. NotifyChanged turns changes of connection, country code, user level, lock, tag,
 * descriptor and unit items into menu updates or events for the windows. StartSequence runs a
 * named device sequence and reports three of them back through events.
 */
namespace FSx400SAV
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// The DTM's always-present view. The framework creates it by type name and starts it with its
    /// managers; it then registers the private items and menus, handles the device's responses
    /// through RecordMgr, follows connection, user level, lock, language and unit items, and runs
    /// the sequences that the windows ask for.
    /// </summary>
    public class AlwaysView : IAlwaysView, IDTMStartAlwaysCallback, IResource, IView
    {
        private const string ComponentName = "AlwaysView";

        /// <summary>
        /// The objects whose limits follow each unit code item.
        /// </summary>
        private static readonly Dictionary<string, string[]> UnitObjects = new Dictionary<string, string[]>
        {
            { "Coordinator_temperature_UnitCode", new[] { "Coordinator_temperatureOffsetCorrectUserObj_value", "Coordinator_temperaturePreset_Obj_value", "MVMeasurement_refTemperatureObj_value", "Mapper_dvTExtPresetObj_value", "Coordinator_temperatureAlmRange_obj_value_min", "Coordinator_temperatureAlmRange_obj_value_max", "MVMeasurement_CFTempArrayObj_value_0", "MVMeasurement_CFTempArrayObj_value_6" } },
            { "Mapper_dvDensityUnitCode", new[] { "MVMeasurement_densigyRefObj_value", "Mapper_dvDensityPresetObj_value" } },
            { "Mapper_dvPressureUnitCode", new[] { "Mapper_dvPressurePresetObj_value", "Mapper_dvPressureAlmRangeObj_value_min", "Mapper_dvPressureAlmRangeObj_value_max", "MVMeasurement_CFPressArrayObj_value_0", "MVMeasurement_CFPressArrayObj_value_8" } },
            { "MVMeasurement_QpUnitCode", new[] { "MVMeasurement_QpRangeObj_value_max" } },
            { "MVMeasurement_QmUnitCode", new[] { "MVMeasurement_QmRangeObj_value_max" } },
            { "SVMeasurement_QvUnitCode", new[] { "SVMeasurement_QvRangeObj_value_max", "MVMeasurement_QvPartialRangeObj_value_max" } },
            { "MVMeasurement_QnUnitCode", new[] { "MVMeasurement_QnRangeObj_value_max", "MVMeasurement_QnPartialRangeObj_value_max" } }
        };

        /// <summary>
        /// Looks up strings, icons and images in this assembly's FSx400SAV.Resources.Strings
        /// resources for a given culture.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager("FSx400SAV.Resources.Strings", typeof(AlwaysView).Assembly);

        /// <summary>
        /// Set only by Start; until then it is null, which IsCommunicationSet reports and
        /// PerformAuditTrailVariableEvent depends on.
        /// </summary>
        private IFDTManagerCallback _dtm;
        private DTGRecordManager _recordManager;
        private DTGSequenceManager _sequenceManager;
        private DTGMenuManager _menuManager;
        private IAppletItemManager _appletItemManager;
        /// <summary>
        /// Created in SetAppletItemManagRef; every item-backed property, StartSequence and
        /// NotifyChanged read through it, so they need that call to have run.
        /// </summary>
        private DTGSVItems _svItems;
        private RecordMgr _recordMgr;
        private ResponseCodesReader _resCodeReader;
        /// <summary>
        /// Built lazily from the country code and cleared when that item changes, so the next read
        /// rebuilds it.
        /// </summary>
        private CultureInfo _culture;

        /// <summary>
        /// Raised after _culture has been cleared, so handlers reading CurrentFrameCulture get the
        /// new language.
        /// </summary>
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Carries the new user level as an int.
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Carries 1 when the lock item is true, else 0.
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Raised only when WriteOperatingModeValue succeeded, carrying the
        /// Coordinator_operatingMode value read after the sequence.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnOperatingModeChanged;

        /// <summary>
        /// Carries 1 when the SetSevicePassword sequence started successfully, else 0;
        /// OnInternalRTDEnabled does the same for WriteRTDPassword.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnServiceModeEnabled;

        public event EventHandler<CustomEventArgs> OnInternalRTDEnabled;

        /// <summary>
        /// Raised once per dependent object name of a changed unit code item.
        /// </summary>
        public event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;

        #region IAlwaysView

        public CultureInfo CurrentFrameCulture
        {
            // The country code is passed to CultureInfo as a Windows culture identifier (LCID).
            get { return _culture ?? (_culture = new CultureInfo(GetCountryCode)); }
        }

        public int GetCountryCode
        {
            get { return Convert.ToInt32(_svItems.GetItemCurrentValue("&&private&&CountryCode"), CultureInfo.InvariantCulture); }
        }

        public IAppletItemManager GetIAppletItemManager
        {
            get { return _appletItemManager; }
        }

        public ResponseCodesReader ResCodeReader
        {
            get { return _resCodeReader; }
        }

        public bool IsConnected
        {
            // Any connect state other than COMMUNICATIONSTARTED counts as not connected.
            get { return (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), CultureInfo.InvariantCulture) == ConnectState.COMMUNICATIONSTARTED; }
        }

        public bool CommunicationActive
        {
            // The item holds 1.0 or 0.0; any nonzero value reads as true.
            get { return Convert.ToDouble(_svItems.GetItemCurrentValue("&&private&&CommunicationActive"), CultureInfo.InvariantCulture) != 0; }
            set { _svItems.PutItemValue("&&private&&CommunicationActive", value ? 1.0 : 0.0); }
        }

        public bool ParameterizeDownloadFinish { private get; set; }

        public SV4USER UserLevel
        {
            get { return (SV4USER)Convert.ToInt32(_svItems.GetItemCurrentValue("&&private&&UserLevel"), CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// The text of a resource id in the frame language; an id without a resource is its own text.
        /// </summary>
        public string LoadResString(string id)
        {
            // ResourceManager falls back through the parent cultures to the neutral resources
            // before returning null.
            return Resources.GetString(id, CurrentFrameCulture) ?? id;
        }

        public object LoadResIcon(string id)
        {
            // Yields null when the resource is missing or is not an Icon; LoadResImage does the
            // same for Image.
            return Resources.GetObject(id, CurrentFrameCulture) as Icon;
        }

        public object LoadResImage(string id)
        {
            return Resources.GetObject(id, CurrentFrameCulture) as Image;
        }

        /// <summary>
        /// A channel to the device is configured once the framework has started this view.
        /// </summary>
        public bool IsCommunicationSet()
        {
            return _dtm != null;
        }

        /// <summary>
        /// Runs a sequence of the device description; OK when it exists. The flag is not used.
        /// </summary>
        public GeneralCodes StartSequence(string name, bool flag)
        {
            DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(name);
            if (sequence == null)
            {
                DebugTrace.LogError(ComponentName, "Unknown sequence " + name);
                return GeneralCodes.Failed;
            }

            // Publishes the running sequence's name in VT5Helper before it starts.
            VT5Helper.CurrentSequenceName = name;
            // The CommunicationActive item is 1 while the sequence runs and is reset to 0
            // afterwards.
            this.CommunicationActive = true;
            // Success is kept as 1 or 0 because the service and RTD events carry it as their int
            // payload.
            int done = sequence.Start() ? 1 : 0;
            this.CommunicationActive = false;
            switch (name)
            {
                case "WriteOperatingModeValue":
                    if (done == 1)
                    {
                        Raise(OnOperatingModeChanged, new CustomEventArgs(Convert.ToInt32(_svItems.GetItemCurrentValue("Coordinator_operatingMode"), CultureInfo.InvariantCulture)));
                    }
                    break;
                case "SetSevicePassword":
                    Raise(OnServiceModeEnabled, new CustomEventArgs(done));
                    break;
                case "WriteRTDPassword":
                    Raise(OnInternalRTDEnabled, new CustomEventArgs(done));
                    break;
            }
            // Returns OK for every known sequence, whether it succeeded or not; the outcome only
            // reaches callers through the three events.
            return GeneralCodes.OK;
        }

        #endregion

        #region IDTMStartAlwaysCallback

        public void Start(IFDTManagerCallback dtm, DTGRecordManager recordManager, DTGSequenceManager sequenceManager, DTGMenuManager menuManager, string ddFileName)
        {
            _dtm = dtm;
            _recordManager = recordManager;
            _sequenceManager = sequenceManager;
            _menuManager = menuManager;
            VT5Helper.AlwaysView = this;
            VT5Helper.FDTManagerCallback = dtm;
            // The response code reader gets the device description file and uses this view as its
            // resource source.
            _resCodeReader = new ResponseCodesReader(ddFileName, this);
        }

        #endregion

        #region IView

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _appletItemManager = clsAppletItemManager;
            // The view handle ties the item wrapper to this view's registrations.
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            VT5Helper.ObjOperateSvItems = _svItems;
            // A failed registration is only logged; the remaining items, menus and RecordMgr are
            // still set up.
            if (!MethodHelper.RegisterPrivAppletItem(_svItems))
            {
                DebugTrace.LogError(ComponentName, "Failed to register the private applet items");
            }

            _svItems.Register(DataTypeId.String, "&&private_PM&&Descriptor", false);
            _svItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false);
            _svItems.Register(DataTypeId.String, Constants.SVD_TAG, false);
            _svItems.Register(DataTypeId.String, Constants.SVD_DESCRIPTOR, false);
            MethodHelper.RegisterMenus(_menuManager, _svItems);

            // RecordMgr needs the record and sequence managers stored by Start.
            _recordMgr = new RecordMgr(_recordManager, _sequenceManager, this, clsAppletItemManager);
            _recordMgr.Register();
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _svItems.GetItemByHandle(lAppletItemHandle);
            // Unknown handles and notifications carrying the init state bit return at once, so
            // initial values raise no events or menu updates.
            if (item == null || (lStateInfo & (int)ItemStateInfo.ItemStateInit) > 0)
            {
                return ViewResult.OK;
            }

            switch (item.ItemName)
            {
                case "&&private&&Connect":
                    // Menu enabling follows the new connection state, using the current frame
                    // language.
                    MethodHelper.SetConnectionStateMenus(_menuManager, _svItems, CurrentFrameCulture);
                    break;
                case "&&private&&CountryCode":
                    // Clearing the cache before raising the event makes the handlers' next
                    // CurrentFrameCulture read build the new culture.
                    _culture = null;
                    Raise(OnCultureChanged, new CultureArgsEventArgs());
                    break;
                case "&&private&&UserLevel":
                    // VT5Helper's level is updated before the event so that handlers already see
                    // the new level there.
                    VT5Helper.LevelType = (int)UserLevel;
                    Raise(UserLevelUpdate, new CustomEventArgs((int)UserLevel));
                    break;
                case "&&private_Fdt&&Locked":
                    Raise(FDTLockStatus, new CustomEventArgs(Convert.ToBoolean(_svItems.GetItemCurrentValue(item), CultureInfo.InvariantCulture) ? 1 : 0));
                    break;
                case "&&private_PM&&TagName":
                    MethodHelper.UpdateAppletItemTagName(lStateInfo, _svItems, CurrentFrameCulture, _appletItemManager);
                    break;
                case Constants.SVD_TAG:
                    MethodHelper.UpdateSVDTag(lStateInfo, _svItems, CurrentFrameCulture, _appletItemManager);
                    break;
                case "&&private_PM&&Descriptor":
                    MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _svItems, CurrentFrameCulture, _appletItemManager);
                    break;
                case Constants.SVD_DESCRIPTOR:
                    MethodHelper.UpdateDescriptor(lStateInfo, _svItems, CurrentFrameCulture, _appletItemManager);
                    break;
                default:
                    string[] objects;
                    // Example: a change of Mapper_dvDensityUnitCode raises the event twice, for
                    // MVMeasurement_densigyRefObj_value and then Mapper_dvDensityPresetObj_value;
                    // names outside UnitObjects are ignored.
                    if (UnitObjects.TryGetValue(item.ItemName, out objects))
                    {
                        foreach (string objectName in objects)
                        {
                            Raise(OnValuesUpdatedAfterUnitIsChanged, new UnitsChangeEventArgs(objectName));
                        }
                    }
                    break;
            }
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            // Unregisters what SetAppletItemManagRef registered through RecordMgr, so it relies on
            // that call having run.
            _recordMgr.UnRegister();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region IResource

        public string GetTextFromResource(string resourceId)
        {
            return LoadResString(resourceId);
        }

        public Image GetImageFromResource(string resourceId)
        {
            // A missing resource gives null rather than an exception, since the cast of null
            // succeeds.
            return (Image)LoadResImage(resourceId);
        }

        public Icon GetIconFromResource(string resourceId)
        {
            return (Icon)LoadResIcon(resourceId);
        }

        public void IsLaunchedFromEasySetUp()
        {
        }

        public bool IsLaunchedfromMDI
        {
            set { }
        }

        public void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        public void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Hands the audit trail entry to the framework callback stored by Start.
            _dtm.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        public void UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            // The handler arrives as a copied delegate, so an unsubscribe between the null check
            // and the call cannot make it null here.
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
