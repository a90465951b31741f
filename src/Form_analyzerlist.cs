/*
 * Discovers analyzers over UDP and connects to one. Load sends one request to the configured
 * address and port, collects answers for one second keyed by sender address, then appends the
 * addresses in Form_main.list_connectip that did not answer. The port read there is reused when
 * the user connects. Connect parses the chosen row's address, calls Form_connect.ConnectAnalyzer
 * and shows the identification it returns.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Automatic connection: asks the network for analyzers (the UDP datagram "PQA?" sent to
    /// DiscoveryAddress and Port of [Analyzer] in MyConfig.INI), lists those that answer with
    /// their identification and the addresses connected before (Form_main.list_connectip), and
    /// connects to the one the user picks as Form_connect does.
    /// </summary>
    public class Form_analyzerlist : Form
    {
        private ListView listViewAnalyzer;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label labelInfo;
        private Button buttonConnect;
        private Button buttonClose;
        /// <summary>
        /// Read in Load; stays 0 if the INI's Port cannot be parsed.
        /// </summary>
        private int port;
        private string promptInfo1 = "No analyzer answered.";
        private string promptInfo2 = "Please choose an analyzer.";
        private string promptInfo3 = "No analyzer answers at {0}:{1}.";
        private string promptInfo4 = "Connected: ";

        public Form_analyzerlist()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.listViewAnalyzer = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.labelInfo = new Label();
            this.buttonConnect = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.columnHeader1.Text = "Address";
            this.columnHeader1.Width = 120;
            this.columnHeader2.Text = "Identification";
            this.columnHeader2.Width = 250;
            this.listViewAnalyzer.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.listViewAnalyzer.FullRowSelect = true;
            this.listViewAnalyzer.HideSelection = false;
            this.listViewAnalyzer.Location = new Point(12, 12);
            this.listViewAnalyzer.MultiSelect = false;
            this.listViewAnalyzer.Name = "listViewAnalyzer";
            this.listViewAnalyzer.Size = new Size(376, 160);
            this.listViewAnalyzer.View = View.Details;
            this.labelInfo.Location = new Point(12, 180);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(376, 36);
            this.buttonConnect.Location = new Point(208, 222);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(85, 25);
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(303, 222);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 25);
            this.buttonClose.Text = "Close";
            this.AcceptButton = this.buttonConnect;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(400, 262);
            this.Controls.Add(this.listViewAnalyzer);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_analyzerlist";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Analyzer List";
            this.Load += new EventHandler(this.Form_analyzerlist_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sends the discovery datagram and lists the analyzers that answer within a second, then
        /// the addresses connected before that did not answer.
        /// </summary>
        private void Form_analyzerlist_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            try
            {
                IniFiles ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
                port = int.Parse(ini.ReadString("Analyzer", "Port", "5000"));
                IPAddress discovery = IPAddress.Parse(ini.ReadString("Analyzer", "DiscoveryAddress", "127.0.0.1"));
                using (UdpClient udp = new UdpClient(discovery.AddressFamily))
                {
                    // Needed so the discovery address may be a broadcast address.
                    udp.EnableBroadcast = true;
                    byte[] request = Encoding.ASCII.GetBytes("PQA?");
                    udp.Send(request, request.Length, new IPEndPoint(discovery, port));
                    // One-second window; each Poll waits up to 50,000 microseconds (50 ms), so a
                    // window with no answers spends about 20 polls.
                    DateTime end = DateTime.Now.AddSeconds(1);
                    while (DateTime.Now < end)
                    {
                        if (!udp.Client.Poll(50000, SelectMode.SelectRead))
                            continue;
                        IPEndPoint from = null;
                        byte[] answer;
                        try
                        {
                            answer = udp.Receive(ref from);
                        }
                        catch (SocketException)
                        {
                            // A failed receive is skipped, and listening goes on until the
                            // deadline.
                            continue;
                        }
                        // The address text is the item key, so only the first answer per address
                        // is kept.
                        if (listViewAnalyzer.Items.ContainsKey(from.Address.ToString()))
                            continue;
                        ListViewItem item = listViewAnalyzer.Items.Add(from.Address.ToString(), from.Address.ToString(), -1);
                        item.SubItems.Add(Encoding.ASCII.GetString(answer));
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure in reading the INI or sending ends discovery, but the earlier
                // addresses are still listed below.
                MessageBox.Show(exp.Message);
            }
            foreach (string address in Form_main.list_connectip)
            {
                // An empty identification cell is still added, so SubItems[1] exists for
                // buttonConnect_Click.
                if (!listViewAnalyzer.Items.ContainsKey(address))
                    listViewAnalyzer.Items.Add(address, address, -1).SubItems.Add("");
            }
            // Preselecting the first row lets Enter, the accept button, connect at once.
            if (listViewAnalyzer.Items.Count == 0)
                MessageBox.Show(promptInfo1);
            else
                listViewAnalyzer.Items[0].Selected = true;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (listViewAnalyzer.SelectedItems.Count == 0)
            {
                MessageBox.Show(promptInfo2);
                return;
            }
            ListViewItem item = listViewAnalyzer.SelectedItems[0];
            try
            {
                // The returned identification replaces the row's second column; the form stays
                // open after connecting.
                item.SubItems[1].Text = Form_connect.ConnectAnalyzer(IPAddress.Parse(item.Text), port);
                labelInfo.Text = promptInfo4 + item.SubItems[1].Text;
            }
            catch (Exception)
            {
                // Any exception, including an unparsable address, is reported with the address and
                // port tried.
                MessageBox.Show(string.Format(promptInfo3, item.Text, port));
            }
        }
    }
}
