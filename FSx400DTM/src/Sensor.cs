namespace FSx400DTM
{
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// The Sensor page of Parameterize: the sensor's identification and calibration data, the
    /// counterpart of <see cref="Transmittor"/>. It only displays; its fields are bound to their
    /// items by Parameterize's item handler, so the view keeps no item manager of its own.
    /// </summary>
    public partial class Sensor : UserControl, IView
    {
        public Sensor()
        {
            this.InitializeComponent();
        }

        #region IView

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public new ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        public new ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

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
