// Stand-in for the record and sequence managers of the DTM framework library. A record is one
// device command with its items; a sequence sends its records in order, each answered by the device
// with a response code that the record's owner judges through RecordStateChanged and DoAction.
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Base;

namespace DRAVEVIO.DTM500.Library
{
    public class RecordStateEventArgs : EventArgs
    {
    }

    public class DTGRecord
    {
        /// <summary>A record is sent at most this often in one run when its owner keeps asking to retry.</summary>
        private const int MaxSends = 10;

        private readonly BaseDtm dtm;
        private readonly RecordDescription description;
        private RecordState state;
        private RecordState? action;
        private int[] responseCode = { 0, 0 };

        internal DTGRecord(BaseDtm dtm, RecordDescription description)
        {
            this.dtm = dtm;
            this.description = description;
        }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public string Identifier
        {
            get { return description.Name; }
        }

        public RecordState FetchRecordState()
        {
            return state;
        }

        /// <summary>[0] the command number, [1] the device's response code.</summary>
        public int[] GetRecordResponseCode()
        {
            return responseCode;
        }

        /// <summary>None ends the record, Retry sends it again, Read reads its items back from the device.</summary>
        public void DoAction(RecordState requested)
        {
            action = requested;
        }

        /// <summary>Sends the record for a sequence (none for a plain read); false when the device's last answer was an error.</summary>
        internal bool Run(bool write, DTGSequence sequence)
        {
            int code = 0;
            for (int sends = 1; sends <= MaxSends; sends++)
            {
                action = null;
                code = write ? Write() : Read();
                responseCode = new[] { description.Command, code };
                state = write ? RecordState.WriteResponseReceived : RecordState.ReadResponseReceived;
                EventHandler<RecordStateEventArgs> changed = RecordStateChanged;
                if (changed != null)
                {
                    changed(this, new RecordStateEventArgs());
                }
                if (action == RecordState.Read)
                {
                    Read();
                }
                if (action != RecordState.Retry || (sequence != null && sequence.Aborted))
                {
                    break;
                }
            }
            state = RecordState.None;
            return code == 0;
        }

        private int Write()
        {
            var values = new Dictionary<string, object>();
            foreach (string name in description.Items)
            {
                values[name] = dtm.ItemManager.ValueToSend(name);
            }
            return dtm.Device.Write(description.Command, values);
        }

        private int Read()
        {
            var values = new Dictionary<string, object>();
            int code = dtm.Device.Read(description.Command, description.Items, values);
            foreach (KeyValuePair<string, object> pair in values)
            {
                dtm.ItemManager.PutValue(pair.Key, pair.Value);
            }
            return code;
        }
    }

    public class DTGRecordManager
    {
        private readonly List<DTGRecord> records;

        internal DTGRecordManager(BaseDtm dtm, DeviceDescription description)
        {
            records = description.Records.Select(r => new DTGRecord(dtm, r)).ToList();
        }

        internal DTGRecord Find(string identifier)
        {
            return records.FirstOrDefault(r => r.Identifier == identifier);
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return records.ToList();
        }

        public void UnRegisterAllRecords()
        {
            records.Clear();
        }
    }

    public class DTGSequence
    {
        private readonly DTGRecordManager records;

        internal DTGSequence(DTGRecordManager records, SequenceDescription description)
        {
            this.records = records;
            Description = description;
        }

        internal SequenceDescription Description { get; private set; }

        internal bool Aborted { get; private set; }

        /// <summary>Sends the records in order; false when one failed, the sequence was aborted or a record is unknown.</summary>
        public bool Start()
        {
            Aborted = false;
            bool ok = true;
            foreach (string name in Description.Records.ToList())
            {
                DTGRecord record = records.Find(name);
                if (Aborted || record == null)
                {
                    ok = false;
                    break;
                }
                ok &= record.Run(Description.Type != SequenceType.Read, this);
            }
            return ok && !Aborted;
        }

        public void DOAction(Sequence action)
        {
            if (action == Sequence.AbortSequence)
            {
                Aborted = true;
            }
        }
    }

    public class DTGSequenceManager : ISequence
    {
        private readonly DTGRecordManager records;
        private readonly Dictionary<string, DTGSequence> sequences = new Dictionary<string, DTGSequence>(StringComparer.OrdinalIgnoreCase);

        internal DTGSequenceManager(DTGRecordManager records, DeviceDescription description)
        {
            this.records = records;
            foreach (SequenceDescription s in description.Sequences)
            {
                sequences.Add(s.Name, new DTGSequence(records, s));
            }
        }

        public DTGSequence GetSequenceByIdentifier(string id)
        {
            DTGSequence sequence;
            return id != null && sequences.TryGetValue(id, out sequence) ? sequence : null;
        }

        /// <summary>Reads every record that a read sequence names into the data set.</summary>
        internal bool ReadAll()
        {
            bool ok = true;
            foreach (string name in sequences.Values.Where(s => s.Description.Type == SequenceType.Read).SelectMany(s => s.Description.Records).Distinct())
            {
                DTGRecord record = records.Find(name);
                ok &= record != null && record.Run(false, null);
            }
            return ok;
        }

        public RecSeqStatus GetAllRecordsOfSequence(string sequenceName, out List<string> recordNames)
        {
            DTGSequence sequence = GetSequenceByIdentifier(sequenceName);
            recordNames = sequence == null ? new List<string>() : sequence.Description.Records.ToList();
            return sequence == null ? RecSeqStatus.UnknownSequence : RecSeqStatus.Success;
        }

        public RecSeqStatus RemoveRecordsOfSequence(string sequenceName, List<string> recordNames)
        {
            DTGSequence sequence = GetSequenceByIdentifier(sequenceName);
            if (sequence == null)
            {
                return RecSeqStatus.UnknownSequence;
            }
            sequence.Description.Records.RemoveAll(recordNames.Contains);
            return RecSeqStatus.Success;
        }

        public RecSeqStatus AddRecordsToSequence(string sequenceName, List<string> recordNames, SequenceType type)
        {
            DTGSequence sequence = GetSequenceByIdentifier(sequenceName);
            if (sequence == null)
            {
                return RecSeqStatus.UnknownSequence;
            }
            sequence.Description.Type = type;
            sequence.Description.Records.AddRange(recordNames);
            return RecSeqStatus.Success;
        }
    }
}
