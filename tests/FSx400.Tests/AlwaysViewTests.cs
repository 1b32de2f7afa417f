using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>The always-view as the DTM object creates it, and the SAV helpers it joins.</summary>
    public class AlwaysViewTests
    {
        [Fact]
        public void J32_ResponseCodeDescriptions_come_from_ResponseCode_xml()
        {
            using (var host = new DtmHost())
            {
                ResponseCodesReader reader = ((IAlwaysView)host.Dtm.FetchStartAlwaysView()).ResCodeReader;
                Assert.Equal("Pressure out of the range of the method", reader.GetDescription(2600, 3));
                Assert.Equal("Access restricted", reader.GetDescription(1000, 16));
                // A code with no description for its command gives an empty string.
                Assert.Equal(string.Empty, reader.GetDescription(2600, 99));
            }
        }

        [Fact]
        public void J31_BusyRecord_is_retried_three_times_then_the_sequence_is_aborted()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                // Every later request with command 1000 is answered 0x20, so each retry meets the
                // same code.
                host.Device.SetResponseCode(1000, 0x20);
                ((IAlwaysView)host.Dtm.FetchStartAlwaysView()).StartSequence("Download", true);

                // Sent, retried three times, then read back once the sequence is aborted.
                Assert.Equal(new[] { 1000, 1000, 1000, 1000, 1000 }, host.Device.Commands);
                // No message box was shown for this code.
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void J31_Refusals_that_successful_records_separate_do_not_add_up_to_an_abort()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                host.Device.SetResponseCode(1030, 0x10);
                // Ignore replaces the default answer Abort for every dialog.
                host.Answer = (text, buttons) => DialogResult.Ignore;
                var alwaysView = (IAlwaysView)host.Dtm.FetchStartAlwaysView();
                for (int run = 0; run < 3; run++)
                {
                    alwaysView.StartSequence("Download", true);
                }
                // Only the fourth run's commands remain for the assertion.
                host.Device.Commands.Clear();
                alwaysView.StartSequence("Download", true);

                // The fourth ignored refusal is still retried, and the download goes on after it.
                Assert.Contains(1001, host.Device.Commands);
            }
        }

        [Fact]
        public void J31_Abort_in_the_response_dialog_aborts_the_download_and_starts_the_upload()
        {
            using (var host = new DtmHost())
            {
                host.Connect();
                host.Device.SetResponseCode(1030, 0x10);
                // DtmHost records the text before asking Answer, so only the first dialog sees a
                // count of 1 and gets Abort; later dialogs get Ignore.
                host.Answer = (text, buttons) => host.Messages.Count == 1 ? DialogResult.Abort : DialogResult.Ignore;
                ((IAlwaysView)host.Dtm.FetchStartAlwaysView()).StartSequence("Download", true);

                Assert.Contains("Access restricted", host.Messages[0]);
                Assert.Contains("Command: 1030", host.Messages[0]);
                // Download stopped at 1030; the upload read everything again from its first record on.
                Assert.Equal(new[] { 1000, 1030, 1000, 1030 }, host.Device.Commands.Take(4));
                Assert.DoesNotContain(1001, host.Device.Commands.Take(3));
            }
        }

        [Fact]
        public void J34_Menus_private_items_and_tag_sync()
        {
            using (var host = new DtmHost())
            {
                Assert.False(host.Dtm.MenuManager.Enabled["SaveToDevice"]);
                Assert.True(host.Dtm.MenuManager.Enabled["Connect"]);
                Assert.Equal(2, System.Convert.ToInt32(host.Items.GetValue("&&Menu_State&&DeviceSetupEasySetup")));
                host.Connect();
                Assert.True(host.Dtm.MenuManager.Enabled["SaveToDevice"]);
                Assert.False(host.Dtm.MenuManager.Enabled["Connect"]);

                host.Items.PutValue("&&private_PM&&TagName", "flowmeter 17");
                // "flowmeter 17" written to the private tag item comes back from SVD_TAG as
                // "FLOWMETE", its first eight characters upper-cased.
                Assert.Equal("FLOWMETE", host.Items.GetValue(Constants.SVD_TAG));
                host.Items.PutValue(Constants.SVD_DESCRIPTOR, "main line");
                // The descriptor syncs the other way, unchanged.
                Assert.Equal("main line", host.Items.GetValue("&&private_PM&&Descriptor"));
            }
        }

        [Fact]
        public void J24_Vt5CalcMgr_hands_the_gross_method_results_back()
        {
            double z = 0, rho = 0;
            // Same inputs as the gross method 1 check in MvCalcsTests, but the standard density
            // and its unit come before the heating value, and Z and density return through the ref
            // arguments.
            int rc = Vt5CalcMgr.AGA8GrossMethod1Calc(100.0, 7, 26.85, 32, 0, 0.7112387718599272 * 1.292923, 92, 41.37676728724603, 0, 0.06, 0, 0, ref z, ref rho);
            Assert.Equal(0, rc);
            // Z must match the value MvCalcsTests expects to five decimals; the density is only
            // checked to be positive.
            Assert.Equal(0.7793086, z, 5);
            Assert.True(rho > 0);
        }
    }
}
