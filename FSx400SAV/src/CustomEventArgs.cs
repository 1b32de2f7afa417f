namespace FSx400SAV
{
    using System;

    /// <summary>
    /// Holds the value that an always-view event reports, such as the user level or a status.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(int value)
        {
            this.GetValue = value;
        }

        public int GetValue { get; private set; }
    }
}
