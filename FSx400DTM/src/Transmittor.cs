namespace FSx400DTM
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Class Transmittor.
    /// </summary>
    public partial class Transmittor : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Transmittor"/> class.
        /// </summary>
        public Transmittor()
        {
            // Every child field is created only inside this call, so nothing may touch them before
            // it runs.
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the Click event of the dtgLabel2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dtgLabel2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Component"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here; without this
            // check, disposing would throw a NullReferenceException.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Must run on both paths so the base control releases its handle and children.
            base.Dispose(disposing);
        }

        #endregion
    }
}
