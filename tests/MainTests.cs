/*
 * Drives the running program through the shared App fixture and checks what it does from outside:
 * the windows it shows, the values it writes to config.ini, and the lines it puts out over serial,
 * UDP and TCP. The tests share one program, so they run in the order they are written. Main's
 * static fields, config.ini and the count of lines already sent carry over from one test to the
 * next. Each output test clicks Stop, chooses a mode and opens a fresh file before it clicks
 * Start. It then reads the output from a socat pty pair, a bound UdpClient or a TcpClient.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace NMEA_File_Transfer.Tests
{
    public class MainTests
    {
        /// <summary>
        /// The three distinct lines used as the content of every file opened here;
        /// assert_in_file_order finds a received line's place with IndexOf, so they must stay
        /// distinct.
        /// </summary>
        private static readonly string[] nmea = { "$GPGGA,1", "$GPGSA,2", "$GPRMC,3" };
        /// <summary>
        /// config.ini beside the executable, read through a fresh iniUtil so the tests check what
        /// reached the file, not what the program holds in memory.
        /// </summary>
        private static readonly string config_path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "config.ini");
        private App app;

        /// <summary>
        /// xunit passes in the one App of the assembly fixture, so every test works the same main
        /// window.
        /// </summary>
        public MainTests(App app)
        {
            this.app = app;
        }

        private string line_counter()
        {
            // The first Label whose text starts with "Line", compared as a whole, such as "Line :
            // 0/3" after a three-line file is opened.
            return app.ui(() => App.all(app.main).OfType<Label>().First(label => label.Text.StartsWith("Line")).Text);
        }

        private void crlf(string ending)
        {
            // The first ComboBox of the main window is taken to be the line ending choice; a
            // string that is not one of its items leaves the selection as it was.
            app.ui(() => app.find<ComboBox>().SelectedItem = ending);
        }

        private UdpClient udp_listener()
        {
            // Binds to the very address and port the program sends UDP to, so this client is the
            // destination; it throws if the port is already bound.
            return new UdpClient(new IPEndPoint(IPAddress.Parse(Main.UdpClientIp), int.Parse(Main.UdpClientport)));
        }

        private static string receive(UdpClient listener)
        {
            // Waits at most five seconds for one datagram and decodes it as ASCII.
            Task<UdpReceiveResult> datagram = listener.ReceiveAsync();
            Assert.True(datagram.Wait(5000), "no datagram came");
            return Encoding.ASCII.GetString(datagram.Result.Buffer);
        }

        // count lines from a stream, each of which must end with the ending
        private static string[] read_lines(Stream stream, int count, string ending)
        {
            // Reads one byte at a time, so nothing past the lines asked for is taken from the
            // stream. With count 1 and ending "\r\n", "$GPGGA,1\r" splits into one part and the
            // loop goes on; after the "\n" it splits into two and the loop stops.
            string text = "";
            byte[] next = new byte[1];
            while (text.Split(new[] { ending }, StringSplitOptions.None).Length <= count)
            {
                Task<int> read = stream.ReadAsync(next, 0, 1);
                // A read of zero bytes means the stream closed; that and five seconds of silence
                // both fail the test.
                Assert.True(read.Wait(5000) && read.Result == 1, "no line came");
                text += (char)next[0];
            }
            // RemoveEmptyEntries drops the empty piece after the last ending, leaving exactly
            // count lines.
            return text.Split(new[] { ending }, StringSplitOptions.RemoveEmptyEntries);
        }

        // lines go out in the file's order, going round from wherever sending stood
        private static void assert_in_file_order(string[] received)
        {
            // The modulo lets the expected order wrap: with first 2, the lines must be $GPRMC,3
            // then $GPGGA,1 then $GPGSA,2.
            int first = Array.IndexOf(nmea, received[0]);
            Assert.True(first >= 0, received[0]);
            for (int i = 0; i < received.Length; i++)
                Assert.Equal(nmea[(first + i) % nmea.Length], received[i]);
        }

        [Fact]
        public void Start_shows_the_trial_window_and_asks_for_a_file()
        {
            // registration_seen was set when App's timer found the start-up dialog and closed it.
            Assert.True(app.registration_seen);
            Assert.Contains("UNLICENSED TRIAL VERSION", app.ui(() => app.main.Text));
            // The interval box must show the value stored under Home / Interval.
            Assert.Equal(new iniUtil(config_path).GetIniValue("Home", "Interval"), app.find<NumericUpDown>().Text);
            Assert.StartsWith("Please select the file", app.terminal());
        }

        [Fact]
        public void Registration_refuses_a_wrong_key_and_an_empty_one()
        {
            // opens_dialog makes the click return while the modal dialog runs on the UI thread.
            app.click("Registration", true);
            Form registration = app.dialog(form => form is Registration);
            foreach (string key in new[] { "WRONG-KEY", "" })
            {
                app.ui(() => App.all(registration).OfType<TextBox>().First().Text = key);
                // Register shows a message box that blocks, so press only queues the click and
                // message() then reads the box and closes it.
                app.press(registration, "Register");
                Assert.Equal("Invalid serial key", app.message());
            }
            app.press(registration, "Close");

            // After both refusals nothing is stored under the product name and active stays OFF;
            // the trial limit test needs the program to stay unlicensed.
            Assert.Equal("", app.ui(() => app.main.ReadRegistry(Main.product_name)));
            Assert.Equal(Main.OFF, Main.active);
        }

        [Fact]
        public void About_shows_the_product_the_maker_and_the_version()
        {
            app.click("About", true);
            Form about = app.dialog(form => form is About);
            // The texts are read before OK is pressed, because OK closes the dialog.
            string texts = app.ui(() => string.Join("\n", App.all(about).Select(control => control.Text)));
            app.press(about, "OK");

            Assert.Contains(Main.product_name, texts);
            Assert.Contains(Main.company_name, texts);
            Assert.Matches(@"Version \d+\.\d+", texts);
        }

        [Fact]
        public void Open_shows_the_file_name_and_its_line_count()
        {
            string path = App.nmea_file(nmea);
            app.open(path);

            Assert.EndsWith(Path.GetFileName(path), app.find<TextBox>().Text);
            // Three lines in the file and none sent yet.
            Assert.Equal("Line : 0/3", line_counter());
        }

        [Fact]
        public void Interval_is_saved_to_config_ini()
        {
            NumericUpDown interval = app.find<NumericUpDown>();
            // The old value is put back after the check, so config.ini and later tests keep the
            // shipped interval.
            decimal old = app.ui(() => interval.Value);
            app.ui(() => interval.Value = 250);
            // Read right after the change with no other action, so writing must happen on the
            // change itself.
            string saved = new iniUtil(config_path).GetIniValue("Home", "Interval");
            app.ui(() => interval.Value = old);

            Assert.Equal("250", saved);
        }

        [Fact]
        public void Setting_values_reach_config_ini_and_come_back_at_the_next_load()
        {
            app.click("Setting", true);
            Form setting = app.dialog(form => form is Comport);
            app.ui(() =>
            {
                // The boxes come in the order the dialog adds them: port, baudrate, databits,
                // stopbits, parity; the last TextBox is the TCP server port.
                ComboBox[] boxes = App.all(setting).OfType<ComboBox>().ToArray();
                boxes[0].Text = "/tmp/ttyV0";
                boxes[1].Text = "9600";
                boxes[2].Text = "7";
                // Stopbits and parity are drop-down lists, so an item is selected rather than
                // typed.
                boxes[3].SelectedItem = "Two";
                boxes[4].SelectedItem = "Even";
                App.all(setting).OfType<TextBox>().Last().Text = "5021";
                App.button(setting, "OK").PerformClick();
            });
            iniUtil ini = new iniUtil(config_path);
            Assert.Equal("9600", ini.GetIniValue("Serial", "Input Baudrate"));
            Assert.Equal("7", ini.GetIniValue("Serial", "Input Databits"));
            Assert.Equal("Two", ini.GetIniValue("Serial", "Input Stopbits"));
            Assert.Equal("Even", ini.GetIniValue("Serial", "Input Parity"));
            Assert.Equal("5021", ini.GetIniValue("Network", "TCP Server Port"));

            // Other values go into the fields first, so the asserted ones can only come from
            // load_ini reading the file.
            Main.InputBaudrate = "115200";
            Main.InputDatabits = "8";
            Main.InputStopbits = StopBits.One;
            Main.InputParity = Parity.None;
            Main.TcpServerPort = "5020";
            // load_ini is private, so it is called by reflection on the UI thread.
            app.ui(() => typeof(Main).GetMethod("load_ini", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.main, null));
            Assert.Equal("9600", Main.InputBaudrate);
            Assert.Equal("7", Main.InputDatabits);
            Assert.Equal(StopBits.Two, Main.InputStopbits);
            Assert.Equal(Parity.Even, Main.InputParity);
            Assert.Equal("5021", Main.TcpServerPort);

            // back to config.ini as it shipped
            Main.InputBaudrate = "115200";
            Main.InputDatabits = "8";
            Main.InputStopbits = StopBits.One;
            Main.InputParity = Parity.None;
            Main.TcpServerPort = "5020";
            Main.save_ini();
        }

        // the device: socat pty pairs, opened by Mono through stubs/ptymodem.so (LD_PRELOAD)
        [Fact]
        public void Serial_sends_the_lines_with_the_chosen_ending_to_the_port_set_at_start()
        {
            // Stale links are removed so the wait below sees only the links this run's socat
            // makes.
            foreach (string tty in new[] { "/tmp/ttyV0", "/tmp/ttyV1", "/tmp/ttyV2", "/tmp/ttyV3" })
                File.Delete(tty);
            // The program writes to ttyV0 and the test reads what arrives at ttyV1; ttyV2 and
            // ttyV3 are the second pair.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=/tmp/ttyV0 pty,raw,echo=0,link=/tmp/ttyV1");
            Process other_socat = Process.Start("socat", "pty,raw,echo=0,link=/tmp/ttyV2 pty,raw,echo=0,link=/tmp/ttyV3");
            try
            {
                Assert.True(App.wait(() => File.Exists("/tmp/ttyV1") && File.Exists("/tmp/ttyV3")));
                SerialPort device = new SerialPort("/tmp/ttyV1");
                device.Open();
                SerialPort other_device = new SerialPort("/tmp/ttyV3");
                other_device.Open();
                Main.InputPort = "/tmp/ttyV0";
                // Mode and port are changed only while stopped.
                app.click("Stop");
                app.choose("Serial");
                crlf("Add LF");
                app.open(App.nmea_file(nmea));
                app.click("Start");
                string[] received = read_lines(device.BaseStream, 1, "\n");
                Thread.Sleep(20);
                app.click("Stop");

                // another port chosen while stopped is the one the next Start opens
                Main.InputPort = "/tmp/ttyV2";
                app.open(App.nmea_file(nmea));
                app.click("Start");
                received = received.Concat(read_lines(other_device.BaseStream, 1, "\n")).ToArray();
                Thread.Sleep(20);
                app.click("Stop");

                // Both files hold the same lines, so the two runs together must still follow the
                // file's order.
                assert_in_file_order(received);
            }
            finally
            {
                // socat is killed even after a failure, so no pty links outlive the test.
                socat.Kill();
                other_socat.Kill();
            }
        }

        [Fact]
        public void Serial_with_no_port_says_so_and_nothing_starts()
        {
            Main.InputPort = "";
            app.click("Stop");
            app.choose("Serial");
            app.open(App.nmea_file(nmea));
            string before = app.terminal();
            // opens_dialog because the refusal comes as a message box that blocks the UI thread.
            app.click("Start", true);

            Assert.Equal("Please COMport select", app.message());
            Thread.Sleep(300);
            // The terminal is unchanged and Stop stays checked, so nothing started.
            Assert.Equal(before, app.terminal());
            Assert.True(app.ui(() => ((CheckBox)app.find("Stop")).Checked));
        }

        [Fact]
        public void Start_with_no_file_or_an_empty_one_says_so_and_sends_nothing()
        {
            // The listener is bound before Start, so any datagram sent by mistake would be
            // counted.
            using (UdpClient listener = udp_listener())
            {
                app.click("Stop");
                app.choose("UDP");
                app.click("Start", true);
                Assert.Equal("Please open the file", app.message());

                // nmea_file with no lines gives an empty file, which counts the same as no file.
                app.open(App.nmea_file());
                app.click("Start", true);
                Assert.Equal("Please open the file", app.message());
                Thread.Sleep(300);
                Assert.Equal(0, listener.Available);
            }
        }

        [Fact]
        public void Tcp_server_sends_the_lines_to_a_connected_client_on_the_port_set_at_start()
        {
            // The port is kept to be restored at the end, as later tests use it.
            string port = Main.TcpServerPort;
            app.click("Stop");
            app.choose("TCP Server");
            // Choosing TCP Server unchecks the other two modes.
            Assert.False(app.ui(() => ((CheckBox)app.find("Serial")).Checked || ((CheckBox)app.find("UDP")).Checked));
            crlf("Add CR/LF");
            app.open(App.nmea_file(nmea));
            app.click("Start");
            string[] received;
            // The client connects after Start, so the server must already be listening.
            using (TcpClient client = new TcpClient("127.0.0.1", int.Parse(port)))
            {
                received = read_lines(client.GetStream(), 1, "\r\n");
                Thread.Sleep(20);
                app.click("Stop");
            }

            // another port set while stopped is the one the next Start listens on
            Main.TcpServerPort = (int.Parse(port) + 1).ToString();
            app.open(App.nmea_file(nmea));
            app.click("Start");
            using (TcpClient client = new TcpClient("127.0.0.1", int.Parse(Main.TcpServerPort)))
            {
                received = received.Concat(read_lines(client.GetStream(), 1, "\r\n")).ToArray();
                Thread.Sleep(20);
                app.click("Stop");
            }
            Main.TcpServerPort = port;

            assert_in_file_order(received);
        }

        [Fact]
        public void Udp_sends_to_the_configured_destination_until_stop()
        {
            using (UdpClient listener = udp_listener())
            {
                app.click("Stop");
                app.choose("UDP");
                crlf("Add CR");
                app.open(App.nmea_file(nmea));
                app.click("Start");
                string[] received = { receive(listener), receive(listener) };
                Thread.Sleep(20);
                string counter = line_counter();
                string terminal = app.terminal();
                app.click("Stop");

                Assert.All(received, line => Assert.EndsWith("\r", line));
                assert_in_file_order(received.Select(line => line.TrimEnd('\r')).ToArray());
                // Two lines out of three sent when Stop is clicked.
                Assert.Equal("Line : 2/3", counter);
                // The terminal shows the sent text with its CR endings, the two lines back to
                // back.
                Assert.Contains(received[0] + received[1], terminal);
                Thread.Sleep(300);
                Assert.Equal(0, listener.Available);

                // Stop pressed while a line waits for the window: that line still goes out, then nothing more
                app.open(App.nmea_file(nmea));
                app.click("Start");
                // The sleep holds the UI thread for 300 ms so the next line is due when Stop is
                // clicked; the click from within ui runs straight away on that same thread.
                app.ui(() =>
                {
                    Thread.Sleep(300);
                    app.click("Stop");
                });
                // Exactly one more datagram: the line that was due.
                receive(listener);
                Thread.Sleep(300);
                Assert.Equal(0, listener.Available);
                Assert.Equal("Line :", line_counter());
            }
        }

        // unlicensed: nine lines in all, in every mode, then nothing more goes out
        [Fact]
        public void Trial_limit_stops_the_output_after_nine_lines()
        {
            using (UdpClient listener = udp_listener())
            {
                app.click("Stop");
                app.choose("UDP");
                app.open(App.nmea_file(nmea));
                // active_cnt holds the lines sent by earlier tests in this process; nine is the
                // limit for the whole run, so only the rest can arrive here.
                int sent_before = Main.active_cnt;
                app.click("Start");
                Assert.True(App.wait(() => app.terminal().Contains("Trial Limit reached. No more sentences will be output.")));
                int received = 0;
                // Drains every datagram already waiting after the limit message appeared.
                for (; listener.Available > 0; received++)
                    receive(listener);
                Thread.Sleep(300);
                app.click("Stop");

                Assert.Equal(9 - sent_before, received);
                Assert.Equal(0, listener.Available);
            }
        }
    }
}
