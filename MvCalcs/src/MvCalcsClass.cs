/*
 * Computes a relative density and a scaled calorific value from a standard density, and fills
 * reference temperatures and pressure, for five numbered reference conditions. Both helpers are
 * private static and write results through pointers supplied by the caller. The static fields for
 * compressibility factor, density, unit codes and converted pressure and temperature are shared by
 * every instance and returned by the static getters. Disposal follows the standard IDisposable
 * pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace MvCalcs
{
	public partial class MvCalcsClass : IDisposable
	{
		/// <summary>
		/// Static, so all instances share one value, which getCompFactor returns as last stored.
		/// </summary>
		private static double CompFactor;

		private static double Density;

		private static uint PressureUnitInt;

		private static uint TemperatureUnitInt;

		private static uint DensityUnitInt;

		private static uint CalorificUnitInt;

		private static double ConvertedPressure;

		private static double ConvertedTemperature;

		static MvCalcsClass()
		{
		}

		public MvCalcsClass()
		{
		}

		private void releaseResources()
		{
		}

		public static double getCompFactor()
		{
			return CompFactor;
		}

		public static double getDensity()
		{
			return Density;
		}

		public static int getRevision()
		{
			return 2;
		}

		/// <summary>
		/// Takes a reference temperature, pressure, compressibility ratio and calorific factor for
		/// ReferenceCondition 0 to 4. Any other value returns 42 before anything is written.
		/// RelativeDensity must point to writable storage, and a null CalorificValue skips the
		/// calorific step.
		/// </summary>
		private unsafe static int referenceConditionCorrection(byte ReferenceCondition, byte CalculationType, double StandardDensity, double* RelativeDensity, double* CalorificValue)
		{
			double compressibilityRatio;
			double referencePressure;
			double referenceTemperature;
			double calorificFactor;
			switch (ReferenceCondition)
			{
			case 0:
				referenceTemperature = 273.15;
				referencePressure = 1.01325;
				compressibilityRatio = 1.0;
				calorificFactor = 1.0;
				break;
			case 1:
				referenceTemperature = 273.15;
				referencePressure = 1.01325;
				compressibilityRatio = 1.0;
				calorificFactor = 0.9974;
				break;
			case 2:
				referenceTemperature = 288.15;
				referencePressure = 1.01325;
				compressibilityRatio = 1.0002;
				calorificFactor = 1.0543;
				break;
			case 3:
				referenceTemperature = 288.7056;
				referencePressure = 1.01592;
				compressibilityRatio = 1.0002;
				calorificFactor = 1.0535;
				break;
			case 4:
				referenceTemperature = 288.7056;
				referencePressure = 1.0156;
				compressibilityRatio = 1.0002;
				calorificFactor = 1.0539;
				break;
			default:
				return 42;
			}
			// Each branch divides by its own fixed constants, so the matching condition cancels
			// out: type 1 with condition 0 gives StandardDensity / 1.292923, and type 0 with
			// condition 4 gives StandardDensity / 1.2261 with the calorific value unchanged. Types
			// other than 0 and 1 leave CalorificValue alone.
			if (CalculationType == 1)
			{
				*RelativeDensity = StandardDensity / 1.292923 * referenceTemperature / 273.15 * 1.01325 / referencePressure * compressibilityRatio;
				if (CalorificValue != null)
				{
					*CalorificValue = *CalorificValue * calorificFactor;
				}
			}
			else if (CalculationType == 0)
			{
				*RelativeDensity = StandardDensity / 1.2261 * referenceTemperature / 288.7056 * 1.0156 / referencePressure * compressibilityRatio / 1.0002;
				if (CalorificValue != null)
				{
					*CalorificValue = *CalorificValue * calorificFactor / 1.0539;
				}
			}
			else
			{
				*RelativeDensity = StandardDensity / 1.225515 * referenceTemperature / 288.15 * 1.01325 / referencePressure * compressibilityRatio / 1.0002;
			}
			return 0;
		}

		/// <summary>
		/// Writes fixed raw values into P2, T1 and T2 and passes each one to its unit conversion.
		/// Conditions 3 and 4 pass 2 where conditions 0 to 2 pass 1. An unknown condition leaves
		/// all three untouched, but P2 still goes through the pressure conversion.
		/// </summary>
		private unsafe static void referenceConditionValues(byte ReferenceCondition, double* T1, ushort T1Unit, double* T2, ushort T2Unit, double* P2, ushort P2Unit)
		{
			switch (ReferenceCondition)
			{
			case 0:
				*P2 = 1.01325;
				*T1 = 25.0;
				*T2 = 0.0;
				temperatureUnitValueConvertion(T1, 1, T1Unit);
				temperatureUnitValueConvertion(T2, 1, T2Unit);
				break;
			case 1:
				*P2 = 1.01325;
				*T1 = 0.0;
				*T2 = 0.0;
				temperatureUnitValueConvertion(T1, 1, T1Unit);
				temperatureUnitValueConvertion(T2, 1, T2Unit);
				break;
			case 2:
				*P2 = 1.01325;
				*T1 = 15.0;
				*T2 = 15.0;
				temperatureUnitValueConvertion(T1, 1, T1Unit);
				temperatureUnitValueConvertion(T2, 1, T2Unit);
				break;
			case 3:
				*P2 = 1.01592;
				*T1 = 60.0;
				*T2 = 60.0;
				temperatureUnitValueConvertion(T1, 2, T1Unit);
				temperatureUnitValueConvertion(T2, 2, T2Unit);
				break;
			case 4:
				*P2 = 1.0156;
				*T1 = 60.0;
				*T2 = 60.0;
				temperatureUnitValueConvertion(T1, 2, T1Unit);
				temperatureUnitValueConvertion(T2, 2, T2Unit);
				break;
			}
			pressureUnitValueConvertion(P2, 137, P2Unit);
		}

		public static double getConvertedPressure()
		{
			return ConvertedPressure;
		}

		public static double getConvertedTemperature()
		{
			return ConvertedTemperature;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				releaseResources();
			}
		}

		/// <summary>
		/// Runs the virtual overload with true so that derived classes can add cleanup, then tells
		/// the GC not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
