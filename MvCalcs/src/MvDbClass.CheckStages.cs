using System;

namespace MvCalcs
{
	public partial class MvDbClass
	{
		/// <summary>
		/// Converts the 13 unit codes into internal codes, in this order: differential pressure,
		/// static pressure, temperature, density, mass flow, volume flow, diameter, viscosity, heat
		/// transfer rate, level, volume, mass, leg temperature. The first code that is unknown for
		/// the communication type returns 120 plus its place in that order (120 to 132), and no
		/// internal code is written.
		/// </summary>
		private unsafe ushort checkCommunicationUnitCodesConvertion()
		{
			ushort[] externCodes = new ushort[13]
			{
				gpd_p_dp_unit, gpd_static_pressure_unit, gpd_temperature_unit, gpd_density_unit,
				fcd_mass_flow_unit, fcd_volume_flow_unit, fcd_diameter_unit, fcd_viscosity_unit,
				fcd_heat_transfer_rate_unit, lcd_level_unit, lcd_volume_unit, lcd_mass_unit,
				lcd_leg_temperature_unit
			};
			ushort* internalCodes = stackalloc ushort[13];
			for (int i = 0; i < 13; i++)
			{
				if (communicationUnitCodeConvertion(externCodes[i], internalCodes + i) != 0)
				{
					return (ushort)(120 + i);
				}
			}
			gpd_p_dp_unit_internal = internalCodes[0];
			gpd_static_pressure_unit_internal = internalCodes[1];
			gpd_temperature_unit_internal = internalCodes[2];
			gpd_density_unit_internal = internalCodes[3];
			fcd_mass_flow_unit_internal = internalCodes[4];
			fcd_volume_flow_unit_internal = internalCodes[5];
			fcd_diameter_unit_internal = internalCodes[6];
			fcd_viscosity_unit_internal = internalCodes[7];
			fcd_heat_transfer_rate_unit_internal = internalCodes[8];
			lcd_level_unit_internal = internalCodes[9];
			lcd_volume_unit_internal = internalCodes[10];
			lcd_mass_unit_internal = internalCodes[11];
			lcd_leg_temperature_unit_internal = internalCodes[12];
			return 0;
		}

		/// <summary>
		/// Communication type 0 is HART, whose unit codes are looked up in Module1.UnitTable.
		/// Type 1 is FOUNDATION Fieldbus / PROFIBUS PA, whose codes are the internal code plus
		/// 1000. Returns 1, with result unchanged, for a code that is not known for the type and
		/// for any other type.
		/// </summary>
		private unsafe ushort communicationUnitCodeConvertion(byte commType, ushort externCode, ushort* result)
		{
			int row = -1;
			if (commType == 0)
			{
				row = Module1.unitRow(1, externCode);
			}
			else if (commType == 1)
			{
				// A code below 1000 wraps to a value above 64535, which is in no row.
				row = Module1.unitRow(0, (ushort)(externCode - 1000));
			}
			if (row < 0)
			{
				return 1;
			}
			*result = (ushort)Module1.UnitTable[row, 0];
			return 0;
		}

		private static double[] tableValues(ValueType[] values)
		{
			return Array.ConvertAll(values, (ValueType value) => Convert.ToDouble(value));
		}

