/*
 * Dialog for the serial input and network settings kept in static fields on Main. On load it fills
 * the choice lists and shows the current values. OK writes every field back and calls
 * Main.save_ini before closing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace NMEA_File_Transfer
{
    public partial class Comport : Form
    {
        public Comport()
        {
            InitializeComponent();
        }

        // 현재 설정값 표시
        private void Comport_Load(object sender, EventArgs e)
        {
            cbPort.Items.AddRange(SerialPort.GetPortNames());
            cbBaudrate.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200" });
            cbDatabits.Items.AddRange(new object[] { "5", "6", "7", "8" });
            cbStopbits.Items.AddRange(Enum.GetNames(typeof(StopBits)));
            cbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));

            cbPort.Text = Main.InputPort;
            cbBaudrate.Text = Main.InputBaudrate;
            cbDatabits.Text = Main.InputDatabits;
            // Stop bits and parity are selected by enum name, which matches the Enum.GetNames
            // strings the lists were filled with; a name that is not in a list leaves that list
            // with no selection.
            cbStopbits.SelectedItem = Main.InputStopbits.ToString();
            cbParity.SelectedItem = Main.InputParity.ToString();
            tbUdpClientIp.Text = Main.UdpClientIp;
            tbUdpClientPort.Text = Main.UdpClientport;
            tbTcpServerPort.Text = Main.TcpServerPort;
        }

        // OK 버튼 이벤트
        private void btOK_Click(object sender, EventArgs e)
        {
            Main.InputPort = cbPort.Text;
            Main.InputBaudrate = cbBaudrate.Text;
            Main.InputDatabits = cbDatabits.Text;
            // Enum.Parse throws on empty or unknown text, and then the three fields above are
            // already changed but save_ini is not called.
            Main.InputStopbits = (StopBits)Enum.Parse(typeof(StopBits), cbStopbits.Text);
            Main.InputParity = (Parity)Enum.Parse(typeof(Parity), cbParity.Text);
            Main.UdpClientIp = tbUdpClientIp.Text;
            Main.UdpClientport = tbUdpClientPort.Text;
            Main.TcpServerPort = tbTcpServerPort.Text;

            Main.save_ini();
            Close();
        }
    }
}
