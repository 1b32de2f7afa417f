namespace FSx400DTM
{
    using System;

    /// <summary>
    /// Arguments of <see cref="Overview.OverViewUIClicked"/>.
    /// </summary>
    public class OverviewEventArgs : EventArgs
    {
        public OverviewEventArgs(string gui)
        {
            this.GUI = gui;
        }

        /// <summary>
        /// The id of the page to show (the page's Tag before localisation), or "Print".
        /// </summary>
        public string GUI { get; private set; }
    }
}
