namespace MvCalcs
{
	/// <summary>
	/// The calculation engine that MvDbClass.checkConfig feeds. Its state is static: the
	/// configuration is copied in by MvDbClass.variablesAssignment, checked here, and the values
	/// the engine derives are copied back by MvDbClass.readbackParamenters. Per-quantity arrays
	/// hold differential pressure, static pressure and temperature at indexes 0, 1 and 2.
	/// </summary>
	internal static class Module1
	{
		internal const byte KindPressure = 1;

		internal const byte KindTemperature = 2;

		internal const byte KindDensity = 3;

		internal const byte KindMassFlow = 4;

		internal const byte KindVolumeFlow = 5;

		internal const byte KindLength = 6;

		internal const byte KindViscosity = 7;

		internal const byte KindPower = 8;

		internal const byte KindVolume = 9;

		internal const byte KindMass = 10;

		/// <summary>
		/// Known units: internal code (FOUNDATION Fieldbus / PROFIBUS PA code minus 1000), HART
		/// code, kind, and factor to kg/s, m3/s or kg/m3. Only mass flow, volume flow and density
		/// are scaled here; pressure and temperature are converted by MvCalcsClass, and the other
		/// kinds are only checked, so their factor is 0.
		/// </summary>
		internal static readonly double[,] UnitTable = new double[,]
		{
			{ 148, 1, KindPressure, 0 },     // inH2O at 68 degF
			{ 156, 2, KindPressure, 0 },     // inHg at 0 degC
			{ 154, 3, KindPressure, 0 },     // ftH2O at 68 degF
			{ 151, 4, KindPressure, 0 },     // mmH2O at 68 degF
			{ 158, 5, KindPressure, 0 },     // mmHg at 0 degC
			{ 141, 6, KindPressure, 0 },     // psi
			{ 137, 7, KindPressure, 0 },     // bar
			{ 138, 8, KindPressure, 0 },     // mbar
			{ 144, 9, KindPressure, 0 },     // g/cm2
			{ 145, 10, KindPressure, 0 },    // kg/cm2
			{ 130, 11, KindPressure, 0 },    // Pa
			{ 133, 12, KindPressure, 0 },    // kPa
			{ 139, 13, KindPressure, 0 },    // torr
			{ 140, 14, KindPressure, 0 },    // atm
			{ 132, 237, KindPressure, 0 },   // MPa
			{ 147, 238, KindPressure, 0 },   // inH2O at 4 degC
			{ 150, 239, KindPressure, 0 },   // mmH2O at 4 degC
			{ 1, 32, KindTemperature, 0 },   // degC
			{ 2, 33, KindTemperature, 0 },   // degF
			{ 3, 34, KindTemperature, 0 },   // degR
			{ 0, 35, KindTemperature, 0 },   // K
			{ 100, 91, KindDensity, 1000.0 },          // g/cm3
			{ 97, 92, KindDensity, 1.0 },              // kg/m3
			{ 108, 93, KindDensity, 0.45359237 / 0.003785411784 }, // lb/gal
			{ 107, 94, KindDensity, 0.45359237 / 0.028316846592 }, // lb/ft3
			{ 104, 95, KindDensity, 1000.0 },          // g/ml
			{ 103, 96, KindDensity, 1000.0 },          // kg/l
			{ 105, 97, KindDensity, 1.0 },             // g/l
			{ 318, 70, KindMassFlow, 0.001 },                 // g/s
			{ 319, 71, KindMassFlow, 0.001 / 60.0 },          // g/min
			{ 320, 72, KindMassFlow, 0.001 / 3600.0 },        // g/h
			{ 322, 73, KindMassFlow, 1.0 },                   // kg/s
			{ 323, 74, KindMassFlow, 1.0 / 60.0 },            // kg/min
			{ 324, 75, KindMassFlow, 1.0 / 3600.0 },          // kg/h
			{ 325, 76, KindMassFlow, 1.0 / 86400.0 },         // kg/d
			{ 327, 77, KindMassFlow, 1000.0 / 60.0 },         // t/min
			{ 328, 78, KindMassFlow, 1000.0 / 3600.0 },       // t/h
			{ 329, 79, KindMassFlow, 1000.0 / 86400.0 },      // t/d
			{ 330, 80, KindMassFlow, 0.45359237 },            // lb/s
			{ 331, 81, KindMassFlow, 0.45359237 / 60.0 },     // lb/min
			{ 332, 82, KindMassFlow, 0.45359237 / 3600.0 },   // lb/h
			{ 333, 83, KindMassFlow, 0.45359237 / 86400.0 },  // lb/d
			{ 357, 15, KindVolumeFlow, 0.028316846592 / 60.0 },   // ft3/min
			{ 363, 16, KindVolumeFlow, 0.003785411784 / 60.0 },   // gal/min
			{ 352, 17, KindVolumeFlow, 0.001 / 60.0 },            // l/min
			{ 368, 18, KindVolumeFlow, 0.00454609 / 60.0 },       // ImpGal/min
			{ 349, 19, KindVolumeFlow, 1.0 / 3600.0 },            // m3/h
			{ 362, 22, KindVolumeFlow, 0.003785411784 },          // gal/s
			{ 351, 24, KindVolumeFlow, 0.001 },                   // l/s
			{ 356, 26, KindVolumeFlow, 0.028316846592 },          // ft3/s
			{ 359, 27, KindVolumeFlow, 0.028316846592 / 86400.0 },// ft3/d
			{ 347, 28, KindVolumeFlow, 1.0 },                     // m3/s
			{ 350, 29, KindVolumeFlow, 1.0 / 86400.0 },           // m3/d
			{ 358, 130, KindVolumeFlow, 0.028316846592 / 3600.0 },// ft3/h
			{ 348, 131, KindVolumeFlow, 1.0 / 60.0 },             // m3/min
			{ 364, 136, KindVolumeFlow, 0.003785411784 / 3600.0 },// gal/h
			{ 353, 138, KindVolumeFlow, 0.001 / 3600.0 },         // l/h
			{ 18, 44, KindLength, 0 },       // ft
			{ 10, 45, KindLength, 0 },       // m
			{ 19, 47, KindLength, 0 },       // in
			{ 12, 48, KindLength, 0 },       // cm
			{ 13, 49, KindLength, 0 },       // mm
			{ 164, 54, KindViscosity, 0 },   // cSt
			{ 162, 55, KindViscosity, 0 },   // cP
			{ 190, 127, KindPower, 0 },      // kW
			{ 196, 141, KindPower, 0 },      // MJ/h
			{ 197, 142, KindPower, 0 },      // Btu/h
			{ 48, 40, KindVolume, 0 },       // gal
			{ 38, 41, KindVolume, 0 },       // l
			{ 49, 42, KindVolume, 0 },       // ImpGal
			{ 34, 43, KindVolume, 0 },       // m3
			{ 51, 46, KindVolume, 0 },       // bbl
			{ 43, 112, KindVolume, 0 },      // ft3
			{ 89, 60, KindMass, 0 },         // g
			{ 88, 61, KindMass, 0 },         // kg
			{ 92, 62, KindMass, 0 },         // t
			{ 94, 63, KindMass, 0 },         // lb
			{ 95, 64, KindMass, 0 },         // short ton
			{ 96, 65, KindMass, 0 }          // long ton
		};

