namespace FSx400DTM
{
    /// <summary>
    /// Device enumerations under the names of the device description's items. The values follow
    /// the numeric code that does the same work beside them (DeviceSetup.Rules.cs).
    /// </summary>
    public static class CommonFSx400
    {
        /// <summary>
        /// Values of Coordinator_operatingMode; the same 13 modes as FSx400TypeMapper.OperatingMode.
        /// DeviceSetupEasySetup.Rules.cs places for each name the fields that DeviceSetup.Rules.cs
        /// places for each number 0..12.
        /// </summary>
        public enum Coordinator_operatingMode : uint
        {
            OperatingMode_QvTm = 0,
            OperatingMode_NvTmPVT = 1,
            OperatingMode_QmQvTm = 2,
            OperatingMode_QmQpTmQv = 3,
            OperatingMode_BiaGasQvTmC = 4,
            OperatingMode_BiaGasQnPTmTg = 5,
            OperatingMode_BiaGasQmQvTmTg = 6,
            OperatingMode_BiaGasQmQpTmQvC = 7,
            OperatingMode_BiaGasQnPVTmC = 8,
            OperatingMode_BiaGasNvTmTgPVQeC = 9,
            OperatingMode_BiaLiqQvTmC = 10,
            OperatingMode_BiaLiqQmQvTmTg = 11,
            OperatingMode_BiaLiqQmQpTmQvC = 12
        }

        /// <summary>
        /// MVMeasurement_liquidCorrection: DeviceSetup.Rules.cs SetControls tests 0x02 where
        /// DeviceSetupEasySetup.Rules.cs names it (0 and 1 are FSx400TypeMapper.LiquidCorrection).
        /// </summary>
        public enum MVMeasurement_liquidCorrection : uint
        {
            LiquidCorrection_densityMeasured = 2
        }

        /// <summary>MVMeasurement_gasDensitySelection: DeviceSetup.Rules.cs SetControls tests 0x00 here.</summary>
        public enum MVMeasurement_gasDensitySelection : uint
        {
            GasComputationMode_GasS = 0
        }
    }

    /// <summary>
    /// Values of Coordinator_temperature_UnitCode (the device's own codes): DeviceSetup.Rules.cs and
    /// DeviceSetupEasySetup.Rules.cs give the same K/C/F limits for these names and for 1/2/3.
    /// </summary>
    public enum Coordinator_temperature_UnitCodeValue
    {
        Kelvin = 1,
        Celcius = 2,
        Fahrenheit = 3
    }

    /// <summary>
    /// Operating modes for which GroupMasking shows the minimum and maximum sensor temperature
    /// alarms. The names come from another device and match none of the FSx400's modes, so the
    /// values are chosen: they are the seven modes in which DeviceSetup always shows the preset
    /// temperature (txtActualtemperaturevalue1), i.e. the modes whose computed value depends on the
    /// medium temperature: 1, 3, 5, 7, 9, 11 and 12 of CommonFSx400.Coordinator_operatingMode.
    /// </summary>
    public enum CoordinatorOperatingModeInfo : uint
    {
        OperatingMode_Line = 1,
        OperatingMode_CrossCor = 3,
        OperatingMode_CrossCorDual = 5,
        OperatingMode_Generic = 7,
        OperatingMode_GenericDual = 9,
        OperatingMode_Gas = 11,
        OperatingMode_GasDual = 12
    }
}
