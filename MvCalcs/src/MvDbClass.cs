/*
 * Holds one device configuration as public fields, each public unit code paired with a private
 * one, and checks it through checkConfig. checkConfig runs a fixed chain: communication unit code
 * conversion, range initialization, variable assignment, unit conversion, spline tables, business
 * rules and range calculation. Each step starts only when every earlier step returned 0, so the
 * first nonzero status is the one returned. readbackParamenters runs at the end whatever the
 * status. Several steps call static Module1 methods, and the constructor fixes the table array
 * lengths.
 */
using System;
using System.Runtime.InteropServices;

namespace MvCalcs
{
	public partial class MvDbClass : IDisposable
	{
		/// <summary>
		/// Packed error from businessRulesValidation, with the error code in the high byte and the
		/// detail code in the low byte. It is cleared at the start of every checkConfig.
		/// </summary>
		public ushort gpd_configuration_result;

		/// <summary>
		/// For a warning, businessRulesValidation puts the warning code in the high byte and sets
		/// bit 0.
		/// </summary>
		public ushort gpd_warning_result;

		public byte gpd_communication_type;

		public byte gpd_calculation_type;

		public byte gpd_medium_selection;

		public ushort gpd_p_dp_unit;

		private ushort gpd_p_dp_unit_internal;

		public float gpd_p_dp_sensor_high_limit_value;

		public float gpd_p_dp_sensor_low_limit_value;

		public float gpd_p_dp_sensor_min_span_value;

		public ushort gpd_static_pressure_unit;

		private ushort gpd_static_pressure_unit_internal;

		public float gpd_static_pressure_sensor_high_limit_value;

		public float gpd_static_pressure_sensor_low_limit_value;

		public float gpd_static_pressure_sensor_min_span_value;

		public byte gpd_temperature_selection;

		public ushort gpd_temperature_unit;

		private ushort gpd_temperature_unit_internal;

		public float gpd_temperature_sensor_high_limit_value;

		public float gpd_temperature_sensor_low_limit_value;

		public float gpd_temperature_sensor_min_span_value;

		public ushort gpd_density_unit;

		private ushort gpd_density_unit_internal;

		public float gpd_p_dp_range_high_limit_value;

		public float gpd_p_dp_range_low_limit_value;

		public float gpd_static_pressure_range_high_limit_value;

		public float gpd_static_pressure_range_low_limit_value;

		public float gpd_temperature_range_high_limit_value;

		public float gpd_temperature_range_low_limit_value;

		public byte gpd_p_dp_substitute_selection;

		public float gpd_p_dp_substitute_value;

		public byte gpd_static_pressure_substitute_selection;

		public float gpd_static_pressure_substitute_value;

		public byte gpd_temperature_substitute_selection;

		public float gpd_temperature_substitute_value;

		public float gpd_gas_density_standard_condition_value;

		public byte gpd_gas_density_selection;

		public float gpd_gas_compr_factor_normal_condition;

		/// <summary>
		/// A ValueType array stores boxed values, so each entry is null until assigned.
		/// </summary>
		public ValueType[] gpd_spline_liquid_density_table_values;

		public ValueType[] gpd_spline_liquid_density_temperature_table_values;

		public byte gpd_spline_liquid_table_number_of_points;

		public ValueType[] gpd_spline_gas_static_pressure_table_values;

		public ValueType[] gpd_spline_gas_temperature_table_values;

		public ValueType[] gpd_spline_gas_compr_factor_table_values;

		public ValueType[] gpd_mole_fractions_table_values;

		public byte gpd_temperature_reference_condition_for_gerg_selection;

		public byte fcd_viscosity_enable;

		public ushort fcd_mass_flow_unit;

		private ushort fcd_mass_flow_unit_internal;

		public ushort fcd_volume_flow_unit;

		private ushort fcd_volume_flow_unit_internal;

		public ushort fcd_diameter_unit;

		private ushort fcd_diameter_unit_internal;

		public ushort fcd_viscosity_unit;

		private ushort fcd_viscosity_unit_internal;

		public ushort fcd_heat_transfer_rate_unit;

		private ushort fcd_heat_transfer_rate_unit_internal;

		public float fcd_p_dp_base_condition_value;

		public float fcd_static_pressure_base_condition_value;

		public float fcd_temperature_base_condition_value;

		public float fcd_density_base_condition_value;

		public float fcd_mass_flow_range_high_limit_value;

		public float fcd_mass_flow_range_low_limit_value;

		public float fcd_volume_flow_range_high_limit_value;

		public float fcd_volume_flow_range_low_limit_value;

		public float fcd_heat_transfer_rate_range_high_limit_value;

		public float fcd_heat_transfer_rate_range_low_limit_value;

		public float fcd_mass_flow_100_percent_base_condition_value;

