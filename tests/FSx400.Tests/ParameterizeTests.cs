using System.Linq;
using System.Windows.Forms;
using FSx400DTM;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>The Parameterize window, opened by the frame through IDtmActiveXControl.Init.</summary>
    public class ParameterizeTests
    {
        [Fact]
        public void J1_Init_builds_the_page_tree_and_shows_the_overview()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>("FSx400DTM.Parameterize");

                RadTreeView tree = DtmHost.Field<RadTreeView>(window, "radTreeView1");
                RadTreeNode root = tree.Nodes[0];
                Assert.Equal("Parameterize", root.Text);
                Assert.Equal(new[] { "Overview", "DeviceSetup", "I/O Settings", "Totalizer", "AGA/GERG Calculation", "Gas Compress Factor", "Sensor", "Transmitter", "Display Setting", "Communication", "Factory set up", "SimulationView", "MASKING" },
                    root.Nodes.Cast<RadTreeNode>().Select(n => (string)n.Tag));
                Assert.True(DtmHost.Field<Overview>(window, "overview1").Visible);
                Assert.False(DtmHost.Field<DeviceSetup>(window, "ctrDeviceSetup1").Visible);
                Assert.Equal("Parameterize - OFFLINE", DtmHost.Field<Label>(window, "lblCaption").Text);
                Assert.Empty(host.Messages);
            }
        }
    }
}
