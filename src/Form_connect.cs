/*
 * Collects an analyzer address and port, checks them and makes a short TCP connection. The first
 * text line the analyzer sends is taken as its identification and shown in the form. The static
 * ConnectAnalyzer does the network work. Only on success does it record the address, port and
 * connected state in Form_main's statics.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Manual connection: the user types the analyzer's address and port and connects. The
    /// analyzer answers a TCP connection with its identification line, which is shown here.
    /// </summary>
    public class Form_connect : Form
    {
        private Label labelIP;
        private Label labelPort;
        private TextBox textBoxIP;
        private TextBox textBoxPort;
        private Label labelInfo;
        private Button buttonConnect;
        private Button buttonClose;
        private string promptInfo1 = "Please enter the analyzer's address.";
        private string promptInfo2 = "The address is not valid.";
        private string promptInfo3 = "The port must be a number from 1 to 65535.";
        private string promptInfo4 = "No analyzer answers at {0}:{1}.";
        private string promptInfo5 = "Connected: ";

        public Form_connect()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.labelIP = new Label();
            this.labelPort = new Label();
            this.textBoxIP = new TextBox();
            this.textBoxPort = new TextBox();
            this.labelInfo = new Label();
            this.buttonConnect = new Button();
            this.buttonClose = new Button();
            this.SuspendLayout();
            this.labelIP.Location = new Point(12, 18);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new Size(80, 20);
            this.labelIP.Text = "Address";
            this.labelPort.Location = new Point(12, 52);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new Size(80, 20);
            this.labelPort.Text = "Port";
            this.textBoxIP.Location = new Point(100, 15);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new Size(180, 20);
            this.textBoxPort.Location = new Point(100, 49);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new Size(180, 20);
            this.labelInfo.Location = new Point(12, 84);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(268, 36);
            this.buttonConnect.Location = new Point(100, 126);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(85, 25);
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(195, 126);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 25);
            this.buttonClose.Text = "Close";
            this.AcceptButton = this.buttonConnect;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(300, 166);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.textBoxPort);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_connect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Manual Connection";
            this.Load += new EventHandler(this.Form_connect_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Offers the last connected address and the port of [Analyzer] in MyConfig.INI.
        /// </summary>
        private void Form_connect_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            IniFiles ini = new IniFiles(Application.StartupPath + "\\MyConfig.INI");
            textBoxIP.Text = Form_main.ipAddr ?? "";
            // The port from MyConfig.INI, defaulting to 5000, is offered only before any
            // connection; after one, the last used port is shown.
            textBoxPort.Text = Form_main.ipAddr != null ? Form_main.port.ToString() : ini.ReadString("Analyzer", "Port", "5000");
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            string address = textBoxIP.Text.Trim();
            labelInfo.Text = "";
            IPAddress ip;
            int port;
            if (address == "")
            {
                MessageBox.Show(promptInfo1);
                return;
            }
            if (!IPAddress.TryParse(address, out ip))
            {
                MessageBox.Show(promptInfo2);
                return;
            }
            // The port must parse and fall within 1..65535; for example, 0 or 70000 is rejected
            // before any network call.
            if (!int.TryParse(textBoxPort.Text.Trim(), out port) || port < 1 || port > 65535)
            {
                MessageBox.Show(promptInfo3);
                return;
            }
            try
            {
                labelInfo.Text = promptInfo5 + ConnectAnalyzer(ip, port);
            }
            catch (Exception)
            {
                // Any failure from ConnectAnalyzer, such as a timeout, a refused connection or an
                // empty answer, ends in this one message.
                MessageBox.Show(string.Format(promptInfo4, address, port));
            }
        }

        /// <summary>
        /// Connects to the analyzer at ip:port and reads its identification line. Only when that
        /// succeeds are Form_main's connection statics set; otherwise it throws and changes
        /// nothing. Form_analyzerlist connects through here too.
        /// </summary>
        public static string ConnectAnalyzer(IPAddress ip, int port)
        {
            string identification;
            // The client is disposed once the line is read, so no connection stays open after this
            // call.
            using (TcpClient client = new TcpClient(ip.AddressFamily))
            {
                IAsyncResult result = client.BeginConnect(ip, port, null, null);
                // Waiting at most 3000 ms bounds the connect attempt. On timeout the exception
                // leaves the using block, which closes the socket.
                if (!result.AsyncWaitHandle.WaitOne(3000))
                    throw new TimeoutException();
                // EndConnect throws if the attempt itself failed, for example when the connection
                // was refused.
                client.EndConnect(result);
                client.ReceiveTimeout = 3000;
                // With ReceiveTimeout set, a silent analyzer makes ReadLine throw after about 3 s
                // instead of blocking.
                identification = new StreamReader(client.GetStream(), Encoding.ASCII).ReadLine();
            }
            if (string.IsNullOrEmpty(identification))
                throw new IOException();

            // The statics change only here, after a non-empty identification; list_connectip keeps
            // each address once.
            Form_main.ipAddr = ip.ToString();
            Form_main.port = port;
            if (!Form_main.list_connectip.Contains(Form_main.ipAddr))
                Form_main.list_connectip.Add(Form_main.ipAddr);
            Form_main.frm_connected = 1;
            return identification;
        }
    }
}
