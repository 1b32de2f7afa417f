namespace FSx400SAV
{
    using System;

    /// <summary>
    /// Holds abort sequence event information for RecordMgr.OnAbortSequence.
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
    }
}