		/// <summary>
		/// The kind each entry of UnitCodes must have, in the order of MvDbClass's unit fields:
		/// differential pressure, static pressure, temperature, density, mass flow, volume flow,
		/// diameter, viscosity, heat transfer rate, level, volume, mass, leg temperature.
		/// </summary>
		private static readonly byte[] UnitKinds = new byte[13]
		{
			KindPressure, KindPressure, KindTemperature, KindDensity, KindMassFlow, KindVolumeFlow,
			KindLength, KindViscosity, KindPower, KindLength, KindVolume, KindMass, KindTemperature
		};

		internal static ushort[] UnitCodes;

		internal static double[] SensorHighLimit;

		internal static double[] SensorLowLimit;

		internal static double[] SensorMinSpan;

		internal static double[] RangeHigh;

		internal static double[] RangeLow;

		internal static byte[] SubstituteSelection;

		internal static double[] SubstituteValue;

		internal static byte LegTemperatureSubstituteSelection;

		internal static double LegTemperatureSubstituteValue;

		internal static double MassFlow100PercentBaseConditionValue;

		internal static double DensityBaseConditionValue;

		internal static double VolumeFlowUnitFactor;

		internal static double VolumeFlowRangeHigh;

		internal static double VolumeFlowRangeLow;

		internal static double VolumeFlowBaseConditionCalculatedValue;

