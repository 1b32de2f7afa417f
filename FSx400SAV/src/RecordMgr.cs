namespace FSx400SAV
{
    #region Using Directives

    using System;
    using DRAVEVIO.DTM500.Library;
    using System.Windows.Forms;
    using System.Collections.Generic;

    #endregion Using Directives

    /// <summary>
    /// This class deals with registering and unregistering the records in applet. 
    /// It also handles the response received from the device at each of the particular record action.
    /// </summary>
    public class RecordMgr
    {
        #region private variables

        /// <summary>
        /// Variable which holds abort event handler information
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// DTGDebuggerHelper class object
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// AlwaysView interface object
        /// </summary>
        private readonly IAlwaysView _objAlwaysView;

        /// <summary>
        /// Dialog interface object
        /// </summary>
        private readonly IDlg _objDlg;

        /// <summary>
        /// Object of DTGRecordManager class
        /// </summary>
        private readonly DTGRecordManager _recMgr;

        /// <summary>
        /// Object of DTGSequenceManager class
        /// </summary>
        private readonly DTGSequenceManager _sequenceManager;

        /// <summary>
        /// To Store the current Retry count
        /// </summary>
        private int _intRetryCount;

        /// <summary>
        /// To store the description for Buffer Overflow error
        /// </summary>
        private string _strBufferOverflow;

        /// <summary>
        /// To store the description for Checksum error
        /// </summary>
        private string _strCheckSumErr;

        /// <summary>
        /// To store the description for Command
        /// </summary>
        private string _strCommand;

        /// <summary>
        /// To store the description for Communication error
        /// </summary>
        private string _strCommunicationErr;

        /// <summary>
        /// To store the description for 'Error not identified'
        /// </summary>
        private string _strErrorNotIdentified;

        /// <summary>
        /// To store the description for Framing error
        /// </summary>
        private string _strFramingErr;

        /// <summary>
        /// To store the description for Overrun error
        /// </summary>
        private string _strOverrunErr;

        /// <summary>
        /// To store the description for Parity error
        /// </summary>
        private string _strParityErr;

        /// <summary>
        /// To store the description for Reserved error
        /// </summary>
        private string _strReserved;

        /// <summary>
        /// To store the description for Response Code
        /// </summary>
        private string _strResponseCode;

        /// <summary>
        /// To store the description for Response message
        /// </summary>
        private string _strResponseMessage;

        /// <summary>
        /// To store the description for Undefined error
        /// </summary>
        private string _strUndefined;

        #endregion private variables

        #region public variables

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="recordManager">IDTGRecordManager interface object for accessing Records</param>
        /// <param name="sequenceManager">IDTGSequenceManager interface object for accessing sequences</param>
        /// <param name="objectAlwaysView">IAlwaysView interface object for accessing AlwaysView interface</param>
        /// <param name="appletManager">Instance of AppletItemManagerRef class</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            // Dlg is taken as a shared instance, so setting AppletItemMngRef here replaces the
            // reference for every other user of that instance.
            this._objDlg = Dlg.GetInstance;
            this._recMgr = recordManager;
            this._sequenceManager = sequenceManager;
            this._objAlwaysView = objectAlwaysView;
            this._objDlg.AppletItemMngRef = appletManager;
        }

        /// <summary>
        /// Load resources and Registers the records
        /// </summary>
        public void Register()
        {
            // Strings must be loaded before handlers are attached, because a record response
            // arriving afterwards builds its message from these fields; unloaded fields
            // concatenate as empty text.
            LoadResourceStrings();
            RegisterRecordEvents();
        }

        /// <summary>
        /// Unregisters the record
        /// </summary>
        public void UnRegister()
        {
            // Handlers added in RegisterRecordEvents are not detached here; the records themselves
            // are unregistered from the record manager.
            _recMgr.UnRegisterAllRecords();
        }

        #endregion public variables

        /// <summary>
        /// Raises the abort sequence event
        /// </summary>
        /// <param name="e">Abort sequence event information</param>
        protected virtual void OnOnAbortSequence(AbortSeqEventArgs e)
        {
            EventHandler<AbortSeqEventArgs> handler = OnAbortSequence;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #region private methods

        /// <summary>
        /// This function registers the record event handles.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Only records already registered at this point get a handler; records registered
            // later are not watched.
            List<DTGRecord> records = _recMgr.FetchAllRegisteredRecords();
            if (records == null)
            {
                return;
            }
            foreach (DTGRecord record in records)
            {
                // Calling Register twice attaches the handler twice, so each state change would be
                // handled twice and retries counted twice.
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
            
        }

        /// <summary>
        /// Handles the state change of a record
        /// </summary>
        /// <param name="sender">Record whose state changed</param>
        /// <param name="e">Record state event information</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            DTGRecord currentRecord = sender as DTGRecord;
            if (currentRecord != null)
            {
                // When disconnected, the record is reset to None instead of being evaluated, so no
                // error dialog or retry can start without a link.
                if (_objAlwaysView.IsConnected)
                {
                    this.HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                }
                else
                {
                    currentRecord.DoAction(RecordState.None);
                }
            }
        }

        /// <summary>
        /// Abort the sequence which is currently running.
        /// </summary>
        /// <param name="responseCode">Response code from the device</param>
        /// <param name="recordName">Record name running in sequence (which is failed)</param>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Communication is marked inactive and the parameterize download flagged finished
            // before the sequence abort, so both flags are already set when the abort runs.
            if (VT5Helper.AlwaysView.CommunicationActive)
            {
                VT5Helper.AlwaysView.CommunicationActive = false;
                _objAlwaysView.ParameterizeDownloadFinish = true;
            }

            string currSeq = VT5Helper.CurrentSequenceName;
            // With no sequence running there is nothing to abort, and only the flags above are
            // changed.
            if (!String.IsNullOrEmpty(currSeq))
            {
                DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(currSeq);
                if (sequence != null)
                {
                    // Abort current running sequence
                    sequence.DOAction(Sequence.AbortSequence);
                }
            }
        }

        /// <summary>
        /// Checks the response from the device and displays the error message accordingly.
        /// If an error occurs in device command will be aborted
        /// </summary>
        /// <param name="currentRecord">DTGRecord object to take response Code and command</param>
        /// <param name="state">Current record state</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck;
            RecordState rState;
            bool bWriteProtect;
            // The value passed to AbortSequenceForRecord is always zero here, and that method does
            // not read it.
            const int intResponseCode = 0;
            // ResponseHART may already have called DoAction on the record (retry limit reached or
            // response code zero); its returned text decides whether the user is asked.
            string strAppErr = ResponseHART(currentRecord, state, out bCheck, this._objAlwaysView.ResCodeReader, out rState, out bWriteProtect);
            
            // bCheck is false for any state other than a read or write response, and the record is
            // then reset to None.
            if (bCheck)
            {
                if (strAppErr.Length > 0)
                {
                    MessageBoxButtons iButtons = MessageBoxButtons.AbortRetryIgnore;
                    DialogResult result = this._objDlg.DTGMessageBox(
                        strAppErr, 
                        iButtons, 
                        MessageBoxIcon.Asterisk, 
                        MessageBoxDefaultButton.Button1,
                        0, 
                        "DRAVEVIO Template DTM", 
                        String.Empty, 
                        0);
                    // OK is treated like Abort even though the dialog offers only Abort, Retry and
                    // Ignore.
                    if (result == DialogResult.Abort || result == DialogResult.OK)
                    {
                        {
                            // The sequence name is read before the abort because the abort may end
                            // the sequence; it is compared afterwards, with a null name taken as
                            // empty.
                            string currSeq = VT5Helper.CurrentSequenceName ?? String.Empty;
                            this.AbortSequenceForRecord(intResponseCode, currentRecord.Identifier);
                            // rState comes from ResponseHART and is usually Read, so the record is
                            // asked to read again after the abort.
                            currentRecord.DoAction(rState);
                            // Each download sequence is followed by its matching upload so the
                            // tool shows the device values again after a failed write. Names are
                            // compared without regard to case.
                            if (currSeq.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DTGSequence seqUpload = _sequenceManager.GetSequenceByIdentifier("UPLOAD");
                                if (seqUpload != null)
                                {
                                    //// Abrt button clicked, after abort, if error occurs, upload needs to start
                                    seqUpload.Start();
                                }
                            }
                            else if (currSeq.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DTGSequence seqUpload = _sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                                if (seqUpload != null)
                                {
                                    //// Abrt button clicked, after abort, if error occurs, upload needs to start
                                    seqUpload.Start();
                                }
                            }
                            else if (currSeq.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DTGSequence seqUpload = _sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                                if (seqUpload != null)
                                {
                                    //// Abrt button clicked, after abort, if error occurs, upload needs to start
                                    seqUpload.Start();
                                }
                            }
                            else if (currSeq.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DTGSequence seqUpload = _sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                                if (seqUpload != null)
                                {
                                    //// Abrt button clicked, after abort, if error occurs, upload needs to start
                                    seqUpload.Start();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other dialog result (for example Cancel) leaves the record state
                        // unchanged.
                        if (result == DialogResult.Ignore)
                        {
                            currentRecord.DoAction(RecordState.None);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            currentRecord.DoAction(RecordState.Retry);
                        }
                    }
                }
                else
                {
                    // With no message to show, the record moves on silently; only None and Retry
                    // are acted on here, and Read is left for the caller.
                    if (rState == RecordState.None)
                    {
                        currentRecord.DoAction(RecordState.None);
                    }
                    else if (rState == RecordState.Retry)
                    {
                        currentRecord.DoAction(RecordState.Retry);
                    }
                }
            }
            else
            {
                currentRecord.DoAction(RecordState.None);
            }
        }

        /// <summary>
        /// Receives the Response code and checks for the errors
        /// </summary>
        /// <param name="currentRecord">Current record instance</param>
        /// <param name="state">Current state</param>
        /// <param name="bCheck">Whether the check is passed or failed</param>
        /// <param name="resCodeReader">Response code reader instance</param>
        /// <param name="rState">remaining record state</param>
        /// <param name="bWriteProtect">The Characteristic cannot be Modified</param>
        /// <returns>Returns any error while checking the response code</returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bCheck, ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
        {
            int intCommand, intRespCode;
            int[] responseCode;
            string strTemp = string.Empty;

            rState = RecordState.None;
            bCheck = false;
            bWriteProtect = false;
            // Only replies to a read or write request are checked; any other state returns an
            // empty text and bCheck false.
            if ((state == RecordState.ReadResponseReceived) || (state == RecordState.WriteResponseReceived))
            {
                bCheck = true;
                responseCode = currentRecord.GetRecordResponseCode();

                // Element 0 holds the command number and element 1 the response code; the array
                // must hold at least two entries.
                intCommand = responseCode[0];
                intRespCode = responseCode[1];

                // Codes below 128 are command or device specific. With the top bit set, the low
                // seven bits name a communication error.
                if (intRespCode < 128)
                {
                    strTemp = CheckDeviceSpecificResponse(currentRecord, out rState, intRespCode, intCommand, resCodeReader, out bWriteProtect);
                }
                else
                {
                    strTemp = _strResponseCode + intRespCode + "\n" + _strCommand + intCommand + "\n" + _strCommunicationErr + "," + _strResponseMessage;
                    // The switch only matches values where exactly one bit is set. For example
                    // 0x88 masks to 0x08, a checksum error, but 0x98 masks to 0x18 and falls to
                    // default with no message.
                    int intResCode = intRespCode & 0x7F;
                    switch (intResCode)
                    {
                        // Masked value 0 means the top bit was set with no error bit.
                        case 0x00:
                            strTemp = strTemp + _strErrorNotIdentified;
                            rState = RecordState.None;
                            break;
                        case 0x01:
                            strTemp = strTemp + _strUndefined;
                            rState = RecordState.Read;
                            break;
                        case 0x02:
                            strTemp = strTemp + _strBufferOverflow;
                            rState = RecordState.Read;
                            break;
                        case 0x04:
                            strTemp = strTemp + _strReserved;
                            rState = RecordState.Read;
                            break;
                        case 0x08:
                            strTemp = strTemp + _strCheckSumErr;
                            rState = RecordState.Read;
                            break;
                        case 0x10:
                            strTemp = strTemp + _strFramingErr;
                            rState = RecordState.Read;
                            break;
                        case 0x20:
                            strTemp = strTemp + _strOverrunErr;
                            rState = RecordState.Read;
                            break;
                        case 0x40:
                            strTemp = strTemp + _strParityErr;
                            rState = RecordState.Read;
                            break;
                        // Combined error bits give no message and state None, so such a reply is
                        // neither retried nor reported.
                        default:
                            strTemp = string.Empty;
                            rState = RecordState.None;
                            break;
                    }
                }

                // Response code 80 on these commands is suppressed and treated as success. This
                // repeats the 0x50 check in CheckDeviceSpecificResponse, which only runs for codes
                // below 128.
                if ((intCommand == 0x01 && intRespCode == 80) || (intCommand == 0x02 && intRespCode == 80) || (intCommand == 0x03 && intRespCode == 80)
                    || (intCommand == 0x0B && intRespCode == 80) || (intCommand == 0x0C && intRespCode == 80) || (intCommand == 0x0D && intRespCode == 80) || (intCommand == 0x0E && intRespCode == 80)
                    || (intCommand == 0x0F && intRespCode == 80) || (intCommand == 0x10 && intRespCode == 80) || (intCommand == 0x30 && intRespCode == 80))
                {
                    strTemp = string.Empty;
                    rState = RecordState.None;
                }
            }
            return strTemp;
        }

        /// <summary>
        /// Checks the Device specific response
        /// </summary>
        /// <param name="currentRecord">Current record instance</param>
        /// <param name="rState">Remaining Record State</param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="intCommand">Command Number</param>
        /// <param name="resCodeReader">Response code reader instance</param>
        /// <param name="bWriteProtect">Write Protect Status</param>
        /// <returns>Returns Response code description</returns>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader, out bool bWriteProtect)
        {
            bWriteProtect = false;
            string strTemp;
            // Code 0x00 is success and resets the record at once. Codes 0x10, 0x20 and the default
            // case share the retry counter and allow three retries before aborting.
            switch (intRespCode)
            {
                case 0x00:
                    this._intRetryCount = 0;
                    rState = RecordState.None;
                    currentRecord.DoAction(rState);
                    return string.Empty;
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x05:
                case 0x07:
                case 0x08:
                case 0x0D:
                case 0x12:
                case 0x1D:
                    // bWriteProtect is set only for this group of codes, which are reported and
                    // then read again without any retry.
                    bWriteProtect = true;
                    strTemp = _strResponseCode + intRespCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.Read;
                    break;
                case 0x09:
                case 0x0A:
                case 0x0B:
                case 0x0C:
                case 0x0E:
                        strTemp = _strResponseCode + intRespCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                        rState = RecordState.Read;
                        break;
                case 0x10:
                    strTemp = this.ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
                case 0x20:
                    strTemp = string.Empty;
                    // No text is produced for busy, so the caller shows no dialog and just acts on
                    // Retry, or on Read once the retry limit is reached.
                    this.ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                default:
                    strTemp = this.DefaultResposePrepare(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
            }

            // The text test depends on the description loaded from the language resources, so a
            // translated text without "Update Failure" turns the suppression off.
            if (intCommand == 0x03 && intRespCode == 0x08 && strTemp.Contains("Update Failure"))
            {
                rState = RecordState.None;
                currentRecord.DoAction(rState);
                strTemp = string.Empty;
            }
            if (intCommand == 0x01 && intRespCode == 0x08 && strTemp.Contains("Update Failure"))
            {
                rState = RecordState.None;
                currentRecord.DoAction(rState);
                strTemp = string.Empty;
            }
            // For command 2, code 8 is always suppressed, whatever its description.
            if (intCommand == 0x02 && intRespCode == 0x08)
            {
                rState = RecordState.None;
                currentRecord.DoAction(rState);
                strTemp = string.Empty;
            }
            // 0x50 is the same 80 suppressed in ResponseHART; both checks must be kept in step.
            if ((intCommand == 0x01 && intRespCode == 0x50) || (intCommand == 0x02 && intRespCode == 0x50) || (intCommand == 0x03 && intRespCode == 0x50)
                || (intCommand == 0x0B && intRespCode == 0x50) || (intCommand == 0x0C && intRespCode == 0x50) || (intCommand == 0x0D && intRespCode == 0x50) || (intCommand == 0x0E && intRespCode == 0x50)
                || (intCommand == 0x0F && intRespCode == 0x50) || (intCommand == 0x10 && intRespCode == 0x50) || (intCommand == 0x30 && intRespCode == 0x50))
            {
                rState = RecordState.None;
                currentRecord.DoAction(rState);
                strTemp = string.Empty;
            }
            return strTemp;
        }

        /// <summary>
        /// Handles Device Busy Condition
        /// </summary>
        /// <param name="currentRecord">Current Record</param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="rState">Remaining Record State</param>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            // _intRetryCount is one counter shared by all records and all retryable codes. It is
            // reset when it passes three and on success, so only failures without a success
            // between them add up. The fourth consecutive count aborts.
            this._intRetryCount++;
            if (this._intRetryCount <= 3)
            {
                rState = RecordState.Retry;
            }
            else
            {
                // The counter is reset before the abort so the next job starts with three retries
                // again.
                this._intRetryCount = 0;
                rState = RecordState.Read;
                this.AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
        }

        /// <summary>
        /// Prepares the message for an access restricted response
        /// </summary>
        /// <param name="currentRecord">Current Records</param>
        /// <param name="rState">Remaining Record State</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="intCommand">Command</param>
        /// <param name="resCodeReader">Description for corresponding response code</param>
        /// <returns>Returns the response description message</returns>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strTemp;
            // The message is built even while retrying, so the caller shows a dialog on every
            // attempt, not only on the last one.
            strTemp = _strResponseCode + intRespCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
            this._intRetryCount++;
            if (this._intRetryCount <= 3)
            {
                rState = RecordState.Retry;
            }
            else
            {
                this._intRetryCount = 0;
                rState = RecordState.Read;
                this.AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }

            return strTemp;
        }

        /// <summary>
        /// Default message
        /// </summary>
        /// <param name="currentRecord">Current Records</param>
        /// <param name="rState">Remaining Record State</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="intCommand">Command</param>
        /// <param name="resCodeReader">Description for corresponding response code</param>
        /// <returns>Returns the response description message</returns>
        private string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strTemp;
            // Codes that no case matches, such as 0x01, 0x06, 0x0F or any 0x11 to 0x7F other than
            // 0x20, end up here and are retried as well.
            strTemp = _strResponseCode + intRespCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

            this._intRetryCount++;
            if (this._intRetryCount <= 3)
            {
                rState = RecordState.Retry;
            }
            else
            {
                this._intRetryCount = 0;
                rState = RecordState.Read;
                this.AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }

            return strTemp;
        } 

        #region Resource Strings

        /// <summary>
        /// Load the strings from language dlls
        /// </summary>
        private void LoadResourceStrings()
        {
            // Without AlwaysView every message field stays null; concatenating null adds nothing,
            // so messages then hold only numbers and descriptions.
            if (VT5Helper.AlwaysView != null)
            {
                this._strResponseCode = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                this._strResponseMessage = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                this._strCommand = VT5Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                this._strErrorNotIdentified = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                this._strUndefined = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                this._strBufferOverflow = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                this._strReserved = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                this._strCheckSumErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                this._strOverrunErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                this._strParityErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                this._strFramingErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                this._strCommunicationErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
        #endregion
        #endregion private methods
    }
}
