/*
 * Checks that the main window's manual and automatic connect dialogs reach an Analyzer.exe process
 * listening on a free loopback port, and that bad input only gives messages. Each test starts that
 * process with a port and an identification, then, inside Ui.Run, arms a timer that waits for the
 * modal dialog, fills it in, clicks Connect, reads labelInfo and cancels it, and only then clicks
 * the main-window button that opens the dialog. The static Form_main fields ipAddr, port,
 * list_connectip and frm_connected carry over between tests, so each test resets or snapshots
 * them. The analyzer process is killed in finally, and the INI port is set back there too.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace PQA.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Port 0 makes the system pick an unused loopback port, which is read back and released;
        /// nothing listens on it until the analyzer binds it, which is also why the last test can
        /// use one as a closed port.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the analyzer stand-in with mono and returns once it listens.</summary>
        private static Process StartAnalyzer(int port, string identification)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Analyzer.exe");
            // The path and the identification are quoted so that spaces keep each one a single
            // argument; standard output is redirected so its first line can be read.
            Process analyzer = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + identification + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the process prints its first line, so no connect is tried
            // before it listens; if the process exits first, ReadLine gives null and the assertion
            // fails.
            Assert.StartsWith("Analyzer stand-in listening", analyzer.StandardOutput.ReadLine());
            return analyzer;
        }

        /// <summary>Once a T is shown (modal, so the test is blocked in the click), acts on it once.</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // inside the modal dialog, so the tick reaches the dialog while the test is still
            // blocked in Ui.Click.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T found = null;
                foreach (Form form in Application.OpenForms)
                    if (form is T && Ui.Ready(form))
                        found = (T)form;
                if (found == null)
                    return;
                // The timer stops before act, because Connect may open a message box whose own
                // message loop would otherwise let a later tick run act a second time.
                timer.Stop();
                act(found);
                // Setting DialogResult closes a modal form, so the blocked click returns and the
                // test goes on to its assertions.
                found.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        private static Form_main StartMain()
        {
            Form_main main = new Form_main();
            main.Show();
            Ui.Pump();
            return main;
        }

        [Fact]
        public void ManualConnectsAndShowsTheIdentification()
        {
            int port = FreePort();
            Process analyzer = StartAnalyzer(port, "Manual test analyzer");
            try
            {
                Ui.Run(() =>
                {
                    // Both are reset so that the assertions below see what this connect did, not
                    // an earlier test.
                    Form_main.frm_connected = 0;
                    Form_main.list_connectip.Remove("127.0.0.1");
                    Form_main main = StartMain();
                    string shown = null;
                    // This must be armed before the click below, since that click does not return
                    // until the dialog closes.
                    WhenShown<Form_connect>(form =>
                    {
                        Ui.Field<TextBox>(form, "textBoxIP").Text = "127.0.0.1";
                        Ui.Field<TextBox>(form, "textBoxPort").Text = port.ToString();
                        Ui.Field<Button>(form, "buttonConnect").PerformClick();
                        shown = Ui.Field<Label>(form, "labelInfo").Text;
                    });
                    Ui.Click(main, "buttonManualConnect");
                    Assert.Equal("Connected: Manual test analyzer", shown);
                    Assert.Equal("127.0.0.1", Form_main.ipAddr);
                    Assert.Equal(port, Form_main.port);
                    Assert.Contains("127.0.0.1", Form_main.list_connectip.ToArray());
                    Assert.Equal(1, Form_main.frm_connected);
                    main.Close();
                });
            }
            finally
            {
                analyzer.Kill();
                analyzer.WaitForExit();
            }
        }

        [Fact]
        public void AutomaticListsTheAnalyzerAndConnectsToIt()
        {
            int port = FreePort();
            string ini = Path.Combine(Application.StartupPath, "MyConfig.INI");
            Process analyzer = StartAnalyzer(port, "Listed test analyzer");
            // The asserted Form_main.port shows that the list dialog reads the analyzer port from
            // the Analyzer/Port entry of MyConfig.INI.
            new IniFiles(ini).WriteString("Analyzer", "Port", port.ToString());
            try
            {
                Ui.Run(() =>
                {
                    Form_main main = StartMain();
                    string listed = null, shown = null;
                    WhenShown<Form_analyzerlist>(form =>
                    {
                        // Items[key] finds the item whose Name is the address, and its second
                        // column holds the identification the analyzer reported.
                        ListViewItem item = Ui.Field<ListView>(form, "listViewAnalyzer").Items["127.0.0.1"];
                        listed = item.SubItems[1].Text;
                        item.Selected = true;
                        Ui.Field<Button>(form, "buttonConnect").PerformClick();
                        shown = Ui.Field<Label>(form, "labelInfo").Text;
                    });
                    Ui.Click(main, "buttonAutoConnect");
                    Assert.Equal("Listed test analyzer", listed);
                    Assert.Equal("Connected: Listed test analyzer", shown);
                    Assert.Equal(port, Form_main.port);
                    main.Close();
                });
            }
            finally
            {
                // The INI entry is set back to 5000 so that later runs do not read this test's
                // random port.
                new IniFiles(ini).WriteString("Analyzer", "Port", "5000");
                analyzer.Kill();
                analyzer.WaitForExit();
            }
        }

        [Fact]
        public void ManualGivesAMessageForAnEmptyAddressOrAClosedPortAndChangesNothing()
        {
            Ui.Run(() =>
            {
                Form_main main = StartMain();
                int closed = FreePort();
                string ipBefore = Form_main.ipAddr;
                int portBefore = Form_main.port, countBefore = Form_main.list_connectip.Count, connectedBefore = Form_main.frm_connected;
                // Dialogs records and closes the message box each failed click opens; without it
                // the message box would block the click inside the connect dialog.
                using (Dialogs dialogs = new Dialogs())
                {
                    WhenShown<Form_connect>(form =>
                    {
                        Button connect = Ui.Field<Button>(form, "buttonConnect");
                        Ui.Field<TextBox>(form, "textBoxIP").Text = "";
                        connect.PerformClick();
                        Ui.Field<TextBox>(form, "textBoxIP").Text = "127.0.0.1";
                        Ui.Field<TextBox>(form, "textBoxPort").Text = closed.ToString();
                        connect.PerformClick();
                    });
                    Ui.Click(main, "buttonManualConnect");
                    // The order matters: the empty address is rejected first, and then the closed
                    // port gives the second message.
                    Assert.Equal(new[] { "Please enter the analyzer's address.", "No analyzer answers at 127.0.0.1:" + closed + "." }, dialogs.Messages);
                }
                Assert.Equal(ipBefore, Form_main.ipAddr);
                Assert.Equal(portBefore, Form_main.port);
                Assert.Equal(countBefore, Form_main.list_connectip.Count);
                Assert.Equal(connectedBefore, Form_main.frm_connected);
                main.Close();
            });
        }
    }
}
