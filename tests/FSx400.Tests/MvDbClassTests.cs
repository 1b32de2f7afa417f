using System;
using MvCalcs;
using Xunit;

namespace FSx400.Tests
{
    // checkConfig feeds a static engine (Module1); xunit runs the tests of one class one at a time.
    public class MvDbClassTests
    {
        // Unit codes in the order dp, static pressure, temperature, density, mass flow, volume flow,
        // diameter, viscosity, heat transfer rate, level, volume, mass, leg temperature:
        // mbar, bar, degC, kg/m3, kg/h, m3/h, mm, cP, kW, m, m3, kg, degC.
        private static readonly ushort[] HartUnits = { 8, 7, 32, 92, 75, 19, 49, 55, 127, 45, 43, 61, 32 };
        private static readonly ushort[] FieldbusUnits = { 1138, 1137, 1001, 1097, 1324, 1349, 1013, 1162, 1190, 1010, 1034, 1088, 1001 };

        // A gas flow configuration (medium 1, calculation type 2) that the rules accept:
        // dp 0..250 of 0..400 mbar, static pressure 0..40 of 0..100 bar, temperature 0..100 of -50..200 degC,
        // 3600 kg/h at 1.2 kg/m3.
        private static MvDbClass GasConfiguration(byte communicationType)
        {
            ushort[] u = communicationType == 0 ? HartUnits : FieldbusUnits;
            var db = new MvDbClass
            {
                gpd_communication_type = communicationType,
                gpd_medium_selection = 1,
                gpd_calculation_type = 2,
                gpd_p_dp_unit = u[0], gpd_static_pressure_unit = u[1], gpd_temperature_unit = u[2], gpd_density_unit = u[3],
                fcd_mass_flow_unit = u[4], fcd_volume_flow_unit = u[5], fcd_diameter_unit = u[6], fcd_viscosity_unit = u[7],
                fcd_heat_transfer_rate_unit = u[8], lcd_level_unit = u[9], lcd_volume_unit = u[10], lcd_mass_unit = u[11],
                lcd_leg_temperature_unit = u[12],
                gpd_p_dp_sensor_low_limit_value = 0f, gpd_p_dp_sensor_high_limit_value = 400f, gpd_p_dp_sensor_min_span_value = 10f,
                gpd_p_dp_range_low_limit_value = 0f, gpd_p_dp_range_high_limit_value = 250f,
                gpd_static_pressure_sensor_low_limit_value = 0f, gpd_static_pressure_sensor_high_limit_value = 100f,
                gpd_static_pressure_sensor_min_span_value = 1f,
                gpd_static_pressure_range_low_limit_value = 0f, gpd_static_pressure_range_high_limit_value = 40f,
                gpd_temperature_sensor_low_limit_value = -50f, gpd_temperature_sensor_high_limit_value = 200f,
                gpd_temperature_sensor_min_span_value = 10f,
                gpd_temperature_range_low_limit_value = 0f, gpd_temperature_range_high_limit_value = 100f,
                fcd_mass_flow_100_percent_base_condition_value = 3600f,
                fcd_density_base_condition_value = 1.2f,
            };
            return db;
        }

        [Theory]
        [InlineData(0)] // HART unit codes
        [InlineData(1)] // FOUNDATION Fieldbus / PROFIBUS PA unit codes
        public void Gas_configuration_passes_and_reads_back_the_derived_volume_flow(byte communicationType)
        {
            MvDbClass db = GasConfiguration(communicationType);

            Assert.Equal(0, db.checkConfig());
            Assert.Equal(0, db.gpd_configuration_result);
            Assert.Equal(0, db.gpd_warning_result);
            // 3600 kg/h / 1.2 kg/m3 = 3000 m3/h, the volume flow at base condition and the top of its range.
            Assert.Equal(3000.0, db.fcd_volume_flow_base_condition_calculated_value, 2);
            Assert.Equal(3000.0, db.fcd_volume_flow_range_high_limit_value, 2);
        }

        [Fact]
        public void Inverted_range_gives_error_word_and_derives_nothing()
        {
            MvDbClass db = GasConfiguration(0);
            db.gpd_p_dp_range_low_limit_value = 250f;
            db.gpd_p_dp_range_high_limit_value = 0f;

            // Error 1 (differential pressure), detail 3 (range low not below range high).
            Assert.Equal(0x0103, db.checkConfig());
            Assert.Equal(0x0103, db.gpd_configuration_result);
            // The 0..100 default of calculation type 2 is read back unchanged.
            Assert.Equal(100f, db.fcd_volume_flow_range_high_limit_value);
            Assert.Equal(0f, db.fcd_volume_flow_base_condition_calculated_value);
        }

        [Fact]
        public void Substitute_inside_sensor_limits_but_outside_range_is_a_warning()
        {
            MvDbClass db = GasConfiguration(0);
            db.gpd_p_dp_substitute_selection = 1;
            db.gpd_p_dp_substitute_value = 300f;

            Assert.Equal(0, db.checkConfig());
            Assert.Equal(0x0101, db.gpd_warning_result);
            Assert.Equal(0, db.gpd_configuration_result);
        }

        [Fact]
        public void Leg_temperature_substitute_is_checked_in_the_process_temperature_unit()
        {
            MvDbClass db = GasConfiguration(0);
            db.lcd_leg_temperature_unit = 35; // K
            db.lcd_leg_temperature_substitute_selection = 1;
            db.lcd_leg_temperature_substitute_value = 150f; // -123.15 degC, below the -50 degC sensor limit

            Assert.Equal(0x0405, db.checkConfig());
        }

        [Fact]
        public void Gas_viscosity_table_out_of_order_fails_the_configuration()
        {
            MvDbClass db = GasConfiguration(0);
            db.fcd_viscosity_enable = 1;
            db.fcd_gas_viscosity_selection = 2;
            db.fcd_spline_gas_viscosity_temperature_table_values = new ValueType[] { 20f, 10f, 30f };

            Assert.Equal(1, db.checkConfig());
        }

        [Fact]
        public void Unknown_unit_code_returns_the_unit_stage_status_and_reads_nothing_back()
        {
            Assert.Equal(0, GasConfiguration(0).checkConfig()); // leaves a derived 3000 m3/h in the engine
            MvDbClass db = GasConfiguration(0);
            db.gpd_temperature_unit = 200; // no HART unit

            // 120 + 2: the third unit code (temperature) is unknown.
            Assert.Equal(122, db.checkConfig());
            Assert.Equal(0f, db.fcd_volume_flow_base_condition_calculated_value);
        }

        [Fact]
        public void Known_unit_of_the_wrong_quantity_fails_the_unit_conversion()
        {
            MvDbClass db = GasConfiguration(0);
            db.gpd_density_unit = 7; // bar

            Assert.Equal(140, db.checkConfig());
        }
    }
}
