using MvCalcs;
using Xunit;

namespace FSx400.Tests
{
    // Unit arguments are HART codes, as Vt5CalcMgr passes them:
    // 7 bar, 237 MPa, 6 psi, 32 °C, 33 °F, 35 K, 92 kg/m3; calorific unit 0 = MJ/m3.
    public class MvCalcsTests
    {
        // AGA8 order: CH4 N2 CO2 C2H6 C3H8 H2O H2S H2 CO O2 iC4 nC4 iC5 nC5 nC6 nC7 nC8 nC9 nC10 He Ar
        private static int Detail(double p, ushort pUnit, double t, ushort tUnit, double[] x)
        {
            return MvCalcsClass.aga3Calc(0, p, pUnit, t, tUnit, x[0], x[1], x[2], x[3], x[4], x[5], x[6], x[7], x[8], x[9],
                x[10], x[11], x[12], x[13], x[14], x[15], x[16], x[17], x[18], x[19], x[20]);
        }

        private static readonly double[] IsoGas1 =
            { 0.965, 0.003, 0.006, 0.018, 0.0045, 0, 0, 0, 0, 0, 0.001, 0.001, 0.0005, 0.0003, 0.0007, 0, 0, 0, 0, 0, 0 };

        // ISO 12213-2:2006 Annex C: gas 1 and gas 4 (with H2 and CO); the last case is the AGA8 Part 1
        // (2017) DETAIL check value for its 21-component example gas (equation unchanged since 1994).
        [Theory]
        [InlineData(60.0, 7, -3.15, 32, 0, 0.84053)]
        [InlineData(870.2264263812554, 6, 26.33, 33, 0, 0.84053)]
        [InlineData(120.0, 7, 56.85, 32, 1, 0.92766)]
        [InlineData(50.0, 237, 400.0, 35, 2, 1.173801364147326)]
        public void Aga8Detail_matches_published_Z(double p, ushort pUnit, double t, ushort tUnit, int gas, double expected)
        {
            double[][] gases =
            {
                IsoGas1,
                new[] { 0.735, 0.1, 0.016, 0.033, 0.0074, 0, 0, 0.095, 0.01, 0, 0.0012, 0.0012, 0.0004, 0.0004, 0.0002, 0.0001, 0.0001, 0, 0, 0, 0 },
                new[] { 0.77824, 0.02, 0.06, 0.08, 0.03, 0.0001, 0.0025, 0.004, 0.002, 0.005, 0.0015, 0.003, 0.0005, 0.00165, 0.00215, 0.00088, 0.00024, 0.00015, 0.00009, 0.007, 0.001 },
            };
            Assert.Equal(0, Detail(p, pUnit, t, tUnit, gases[gas]));
            Assert.Equal(expected, MvCalcsClass.getCompFactor(), 5);
        }

        // ISO 12213-3:2006 Annex C: gas 1 (Hs 40.66 MJ/m3, d 0.581, CO2 0.006) and gas 4 (Hs 34.16,
        // d 0.599, CO2 0.016, H2 0.095); reference condition 0 = 25/0 °C, 1.01325 bar, so the
        // standard density is d * 1.292923 kg/m3.
        [Theory]
        [InlineData(60.0, -3.15, 40.66, 0.581, 0.006, 0.0, 0.84084)]
        [InlineData(120.0, 56.85, 34.16, 0.599, 0.016, 0.095, 0.92662)]
        public void Sgerg88_matches_ISO_12213_3(double p, double t, double hs, double d, double xCO2, double xH2, double expected)
        {
            Assert.Equal(0, MvCalcsClass.gerg88Calc(0, p, 7, t, 32, 0, d * 1.292923, 92, hs, 0, xCO2, xH2));
            Assert.Equal(expected, MvCalcsClass.getCompFactor(), 5);
        }

        // AGA8 Part 1 (2017) GROSS check values for its example gas at 300 K, 10 MPa, reference
        // 0 °C / 101.325 kPa, Hv at 25 °C: Gr 0.71123877, Hv 41.37677 MJ/m3, N2 0.02, CO2 0.06;
        // published molar densities 5.144374668 (method 1) and 5.197833636 mol/dm3 (method 2).
        [Fact]
        public void Aga8Gross_methods_match_published_check_values()
        {
            double stdDensity = 0.7112387718599272 * 1.292923;
            Assert.Equal(0, MvCalcsClass.aga8GrossMethod1Calc(0, 100.0, 7, 26.85, 32, 0, 41.37676728724603, 0, stdDensity, 92, 0.06, 0, 0));
            Assert.Equal(0.7793086, MvCalcsClass.getCompFactor(), 5);
            Assert.Equal(0, MvCalcsClass.aga8GrossMethod2Calc(0, 100.0, 7, 26.85, 32, 0, stdDensity, 92, 0.02, 0.06, 0, 0));
            Assert.Equal(0.7712936, MvCalcsClass.getCompFactor(), 5);
        }

        // No published NX-19 example was found: ISO 12213-2 gas 1 (d 0.581 at 0 °C, reference condition 1)
        // is checked against its published AGA8 detail value at 6 MPa, 16.85 °C (0.88006) within 0.2 %
        // (a tolerance chosen here, not a figure stated by NX-19).
        [Fact]
        public void Nx19_agrees_with_Aga8Detail_within_0_2_percent()
        {
            Assert.Equal(0, MvCalcsClass.agaNx19Calc(0, 60.0, 7, 16.85, 32, 1, 0.581 * 1.292923, 92, 0.003, 0.006));
            Assert.InRange(MvCalcsClass.getCompFactor(), 0.88006 * 0.998, 0.88006 * 1.002);
        }

        [Fact]
        public void Rejected_inputs_return_their_status()
        {
            Assert.Equal(42, MvCalcsClass.gerg88Calc(0, 60, 7, 10, 32, 5, 0.75, 92, 40, 0, 0.01, 0));
            Assert.Equal(42, MvCalcsClass.aga8GrossMethod1Calc(0, 60, 7, 10, 32, 9, 40, 0, 0.75, 92, 0.01, 0, 0));
            Assert.Equal(42, MvCalcsClass.aga8GrossMethod2Calc(0, 60, 7, 10, 32, 9, 0.75, 92, 0.01, 0.01, 0, 0));
            Assert.Equal(42, MvCalcsClass.agaNx19Calc(0, 60, 7, 10, 32, 9, 0.75, 92, 0.01, 0.01));
            Assert.Equal(7, MvCalcsClass.gerg88Calc(0, 60, 65535, 10, 65535, 0, 0.75, 65535, 40, 0, 0.01, 0));
            Assert.Equal(8, Detail(60, 7, 10, 99, IsoGas1));
            Assert.Equal(9, MvCalcsClass.agaNx19Calc(0, 60, 7, 10, 32, 0, 0.75, 65535, 0.01, 0.01));
            Assert.Equal(10, MvCalcsClass.gerg88Calc(0, 60, 7, 10, 32, 0, 0.75, 92, 40, 65535, 0.01, 0));
            Assert.Equal(3, MvCalcsClass.gerg88Calc(0, 200, 7, 10, 32, 0, 0.75, 92, 40, 0, 0.01, 0));
            Assert.Equal(0.0, MvCalcsClass.getCompFactor());
        }
    }
}
