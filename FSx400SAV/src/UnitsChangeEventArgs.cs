namespace FSx400SAV
{
    using System;

    /// <summary>
    /// Holds units change event information
    /// </summary>
    public class UnitsChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="affectedObjectName">Holds the affected object information  </param>
        public UnitsChangeEventArgs(string affectedObjectName)
        {
            // The name may be null; the parameterless constructor leaves it unset.
            this.AffectedObjectName = affectedObjectName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitsChangeEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets holds the affected object information
        /// </summary>
        public string AffectedObjectName { get; set; }
    }
}
