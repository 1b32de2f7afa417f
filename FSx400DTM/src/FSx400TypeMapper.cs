// Device enumerations of the FSx400 (values of its Coordinator_operatingMode and
// MVMeasurement_liquidCorrection items). The values follow the numeric switches that mirror the
// named ones: DeviceSetupEasySetup.cs AddControlsToLayoutPnel (0u..12u) and DeviceSetup.Rules.cs
// AddUnitControlsToLayoutPnel (0..12) place the same fields for each number as DeviceSetup.cs does
// for each name. The items are read as UInt32, so the enums are uint.
namespace FSx400TypeMapper
{
    /// <summary>Values of Coordinator_operatingMode.</summary>
    public enum OperatingMode : uint
    {
        SiliconeOils = 0,
        CryogenicProduct = 1,
        Liquigas = 2,
        BiaxialOil = 3,
        PetroleumLiquid = 4,
        SaturatedSteam = 5,
        Naturalgas = 6,
        CalorificGas = 7,
        BiogasQvMeasuredByTheMVMeasurement = 8,
        BiogasQnCalculatedByTheFsx400 = 9,
        LiquidVolumeatBaseConditions = 10,
        Steam = 11,
        Energytransfer = 12
    }

    /// <summary>Values 0 and 1 of MVMeasurement_liquidCorrection (DeviceSetupEasySetup.cs tests 0u/1u where DeviceSetup.cs names them).</summary>
    public enum LiquidCorrection : uint
    {
        Density = 0,
        Volume = 1
    }
}
