namespace FSx400SAV
{
    using System;

    /// <summary>
    /// Raised with the always-view's OnCultureChanged; the new culture is read from the always-view.
    /// </summary>
    public class CultureArgsEventArgs : EventArgs
    {
    }
}
