/*
 * Drives the pages of the Parameterize window in a DtmHost, with a new host for each test that is
 * disposed when the test ends. A test opens the window and reaches a page through DtmHost.Page by
 * its tree text and control name. It then edits fields with Type or Choose and commits them with
 * the window's Apply button, or sets data-set values directly with Items.PutValue. Results are
 * read from which named controls are visible or enabled, from the device's Memory, and from the
 * command numbers in its Commands list. The helpers at the end join control names into single
 * strings, so one Assert.Equal checks a whole layout.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400DTM;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>The pages of the Parameterize window, shown from its tree and driven through their fields and buttons.</summary>
    public class PagesTests
    {
        /// <summary>
        /// Prefix of the compressibility-factor items; two indices joined by an underscore follow
        /// it, as in Cf + "8_6", whose value J22 finds in the grid field dtgLTUT7P9, and Cf + "1_1"
        /// in J23.
        /// </summary>
        private const string Cf = "MVMeasurement_compressFactorArray_";

        /// <summary>
        /// The operating-mode combo offers 13 entries, with "Steam Qm Qp Tm Qv" at index 12, and
        /// the visible fields of tableLayoutPanel1 to 3 change with the committed mode. In lists
        /// visible controls in the panel's Controls order, so reordering the page's controls breaks
        /// these strings even when the same set is shown.
        /// </summary>
        [Fact]
        public void J13_DeviceSetup_layout_follows_the_operating_mode()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                var page = DtmHost.Page<DeviceSetup>(window, "DeviceSetup", "ctrDeviceSetup1");
                // cmbProcessMode1 is a container; the first ComboBox inside it holds the mode
                // list.
                var modes = DtmHost.All<ComboBox>(DtmHost.Field<Control>(page, "cmbProcessMode1")).First().Items;
                Assert.Equal(new[] { 13, 12 }, new[] { modes.Count, modes.IndexOf("Steam Qm Qp Tm Qv") });
                Assert.Equal("txtActualtemperaturevalue1 txtActualPressureValue1 cmbGasCalculationMode1 cmbGasReferconditions1 txtDynamicViscosity1 txtPressetDensity1", In(page, "tableLayoutPanel1"));
                Assert.Contains("cmbPressureUnit1", In(page, "tableLayoutPanel2"));

                // Each choice is committed with Apply before the layout is checked.
                DtmHost.Choose(page, "Coordinator_operatingMode", "Liquid Qm Qv Tm");
                DtmHost.Click(window, "Apply");
                Assert.Equal("cmbLiquidCorrection1 txtPressetDensity1 txtDynamicViscosity1 txtDensityextensionCoefficients1 txtReferdensityvalue1 txtRefTemperature1 txtActualtemperaturevalue1", In(page, "tableLayoutPanel1"));
                Assert.Equal("cmbMassFlowUnit1 cmbMassUnit1 cmbUnitDensity1 cmbVolumeFlowUnit1 cmbVolumeUnit1 cmbTemperatureUnit1", In(page, "tableLayoutPanel2"));
                Assert.Equal("txtQmDampingTime1 txtQvDampingTime1 txtTemperatureDampingtime1", In(page, "tableLayoutPanel3"));
            }
        }

        /// <summary>
        /// Set writes the operating mode and then reads back the items that depend on it, all of
        /// which shows in the device's command list. When the device refuses the write with code 7,
        /// only the write and its read-back are sent.
        /// </summary>
        [Fact]
        public void J14_Set_writes_the_operating_mode_then_reads_what_depends_on_it()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                var page = DtmHost.Page<DeviceSetup>(window, "DeviceSetup", "ctrDeviceSetup1");
                host.Connect();
                DtmHost.Choose(page, "Coordinator_operatingMode", "Gas Qm Qv Tm");
                DtmHost.Click(window, "Apply");
                // The device value is changed after Apply and before Set, so finding 321 in Items
                // afterwards shows that Set read the item back from the device.
                host.Device.Memory["SVMeasurement_QvMaxDN"] = 321f;
                DtmHost.Call(page, "btnSet_Click", null, EventArgs.Empty);
                // The choice "Gas Qm Qv Tm" is expected to reach the device as 6.
                Assert.Equal(6u, host.Device.Memory["Coordinator_operatingMode"]);
                // Command 1000 appears twice, followed by seven others; the refused run below
                // keeps only the two 1000s.
                Assert.Equal(new[] { 1000, 1000, 1030, 1001, 1010, 1050, 1130, 1131, 1110 }, host.Device.Commands);
                Assert.Equal(321f, host.Items.GetValue("SVMeasurement_QvMaxDN"));

                // Cleared so that the second run's list is compared on its own.
                host.Device.Commands.Clear();
                host.Device.SetResponseCode(1000, 7);
                DtmHost.Call(page, "btnSet_Click", null, EventArgs.Empty);
                // The refused write is read back; no AfterOperatingModeWrite follows.
                Assert.Equal(new[] { 1000, 1000 }, host.Device.Commands);
            }
        }

        /// <summary>
        /// The energy password is sent from the typed edit without Apply, both from DeviceSetup and
        /// from the easy-setup page. The internal RTD type combo is enabled only after the device
        /// accepts an RTD activation, and it is disabled again when the device answers with code
        /// 16.
        /// </summary>
        [Fact]
        public void J15_Activation_buttons_write_the_typed_password_and_the_RTD_type_follows_the_answer()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                var window = Open(host);
                var setup = DtmHost.Page<DeviceSetup>(window, "DeviceSetup", "ctrDeviceSetup1");
                // Typed, not applied: the record sends the field's edit.
                DtmHost.Type(setup, "Coordinator_energyFlowPassword", "4711");
                DtmHost.Click(setup, "Activate Energy Mode");
                Assert.Equal("4711", host.Device.Memory["Coordinator_energyFlowPassword"]);
                // The easy-setup page is opened separately by its type name and writes the same
                // device item as DeviceSetup.
                var easy = host.Open<DeviceSetupEasySetup>("FSx400DTM.DeviceSetupEasySetup", "easy");
                DtmHost.Type(easy, "Coordinator_energyFlowPassword", "4712");
                DtmHost.Click(easy, "Activate Energy Mode");
                Assert.Equal("4712", host.Device.Memory["Coordinator_energyFlowPassword"]);

                var factory = DtmHost.Page<Factorysetup>(window, "Factory set up", "factorysetup1");
                // Validating the service password alone leaves the RTD combo disabled; only the
                // RTD activation enables it.
                DtmHost.Type(factory, "Service_Password", "1");
                DtmHost.Click(factory, "Validate Password");
                Control rtdType = DtmHost.Field<Control>(factory, "cmbInternalRTD");
                Assert.False(rtdType.Enabled);
                DtmHost.Type(factory, "Coordinator_internalRTDPassword", "123");
                DtmHost.Click(factory, "Activate RTD");
                Assert.Equal("123", host.Device.Memory["Coordinator_internalRTDPassword"]);
                Assert.True(rtdType.Enabled);
                // Answering command 1703 with code 16 makes the next activation a refusal, and the
                // combo is disabled again.
                host.Device.SetResponseCode(1703, 16);
                DtmHost.Type(factory, "Coordinator_internalRTDPassword", "999");
                DtmHost.Click(factory, "Activate RTD");
                Assert.False(rtdType.Enabled);
            }
        }

        /// <summary>
        /// The digital output mode selects which of the five output fields are shown. The range
        /// panel grows with the operating mode, and each range field's tooltip shows its limits.
        /// </summary>
        [Fact]
        public void J16_IOSettings_show_the_fields_of_the_DO_mode_and_the_ranges_of_the_operating_mode()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                var page = DtmHost.Page<IOSettings>(window, "I/O Settings", "ctrIOSettings1");
                // The fields of every output mode are checked together, so each assertion also
                // proves the others are hidden. Before any choice, only the pulse-per-unit and
                // pulse-width fields are shown.
                string[] output = { "cmbLogicOutputAction1", "txtPulsePerUnit1", "txtPulseWidth1", "txtLowerFrequency1", "txtUpperFrequency1" };
                Assert.Equal("txtPulsePerUnit1 txtPulseWidth1", Where(page, c => c.Visible, output));
                DtmHost.Choose(page, "DigitalOutput_outputMode", "Logic");
                DtmHost.Click(window, "Apply");
                Assert.Equal("cmbLogicOutputAction1", Where(page, c => c.Visible, output));
                DtmHost.Choose(page, "DigitalOutput_outputMode", "Frequency");
                DtmHost.Click(window, "Apply");
                Assert.Equal("txtLowerFrequency1 txtUpperFrequency1", Where(page, c => c.Visible, output));

                // Mode 9 adds the biogas Qn range, and mode 3 replaces Qn with the Qm and Qp
                // ranges.
                Assert.Equal("txtQMaxDN1 txtQvUpperRange1 txtQnUpperRange1", In(page, "tableLayoutPaneliosettings"));
                // PutValue on the data set changes the layout without a Choose or Apply.
                host.Items.PutValue("Coordinator_operatingMode", 9);
                Assert.Equal("txtQMaxDN1 txtQvUpperRange1 txtQnUpperRange1 txtBioGasQnUpperRange1", In(page, "tableLayoutPaneliosettings"));
                host.Items.PutValue("Coordinator_operatingMode", 3);
                Assert.Equal("txtQMaxDN1 txtQvUpperRange1 txtQmUpperRange1 txtQpUpperRange1", In(page, "tableLayoutPaneliosettings"));
                // Tip reads the tooltip of the text box inside the DTGLabelTextUnit, where the
                // field's limits appear as text.
                Assert.Equal("Min Limit : 0 ... Max Limit : 100000", Tip(page, "txtQpUpperRange1"));
                Assert.Equal("Min Limit : -200 ... Max Limit : 500", Tip(page, "txtTemperatureLowerRange1"));
            }
        }

        /// <summary>
        /// Each operator page N has cmbFirstLineN, cmbSencondLineN, cmbThirdLineN and cmbBarGraphN,
        /// and its display mode selects which are enabled. Page 2 starts with none enabled. "10: 2
        /// lines + bar graph" enables the first and second lines and the bar graph, and Off turns
        /// them all off. On page 1, "11: 3 lines" enables the three lines, and the value 4 on page
        /// 4 enables the first line and the bar graph.
        /// </summary>
        [Fact]
        public void J17_Display_mode_of_an_operator_page_enables_its_line_and_bar_graph_combos()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                var page = DtmHost.Page<DisplaySetting>(window, "Display Setting", "displaySetting1");
                Assert.Equal("", Where(page, c => c.Enabled, Combos(2)));
                DtmHost.Choose(page, "Hmi_displayMode_2", "10: 2 lines + bar graph");
                DtmHost.Click(window, "Apply");
                Assert.Equal("cmbFirstLine2 cmbSencondLine2 cmbBarGraph2", Where(page, c => c.Enabled, Combos(2)));
                DtmHost.Choose(page, "Hmi_displayMode_2", "Off");
                DtmHost.Click(window, "Apply");
                Assert.Equal("", Where(page, c => c.Enabled, Combos(2)));
                DtmHost.Choose(page, "Hmi_displayMode_1", "11: 3 lines");
                DtmHost.Click(window, "Apply");
                Assert.Equal("cmbFirstLine1 cmbSencondLine1 cmbThirdLine1", Where(page, c => c.Enabled, Combos(1)));
                // Setting the data-set value directly reaches the enabled state without a Choose
                // or Apply.
                host.Items.PutValue("Hmi_displayMode_4", 4);
                Assert.Equal("cmbFirstLine4 cmbBarGraph4", Where(page, c => c.Enabled, Combos(4)));
            }
        }

        /// <summary>
        /// Once the device is chosen as the data source, Apply commits the Modbus fields to the
        /// data set and downloads them with command 1500 among the commands sent.
        /// </summary>
        [Fact]
        public void J18_Communication_settings_are_committed_and_downloaded()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                var window = Open(host);
                var page = DtmHost.Page<Communication>(window, "Communication", "communication1");
                // The header's Device tool makes the device the data source; clearing Commands
                // afterwards leaves only what Apply sends.
                DtmHost.Tool(window, "Device").PerformClick();
                host.Device.Commands.Clear();
                DtmHost.Type(page, "ModBus_deviceAddress", "17");
                DtmHost.Choose(page, "ModBus_baudRate", "9600");
                DtmHost.Choose(page, "ModBus_paritySetting", "Odd");
                DtmHost.Type(page, "ModBus_responseDelayTime", "50");
                DtmHost.Click(window, "Apply");
                Assert.Equal((byte)17, host.Items.GetValue("ModBus_deviceAddress"));
                Assert.Contains(1500, host.Device.Commands);
                // Memory holds boxed values, so Equal also checks each type: a byte address 17,
                // baud rate 9600 as 3u, odd parity as 2u and a ushort delay of 50.
                Assert.Equal(new object[] { (byte)17, 3u, 2u, (ushort)50 }, new[] { "deviceAddress", "baudRate", "paritySetting", "responseDelayTime" }.Select(n => host.Device.Memory["ModBus_" + n]));
            }
        }

        /// <summary>
        /// Values placed in device memory before Connect are uploaded with FromDevice. They are
        /// then read from the Transmitter and Sensor pages and from the print table that
        /// LoadControlValues fills.
        /// </summary>
        [Fact]
        public void J19_J20_Transmitter_and_sensor_pages_show_the_uploaded_data_and_print_it()
        {
            using (var host = new DtmHost())
            {
                host.Device.Memory["ElettronicServices_tranID"] = "TX-0815";
                host.Device.Memory["Coordinator_totalWorkingTimeHour"] = 1234u;
                host.Device.Memory["ElettronicServices_sensorID"] = "S-42";
                host.Connect();
                var window = Open(host);
                DtmHost.Tool(window, "FromDevice").PerformClick();
                var transmitter = DtmHost.Page<Transmittor>(window, "Transmitter", "ctrTransmittor1");
                // The transmitter ID appears in both dtgLabel1 and txtTransmitterID1, and the run
                // hours in dtgLabel6.
                Assert.Equal("TX-0815 1234 TX-0815", string.Join(" ", new[] { "dtgLabel1", "dtgLabel6", "txtTransmitterID1" }.Select(f => DtmHost.Field<Control>(transmitter, f).Text)));
                var sensor = DtmHost.Page<Sensor>(window, "Sensor", "ctrSensor1");
                Assert.Equal("S-42", DtmHost.Field<Control>(sensor, "txtSensorID1").Text);

                // Invoked directly by name to fill the window's dt table.
                DtmHost.Call(window, "LoadControlValues");
                // Column 1 of each row holds the label and column 2 the value with its unit; a
                // value without a unit ends in a space, as in "TX-0815 ".
                var rows = DtmHost.Field<DataTable>(window, "dt").Rows.Cast<DataRow>().Select(r => r[1] + "=" + r[2]).ToList();
                Assert.Contains("Transmitter ID=TX-0815 ", rows);
                Assert.Contains("Transmitter Run Hours=1234 hours", rows);
                Assert.Contains("Sensor ID=S-42 ", rows);
            }
        }

        /// <summary>
        /// The totalizer tree node follows the connection state. The five button clicks send six
        /// commands, so one of the buttons sends two.
        /// </summary>
        [Fact]
        public void J21_Totalizer_buttons_write_their_command_records_while_connected()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                // The fourth child of the first root node is expected to be disabled while
                // disconnected and enabled after Connect.
                RadTreeNode node = DtmHost.Field<RadTreeView>(window, "radTreeView1").Nodes[0].Nodes[3];
                Assert.False(node.Enabled);
                host.Connect();
                Assert.True(node.Enabled);
                var page = DtmHost.Page<Control>(window, "Totalizer", "ctrTotalizer1");
                DtmHost.Type(page, "Totalizer_totQvPresetValue", "123.5");
                foreach (string button in new[] { "btnPreset1", "btnReset1", "btnStart2", "btnStop7", "btnPreset7" })
                {
                    DtmHost.Field<Button>(page, button).PerformClick();
                }
                Assert.Equal(new[] { 1401, 1414, 1435, 1422, 1427, 1413 }, host.Device.Commands);
                // The typed preset 123.5 reaches the device as a float.
                Assert.Equal(123.5f, host.Device.Memory["Totalizer_totQvPresetValue"]);
            }
        }

        /// <summary>
        /// Generating fills the compressibility items, and Cf + "8_6" lands between 0.95 and 0.999.
        /// Setting the sixth temperature point to 100 makes the first method stop with a single
        /// message for response code 2. After switching to AGA8, the same points compute again and
        /// add no message.
        /// </summary>
        [Fact]
        public void J22_AGA_GERG_page_generates_the_9x7_compressibility_table()
        {
            using (var host = new DtmHost())
            {
                var window = Open(host);
                var page = DtmHost.Page<AGGERGCalculation>(window, "AGA/GERG Calculation", "aggergCalculation1");
                DtmHost.Click(page, "Generate Compress Factors");
                // The item holds a boxed float, so the cast must be to float exactly.
                float gerg = (float)host.Items.GetValue(Cf + "8_6");
                Assert.InRange(gerg, 0.95f, 0.999f);
                var table = DtmHost.Page<GasCompressFactor>(window, "Gas Compress Factor", "gasCompressFactor1");
                // Compared as text with four decimals in the invariant culture, which is the form
                // the grid field shows.
                Assert.Equal(gerg.ToString("F4", System.Globalization.CultureInfo.InvariantCulture), DtmHost.Field<Control>(table, "dtgLTUT7P9").Text);

                // Above the SGERG-88 range the calculation stops with the description of 2600/2.
                DtmHost.Page<AGGERGCalculation>(window, "AGA/GERG Calculation", "aggergCalculation1");
                // The sixth temperature point is raised to 100 and committed with Apply before
                // generating again.
                DtmHost.Type(page, "MVMeasurement_CFTempArrayObj_value_6", "100");
                DtmHost.Click(window, "Apply");
                DtmHost.Click(page, "Generate Compress Factors");
                // Single also proves that exactly one message was raised; its text gives the
                // response code, a newline and the description.
                Assert.StartsWith("Response code:  2\n", host.Messages.Single());
                Assert.EndsWith(" Temperature out of the range of the method", host.Messages.Single());

                // AGA8 covers that range.
                DtmHost.Choose(page, "MVMeasurement_gasComputeType", "AGA8 (ISO 12213-2)");
                DtmHost.Click(window, "Apply");
                Assert.False(DtmHost.Field<Control>(page, "grpSepcificSettingforGERG88ISO1221231").Visible);
                // The factor is set to 1 first, so the InRange check below proves that AGA8 wrote
                // a new value.
                host.Items.PutValue(Cf + "8_6", 1f);
                DtmHost.Click(page, "Generate Compress Factors");
                Assert.InRange((float)host.Items.GetValue(Cf + "8_6"), 0.95f, 0.999f);
                // This is still the one message from the first method; AGA8 adds none.
                Assert.Single(host.Messages);
            }
        }

        /// <summary>
        /// The matrix size selects the grid shown: 3 x 3 and 4 x 3 have their own group boxes,
        /// while 9 x 7 and the starting state show gbCompressFactors. Size clears Commands after
        /// each Apply, so each write list starts with 1205 followed by the commands of its grid.
        /// </summary>
        [Fact]
        public void J23_Matrix_size_shows_one_grid_with_new_points_and_each_grid_is_written()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                var window = Open(host);
                var page = DtmHost.Page<GasCompressFactor>(window, "Gas Compress Factor", "gasCompressFactor1");
                string[] grids = { "grp3cross3", "grp4cross3", "gbCompressFactors" };
                Assert.Equal("gbCompressFactors", Where(page, c => c.Visible, grids));
                // Choosing 3 x 3 fills new points, pressures 1, 5, 9 and temperatures 0, 30, 60,
                // and resets this factor from 0.9 to 1.
                host.Items.PutValue(Cf + "1_1", 0.9f);
                Size(host, window, "3 x 3");
                Assert.Equal("grp3cross3", Where(page, c => c.Visible, grids));
                Assert.Equal("1 5 9 0 30 60 1", string.Join(" ", new[] { "CFPressArrayObj_value_0", "CFPressArrayObj_value_1", "CFPressArrayObj_value_2", "CFTempArrayObj_value_0", "CFTempArrayObj_value_1", "CFTempArrayObj_value_2" }.Select(n => host.Items.GetValue("MVMeasurement_" + n))) + " " + host.Items.GetValue(Cf + "1_1"));
                DtmHost.Click(page, "Write 3x3");
                // Write 3x3 sends 1260 after 1205, and the device receives the second pressure
                // point, 5.
                Assert.Equal(new[] { 1205, 1260 }, host.Device.Commands);
                Assert.Equal(5f, host.Device.Memory["MVMeasurement_CFPressArrayObj_value_1"]);

                Size(host, window, "4 x 3");
                Assert.Equal("grp4cross3", Where(page, c => c.Visible, grids));
                DtmHost.Click(page, "Write 4x3");
                // Write 4x3 sends 1261 instead of 1260, and the fourth pressure point, 9, reaches
                // the device.
                Assert.Equal(new[] { 1205, 1261 }, host.Device.Commands);
                Assert.Equal(9f, host.Device.Memory["MVMeasurement_CFPressArrayObj_value_3"]);

                Size(host, window, "9 x 7");
                Assert.Equal("gbCompressFactors", Where(page, c => c.Visible, grids));
                // After 9 x 7 is applied, the fifth pressure point holds 5.
                Assert.Equal(5f, host.Items.GetValue("MVMeasurement_CFPressArrayObj_value_4"));
                DtmHost.Click(page, "Write 9x7");
                Assert.Equal(new[] { 1205, 1240, 1250, 1270, 1271, 1272, 1273, 1274, 1275, 1276, 1277, 1278 }, host.Device.Commands);
                // The full grid sends eleven commands after 1205, and the device holds matrixSize
                // 2 for the 9 x 7 choice.
                Assert.Equal(2u, host.Device.Memory["MVMeasurement_matrixSize"]);
            }
        }

        private static Parameterize Open(DtmHost host)
        {
            return host.Open<Parameterize>("FSx400DTM.Parameterize");
        }


        /// <summary>Chooses a matrix size on the AGA/GERG page and applies it; the device's command list starts anew.</summary>
        private static void Size(DtmHost host, Parameterize window, string size)
        {
            DtmHost.Choose(window, "MVMeasurement_matrixSize", size);
            DtmHost.Click(window, "Apply");
            // Clearing after Apply keeps Apply's own commands out of the write-button lists
            // compared next.
            host.Device.Commands.Clear();
        }

        /// <summary>
        /// Appends the page number to the four combo names, so page 2 gives cmbFirstLine2 and so
        /// on.
        /// </summary>
        private static string[] Combos(int page)
        {
            return new[] { "cmbFirstLine", "cmbSencondLine", "cmbThirdLine", "cmbBarGraph" }.Select(c => c + page).ToArray();
        }

        /// <summary>
        /// Joins the names of a panel's visible controls with spaces, in the panel's Controls
        /// order; a panel with nothing visible gives "".
        /// </summary>
        private static string In(Control page, string panel)
        {
            return string.Join(" ", DtmHost.Field<TableLayoutPanel>(page, panel).Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
        }

        /// <summary>
        /// Keeps the named fields that pass test, in the given order; "" means none passed, as J17
        /// checks for a page whose display is off.
        /// </summary>
        private static string Where(Control page, Func<Control, bool> test, params string[] fields)
        {
            return string.Join(" ", fields.Where(f => test(DtmHost.Field<Control>(page, f))));
        }

        /// <summary>
        /// Reads the tooltip that the field's toolTip sets on the first TextBox inside the
        /// DTGLabelTextUnit.
        /// </summary>
        private static string Tip(Control page, string field)
        {
            var textField = DtmHost.Field<DTGLabelTextUnit>(page, field);
            return DtmHost.Field<ToolTip>(textField, "toolTip").GetToolTip(DtmHost.All<TextBox>(textField).First());
        }
    }
}
