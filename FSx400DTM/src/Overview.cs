namespace FSx400DTM
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The landing page of Parameterize: a link for each page and one for printing.
    /// </summary>
    public partial class Overview : UserControl
    {
        public Overview()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised when a link is clicked; GUI is the Tag of the link: a page id or "Print".
        /// </summary>
        public event EventHandler<OverviewEventArgs> OverViewUIClicked;

        protected virtual void OnOverViewUIClicked(OverviewEventArgs e)
        {
            var handler = this.OverViewUIClicked;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void LnkPageLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OnOverViewUIClicked(new OverviewEventArgs((string)((Control)sender).Tag));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
