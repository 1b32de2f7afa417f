/*
 * Tests the easy-setup wizard, the service pages of Parameterize, its header transfer tools and
 * the frame's DTM menu. Wizard tests build an EasySetupWizard on a connected DtmHost from the
 * frame's step table and advance it with Next. host.Closed holds one entry after the first step
 * and two after the last. Page tests open Parameterize, connect, usually choose the device as data
 * source with the Device tool, and commit with Apply. The frame test runs a real FrameWindow and
 * answers its dialogs through Dlg.Answer, resetting it in a finally block.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Base;
using DRAVEVIO.DTM500.Library;
using Frame;
using FSx400DTM;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>The easy-setup wizard, the service pages of Parameterize, its header transfer and the frame's menus.</summary>
    public class ServiceAndWizardTests
    {
        /// <summary>
        /// The device setup step's layout follows the operating mode in the data set. Next commits
        /// the typed damping time 7 to the data set but not to the device, which still holds 1. It
        /// then moves to the I/O step without raising a message.
        /// </summary>
        [Fact]
        public void J26_EasySetup_device_setup_step_commits_and_leads_to_the_IO_step()
        {
            using (var host = new DtmHost())
            using (EasySetupWizard wizard = Wizard(host))
            {
                var step = Assert.IsType<DeviceSetupEasySetup>(wizard.Current);
                Assert.True(Visible(step, "cmbGasCalculationMode1"));
                // Mode 11 replaces the gas calculation combo with the steam type combo.
                host.Items.PutValue("Coordinator_operatingMode", 11);
                Assert.True(Visible(step, "cmbSteamType1"));
                Assert.False(Visible(step, "cmbGasCalculationMode1"));

                DtmHost.Type(step, "Coordinator_temperature_DampingTime", "7");
                DtmHost.Click(wizard, "Next");

                Assert.Equal(7f, host.Items.GetValue("Coordinator_temperature_DampingTime"));
                Assert.Equal(1f, host.Device.Memory["Coordinator_temperature_DampingTime"]);
                Assert.IsType<IOSettingsEasySetup>(wizard.Current);
                Assert.Single(host.Closed);
                Assert.Empty(host.Messages);
            }
        }

        /// <summary>
        /// The I/O step follows DigitalOutput_outputMode, and with value 3 it hides the pulse width
        /// and shows the upper frequency. The second Next finishes the wizard and writes the values
        /// of both steps to the device. This includes the damping time typed in the first step,
        /// which the first Next kept out of the device.
        /// </summary>
        [Fact]
        public void J27_EasySetup_IO_step_is_the_last_and_the_wizard_writes_both_steps_to_the_device()
        {
            using (var host = new DtmHost())
            using (EasySetupWizard wizard = Wizard(host))
            {
                DtmHost.Type(wizard.Current, "Coordinator_temperature_DampingTime", "7");
                DtmHost.Click(wizard, "Next");
                var step = Assert.IsType<IOSettingsEasySetup>(wizard.Current);
                Assert.True(Visible(step, "txtPulseWidth1"));
                Assert.True(Visible(step, "txtQnUpperRange1"));
                host.Items.PutValue("DigitalOutput_outputMode", 3);
                Assert.False(Visible(step, "txtPulseWidth1"));
                Assert.True(Visible(step, "txtUpperFrequency1"));

                DtmHost.Type(step, "SVMeasurement_QvRangeObj_value_max", "250");
                // QmaxDN is read-only on every page, so the data set's value stands in for a typed one.
                host.Items.PutValue("SVMeasurement_QvMaxDN", 812f);
                DtmHost.Click(wizard, "Next");

                // Disposal shows that the wizard ended after its second step.
                Assert.True(wizard.IsDisposed);
                Assert.Equal(250f, host.Device.Memory["SVMeasurement_QvRangeObj_value_max"]);
                Assert.Equal(812f, host.Device.Memory["SVMeasurement_QvMaxDN"]);
                Assert.Equal(7f, host.Device.Memory["Coordinator_temperature_DampingTime"]);
                Assert.Equal(2, host.Closed.Count);
            }
        }

        /// <summary>
        /// The same service password is tried twice. When the device refuses it with code 16, the
        /// general, sensor-details and force-replace controls are not all shown; when it accepts
        /// with 0, they are, and each try empties the service code field. With 3 points
        /// linearisation, txtKFactor32 is enabled while txtKFactor42 and txtKAverage2 are not. The
        /// six service buttons send ten commands, with 1130 appearing twice.
        /// </summary>
        [Fact]
        public void J28_Factory_setup_service_mode_K_factors_and_service_writes()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                var window = host.Open<Parameterize>("FSx400DTM.Parameterize");
                var page = DtmHost.Page<Factorysetup>(window, "Factory set up", "factorysetup1");
                // The command is looked up by record name in the device description, so the
                // response code is set on whichever command that record uses.
                int command = host.Items.Description.Records.First(r => r.Name == "ServicePassword_1700_1").Command;
                foreach (int code in new[] { 16, 0 })
                {
                    // Code 16 comes first and 0 second, so the page is checked refused and then
                    // accepted.
                    host.Device.SetResponseCode(command, code);
                    DtmHost.Type(page, "Service_Password", "4711");
                    DtmHost.Click(page, "Validate Password");
                    Assert.Equal(code == 0, Visible(page, "grpGeneral1") && Visible(page, "grpChangeSensorDetails1") && Visible(page, "btnForceReplace"));
                    Assert.Equal(string.Empty, DtmHost.Field<DTGLabelTextUnit>(page, "txtServiceCode1").Text);
                }
                Assert.Equal("4711", host.Device.Memory["Service_Password"]);

                DtmHost.Choose(page, "SVMeasurement_KLinearisation", "3 points");
                DtmHost.Click(window, "Apply");
                Assert.Equal(new[] { true, false, false }, new[] { "txtKFactor32", "txtKFactor42", "txtKAverage2" }.Select(f => DtmHost.Field<Control>(page, f).Enabled));
                host.Device.Commands.Clear();
                foreach (string button in new[] { "btnWriteKtoDevice1", "btnWriteStatusToDeivce1", "btnWriteMaxDNValuetoDevice1", "btnForceReplace", "btnChangeTransmitterDetails1", "btnChangeSensorDetails1" })
                {
                    DtmHost.Field<Button>(page, button).PerformClick();
                }
                Assert.Equal(new[] { 1714, 1751, 1767, 1701, 1130, 1702, 1602, 1611, 1610, 1130 }, host.Device.Commands);
            }
        }

        /// <summary>
        /// The simulation mode selects which value field is shown. With SVMeasurement_QvMaxDN at
        /// 200, the Qv field's tooltip reads 30 to 200. Choosing Temperature shows the medium
        /// temperature field, hides the Qv field and reaches the device as 5.
        /// </summary>
        [Fact]
        public void J29_Simulation_mode_shows_its_value_field_with_limits_from_QmaxDN()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>("FSx400DTM.Parameterize");
                var page = DtmHost.Page<SimulationView>(window, "SimulationView", "simulationView1");
                host.Connect();
                DtmHost.Tool(window, "Device").PerformClick();
                Assert.False(Visible(page, "txtVolumeFlow1"));
                DtmHost.Choose(page, "Coordinator_simulationMode", "Qv");
                DtmHost.Click(window, "Apply");
                Assert.True(Visible(page, "txtVolumeFlow1"));
                Assert.False(Visible(page, "txtMediumTemperature1"));
                // An int is put here, and the tooltip still shows Max Limit : 200.
                host.Items.PutValue("SVMeasurement_QvMaxDN", 200);
                var field = DtmHost.Field<DTGLabelTextUnit>(page, "txtVolumeFlow1");
                Assert.Equal("Min Limit : 30 ... Max Limit : 200", DtmHost.Field<ToolTip>(field, "toolTip").GetToolTip(DtmHost.All<TextBox>(field).First()));

                DtmHost.Choose(page, "Coordinator_simulationMode", "Temperature");
                DtmHost.Click(window, "Apply");
                Assert.True(Visible(page, "txtMediumTemperature1"));
                Assert.False(Visible(page, "txtVolumeFlow1"));
                Assert.Equal(5u, host.Device.Memory["Coordinator_simulationMode"]);
            }
        }

        /// <summary>
        /// Masking is downloaded on Apply as 1. Of modes 0, 1, 4 and 12, only 1 and 12 show the
        /// minimum and maximum sensor temperature alarm combos.
        /// </summary>
        [Fact]
        public void J30_Group_masking_shows_the_temperature_alarms_for_the_modes_with_a_medium_temperature()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>("FSx400DTM.Parameterize");
                var page = DtmHost.Page<GroupMasking>(window, "MASKING", "groupMasking1");
                host.Connect();
                DtmHost.Tool(window, "Device").PerformClick();
                DtmHost.Choose(page, "Mapper_diagOffSpecMask", "Masked");
                DtmHost.Click(window, "Apply");
                Assert.Equal(1u, host.Device.Memory["Mapper_diagOffSpecMask"]);
                foreach (int mode in new[] { 0, 1, 4, 12 })
                {
                    host.Items.PutValue("Coordinator_operatingMode", mode);
                    bool shown = mode == 1 || mode == 12;
                    Assert.Equal(shown, Visible(page, "cmbMinSensorTemperatureAlarm1"));
                    Assert.Equal(shown, Visible(page, "cmbMaxSensorTemperatureAlarm1"));
                }
            }
        }

        /// <summary>
        /// Without the Device tool, Apply leaves the device at 1 while the page holds 12, and
        /// ToDevice then downloads 12. A value changed in the device comes back with FromDevice and
        /// shows in the page field, with no message raised.
        /// </summary>
        [Fact]
        public void J6_Header_to_device_and_from_device_move_the_values_of_the_page()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                var window = host.Open<Parameterize>("FSx400DTM.Parameterize");
                var page = DtmHost.Page<DeviceSetup>(window, "DeviceSetup", "ctrDeviceSetup1");
                DtmHost.Type(page, "SVMeasurement_QvDampingTime", "12");
                DtmHost.Click(window, "Apply");
                Assert.Equal(1f, host.Device.Memory["SVMeasurement_QvDampingTime"]);
                DtmHost.Tool(window, "ToDevice").PerformClick();
                Assert.Equal(12f, host.Device.Memory["SVMeasurement_QvDampingTime"]);

                host.Device.Memory["SVMeasurement_QvDampingTime"] = 33f;
                DtmHost.Tool(window, "FromDevice").PerformClick();
                // The field is found by its ObjectNameText and its text is parsed in the invariant
                // culture.
                var field = DtmHost.All<DTGLabelTextUnit>(page).First(f => f.ObjectNameText == "SVMeasurement_QvDampingTime");
                Assert.Equal(33, double.Parse(field.Text, CultureInfo.InvariantCulture));
                Assert.Empty(host.Messages);
            }
        }

        /// <summary>
        /// Runs a FrameWindow with Parameterize. While disconnected, only Connect, Identification
        /// and Parameterize are enabled in the DTM menu; after Connect, Connect is the only item
        /// left disabled. SaveToDevice then overwrites the 33 placed in the device with the page's
        /// committed 12.
        /// </summary>
        [Fact]
        public void Frame_starts_Parameterize_offers_the_DTM_menus_by_connection_and_writes_the_device()
        {
            // Every dialog is answered with OK so none waits for a user; the finally block resets
            // Answer to null.
            Dlg.Answer = (text, buttons) => DialogResult.OK;
            try
            {
                using (var frame = new FrameWindow("FSx400DTM.Parameterize"))
                {
                    frame.Show();
                    // Processes the window messages queued by Show before the frame's fields are
                    // read.
                    Application.DoEvents();
                    // The device and the single opened window are read from the frame's dtm and
                    // windows fields; Single fails if the frame opened more than one window.
                    var device = DtmHost.Field<BaseDtm>(frame, "dtm").Device;
                    var window = (Parameterize)DtmHost.Field<Dictionary<string, Form>>(frame, "windows").Values.Single().Controls[0];
                    Assert.Equal("Parameterize", DtmHost.Field<RadTreeView>(window, "radTreeView1").Nodes[0].Text);

                    Assert.Equal("Connect Identification Parameterize", Menus(frame, true));
                    Assert.Equal("Disconnect LoadFromDevice SaveToDevice EasySetUp", Menus(frame, false));
                    Menu(frame, "Connect");
                    Assert.Equal("Disconnect Identification Parameterize LoadFromDevice SaveToDevice EasySetUp", Menus(frame, true));

                    var page = DtmHost.Page<DeviceSetup>(window, "DeviceSetup", "ctrDeviceSetup1");
                    // Apply downloads only with the device as data source, chosen with the header's Device button.
                    DtmHost.Tool(window, "Device").PerformClick();
                    DtmHost.Type(page, "SVMeasurement_QvDampingTime", "12");
                    DtmHost.Click(window, "Apply");
                    Assert.Equal(12f, device.Memory["SVMeasurement_QvDampingTime"]);

                    device.Memory["SVMeasurement_QvDampingTime"] = 33f;
                    Menu(frame, "SaveToDevice");
                    Assert.Equal(12f, device.Memory["SVMeasurement_QvDampingTime"]);
                }
            }
            finally
            {
                Dlg.Answer = null;
            }
        }

        private static ToolStripMenuItem DtmMenu(FrameWindow frame)
        {
            // First throws if the menu strip has no item with the text DTM.
            return (ToolStripMenuItem)frame.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "DTM");
        }

        private static string Menus(FrameWindow frame, bool enabled)
        {
            // Joins the texts of the DTM items with the given enabled state, in menu order.
            return string.Join(" ", DtmMenu(frame).DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled == enabled).Select(i => i.Text));
        }

        private static void Menu(FrameWindow frame, string text)
        {
            DtmMenu(frame).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// Builds the wizard from a connected host, the step table read from FrameWindow's static
        /// non-public EasySetupSteps field, FrameWindow.CreateControl and 2 as the last argument.
        /// The wizard is shown and returned for the caller's using block to dispose.
        /// </summary>
        private static EasySetupWizard Wizard(DtmHost host)
        {
            host.Connect();
            var steps = (IDictionary<int, string>)typeof(FrameWindow).GetField("EasySetupSteps", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var wizard = new EasySetupWizard(host.Dtm, FrameWindow.CreateControl, steps, 2);
            wizard.Show();
            return wizard;
        }

        private static bool Visible(Control owner, string field)
        {
            // A field taken out of the page's layout has no form and is not on screen.
            Control control = DtmHost.Field<Control>(owner, field);
            // A control without a parent reports only its own Visible flag, so the FindForm check
            // is what catches a field removed from the layout.
            return control.Visible && control.FindForm() != null;
        }
    }
}
