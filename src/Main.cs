/*
 * Main window that replays a text file line by line, showing each line in a scrolling terminal box
 * and sending it over a serial port, UDP, or to connected TCP clients. The constructor sets
 * defaults, checks a license value in the registry, overrides settings from config.ini next to the
 * executable, starts a worker thread and fills the ribbon controls, in that order. The worker
 * thread polls the shared config struct and the nmea_buf field once per interval. Ribbon handlers
 * on the UI thread change those fields, and Start and Stop switch config.status between START and
 * STOP. Every sent line gets the ending chosen in the CR/LF combo appended, and an unlicensed run
 * stops sending after nine lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;


namespace NMEA_File_Transfer
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// company_name names the subkey under HKEY_CURRENT_USER that ReadRegistry opens;
        /// product_name is both the window title and the value name read from that subkey.
        /// </summary>
        public static string company_name = "VallaLor";                 // 업체명
        public static string product_name = "NMEA File Transfer";       // 프로그램명
        /// <summary>
        /// Serial and network settings are kept as strings and parsed with int.Parse where used, so
        /// a non-numeric value throws FormatException at that point (Start, a UDP send or
        /// config_init).
        /// </summary>
        public static string InputPort;
        public static string InputBaudrate;
        public static string InputDatabits;
        public static StopBits InputStopbits;
        public static Parity InputParity;
        public static string UdpServerPort;
        public static string UdpClientIp;
        public static string UdpClientport;
        public static string TcpServerPort;
        public static string TcpClientIp;
        public static string TcpClientPort;
        /// <summary>
        /// udp_sock is bound in config_init with the default server port, before load_ini reads the
        /// stored one.
        /// </summary>
        public static UdpClient udp_sock;
        public static byte[] udp_data;
        public static IPEndPoint udp_client;
        public static IPEndPoint udp_server;
        /// <summary>
        /// Reader and writer for config.ini; load_ini and save_ini each replace it with a new
        /// instance for the same path.
        /// </summary>
        public static iniUtil ini;
        /// <summary>
        /// active_init compares the registry value with these; matching either one marks the
        /// program licensed.
        /// </summary>
        public static string serial_key = "<SERIAL_KEY>";                    // key 문자열
        public static string master_serial_key = "<MASTER_SERIAL_KEY>";      // 마스터 key 문자열

        /// <summary>
        /// Plain int codes rather than enums: START and STOP are stored in config.status, ON and
        /// OFF in active.
        /// </summary>
        public static int START = 1;
        public static int STOP = 2;
        public static int ON = 1;
        public static int OFF = 2;

        /// <summary>
        /// Send modes stored in config.mode and in the ini Mode key; main_thread tests each one
        /// separately, and no button in this file selects TCP_CLIENT.
        /// </summary>
        public static int SERIAL = 1;
        public static int UDP = 2;
        public static int TCP_SERVER = 3;
        public static int TCP_CLIENT = 4;

        /// <summary>
        /// Values of config.crlf and the ini CRLF key; button_crlf_init turns each one into a combo
        /// label and the string appended to every line.
        /// </summary>
        public static int ADD_CRLF = 1;    // add CR/LF
        public static int ADD_CR = 2;      // add CR
        public static int ADD_LF = 3;      // add LF
        public static int ADD_LFCR = 4;    // add LF/CR
        public static int NOT_CRLF = 5;    // not use CRLF

        /// <summary>
        /// Pixel height assumed per terminal line; Main_Resize divides the box height by it to get
        /// view_size.
        /// </summary>
        public static int FONT_HEIGHT = 14;

        /// <summary>
        /// active is set by active_init. active_cnt counts worker passes with a file loaded while
        /// unlicensed and is never reset, so the trial limit spans all Start/Stop cycles of one
        /// process run.
        /// </summary>
        public static int active = OFF;    // 프로그램 live/demo 버전 확인
        public static int active_cnt = 0;

        /// <summary>
        /// 1-based position shown in the Line caption; print advances it once per printed line and
        /// wraps after nmea_buf.Length.
        /// </summary>
        public static int line_cnt = 0;

        /// <summary>
        /// Settings struct shared by the UI thread, which writes it from handlers, and the worker
        /// thread, which reads interval, status, mode and str_crlf on each pass.
        /// </summary>
        private static _config config;

        /// <summary>
        /// Lines of the opened file. It is null until a file is opened and again after Stop, which
        /// is how main_thread and print know there is nothing to send.
        /// </summary>
        string[] nmea_buf;

        /// <summary>
        /// Created once and reused; Start applies settings only while it is closed. The object is
        /// also the lock that keeps Stop's Close from running during a Write on the worker thread.
        /// </summary>
        private SerialPort input_port = new SerialPort();   // port 설정값

        /// <summary>
        /// tcp_server is created by Start in TCP server mode; tcp_clients is filled and pruned only
        /// by main_thread.
        /// </summary>
        private TcpListener tcp_server;
        private List<TcpClient> tcp_clients = new List<TcpClient>();

        /// <summary>
        /// Maximum number of terminal lines kept; it stays at 36 until the first Resize recomputes
        /// it.
        /// </summary>
        public int view_size = 36;  // rtbTerminal height

        public Main()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Order matters: config_init sets defaults that load_ini then overwrites, and active_init
        /// sets active before button_init picks the title. button_init needs the loaded mode and
        /// crlf, and the worker started by thread_init idles until status becomes START.
        /// </summary>
        private void Init()
        {
            config_init();
            active_init();
            load_ini();
            thread_init();
            button_init();
            rtb_init();
        }

        /// <summary>
        /// Builds the path of config.ini in the executable's folder and overrides the defaults.
        /// int.Parse and Enum.Parse throw out of the constructor if a stored value is empty or
        /// invalid; for example, a Mode of 2 selects UDP but abc aborts startup. InputPort is not
        /// read here, so it keeps the empty value from config_init.
        /// </summary>
        private void load_ini()
        {
            FileInfo fInfo = new FileInfo(Application.ExecutablePath);
            string filename = Path.DirectorySeparatorChar + "config.ini";
            string path = fInfo.Directory.FullName;
            string fullpath = path + filename;
            ini = new iniUtil(fullpath);

            UdpServerPort = ini.GetIniValue("Network", "UDP Server Port");
            UdpClientIp = ini.GetIniValue("Network", "UDP Client IP");
            UdpClientport = ini.GetIniValue("Network", "UDP Client Port");
            TcpServerPort = ini.GetIniValue("Network", "TCP Server Port");
            TcpClientIp = ini.GetIniValue("Network", "TCP Client IP");
            TcpClientPort = ini.GetIniValue("Network", "TCP Client Port");

            InputBaudrate = ini.GetIniValue("Serial", "Input Baudrate");
            InputDatabits = ini.GetIniValue("Serial", "Input Databits");
            InputStopbits = (StopBits)Enum.Parse(typeof(StopBits), ini.GetIniValue("Serial", "Input Stopbits"));
            InputParity = (Parity)Enum.Parse(typeof(Parity), ini.GetIniValue("Serial", "Input Parity"));

            config.mode = int.Parse(ini.GetIniValue("Home", "Mode"));
            config.crlf = int.Parse(ini.GetIniValue("Home", "CRLF"));
            config.interval = int.Parse(ini.GetIniValue("Home", "Interval"));
        }

        /// <summary>
        /// Static so it can be called without a Main instance. It writes every current field back
        /// to the same file, replacing the stored values, and is called here when the interval
        /// changes.
        /// </summary>
        public static void save_ini()
        {
            FileInfo fInfo = new FileInfo(Application.ExecutablePath);
            string filename = Path.DirectorySeparatorChar + "config.ini";
            string path = fInfo.Directory.FullName;
            string fullpath = path + filename;
            ini = new iniUtil(fullpath);

            ini.SetIniValue("Network", "UDP Server Port", UdpServerPort);
            ini.SetIniValue("Network", "UDP Client IP", UdpClientIp);
            ini.SetIniValue("Network", "UDP Client Port", UdpClientport);
            ini.SetIniValue("Network", "TCP Server Port", TcpServerPort);
            ini.SetIniValue("Network", "TCP Client IP", TcpClientIp);
            ini.SetIniValue("Network", "TCP Client Port", TcpClientPort);

            ini.SetIniValue("Serial", "Input Baudrate", InputBaudrate);
            ini.SetIniValue("Serial", "Input Databits", InputDatabits);
            ini.SetIniValue("Serial", "Input Stopbits", InputStopbits.ToString());
            ini.SetIniValue("Serial", "Input Parity", InputParity.ToString());

            ini.SetIniValue("Home", "Mode", config.mode.ToString());
            ini.SetIniValue("Home", "CRLF", config.crlf.ToString());
            ini.SetIniValue("Home", "Interval", config.interval.ToString());
        }

        // registry reading
        public void active_init()
        {
            // The registry is read once per key. If neither key matches, the title gets the trial
            // banner and the Registration dialog opens modally before the main window is shown.
            if (serial_key == ReadRegistry(product_name) || master_serial_key == ReadRegistry(product_name))
            {
                active = ON;
                this.Text = product_name;
            }
            else
            {
                active = OFF;
                this.Text = product_name + "    ### " + "UNLICENSED TRIAL VERSION" + " ###";

                Registration registration = new Registration();
                registration.StartPosition = FormStartPosition.CenterParent;
                registration.ShowDialog();
            }
        }

        // registry의 값을 가져 오는 함수
        public string ReadRegistry(string _name)  // 이거는 레지스트리에 값이 있는지 또는 없는지를 판단해주는 함수다.
        {
            // Opens HKEY_CURRENT_USER\company_name with write access and returns the named value
            // as a string, or an empty string when either the subkey or the value is absent.
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            rk = rk.OpenSubKey(company_name, true);

            if (rk == null)
                return "";

            if (null != rk.GetValue(_name))
            {
                return Convert.ToString(rk.GetValue(_name));
            }
            return "";
        }

        // 화면 초기화
        private void rtb_init()
        {
            // Starting prompt; it scrolls away once print trims the box to view_size lines.
            rtbTerminal.Text = "Please select the file" + "\r\n";
        }

        // config 구조체 초기화
        private void config_init()
        {
            // Defaults for every setting, later overwritten by load_ini. Binding the UDP socket
            // here makes the UdpClient constructor throw SocketException if the default server
            // port is already in use.
            config.interval = 100;
            config.mode = SERIAL;   // 시리얼 통신
            config.status = STOP;   // 정지
            config.crlf = ADD_CRLF;

            InputPort = "";
            InputBaudrate = "115200";
            InputDatabits = "8";
            InputStopbits = StopBits.One;
            InputParity = Parity.None;

            UdpServerPort = "5000";
            UdpClientIp = "192.168.10.100";
            UdpClientport = "5010";

            TcpServerPort = "5020";
            TcpClientIp = "192.168.10.100";
            TcpClientPort = "5030";

            udp_data = new byte[5000];

            udp_client = new IPEndPoint(IPAddress.Any, int.Parse(UdpClientport));
            udp_server = new IPEndPoint(IPAddress.Any, int.Parse(UdpServerPort));

            udp_sock = new UdpClient(udp_server);
        }

        // send mode 선택 버튼 초기화
        private void button_mode_init()
        {
            // The mode buttons share GroupIndex 1, so checking one clears the others. A stored
            // TCP_SERVER mode checks its button even though the designer starts that button
            // disabled.
            if (config.mode == SERIAL)
            {
                btSerial.Checked = true;
            }

            if (config.mode == TCP_SERVER)
            {
                btTCPServer.Checked = true;
            }

            if (config.mode == UDP)
            {
                btUDP.Checked = true;
            }
        }

        // CR/LF 버튼 초기화
        private void button_crlf_init()
        {
            // Each crlf code yields a combo label and config.str_crlf; for example, code 4 gives
            // Add LF/CR and "\n\r". An unknown code sets neither, so str_crlf stays null and
            // concatenation appends nothing.
            if (config.crlf == ADD_CRLF)
            {
                btCRLF.EditValue = "Add CR/LF";
                config.str_crlf = "\r\n";
            }

            if (config.crlf == ADD_CR)
            {
                btCRLF.EditValue = "Add CR";
                config.str_crlf = "\r";
            }

            if (config.crlf == ADD_LF)
            {
                btCRLF.EditValue = "Add LF";
                config.str_crlf = "\n";

            }

            if (config.crlf == ADD_LFCR)
            {
                btCRLF.EditValue = "Add LF/CR";
                config.str_crlf = "\n\r";
            }

            if (config.crlf == NOT_CRLF)
            {
                btCRLF.EditValue = "Not CR/LF";
                config.str_crlf = "";
            }
        }


        // 각 버튼 초기화
        private void button_init()
        {
            if (active == OFF)
            {
                this.Text = product_name + "    ### " + "UNLICENSED TRIAL VERSION" + " ###";
            }
            else
            {
                this.Text = product_name + "-" + company_name;
            }

            btInterval.EditValue = config.interval.ToString();

            //combobox의 목록을 만들어준다.
            repositoryItemComboBox1.Items.Add("Add CR/LF");
            repositoryItemComboBox1.Items.Add("Add CR");
            repositoryItemComboBox1.Items.Add("Add LF");
            repositoryItemComboBox1.Items.Add("Add LF/CR");
            repositoryItemComboBox1.Items.Add("Not CR/LF");

            button_mode_init();
            button_crlf_init();
        }


        // 쓰레드 시작
        private void thread_init()
        {
            // The worker is a foreground thread running an endless loop, so it keeps the process
            // alive until Main_FormClosed kills it.
            Thread t1 = new Thread(new ThreadStart(main_thread));
            t1.Start();
        }


        // 쓰레드 출력부분 부드럽게
        private void print(string output)
        {
            Invoke((ThreadStart)delegate
                    {
                        rtbTerminal.Text += output;

                        if (rtbTerminal.Lines.Length > view_size)
                        {
                            string[] temp = new string[view_size];
                            Array.Copy(rtbTerminal.Lines, 1, temp, 0, view_size);
                            rtbTerminal.Lines = temp;
                        }

                        rtbTerminal.SelectionStart = rtbTerminal.Text.Length;
                        rtbTerminal.ScrollToCaret();


                        // Stop may clear nmea_buf between the worker's snapshot and this delegate;
                        // the line is still shown, but the counter is left as it is.
                        if (nmea_buf == null) return;   // Stop 이 먼저 처리됨
                        // Wrapping happens before the increment, so a 3-line file shows 1, 2, 3, 1
                        // and so on.
                        if (line_cnt >= nmea_buf.Length)
                        {
                            line_cnt = 0;
                        }
                        line_cnt++;

                        btNumber.Caption = "Line : " + line_cnt.ToString() + "/" + nmea_buf.Length.ToString();
                    });
        }


        // file line display & send
        private void main_thread()
        {
            // On every pass the loop sleeps config.interval ms (the spin editor allows 10 to
            // 10000). While status is START and a file is loaded, it sends the line at index and
            // advances. index survives Stop and Start, so it may point past the end of a newly
            // opened, shorter file.
            IPEndPoint ip = new IPEndPoint(IPAddress.Parse("192.168.10.100"), 5000);
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            int index = 0;

            byte[] data = new byte[1024];

            ThreadStart print_trial_limit = null;
            while (true)
            {
                Thread.Sleep(config.interval);

                if (config.status == START)
                {
                    string[] nmea_buf = this.nmea_buf;   // Stop 이 필드를 비워도 이번 줄은 끝까지
                    if (nmea_buf != null)
                    {
                        //trial version
                        if (active == OFF)
                        {
                            active_cnt++;
                        }

                        // active_cnt rises before this check, so an unlicensed run sends nine
                        // lines (counts 1 to 9). From the tenth pass on, the limit message is
                        // appended on every pass and nothing is sent.
                        if (active_cnt >= 10)
                        {
                            // The delegate is built once and reused on later passes.
                            if (print_trial_limit == null) print_trial_limit = () =>
                            {
                                rtbTerminal.Text += "Trial Limit reached. No more sentences will be output." + "\r\n";
                                rtbTerminal.Text += "You need to purchase a license to lift the trial limitations." + "\r\n";
                                rtbTerminal.SelectionStart = rtbTerminal.Text.Length;
                                rtbTerminal.ScrollToCaret();
                            };

                            Invoke(print_trial_limit);
                        }
                        else
                        {
                            // Covers an index left over from a longer file; for example, index 7
                            // with a new 5-line file restarts at 0.
                            if (index >= nmea_buf.Length)
                            {
                                index = 0;
                            }

                            print(nmea_buf[index] + config.str_crlf);

                            if (config.mode == UDP)
                            {
                                // The destination is rebuilt from UdpClientIp and UdpClientport
                                // for every line, so changed values take effect on the next line.
                                // The thread sends through its own socket, not udp_sock.
                                data = Encoding.ASCII.GetBytes(nmea_buf[index] + config.str_crlf);
                                ip = new IPEndPoint(IPAddress.Parse(UdpClientIp), int.Parse(UdpClientport));
                                sock.SendTo(data, data.Length, SocketFlags.None, ip);
                            }

                            if (config.mode == SERIAL)
                            {
                                // Shares the lock with Stop so that Close cannot interrupt this
                                // Write.
                                lock (input_port)
                                {
                                    if (input_port.IsOpen) input_port.Write(nmea_buf[index] + config.str_crlf);
                                }
                            }

                            if (config.mode == TCP_SERVER)
                            {
                                // Pending lets the loop accept every waiting connection without
                                // blocking, so new clients join between lines.
                                while (tcp_server.Pending())
                                {
                                    tcp_clients.Add(tcp_server.AcceptTcpClient());
                                }

                                data = Encoding.ASCII.GetBytes(nmea_buf[index] + config.str_crlf);
                                // Iterating a copy allows a failed client to be closed and removed
                                // inside the loop. Only IOException is caught here.
                                foreach (TcpClient client in tcp_clients.ToArray())
                                {
                                    try
                                    {
                                        client.GetStream().Write(data, 0, data.Length);
                                    }
                                    catch (IOException)
                                    {
                                        client.Close();
                                        tcp_clients.Remove(client);
                                    }
                                }
                            }

                            // Advances after sending; print has already counted this line for the
                            // caption.
                            if (++index >= nmea_buf.Length)
                            {
                                index = 0;
                            }
                        }
                    }
                }
            }
        }


        // Open 버튼 이벤트
        private void btOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reachable only while stopped, because Start disables btOpen. The shown name is the
            // text after the last backslash, so C:\logs\gps.nmea gives gps.nmea. The whole file is
            // read at once, and line_cnt is reset so the next printed line shows as 1.
            OpenFileDialog op = new OpenFileDialog();

            //처음에 보여 주는 폴더 이름 설정.
            op.InitialDirectory = @"./";
            //파일 형식 필터.
            op.FilterIndex = 1;
            //현재 선택한 폴더를 기억한다.
            op.RestoreDirectory = true;


            if (op.ShowDialog() == DialogResult.OK)
            {
                config.filepath = op.FileName;
                //실제로 보여지는 파일 이름.
                config.filename = config.filepath.Split('\\')[config.filepath.Split('\\').Length - 1];
                btName.EditValue = config.filename;

                nmea_buf = File.ReadAllLines(config.filepath);

                btNumber.Caption = "Line : " + line_cnt.ToString() + "/" + nmea_buf.Length.ToString();
                line_cnt = 0;
            }
        }


        // Setting 버튼 이벤트
        private void btSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button is disabled while sending, so settings changed in this modal dialog take
            // effect at the next Start.
            Comport comport = new Comport();
            comport.StartPosition = FormStartPosition.CenterParent;
            comport.ShowDialog();
        }


        // start 버튼 이벤트
        private void btStart_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Refuses to start without a file, or in serial mode without a port name, and checks
            // btStop to return the Start/Stop pair to Stop. input_port takes new settings only
            // when closed, and Open throws if the port cannot be opened. The listener is rebuilt
            // only when it is absent or on another port, so clients survive a restart on the same
            // port. status is set to START last, so main_thread begins on its next pass.
            rtbTerminal.ClearUndo();

            if (nmea_buf == null || nmea_buf.Length == 0)
            {
                MessageBox.Show("Please open the file");
                btStop.Checked = true;
            }
            else
            {
                if (config.mode == SERIAL)
                {
                    if (InputPort == "")
                    {
                        MessageBox.Show("Please COMport select");
                        btStop.Checked = true;
                        return;
                    }

                    if (input_port.IsOpen == false)
                    {
                        input_port.BaudRate = int.Parse(InputBaudrate);
                        input_port.DataBits = int.Parse(InputDatabits);
                        input_port.StopBits = InputStopbits;
                        input_port.PortName = InputPort;
                        input_port.Parity = InputParity;

                        input_port.Open();
                    }
                }

                if (config.mode == TCP_SERVER && (tcp_server == null || ((IPEndPoint)tcp_server.LocalEndpoint).Port != int.Parse(TcpServerPort)))
                {
                    if (tcp_server != null) tcp_server.Stop();
                    tcp_server = new TcpListener(IPAddress.Any, int.Parse(TcpServerPort));
                    tcp_server.Start();
                }

                btSerial.Enabled = false;
                btTCPServer.Enabled = false;
                btUDP.Enabled = false;
                btOpen.Enabled = false;
                btSetting.Enabled = false;

                config.status = START;
            }
        }


        // stop 버튼 이벤트
        private void btStop_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Clearing nmea_buf means the file must be reopened before the next Start. Close runs
            // inside the lock, so it waits for any Write in progress on the worker thread. The TCP
            // listener and its clients stay open.
            btSerial.Enabled = true;
            btTCPServer.Enabled = true;
            btUDP.Enabled = true;
            btOpen.Enabled = true;
            btSetting.Enabled = true;

            config.status = STOP;
            nmea_buf = null;
            lock (input_port)
            {
                input_port.Close();
            }

            //control buttons display reset
            btName.EditValue = "";
            btNumber.Caption = "Line :";
        }

        // interval 값 버튼 이벤트
        private void btInterval_EditValueChanged(object sender, EventArgs e)
        {
            // The new interval applies at the worker's next sleep and is written to config.ini
            // immediately.
            config.interval = int.Parse(btInterval.EditValue.ToString());
            save_ini();
        }

        // CR/LF 값 버튼 클릭 이벤트
        private void btCRLF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        // CR/LF 버튼 변경 값 이벤트
        private void btCRLF_EditValueChanged(object sender, EventArgs e)
        {
            // Maps the combo label back to the ending string; unknown text leaves str_crlf
            // unchanged. config.crlf is not updated here, so save_ini keeps writing the CRLF code
            // that was loaded.
            if (btCRLF.EditValue.ToString() == "Add CR/LF")
            {
                config.str_crlf = "\r\n";
            }

            if (btCRLF.EditValue.ToString() == "Add CR")
            {
                config.str_crlf = "\r";
            }

            if (btCRLF.EditValue.ToString() == "Add LF")
            {
                config.str_crlf = "\n";

            }

            if (btCRLF.EditValue.ToString() == "Add LF/CR")
            {
                config.str_crlf = "\n\r";
            }

            if (btCRLF.EditValue.ToString() == "Not CR/LF")
            {
                config.str_crlf = "";
            }
        }


        // serial Mode 이벤트
        private void btSerial_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The mode buttons are disabled while sending, so config.mode cannot change while a
            // line is being sent.
            config.mode = SERIAL;
        }


        // UDP Mode 이벤트
        private void btUDP_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            config.mode = UDP;
        }


        // TCP Server Mode 이벤트
        private void btTCPServer_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            config.mode = TCP_SERVER;
        }


        // rich 창의 화면 전체 크기 조절
        private void Main_Resize(object sender, EventArgs e)
        {
            // Integer division: a 587-pixel box gives 587 / 14 = 41 lines.
            view_size = rtbTerminal.Height / FONT_HEIGHT;
        }


        // About 버튼 이벤트
        private void btAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            About about = new About();
            about.StartPosition = FormStartPosition.CenterParent;
            about.ShowDialog();
        }


        // Registration 버튼 이벤트
        private void btRegistration_ItemClick(object sender, ItemClickEventArgs e)
        {
            Registration registration = new Registration();
            registration.StartPosition = FormStartPosition.CenterParent;
            registration.ShowDialog();
        }


        // Purchase 버튼 이벤트
        private void btPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the purchase page through the shell's default handler.
            Process.Start("http://www.vendor-shop.example/purchase/");
        }


        // Hompage 버튼 이벤트
        private void btHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("http://www.vendor-shop.example");
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Kill ends the whole process, including the endless worker thread that would
            // otherwise keep it running.
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Value-type struct held in a static field, so handlers change it in place through config.
        /// status and mode hold the int codes above, interval is in milliseconds, and str_crlf is
        /// appended to each sent line.
        /// </summary>
        private struct _config
        {
            public int status;
            public int mode;
            public string filename;
            public string filepath;
            public int interval;
            public int crlf;
            public string str_crlf;
        }
    }
}
