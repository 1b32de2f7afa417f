/*
 * Drives the Parameterize window through a DtmHost fixture: each test opens the window by its
 * ProgId, then acts on it the way a user would and checks the result. The actions are clicks on
 * tree nodes, overview links, header tools and bottom buttons. The checks cover visible controls,
 * the item store, the simulated device memory, the messages shown and the names of the windows
 * closed. Typed values flow through Apply, OK or Cancel into host.Items and, depending on the
 * current data source and connection, on to host.Device.Memory. Every test except the registry
 * test creates and disposes its own host in a using block.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FSx400DTM;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>The Parameterize window, opened by the frame through IDtmActiveXControl.Init.</summary>
    public class ParameterizeTests
    {
        /// <summary>
        /// Id is the ProgId passed to every host.Open call. Loc is the object name of the
        /// calibration location field, the one parameter the tests type into and read back from the
        /// items, the device memory and the printed table.
        /// </summary>
        private const string Id = "FSx400DTM.Parameterize", Loc = "ElettronicServices_tranCalLocation";

        [Fact]
        public void J1_Init_builds_the_page_tree_and_shows_the_overview()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);

                // The tree has a single root whose children carry the page keys in Tag, not Text.
                // The assertion checks order as well as content, so adding or moving a page
                // changes this list and the child indexes used by later tests.
                RadTreeView tree = DtmHost.Field<RadTreeView>(window, "radTreeView1");
                RadTreeNode root = tree.Nodes[0];
                Assert.Equal("Parameterize", root.Text);
                Assert.Equal(new[] { "Overview", "DeviceSetup", "I/O Settings", "Totalizer", "AGA/GERG Calculation", "Gas Compress Factor", "Sensor", "Transmitter", "Display Setting", "Communication", "Factory set up", "SimulationView", "MASKING" },
                    root.Nodes.Cast<RadTreeNode>().Select(n => (string)n.Tag));
                // After Init the overview is shown and DeviceSetup is hidden. Without a Connect
                // call the caption ends in OFFLINE, and Init raises no message.
                Assert.True(DtmHost.Field<Overview>(window, "overview1").Visible);
                Assert.False(DtmHost.Field<DeviceSetup>(window, "ctrDeviceSetup1").Visible);
                Assert.Equal("Parameterize - OFFLINE", DtmHost.Field<Label>(window, "lblCaption").Text);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void J2_Tree_and_overview_show_pages_and_View_menu_and_buttons_arrange_the_header()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                RadTreeView tree = DtmHost.Field<RadTreeView>(window, "radTreeView1");
                // The cast expects the first child control of the tree to be a WinForms TreeView.
                // The click lands two pixels inside the bounds of the second page node, so it must
                // hit DeviceSetup.
                var treeView = (TreeView)tree.Controls[0];
                System.Drawing.Rectangle bounds = treeView.Nodes[0].Nodes[1].Bounds;
                // OnMouseUp is protected, so it is invoked by name. After the click the page
                // switches, the clicked node turns bold and the overview node loses its bold font.
                DtmHost.Call(treeView, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0));
                Assert.True(DtmHost.Field<DeviceSetup>(window, "ctrDeviceSetup1").Visible);
                Assert.False(DtmHost.Field<Overview>(window, "overview1").Visible);
                Assert.True(tree.Nodes[0].Nodes[1].Font.Bold && !tree.Nodes[0].Nodes[0].Font.Bold);

                // Clicking an overview link tagged with a page key switches pages the same way,
                // including the bold node.
                Link(window, "I/O Settings");
                Assert.True(DtmHost.Field<IOSettings>(window, "ctrIOSettings1").Visible && tree.Nodes[0].Nodes[2].Font.Bold);

                DTGHeaderBar header = DtmHost.Field<DTGHeaderBar>(window, "dtgHeaderBar1");
                SplitContainer split = DtmHost.Field<SplitContainer>(window, "splitContainer1");
                // The header holds a MenuStrip and at least one plain ToolStrip; the first
                // non-menu strip is the toolbar that the View menu toggles.
                Control tools = DtmHost.All<ToolStrip>(header).First(t => !(t is MenuStrip));
                Control ident = DtmHost.Field<Label>(header, "identification");
                // A View menu item and its matching header tool toggle the same state, so hiding
                // through the menu and showing through the tool must leave the menu item checked
                // again.
                header.NavigationToolStripMenuItem.PerformClick();
                Assert.True(split.Panel1Collapsed);
                DtmHost.Tool(window, "HideNav").PerformClick();
                Assert.False(split.Panel1Collapsed || !header.NavigationToolStripMenuItem.Checked);
                header.IdentficationToolStripMenuItem.PerformClick();
                Assert.False(ident.Visible);
                DtmHost.Tool(window, "HideIdentification").PerformClick();
                Assert.True(ident.Visible && tools.Visible);
                header.ToolBarToolStripMenuItem.PerformClick();
                Assert.False(tools.Visible);
                ((IResource)window).IsLaunchedfromMDI = true;
                // Setting IsLaunchedfromMDI brings the toolbar back even though the View menu hid
                // it, and it hides both the identification label and the status bar.
                Assert.True(tools.Visible);
                Assert.False(ident.Visible || DtmHost.Field<DTGStatusBar>(window, "dtgStatusBar1").Visible);
            }
        }

        [Fact]
        public void J3_J4_Apply_and_OK_commit_and_download_OK_and_Cancel_close()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                // The window is connected, but in database mode Apply writes only to the items, so
                // the device memory for Loc holds nothing and the comparison string ends in a bare
                // bar.
                host.Connect();
                Edit(window, "Apply", "Lab 7");
                Assert.Equal("Lab 7|", host.Items.GetValue(Loc) + "|" + host.Device.Memory[Loc]);
                // Switching the private CurrentSource item to DEVICE makes the next Apply write to
                // the device as well.
                host.Items.PutValue("&&private&&CurrentSource", (int)DataSource.DEVICE);
                Edit(window, "Apply", "Lab 8");
                Assert.Equal("Lab 8", host.Device.Memory[Loc]);

                // OK with the database as source: Cancel in the sync question keeps the window, Yes downloads and closes.
                host.Items.PutValue("&&private&&CurrentSource", (int)DataSource.DATABASE);
                host.Answer = (text, buttons) => DialogResult.Cancel;
                Edit(window, "OK", "Lab 9");
                // OK has already committed Lab 9 to the items before the sync question; only the
                // download is skipped, so the device keeps Lab 8.
                Assert.Equal("Lab 9|Lab 8", host.Items.GetValue(Loc) + "|" + host.Device.Memory[Loc]);
                Assert.Empty(host.Closed);
                host.Answer = (text, buttons) => DialogResult.Yes;
                Edit(window, "OK", "Lab 10");
                Assert.Equal("Lab 10", host.Device.Memory[Loc]);
                Assert.Equal(new[] { "window" }, host.Closed);
                // Both OK clicks asked the same question, and Distinct collapses them into one
                // text.
                Assert.Equal(new[] { "Do you want to synchronize the data set with the device?" }, host.Messages.Distinct());

                // The second window is opened under the name w2, the name host.Closed later
                // records for it.
                var other = host.Open<Parameterize>(Id, "w2");
                Edit(other, "Cancel", "Lab 11");
                // Cancel discards the typed Lab 11: the items keep Lab 10, and the field shows
                // that value again.
                Assert.Equal("Lab 10|Lab 10", host.Items.GetValue(Loc) + "|" + DtmHost.All<DTGLabelTextUnit>(other).First(f => f.ObjectNameText == Loc).Text);
                Assert.Equal(new[] { "window", "w2" }, host.Closed);
                Assert.True(((IDtmActiveXControl)other).PrepareToRelease());
                // The two messages are the sync questions of the two OK clicks; Apply, Cancel and
                // the release after Cancel added none.
                Assert.Equal(2, host.Messages.Count);
            }
        }

        [Fact]
        public void J5_PrepareToRelease_asks_to_save_then_unregisters_the_view()
        {
            using (var host = new DtmHost())
            {
                // Two windows edit the same item. With no Answer set, the reply the host gives by
                // default makes the first release save Lab 7.
                var saved = host.Open<Parameterize>(Id, "w1");
                var dropped = host.Open<Parameterize>(Id, "w2");
                DtmHost.Type(saved, Loc, "Lab 7");
                Assert.True(((IDtmActiveXControl)saved).PrepareToRelease());
                Assert.Equal("Lab 7", host.Items.GetValue(Loc));
                host.Answer = (text, buttons) => DialogResult.No;
                DtmHost.Type(dropped, Loc, "Lab 8");
                // Answering No discards Lab 8, yet PrepareToRelease still returns true, so
                // refusing to save does not block the release.
                Assert.True(((IDtmActiveXControl)dropped).PrepareToRelease());
                Assert.Equal("Lab 7", host.Items.GetValue(Loc));
                Assert.Equal(new[] { "Do you want to save the changes?", "Do you want to save the changes?" }, host.Messages);

                // The frame's release flag closes a window, which then does not ask again.
                var flagged = host.Open<Parameterize>(Id, "w3");
                DtmHost.Type(flagged, Loc, "Lab 9");
                // Writing PreparetoRelease into the item store is what closes w3. The later
                // PrepareToRelease call returns true without asking again, which the message count
                // of two confirms.
                host.Items.PutValue("&&private&&PreparetoRelease", true);
                Assert.Equal(new[] { "w3" }, host.Closed);
                Assert.True(((IDtmActiveXControl)flagged).PrepareToRelease());

                // Released views hear no more item changes.
                host.Items.PutValue("&&private&&CurrentSource", (int)DataSource.DEVICE);
                // The released window w1 keeps its earlier caption after the data source changes.
                Assert.Equal("Parameterize - OFFLINE", DtmHost.Field<Label>(saved, "lblCaption").Text);
                Assert.Equal(2, host.Messages.Count);
            }
        }

        [Fact]
        public void J7_Device_and_DataBase_buttons_switch_the_data_source_and_the_caption()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                Label caption = DtmHost.Field<Label>(window, "lblCaption");
                // The device memory is seeded so that an upload can be seen. While disconnected,
                // the Device click changes neither the caption nor the item.
                host.Device.Memory[Loc] = "Plant 3";
                DtmHost.Tool(window, "Device").PerformClick();
                Assert.Equal("Parameterize - OFFLINE", caption.Text);
                Assert.Equal("", host.Items.GetValue(Loc));

                // Once connected, the same click uploads Plant 3 into the items, switches the
                // caption to ONLINE, checks the Device button and reports success in one message.
                host.Connect();
                DtmHost.Tool(window, "Device").PerformClick();
                Assert.Equal("Plant 3", host.Items.GetValue(Loc));
                Assert.Equal("Parameterize - ONLINE", caption.Text);
                Assert.True(((ToolStripButton)DtmHost.Tool(window, "Device")).Checked);
                Assert.Equal(new[] { "Sucess in changing data-source to Device" }, host.Messages);

                // DataBase sets CurrentSource back to DATABASE and unchecks Device without raising
                // another message.
                DtmHost.Tool(window, "DataBase").PerformClick();
                Assert.Equal("Parameterize - OFFLINE", caption.Text);
                Assert.Equal((int)DataSource.DATABASE, Convert.ToInt32(host.Items.GetValue("&&private&&CurrentSource")));
                Assert.False(((ToolStripButton)DtmHost.Tool(window, "Device")).Checked);
                Assert.Single(host.Messages);
            }
        }

        [Fact]
        public void J8_Print_builds_the_parameter_table_as_HTML_and_the_header_hands_the_print_to_the_frame()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                // Lab 7 is typed but never applied, yet it appears in the printed table, so
                // printing reads the values shown on the pages.
                DtmHost.Type(window, Loc, "Lab 7");
                Link(window, "Print");
                // Printing reads every page; afterwards only the page shown before is visible again.
                Assert.True(DtmHost.Field<Overview>(window, "overview1").Visible);
                Assert.False(DtmHost.Field<DeviceSetup>(window, "ctrDeviceSetup1").Visible);
                // Each row of the private table dt joins interface, parameter and value. A row
                // such as "Communication||" is a section heading with an empty parameter and
                // value.
                DataTable table = DtmHost.Field<DataTable>(window, "dt");
                string[] rows = table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
                Assert.Contains("Communication||", rows);
                // Gas calculation pages print in operating mode 5; the totalizer only while connected.
                Assert.Contains("GAS Calculation||", rows);
                Assert.DoesNotContain("Totalizer||", rows);
                // ExportDatatableToHtml writes each row as a table row with empty attribute slots,
                // and a value cell carries a trailing space, as "Lab 7 " shows.
                string html = (string)DtmHost.Call(window, "ExportDatatableToHtml", table);
                Assert.Contains("font-size:smaller'><tr ><td >Interface</td><td >Parameter</td><td >Value</td></tr>", html);
                Assert.Contains("<tr ><td ></td><td >Transmitter Calibraion Location</td><td >Lab 7 </td></tr>", html);

                // The header Print tool only hands the ProgId to the frame through the PRINT_FILE
                // item, with no message.
                DtmHost.Tool(window, "Print").PerformClick();
                Assert.Equal(Id, host.Items.GetValue("&&private&&PRINT_FILE"));
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void J9_J10_Help_opens_the_help_file_once_per_click_and_About_asks_the_frame()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                // Help forms are found through Application.OpenForms by the help file name in
                // their title, so the count can be taken across several clicks.
                Func<Form[]> help = () => Application.OpenForms.Cast<Form>().Where(f => f.Text == "FSx400DTM_Help.txt").ToArray();
                string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FSx400DTM_Help.txt");
                try
                {
                    DtmHost.Tool(window, "Help").PerformClick();
                    Assert.Contains("FSx400", help().Single().Controls[0].Text);
                    DtmHost.Field<DTGHeaderBar>(window, "dtgHeaderBar1").HelpDTMToolStripMenuItem.PerformClick();
                    // The tool and the header menu each open a new help form instead of reusing
                    // the first one, hence two forms.
                    Assert.Equal(2, help().Length);
                    System.IO.File.Move(file, file + ".away");
                    // With the help file moved away, a further click opens no form. The single
                    // message expected after About shows that this click raised no message either.
                    DtmHost.Tool(window, "Help").PerformClick();
                    Assert.Equal(2, help().Length);
                }
                finally
                {
                    // The file is restored only if it was moved. The help forms are disposed so
                    // they do not stay among the open forms.
                    if (!System.IO.File.Exists(file))
                    {
                        System.IO.File.Move(file + ".away", file);
                    }
                    Array.ForEach(help(), f => f.Dispose());
                }

                DtmHost.Field<DTGHeaderBar>(window, "dtgHeaderBar1").AboutToolStripMenuItem.PerformClick();
                // About reports through one message that starts with the product name and ends
                // with a newline followed by the window name.
                Assert.StartsWith("FSx400 DTM ", host.Messages.Single());
                Assert.EndsWith("\nParameterize", host.Messages[0]);
            }
        }

        [Fact]
        public void J11_User_level_lock_and_connection_decide_buttons_and_the_Totalizer_node()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                // The Totalizer node is the fourth child of the root, following the tree order
                // checked in J1.
                RadTreeNode totalizer = DtmHost.Field<RadTreeView>(window, "radTreeView1").Nodes[0].Nodes[3];
                // Offline at the starting level, all three edit buttons are shown, while ToDevice
                // and the Totalizer node stay disabled until Connect.
                Assert.Equal("OK Cancel Apply", Shown(window));
                Assert.False(DtmHost.Tool(window, "ToDevice").Enabled || totalizer.Enabled);
                host.Connect();
                Assert.True(DtmHost.Tool(window, "ToDevice").Enabled && DtmHost.Tool(window, "FromDevice").Enabled && totalizer.Enabled);

                host.Dtm.SetUserLevel(SV4USER.OPERATOR);
                // Operator level replaces the edit buttons with a single Close and disables Print
                // and ToDevice, while FromDevice stays enabled.
                Assert.Equal("Close", Shown(window));
                Assert.False(DtmHost.Tool(window, "Print").Enabled || DtmHost.Tool(window, "ToDevice").Enabled);
                Assert.True(DtmHost.Tool(window, "FromDevice").Enabled);
                host.Dtm.SetUserLevel(SV4USER.MAINTENANCE);
                Assert.Equal("OK Cancel Apply", Shown(window));
                Assert.True(DtmHost.Tool(window, "ToDevice").Enabled);

                host.Dtm.SetLocked(true);
                // The lock acts like operator level on the buttons and on ToDevice. Disconnecting
                // then disables FromDevice and the Totalizer node as well.
                Assert.Equal("Close", Shown(window));
                Assert.False(DtmHost.Tool(window, "ToDevice").Enabled);
                Assert.True(DtmHost.Tool(window, "FromDevice").Enabled);
                host.Dtm.Disconnect();
                Assert.False(totalizer.Enabled || DtmHost.Tool(window, "FromDevice").Enabled);

                // Level and lock set before Connect: the same rules.
                host.Connect();
                // Connect keeps ToDevice disabled while the lock is still set.
                Assert.False(DtmHost.Tool(window, "ToDevice").Enabled);
                host.Dtm.Disconnect();
                host.Dtm.SetLocked(false);
                host.Dtm.SetUserLevel(SV4USER.OPERATOR);
                host.Dtm.SetUserLevel(SV4USER.MAINTENANCE);
                host.Connect();
                // The level passes through OPERATOR and back to MAINTENANCE while offline, so
                // Connect must apply the latest level: all three tools are enabled. Under operator
                // level, only ToDevice is disabled.
                Assert.Equal("True True True", Transfer(window));
                host.Dtm.Disconnect();
                host.Dtm.SetUserLevel(SV4USER.OPERATOR);
                host.Connect();
                Assert.Equal("True False True", Transfer(window));
                // Close ends the window and records its name in host.Closed.
                DtmHost.Click(window, "Close");
                Assert.Equal(new[] { "window" }, host.Closed);
            }
        }

        [Fact]
        public void J12_Language_change_resources_and_audit_trail()
        {
            using (var host = new DtmHost())
            {
                var window = host.Open<Parameterize>(Id);
                Label caption = DtmHost.Field<Label>(window, "lblCaption");
                // The caption is cleared first, so the next assertion proves that SetLanguage
                // rebuilt it.
                caption.Text = string.Empty;
                host.Dtm.SetLanguage(1031);
                Assert.Equal(1031, DtmHost.Field<System.Globalization.CultureInfo>(window, "ObjCurrentCultureInfo").LCID);
                Assert.Equal("Parameterize - OFFLINE", caption.Text);
                // Under the new culture, the lookup for this resource key still yields Cancel.
                Assert.Equal("Cancel", ((IResource)window).GetTextFromResource("DTGBUTTONCONTROL_CANCEL"));

                Edit(window, "Apply", "Lab 7");
                // Apply records the change as one audit entry of the form name, colon, old value,
                // arrow, new value.
                Assert.Equal(new[] { Loc + ":  -> Lab 7" }, host.Dtm.AuditTrail);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void J35_RegisterFunction_writes_the_ActiveX_keys_and_Unregisterfunction_deletes_them()
        {
            RegistryKey classes = Registry.ClassesRoot;
            string clsid = @"CLSID\{FF151DEA-92F4-40AC-B30F-BBAFB6AD8F96}";
            // RegisterFunction and Unregisterfunction are non-public static methods that take the
            // type being registered, so they are invoked through reflection with the Parameterize
            // type.
            Action<string> call = name => typeof(Parameterize).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { typeof(Parameterize) });
            classes.CreateSubKey(clsid).Close();
            try
            {
                try
                {
                    call("RegisterFunction");
                }
                catch (TargetInvocationException e) when (e.InnerException is NotImplementedException)
                {
                    // Mono lacks Marshal.GetTypeLibGuidForAssembly: no TypeLib value, no Version.
                }

                // Whichever path registration took, the Control, Implemented Categories,
                // MiscStatus and TypeLib subkeys must exist afterwards.
                using (RegistryKey key = classes.OpenSubKey(clsid))
                {
                    Assert.NotNull(key.OpenSubKey("Control"));
                    Assert.NotNull(key.OpenSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}"));
                    Assert.Equal("131457", key.OpenSubKey("MiscStatus").GetValue(string.Empty));
                    Assert.NotNull(key.OpenSubKey("TypeLib"));
                }

                call("Unregisterfunction");
                // Unregistration removes the whole CLSID key, not just the subkeys written by
                // registration.
                Assert.Null(classes.OpenSubKey(clsid));
            }
            finally
            {
                // Cleanup removes the key even after a failed assertion, and drops the parent
                // CLSID key too when it is left with no subkeys.
                classes.DeleteSubKeyTree(clsid, false);
                if (classes.OpenSubKey("CLSID").SubKeyCount == 0)
                {
                    classes.DeleteSubKey("CLSID");
                }
            }
        }

        /// <summary>
        /// Types into the Loc field, then clicks a bottom button by name. The order matters because
        /// the button acts on the value just typed.
        /// </summary>
        private static void Edit(Control window, string button, string text)
        {
            DtmHost.Type(window, Loc, text);
            DtmHost.Click(window, button);
        }

        private static void Link(Control window, string tag)
        {
            // Finds the overview LinkLabel whose Tag equals the page key and raises its protected
            // OnLinkClicked with the first link, as a user click would.
            LinkLabel link = DtmHost.All<LinkLabel>(DtmHost.Field<Overview>(window, "overview1")).First(l => (string)l.Tag == tag);
            DtmHost.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        private static Button[] Buttons(Control window)
        {
            // Reversing the child order of the button control gives the sequence Shown reports,
            // such as OK Cancel Apply.
            return DtmHost.All<Button>(DtmHost.Field<DTGButtonControl>(window, "dtgButtonControl1")).Reverse().ToArray();
        }

        private static string Shown(Control window)
        {
            // Joins the text of the visible buttons with single spaces, so the result shows both
            // which buttons a level exposes and how many.
            return string.Join(" ", Buttons(window).Where(b => b.Visible).Select(b => b.Text));
        }

        /// <summary>Whether the Device, ToDevice and FromDevice buttons of the header are enabled.</summary>
        private static string Transfer(Control window)
        {
            // Produces three booleans joined by spaces, for example True False True when only
            // ToDevice is disabled.
            return string.Join(" ", new[] { "Device", "ToDevice", "FromDevice" }.Select(name => DtmHost.Tool(window, name).Enabled));
        }
    }
}