		/// <summary>
		/// Copies the configuration into the engine (Module1).
		/// </summary>
		private void variablesAssignment()
		{
			Module1.UnitCodes = new ushort[13]
			{
				gpd_p_dp_unit_internal, gpd_static_pressure_unit_internal, gpd_temperature_unit_internal,
				gpd_density_unit_internal, fcd_mass_flow_unit_internal, fcd_volume_flow_unit_internal,
				fcd_diameter_unit_internal, fcd_viscosity_unit_internal, fcd_heat_transfer_rate_unit_internal,
				lcd_level_unit_internal, lcd_volume_unit_internal, lcd_mass_unit_internal,
				lcd_leg_temperature_unit_internal
			};
			Module1.SensorHighLimit = new double[3] { gpd_p_dp_sensor_high_limit_value, gpd_static_pressure_sensor_high_limit_value, gpd_temperature_sensor_high_limit_value };
			Module1.SensorLowLimit = new double[3] { gpd_p_dp_sensor_low_limit_value, gpd_static_pressure_sensor_low_limit_value, gpd_temperature_sensor_low_limit_value };
			Module1.SensorMinSpan = new double[3] { gpd_p_dp_sensor_min_span_value, gpd_static_pressure_sensor_min_span_value, gpd_temperature_sensor_min_span_value };
			Module1.RangeHigh = new double[3] { gpd_p_dp_range_high_limit_value, gpd_static_pressure_range_high_limit_value, gpd_temperature_range_high_limit_value };
			Module1.RangeLow = new double[3] { gpd_p_dp_range_low_limit_value, gpd_static_pressure_range_low_limit_value, gpd_temperature_range_low_limit_value };
			Module1.SubstituteSelection = new byte[3] { gpd_p_dp_substitute_selection, gpd_static_pressure_substitute_selection, gpd_temperature_substitute_selection };
			Module1.SubstituteValue = new double[3] { gpd_p_dp_substitute_value, gpd_static_pressure_substitute_value, gpd_temperature_substitute_value };
			Module1.LegTemperatureSubstituteSelection = lcd_leg_temperature_substitute_selection;
			Module1.LegTemperatureSubstituteValue = lcd_leg_temperature_substitute_value;
			Module1.MassFlow100PercentBaseConditionValue = fcd_mass_flow_100_percent_base_condition_value;
			Module1.DensityBaseConditionValue = fcd_density_base_condition_value;
			Module1.VolumeFlowRangeHigh = fcd_volume_flow_range_high_limit_value;
			Module1.VolumeFlowRangeLow = fcd_volume_flow_range_low_limit_value;
			Module1.VolumeFlowBaseConditionCalculatedValue = fcd_volume_flow_base_condition_calculated_value;
			Module1.LiquidTableNumberOfPoints = gpd_spline_liquid_table_number_of_points;
			Module1.LiquidDensityTemperatureTable = tableValues(gpd_spline_liquid_density_temperature_table_values);
			Module1.GasStaticPressureTable = tableValues(gpd_spline_gas_static_pressure_table_values);
			Module1.GasTemperatureTable = tableValues(gpd_spline_gas_temperature_table_values);
			Module1.GasViscosityTemperatureTable = tableValues(fcd_spline_gas_viscosity_temperature_table_values);
			Module1.HeatTransferRateTemperatureTable = tableValues(fcd_spline_specific_heat_temperature_table_values);
			Module1.ParametersAssigned = true;
		}

		/// <summary>
		/// Calculation type 2 derives its volume flow from the 100 percent mass flow and the base
		/// density: the volume flow at base condition, which also becomes the high end of the
		/// volume flow range (low end 0). Other types derive nothing.
		/// </summary>
		private void rangesCalculation()
		{
			if (gpd_calculation_type == 2)
			{
				Module1.VolumeFlowBaseConditionCalculatedValue = Module1.MassFlow100PercentBaseConditionValue / Module1.DensityBaseConditionValue / Module1.VolumeFlowUnitFactor;
				Module1.VolumeFlowRangeHigh = Module1.VolumeFlowBaseConditionCalculatedValue;
				Module1.VolumeFlowRangeLow = 0.0;
			}
		}

		/// <summary>
		/// Copies the values the engine derives back into the fields, when this run assigned them.
		/// </summary>
		private void readbackParamenters()
		{
			if (Module1.ParametersAssigned)
			{
				fcd_volume_flow_range_high_limit_value = (float)Module1.VolumeFlowRangeHigh;
				fcd_volume_flow_range_low_limit_value = (float)Module1.VolumeFlowRangeLow;
				fcd_volume_flow_base_condition_calculated_value = (float)Module1.VolumeFlowBaseConditionCalculatedValue;
				Module1.ParametersAssigned = false;
			}
		}
	}
}