		internal static byte LiquidTableNumberOfPoints;

		internal static double[] LiquidDensityTemperatureTable;

		internal static double[] GasStaticPressureTable;

		internal static double[] GasTemperatureTable;

		internal static double[] GasViscosityTemperatureTable;

		internal static double[] HeatTransferRateTemperatureTable;

		/// <summary>
		/// Set by variablesAssignment and cleared by readbackParamenters, so a run that stops at
		/// the unit code stage reads nothing back from the state of an earlier run.
		/// </summary>
		internal static bool ParametersAssigned;

		private static byte WarningCode;

		private static byte ErrorCode;

		private static byte DetailCode;

		/// <summary>
		/// Returns the UnitTable row whose column (0 internal code, 1 HART code) holds code, or -1.
		/// </summary>
		internal static int unitRow(int column, ushort code)
		{
			for (int i = 0; i < UnitTable.GetLength(0); i++)
			{
				if ((ushort)UnitTable[i, column] == code)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns 1 when a unit is not of the quantity its field holds (for example a pressure
		/// unit as density unit). Otherwise converts the 100 percent mass flow to kg/s and the base
		/// density to kg/m3, keeps the factor of the volume flow unit, converts the leg temperature
		/// substitute into the process temperature unit, and returns 0.
		/// </summary>
		internal unsafe static ushort UnitConvertions()
		{
			for (int i = 0; i < UnitKinds.Length; i++)
			{
				if (UnitTable[unitRow(0, UnitCodes[i]), 2] != UnitKinds[i])
				{
					return 1;
				}
			}
			MassFlow100PercentBaseConditionValue *= UnitTable[unitRow(0, UnitCodes[4]), 3];
			DensityBaseConditionValue *= UnitTable[unitRow(0, UnitCodes[3]), 3];
			VolumeFlowUnitFactor = UnitTable[unitRow(0, UnitCodes[5]), 3];
			double legTemperature = LegTemperatureSubstituteValue;
			MvCalcsClass.temperatureUnitValueConvertion(&legTemperature, UnitCodes[12], UnitCodes[2]);
			LegTemperatureSubstituteValue = legTemperature;
			return 0;
		}

		/// <summary>
		/// Returns 0 when the configuration is accepted, 1 when it is accepted with a warning
		/// (GetWarningCode), and 2 when it is refused (GetErrorCode, GetDetailCode).
		/// Errors 1, 2 and 3 are differential pressure, static pressure and temperature, with
		/// detail 1 range low below the sensor low limit, 2 range high above the sensor high limit,
		/// 3 range low not below range high, 4 span below the sensor minimum span, 5 selected
		/// substitute outside the sensor limits. Error 4 detail 5 is a selected leg temperature
		/// substitute outside the temperature sensor limits. Warnings 1, 2 and 3 are a selected
		/// substitute that lies inside the sensor limits but outside the range.
		/// </summary>
		internal static ushort ValidateCofiguration()
		{
			WarningCode = 0;
			ErrorCode = 0;
			DetailCode = 0;
			for (int i = 0; i < 3; i++)
			{
				if (RangeLow[i] < SensorLowLimit[i])
				{
					DetailCode = 1;
				}
				else if (RangeHigh[i] > SensorHighLimit[i])
				{
					DetailCode = 2;
				}
				else if (RangeLow[i] >= RangeHigh[i])
				{
					DetailCode = 3;
				}
				else if (RangeHigh[i] - RangeLow[i] < SensorMinSpan[i])
				{
					DetailCode = 4;
				}
				else if (SubstituteSelection[i] != 0 && (SubstituteValue[i] < SensorLowLimit[i] || SubstituteValue[i] > SensorHighLimit[i]))
				{
					DetailCode = 5;
				}
				if (DetailCode != 0)
				{
					ErrorCode = (byte)(i + 1);
					return 2;
				}
			}
			if (LegTemperatureSubstituteSelection != 0 && (LegTemperatureSubstituteValue < SensorLowLimit[2] || LegTemperatureSubstituteValue > SensorHighLimit[2]))
			{
				ErrorCode = 4;
				DetailCode = 5;
				return 2;
			}
			for (int i = 0; i < 3; i++)
			{
				if (SubstituteSelection[i] != 0 && (SubstituteValue[i] < RangeLow[i] || SubstituteValue[i] > RangeHigh[i]))
				{
					WarningCode = (byte)(i + 1);
					return 1;
				}
			}
			return 0;
		}

		internal static byte GetWarningCode()
		{
			return WarningCode;
		}

		internal static byte GetErrorCode()
		{
			return ErrorCode;
		}

		internal static byte GetDetailCode()
		{
			return DetailCode;
		}

		/// <summary>
		/// True when the first count points of a spline table rise strictly.
		/// </summary>
		private static bool pointsInOrder(double[] points, int count)
		{
			for (int i = 1; i < count; i++)
			{
				if (points[i] <= points[i - 1])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Each spline validation returns 0 when the table's points rise strictly and 1 when not.
		/// </summary>
		internal static ushort SplineViscosityTableValidation()
		{
			return (ushort)(pointsInOrder(GasViscosityTemperatureTable, GasViscosityTemperatureTable.Length) ? 0 : 1);
		}

		internal static ushort SplineComprFactorTableValidation()
		{
			return (ushort)(pointsInOrder(GasStaticPressureTable, GasStaticPressureTable.Length) && pointsInOrder(GasTemperatureTable, GasTemperatureTable.Length) ? 0 : 1);
		}

		/// <summary>
		/// Returns 2 when the number of points does not fit the table (a spline needs 2, the
		/// table holds 6), otherwise 0 or 1 as the other validations.
		/// </summary>
		internal static ushort SplineLiquidTableValidation()
		{
			if (LiquidTableNumberOfPoints < 2 || LiquidTableNumberOfPoints > LiquidDensityTemperatureTable.Length)
			{
				return 2;
			}
			return (ushort)(pointsInOrder(LiquidDensityTemperatureTable, LiquidTableNumberOfPoints) ? 0 : 1);
		}

		internal static ushort SplineHeatTransferRateTableValidation()
		{
			return (ushort)(pointsInOrder(HeatTransferRateTemperatureTable, HeatTransferRateTemperatureTable.Length) ? 0 : 1);
		}

		/// <summary>
		/// Puts the validated heat transfer rate table's temperatures into degC (internal unit 1),
		/// the unit the engine keeps that table in.
		/// </summary>
		internal unsafe static void SplineHeatTransferRateTableInitialization()
		{
			for (int i = 0; i < HeatTransferRateTemperatureTable.Length; i++)
			{
				double temperature = HeatTransferRateTemperatureTable[i];
				MvCalcsClass.temperatureUnitValueConvertion(&temperature, UnitCodes[2], 1);
				HeatTransferRateTemperatureTable[i] = temperature;
			}
		}
	}
}