		public float fcd_mass_flow_percentage_base_condition_value;

		public byte fcd_mass_flow_gas_selection;

		public float fcd_isentropic_exponent_base_condition_value;

		public ValueType[] fcd_isentropic_exponent_gas_constant_table_values;

		public byte fcd_primary_element;

		public byte fcd_primary_element_material;

		public byte fcd_tube_material;

		public float fcd_tube_diameter_base_condition_value;

		public float fcd_diamter_ratio_value;

		public float fcd_reynolds_number_base_condition_value;

		public float fcd_primary_element_material_custom_thermal_coeff_a_value;

		public float fcd_primary_element_material_custom_thermal_coeff_b_value;

		public float fcd_tube_material_custom_thermal_coeff_a_value;

		public float fcd_tube_material_custom_thermal_coeff_b_value;

		public float fcd_k_expansion_factor_at_average_meter_value;

		public float fcd_cut_off_point_value;

		public float fcd_linearization_point_value;

		public byte fcd_square_root_direction_selection;

		public byte fcd_gas_viscosity_selection;

		public byte fcd_liquid_viscosity_selection;

		public float fcd_calorific_value;

		public byte fcd_heat_transfer_rate_enable;

		public ValueType[] fcd_liquid_viscosity_table_values;

		public ValueType[] fcd_spline_gas_viscosity_temperature_table_values;

		public ValueType[] fcd_spline_gas_viscosity_table_values;

		public ValueType[] fcd_gas_viscosity_aiche_constant_table_values;

		public float fcd_volume_flow_base_condition_calculated_value;

		private float fcd_heat_transfer_rate_base_condition_calculated_value;

		public ValueType[] fcd_spline_specific_heat_temperature_table_values;

		public ValueType[] fcd_spline_specific_heat_transfer_rate_table_values;

		public ushort lcd_level_unit;

		private ushort lcd_level_unit_internal;

		public ushort lcd_volume_unit;

		private ushort lcd_volume_unit_internal;

		public ushort lcd_mass_unit;

		private ushort lcd_mass_unit_internal;

		public ushort lcd_leg_temperature_unit;

		private ushort lcd_leg_temperature_unit_internal;

		public float lcd_level_range_high_limit_value;

		public float lcd_level_range_low_limit_value;

		public float lcd_volume_range_high_limit_value;

		public float lcd_volume_range_low_limit_value;

		public float lcd_mass_range_high_limit_value;

		public float lcd_mass_range_low_limit_value;

		public byte lcd_level_calculation_type;

		public byte lcd_top_tank_medium_selection;

		public float lcd_top_tank_static_pressure_base_condition_value;

		public float lcd_top_tank_temperature_base_condition_value;

		public float lcd_top_tank_density_base_condition_value;

		public byte lcd_leg_temperature_substitute_selection;

		public float lcd_leg_temperature_substitute_value;

		public byte lcd_leg_temperature_selection;

		public float lcd_offset_value;

		public float lcd_leg_height_value;

		public float lcd_mounting_position_value;

		public byte lcd_remote_seal_fill_fluid_selection;

		/// <summary>
		/// Allocates all thirteen table arrays at fixed lengths, and the other fields keep their
		/// default zero values. The compr factor table's 63 entries are 9 × 7, the lengths of the
		/// static pressure and temperature tables.
		/// </summary>
		public MvDbClass()
		{
			gpd_spline_liquid_density_table_values = new ValueType[6];
			gpd_spline_liquid_density_temperature_table_values = new ValueType[6];
			gpd_spline_gas_static_pressure_table_values = new ValueType[9];
			gpd_spline_gas_temperature_table_values = new ValueType[7];
			gpd_spline_gas_compr_factor_table_values = new ValueType[63];
			fcd_spline_gas_viscosity_temperature_table_values = new ValueType[3];
			fcd_spline_gas_viscosity_table_values = new ValueType[3];
			fcd_spline_specific_heat_temperature_table_values = new ValueType[5];
			fcd_spline_specific_heat_transfer_rate_table_values = new ValueType[5];
			fcd_isentropic_exponent_gas_constant_table_values = new ValueType[5];
			fcd_liquid_viscosity_table_values = new ValueType[5];
			fcd_gas_viscosity_aiche_constant_table_values = new ValueType[4];
			gpd_mole_fractions_table_values = new ValueType[21];
		}

		private void releaseResources()
		{
		}

