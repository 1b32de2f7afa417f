namespace FSx400SAV
{
    /// <summary>
    /// This class holds the Vt5CalcMgr details.
    /// </summary>
    public class Vt5CalcMgr
    {
        /// <summary>
        /// Initializes a new instance of the Vt5CalcMgr class.
        /// </summary>
        public Vt5CalcMgr()
        {
        }

        /// <summary>
        /// This function is used to calculate Compressibility and Density using the AGA3 Method
        /// </summary>
        /// <param name="pressure">Pressure</param>
        /// <param name="pressureUnit">Pressure unit</param>
        /// <param name="temperature">Temperature</param>
        /// <param name="tempUnit">Temperature unit</param>
        /// <param name="moleFract">Mole fractions</param>
        /// <param name="compFactor">Compressibility</param>
        /// <param name="density">Density</param>
        /// <returns>returns status</returns>
        public static int AGA3Calc(double pressure, int pressureUnit, double temperature, int tempUnit, double[] moleFract, ref double compFactor, ref double density)
        {
            // A null array returns status 0 and leaves compFactor and density unchanged.
            if (moleFract == null)
            {
                return 0;
            }

            // Calculation type 0 is passed to every MvCalcs method in this class.
            byte calcType = 0;
            // The array must hold at least 21 entries. The indices are mapped into the argument
            // order the aga3Calc call expects, which differs from the array order, so both sides
            // must change together.
            int status = MvCalcs.MvCalcsClass.aga3Calc(
                calcType,
                pressure,
                (ushort)pressureUnit,
                temperature,
                (ushort)tempUnit,
                moleFract[0],
                moleFract[13],
                moleFract[12],
                moleFract[1],
                moleFract[2],
                moleFract[16],
                moleFract[14],
                moleFract[19],
                moleFract[20],
                moleFract[17],
                moleFract[3],
                moleFract[4],
                moleFract[5],
                moleFract[6],
                moleFract[7],
                moleFract[8],
                moleFract[9],
                moleFract[10],
                moleFract[11],
                moleFract[15],
                moleFract[18]);

            // The results are read back from state kept in MvCalcsClass after the call, so two
            // calculations running at the same time can read each other's results.
            compFactor = MvCalcs.MvCalcsClass.getCompFactor();
            density = MvCalcs.MvCalcsClass.getDensity();
            return status;
        }

        /// <summary>
        /// This function is used to calculate the density using the GERG88 method
        /// </summary>
        /// <param name="pressure">Pressure</param>
        /// <param name="pressureUnit">Pressure unit</param>
        /// <param name="temperature">Temperature</param>
        /// <param name="tempUnit">Temperature unit</param>
        /// <param name="refCond">Reference Condition</param>
        /// <param name="stdDens">Standard Density</param>
        /// <param name="densityUnit">Density unit</param>
        /// <param name="calorificVal">Calorific Value</param>
        /// <param name="calorificUnit">Calorific unit</param>
        /// <param name="gasMCO2">GasMCO2</param>
        /// <param name="gasMH2">GasMH2</param>
        /// <param name="compFactor">Compressibility</param>
        /// <param name="massDensity">MassDensity</param>
        /// <returns>returns status</returns>
        public static int GERG88Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, ref double compFactor, ref double massDensity)
        {
            // The units and reference condition are narrowed by cast with no range check, so
            // values outside ushort or byte wrap silently, for example 256 becomes 0 as a byte.
            byte calType = 0;
            ushort pUnit = (ushort)pressureUnit;
            ushort tUnit = (ushort)tempUnit;
            byte refType = (byte)refCond;
            ushort hVaUnit = (ushort)calorificUnit;
            ushort dUnit = (ushort)densityUnit;
            int status = MvCalcs.MvCalcsClass.gerg88Calc(calType, pressure, pUnit, temperature, tUnit, refType, stdDens, dUnit, calorificVal, hVaUnit, gasMCO2, gasMH2);
            compFactor = MvCalcs.MvCalcsClass.getCompFactor();
            massDensity = MvCalcs.MvCalcsClass.getDensity();
            return status;
        }

        /// <summary>
        /// This function is used to calculate the density using the AGA8 grossmethod1 method
        /// </summary>
        /// <param name="pressure">Pressure</param>
        /// <param name="pressureUnit">Pressure unit</param>
        /// <param name="temperature">Temperature</param>
        /// <param name="tempUnit">Temperature unit</param>
        /// <param name="refCond">Reference Condition</param>
        /// <param name="stdDens">Standard Density</param>
        /// <param name="densityUnit">Density unit</param>
        /// <param name="calorificVal">Calorific Value</param>
        /// <param name="calorificUnit">Calorific unit</param>
        /// <param name="gasMCO2">GasMCO2</param>
        /// <param name="gasMH2">GasMH2</param>
        /// <param name="gasMCO">GasMCO</param>
        /// <param name="compFactor">Compressibility</param>
        /// <param name="massDensity">MassDensity</param>
        /// <returns>returns status</returns>
        public static int AGA8GrossMethod1Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            byte calType = 0;
            ushort pUnit = (ushort)pressureUnit;
            ushort tUnit = (ushort)tempUnit;
            byte refType = (byte)refCond;
            ushort hVaUnit = (ushort)calorificUnit;
            ushort dUnit = (ushort)densityUnit;
            // Here calorific value and unit come before standard density, the reverse of
            // gerg88Calc; the argument order must match aga8GrossMethod1Calc.
            int status = MvCalcs.MvCalcsClass.aga8GrossMethod1Calc(calType, pressure, pUnit, temperature, tUnit, refType, calorificVal, hVaUnit, stdDens, dUnit, gasMCO2, gasMH2, gasMCO);
            compFactor = MvCalcs.MvCalcsClass.getCompFactor();
            massDensity = MvCalcs.MvCalcsClass.getDensity();
            return status;
        }

        /// <summary>
        /// This function is used to calculate the density using the AGA8 grossmethod2 method
        /// </summary>
        /// <param name="pressure">Pressure</param>
        /// <param name="pressureUnit">Pressure unit</param>
        /// <param name="temperature">Temperature</param>
        /// <param name="tempUnit">Temperature unit</param>
        /// <param name="refCond">Reference Condition</param>
        /// <param name="stdDens">Standard Density</param>
        /// <param name="densityUnit">Density unit</param>
        /// <param name="gasMN2">GasMN2</param>
        /// <param name="gasMCO2">GasMCO2</param>
        /// <param name="gasMH2">GasMH2</param>
        /// <param name="gasMCO">GasMCO</param>
        /// <param name="compFactor">Compressibility</param>
        /// <param name="massDensity">MassDensity</param>
        /// <returns>returns status</returns>
        public static int AGA8GrossMethod2Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            byte calType = 0;
            ushort pUnit = (ushort)pressureUnit;
            ushort tUnit = (ushort)tempUnit;
            byte refType = (byte)refCond;
            ushort dUnit = (ushort)densityUnit;
            int status = MvCalcs.MvCalcsClass.aga8GrossMethod2Calc(calType, pressure, pUnit, temperature, tUnit, refType, stdDens, dUnit, gasMN2, gasMCO2, gasMH2, gasMCO);
            compFactor = MvCalcs.MvCalcsClass.getCompFactor();
            massDensity = MvCalcs.MvCalcsClass.getDensity();
            return status;
        }

        /// <summary>
        /// This function is used to calculate the density using AGANX19
        /// </summary>
        /// <param name="pressure">Pressure</param>
        /// <param name="pressureUnit">Pressure unit</param>
        /// <param name="temperature">Temperature</param>
        /// <param name="tempUnit">Temperature unit</param>
        /// <param name="referenceCond">Reference Condition</param>
        /// <param name="stdDens">Standard Density</param>
        /// <param name="densityUnit">Density unit</param>
        /// <param name="gasMN2">GasMN2</param>
        /// <param name="gasMCO2">GasMCO2</param>
        /// <param name="compFactor">Compressibility</param>
        /// <param name="massDensity">MassDensity</param>
        /// <returns>returns status</returns>
        public static int AGANX19Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int referenceCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, ref double compFactor, ref double massDensity)
        {
            byte calType = 0;
            ushort pUnit = (ushort)pressureUnit;
            ushort tUnit = (ushort)tempUnit;
            byte refCond = (byte)referenceCond;
            ushort dUnit = (ushort)densityUnit;
            int status = MvCalcs.MvCalcsClass.agaNx19Calc(calType, pressure, pUnit, temperature, tUnit, refCond, stdDens, dUnit, gasMN2, gasMCO2);
            compFactor = MvCalcs.MvCalcsClass.getCompFactor();
            massDensity = MvCalcs.MvCalcsClass.getDensity();
            return status;
        }
    }
}
