namespace FSx400SAV
{
    using System;
    using System.Globalization;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// The device's always-present view as the windows and helpers of the DTM see it: resources,
    /// frame culture, connection and user state, the response code reader and the sequences.
    /// </summary>
    public interface IAlwaysView
    {
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        event EventHandler<CustomEventArgs> UserLevelUpdate;

        event EventHandler<CustomEventArgs> FDTLockStatus;

        event EventHandler<CustomEventArgs> OnOperatingModeChanged;

        event EventHandler<CustomEventArgs> OnServiceModeEnabled;

        event EventHandler<CustomEventArgs> OnInternalRTDEnabled;

        event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;

        CultureInfo CurrentFrameCulture { get; }

        int GetCountryCode { get; }

        IAppletItemManager GetIAppletItemManager { get; }

        ResponseCodesReader ResCodeReader { get; }

        bool IsConnected { get; }

        bool CommunicationActive { get; set; }

        bool ParameterizeDownloadFinish { set; }

        SV4USER UserLevel { get; }

        string LoadResString(string id);

        object LoadResIcon(string id);

        object LoadResImage(string id);

        bool IsCommunicationSet();

        GeneralCodes StartSequence(string name, bool flag);
    }
}