		public ushort checkConfig()
		{
			// Results from an earlier call are cleared first, so a stale warning or error is not
			// reported as this run's.
			gpd_configuration_result = 0;
			gpd_warning_result = 0;
			ushort status = checkCommunicationUnitCodesConvertion();
			if (status == 0)
			{
				// Ranges are reset before the variables are assigned and converted, so range
				// limits set before a call are overwritten whenever the unit code check passes.
				rangesInitialization();
				variablesAssignment();
				status = variablesUnitConvertion();
			}
			if (status == 0)
			{
				// A spline table failure stops the business rules and range calculation.
				status = splineValidation();
			}
			if (status == 0)
			{
				status = businessRulesValidation();
			}
			if (status == 0)
			{
				rangesCalculation();
			}
			// Runs after a failed step as well, so the read-back happens on every call.
			readbackParamenters();
			return status;
		}

		private void rangesInitialization()
		{
			// Calculation type 2 takes the mass flow range from the 100 percent value and sets
			// volume flow and heat transfer rate to 0..100. For example, a 100 percent value of
			// 250 gives a mass flow range of 0..250. Any other type sets only the level mass
			// range, to 0..100.
			if (gpd_calculation_type == 2)
			{
				fcd_mass_flow_range_high_limit_value = fcd_mass_flow_100_percent_base_condition_value;
				fcd_mass_flow_range_low_limit_value = 0f;
				fcd_volume_flow_range_high_limit_value = 100f;
				fcd_volume_flow_range_low_limit_value = 0f;
				fcd_heat_transfer_rate_range_high_limit_value = 100f;
				fcd_heat_transfer_rate_range_low_limit_value = 0f;
			}
			else
			{
				lcd_mass_range_high_limit_value = 100f;
				lcd_mass_range_low_limit_value = 0f;
			}
		}

		/// <summary>
		/// Supplies gpd_communication_type, so the result depends on the communication type stored
		/// at the time of the call.
		/// </summary>
		private unsafe ushort communicationUnitCodeConvertion(ushort externCode, ushort* result)
		{
			return communicationUnitCodeConvertion(gpd_communication_type, externCode, result);
		}

		private ushort variablesUnitConvertion()
		{
			ushort result;
			// Any nonzero code from Module1.UnitConvertions is reported as 140, so the specific
			// code is not passed on.
			if (Module1.UnitConvertions() != 0)
			{
				result = 140;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		private ushort businessRulesValidation()
		{
			ushort status = Module1.ValidateCofiguration();
			// A status of 1 is a warning. The warning code is shifted into the high byte, bit 0 is
			// set, and 0 is returned so that checkConfig still runs rangesCalculation. Only the
			// low 8 bits of the warning code survive the ushort cast, so a warning code of 2 gives
			// 0x0201.
			if (status == 1)
			{
				gpd_warning_result = (ushort)((uint)Module1.GetWarningCode() << 8);
				gpd_warning_result |= 1;
				status = 0;
			}
			else if (status != 0)
			{
				// Any other nonzero status becomes the packed error. Error code 3 with detail 5
				// gives 0x0305, and checkConfig returns that value.
				gpd_configuration_result = (ushort)((uint)Module1.GetErrorCode() << 8);
				gpd_configuration_result |= (ushort)Module1.GetDetailCode();
				status = gpd_configuration_result;
			}
			return status;
		}

		private ushort splineValidation()
		{
			ushort status = 0;
			// Only media 1, 3 and 4 have table checks, and any other medium returns 0. Within a
			// medium, each check runs only when the checks before it returned 0.
			switch (gpd_medium_selection)
			{
			case 1:
				if (fcd_viscosity_enable != 0 && status == 0 && fcd_gas_viscosity_selection == 2)
				{
					status = Module1.SplineViscosityTableValidation();
				}
				break;
			case 3:
				// Medium 3 checks the compr factor table only when gpd_gas_density_selection is
				// nonzero, then the viscosity table under the same test as medium 1.
				if (gpd_gas_density_selection != 0)
				{
					status = Module1.SplineComprFactorTableValidation();
				}
				if (fcd_viscosity_enable != 0 && status == 0 && fcd_gas_viscosity_selection == 2)
				{
					status = Module1.SplineViscosityTableValidation();
				}
				break;
			case 4:
				// Medium 4 always checks the liquid table. The viscosity table is checked whenever
				// viscosity is enabled, with no test of the gas viscosity selection.
				status = Module1.SplineLiquidTableValidation();
				if (fcd_heat_transfer_rate_enable != 0 && status == 0)
				{
					status = Module1.SplineHeatTransferRateTableValidation();
					if (status == 0)
					{
						// The heat transfer rate table is initialized only after it passes
						// validation.
						Module1.SplineHeatTransferRateTableInitialization();
					}
				}
				if (fcd_viscosity_enable != 0 && status == 0)
				{
					status = Module1.SplineViscosityTableValidation();
				}
				break;
			}
			return status;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				releaseResources();
			}
		}

		/// <summary>
		/// Uses the same pattern as MvCalcsClass: the virtual overload runs with true, then
		/// finalization is suppressed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
