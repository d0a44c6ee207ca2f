/*
 * A fixed-size window that collects the application type, table file, log path, port and Bluetooth
 * choice and passes them to an HHRProtocol to read from the reader or send to it. The static fapp
 * and portName carry state between the window and the protocol: each button copies the port text
 * into portName before its call, and the combo box writes fapp whenever its selection changes.
 * Progress and end events arrive off the UI thread and are handed over with BeginInvoke. The data
 * set is loaded when the form loads and saved when it closes, after the protocol is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Melrovik
{
    public class FormMain : Form
    {
        // Read and written by HHRProtocol: the application type and the globals of the image.
        public static int fapp = 0;
        public static String global1;
        public static String global2;
        public static String global3;
        public static List<String> globals = new List<String>();
        public static String portName = "";

        // The application types that FilesToMemory knows, in the order the list shows them.
        private static readonly int[] appTypes = { 0, 1, 2, 3, 4, 5, 7, 8, 9 };
        /// <summary>
        /// Parallel to appTypes: appNames[i] labels appTypes[i], so position 4 "Vekt" is type 4 and
        /// position 6 "Split" is type 7; type 6 has no entry.
        /// </summary>
        private static readonly String[] appNames = { "Paring", "Lamming", "Lamming, nye lam", "Beite", "Vekt", "Embryo", "Split", "Kjønn", "Liv" };

        private HHRProtocol protocol;
        private ComboBox comboApp = new ComboBox();
        private CheckBox checkBt = new CheckBox();
        private TextBox textTable = new TextBox();
        private TextBox textLog = new TextBox();
        private ComboBox comboPort = new ComboBox();
        private Button buttonRead = new Button();
        private Button buttonSend = new Button();
        private ProgressBar progressBar = new ProgressBar();
        private Label labelMessage = new Label();

        public FormMain()
        {
            Text = "Avleser";
            ClientSize = new Size(480, 260);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;

            AddRow("Program:", comboApp, 15);
            comboApp.DropDownStyle = ComboBoxStyle.DropDownList;
            comboApp.Width = 200;
            comboApp.Items.AddRange(appNames);
            comboApp.SelectedIndexChanged += new EventHandler(comboApp_SelectedIndexChanged);
            // Shows the entry for the current fapp, which may have come from an earlier run; the
            // handler attached above then stores the same type back into fapp.
            comboApp.SelectedIndex = Array.IndexOf(appTypes, fapp);
            checkBt.Text = "Bluetooth";
            checkBt.Location = new Point(330, 15);
            Controls.Add(checkBt);

            AddRow("Tabellfil:", textTable, 50);
            AddRow("Loggmappe/-fil:", textLog, 85);
            AddRow("Port:", comboPort, 120);
            comboPort.Items.AddRange(SerialPort.GetPortNames());
            // The port is set as free text, so a portName given on the command line works even
            // when GetPortNames does not list it.
            comboPort.Text = portName;

            buttonRead.Text = "Les fra avleser";
            buttonRead.SetBounds(120, 155, 150, 28);
            buttonRead.Click += new EventHandler(buttonRead_Click);
            buttonSend.Text = "Send til avleser";
            buttonSend.SetBounds(290, 155, 150, 28);
            buttonSend.Click += new EventHandler(buttonSend_Click);
            progressBar.SetBounds(15, 195, 450, 20);
            labelMessage.SetBounds(15, 222, 450, 32);
            Controls.AddRange(new Control[] { buttonRead, buttonSend, progressBar, labelMessage });

            // The handlers are attached here in the constructor, before any button can start a
            // transfer, so no report is missed.
            protocol = new HHRProtocol();
            protocol.ReportProgresBar += new HHRProtocol.ProgresBarEventHandler(protocol_ReportProgresBar);
            protocol.ReportEndTransmiting += new HHRProtocol.EndTransmitingEventHandler(protocol_ReportEndTransmiting);
            Load += new EventHandler(FormMain_Load);
            FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
        }

        private void AddRow(String text, Control control, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(15, y + 3, 105, 20);
            control.SetBounds(120, y, 320, 24);
            Controls.Add(label);
            Controls.Add(control);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            DataHHR.initDataSet();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The protocol is closed before saving; a failed save only shows a message and does
            // not cancel the close.
            protocol.Close();
            if (!DataHHR.Save())
                MessageBox.Show("Data kan ikke lagres!");
        }

        private void comboApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns a list position back into an application type, e.g. position 6 gives fapp = 7.
            fapp = appTypes[comboApp.SelectedIndex];
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // HHRProtocol takes its port from portName, so the current combo text is stored before
            // each call.
            portName = comboPort.Text;
            // Clearing the label starts a fresh run of appended end messages for this transfer.
            labelMessage.Text = "";
            protocol.ReadMemory(textTable.Text, textLog.Text, fapp);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            portName = comboPort.Text;
            labelMessage.Text = "";
            protocol.SendMemory(textTable.Text, textLog.Text, fapp, checkBt.Checked);
        }

        // The protocol reports from its timer and port threads, so both events are handed to the
        // UI thread.
        private void protocol_ReportProgresBar(int max, int value, int add)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                progressBar.Maximum = max;
                progressBar.Value = value;
            });
        }

        // Each message that ends a transfer is added on a line of its own until a button clears
        // them.
        private void protocol_ReportEndTransmiting(string mess)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                labelMessage.Text = labelMessage.Text.Length == 0 ? mess : labelMessage.Text + "\n" + mess;
                // A read can change fapp, e.g. a read under type 2 that ends with fapp = 1, so the
                // list is moved to match.
                comboApp.SelectedIndex = Array.IndexOf(appTypes, fapp);
            });
        }
    }
}
