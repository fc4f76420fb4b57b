/*
 * Edits the settings of one or more networked devices picked in a list view passed in by the
 * caller, and pushes changes to them as short ASCII commands over UDP port 65535. On load, the
 * selected rows fill a PropertyGrid object with network settings. A worker thread then sends a "G"
 * request to one device, and its slash-separated reply fills the display, reader and debug
 * controls and a DeviceSetting snapshot. On OK, each editable value is compared with its snapshot
 * or the row's original value, and only the differences are joined as CODEvalue entries separated
 * by '/' inside a "*S...\0" frame. With one row selected, the device IP can also be changed and
 * the settings saved to or loaded from an INI file; with several rows, the same changes are
 * computed and sent for each row in turn.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Threading;
using Ini;
namespace ObviVo
{
    public partial class FrmParams : Form
    {
        /// <summary>
        /// Baseline values taken from the list row when the form loads. Btn_Ok_Click compares the
        /// grid against them to decide which network entries to send, and
        /// propgrd_PropertyValueChanged writes them back when an address is rejected. In multi-row
        /// mode the OK loop overwrites them with each row's own values in turn.
        /// </summary>
        int sCurDevicePort = 7001;
        int sCurServerPort = 7001;
        String sCurDeviceIpAddress;
        String sCurServerIpAddress;
        String sCurGateWay;
        String sCurSubnet;
        String sCurDeviceName;
        String sCurSerial;
        String sCurDescription;
        /// <summary>
        /// True unless the row's DHCP column reads exactly "0-Disable". It is compared with the
        /// grid's DHCP value to decide whether a DH entry is sent.
        /// </summary>
        bool bIsDhcp = false;
        /// <summary>
        /// The caller's device list. Columns are read by fixed index: 0 MAC, 1 IP, 2 DHCP state, 3
        /// serial, 4 device port, 5 firmware, 6 subnet, 7 gateway, 8 server IP, 9 server port, 10
        /// description, 11 unit type, 12 name. Every handler acts on SelectedItems as it stands at
        /// the time of the call.
        /// </summary>
        ListView MyList;


        /// <summary>
        /// Object shown in the PropertyGrid when exactly one row is selected; it carries identity
        /// fields (MAC, serial, firmware, unit type) alongside the editable network settings.
        /// ReadOnly(true) members are shown but cannot be edited in the grid, while code can still
        /// set them. Btn_Ok_Click, btn_Save_Click and Btn_load_Click cast the grid's SelectedObject
        /// back to this type, which holds only in single-row mode.
        /// </summary>
        public class AppSettings : IPropertyGrid
        {
            /// <summary>
            /// These initializers only matter until Load overwrites every property from the list
            /// row; the fields without initializers start as null.
            /// </summary>
            bool bDHCP = true;
            String DeviceName = "";
            String sSerial = "";
            int Deviceport = 7001;
            String sFirmware="";
            string SubnetMask = "255.255.255.0";
            string Gateway = "192.168.0.1";
            string Serverip;
            int Serverport = 7001;
            String sComments = "";
            String sUnitType = "";
            /// <summary>
            /// Because Load sets the grid's PropertySort to NoSort, these Category values do not
            /// group the properties under headings.
            /// </summary>
            [Category("Device"), Description("Defines MAC-address of the Sentinel Unit"), ReadOnly(true)]
            public string Mac
            {
                get
                {
                    return macAddress;
                }
                set
                {
                    macAddress = value;
                }
            }
            string macAddress;
            /// <summary>
            /// The only editable identity field. A change here is not put in the *S frame; it
            /// triggers the separate address command at the end of Btn_Ok_Click. When a valid
            /// address is typed, propgrd_PropertyValueChanged also turns DHCP off.
            /// </summary>
            [Category("Device"), Description("Defines the IP-address of the Sentinel Unit"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string DeviceIP
            {
                get
                {
                    return Deviceip;
                }

                set
                {
                    Deviceip = value;
                }
            }
            string Deviceip;
            [Category("Device"), Description("Enables/disables DHCP for the Sentinel Unit")]
            public bool DHCP
            {
                get
                {
                    return bDHCP;
                }

                set
                {
                    bDHCP = value;
                }
            }
            /// <summary>
            /// Sent as an SN entry when it differs from the list's name column (index 12).
            /// </summary>
            [Category("Device"), Description("Defines the Device name identificator for the Sentinel Unit")]
            public String Name
            {
                get
                {
                    return DeviceName;
                }

                set
                {
                    DeviceName = value;
                }
            }
            [Category("Device"), Description("Defines the Serial number identificator for the Sentinel Unit"), ReadOnly(true)]
            public String Serial
            {
                get
                {
                    return sSerial;
                }

                set
                {
                    sSerial = value;
                }
            }
            [Category("Device"), Description("Defines the data port number of the Sentinel Unit")]
            public int DevicePort
            {
                get
                {
                    return Deviceport;
                }

                set
                {
                    Deviceport = value;
                }
            }

            [Category("Device"), Description("Defines the Firmware Version of the Sentinel Unit"), ReadOnly(true)]
            public string FirmWare
            {
                get
                {
                    return sFirmware;
                }

                set
                {
                    sFirmware = value;
                }
            }

            [Category("Device"), Description("Defines the Unit Type of the Sentinel Unit"), ReadOnly(true)]
            public string UnitType
            {
                get
                {
                    return sUnitType;
                }

                set
                {
                    sUnitType = value;
                }
            }

            [Category("Device"), Description("Defines the IP-address range for the local subnet"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string SubNetMask
            {
                get
                {
                    return SubnetMask;
                }

                set
                {
                    SubnetMask = value;
                }
            }
            [Category("Device"), Description("Defines the IP-address of the default gateway"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string GateWay
            {
                get
                {
                    return Gateway;
                }

                set
                {
                    Gateway = value;
                }
            }

            /// <summary>
            /// Compared with column 10 and sent as a DN entry, in single-row mode only;
            /// SetGetALLSettings has no such property.
            /// </summary>
            [Category("Device"), Description("Description")]
            public string Description
            {
                get
                {
                    return sComments;
                }

                set
                {
                    sComments = value;
                }
            }

            /// <summary>
            /// Checked with Program.IsValidIP when edited, and sent as a PS entry when it differs
            /// from column 8.
            /// </summary>
            [Category("Server"), Description("Defines the IP-address of the destination network host to which the NORDEVEL will attempt to connect to (by default)"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string ServerIP
            {
                get
                {
                    return Serverip;
                }

                set
                {
                    Serverip = value;
                }
            }
            [Category("Server"), Description("Defines the port on the destination network host to which the NORDEVEL will attempt to connect to (by default)")]
            public int ServerPort
            {
                get
                {
                    return Serverport;
                }

                set
                {
                    Serverport = value;
                }
            }

            /// <summary>
            /// Browsable(false) keeps these two members out of the grid listing. They supply a
            /// dotted pattern and a separator alongside the FormattedField view attribute on the
            /// address properties.
            /// </summary>
            [Browsable(false)]
            public String FormatString
            {
                get { return "   .   .   .   "; }
            }

            [Browsable(false)]
            public char FormatSeparator
            {
                get { return '.'; }
            }
        };

        /// <summary>
        /// Grid object for a multi-row selection. It holds only settings that can be written
        /// identically to every selected device: there is no MAC, IP, name, serial or description,
        /// so the OK loop never changes a device's identity. Load fills it from the first selected
        /// row.
        /// </summary>
        public class SetGetALLSettings : IPropertyGrid
        {
            bool bDHCP = true;
            int Deviceport = 7001;
            string SubnetMask = "255.255.255.0";
            string Gateway = "192.168.0.1";
            string Serverip;
            int Serverport = 7001;

            [Category("Server"), Description("Defines the IP-address of the destination network host to which the NORDEVEL will attempt to connect to (by default)"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string ServerIP
            {
                get
                {
                    return Serverip;
                }

                set
                {
                    Serverip = value;
                }
            }
            [Category("Server"), Description("Defines the port on the destination network host to which the NORDEVEL will attempt to connect to (by default)")]
            public int ServerPort
            {
                get
                {
                    return Serverport;
                }

                set
                {
                    Serverport = value;
                }
            }

            [Category("Device"), Description("Defines the IP-address range for the local subnet"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string SubNetMask
            {
                get
                {
                    return SubnetMask;
                }

                set
                {
                    SubnetMask = value;
                }
            }
            [Category("Device"), Description("Defines the IP-address of the default gateway"), PropertyViewFormat(PropertyViewAttributeEnum.PropertyViewAttributes.FormattedField, "")]
            public string GateWay
            {
                get
                {
                    return Gateway;
                }

                set
                {
                    Gateway = value;
                }
            }

            [Category("Device"), Description("Enables/disables DHCP for the Sentinel Unit")]
            public bool DHCP
            {
                get
                {
                    return bDHCP;
                }

                set
                {
                    bDHCP = value;
                }
            }

            [Category("Device"), Description("Defines the data port number of the Sentinel Unit")]
            public int DevicePort
            {
                get
                {
                    return Deviceport;
                }

                set
                {
                    Deviceport = value;
                }
            }

            [Browsable(false)]
            public String FormatString
            {
                get { return "   .   .   .   "; }
            }

            [Browsable(false)]
            public char FormatSeparator
            {
                get { return '.'; }
            }
        };

        /// <summary>
        /// Snapshot of the device-level settings last read from a "G" reply or last sent by
        /// SetImportantParams. Its strings hold raw reply text and stay null until a reply arrives,
        /// which makes SetImportantParams skip those fields. Its booleans start false, so before a
        /// reply any radio set to On counts as a change. Being a struct, assigning it copies every
        /// field, and the multi-row OK loop relies on that to reset the snapshot for each device.
        /// </summary>
        struct DeviceSetting
        {
            public string HorinonDisp;
            public string VernonDisp;
            public string HSPWidth;
            public string HSPStart;
            public string VSPWidth;
            public string VSPStart;
            public string ScreenSave;
            public bool SwapColor;
            public bool Rotation;
            public bool DisplayEnable;
            public bool SwapTouch;
            public bool Rfid;
            public bool Debug;
            public bool b802x;
            public String DevicePass;
            public String txtUser_802x;
            public String txtPass_802x;
            /// <summary>
            /// Kept as text and compared with numClk.Value.ToString(); for example, a reply of "5"
            /// matches a control value of 5.
            /// </summary>
            public String nCLKTime;
            public bool Accept;
            public bool CopyRest;
            public bool ReverseWiegand;
            public bool HideNumbers;
            public bool OverLoad;
            public String UDPRetry;
        };
        /// <summary>
        /// Written by FillImportantParams on the UI thread once the worker's reply arrives, then
        /// updated field by field by SetImportantParams as it builds each command.
        /// </summary>
        DeviceSetting MyDeviceSetting;

        /// <summary>
        /// The list is kept by reference, so the handlers see the caller's live rows and selection
        /// rather than a copy taken here.
        /// </summary>
        public FrmParams(ListView tLst)
        {
            InitializeComponent();
            MyList = tLst;
            this.Icon = global::ObviVo.Properties.Resources.network_connection_manager;
        }

        /// <summary>
        /// Sets up the grid from the selected rows, then starts the background "G" fetch that fills
        /// the device-level controls.
        /// </summary>
        private void FrmParams_Load(object sender, EventArgs e)
        {
            // Pressing Enter triggers Btn_Ok. That button applies the changes and, through the
            // DialogResult of OK set in the designer, also closes a form shown with ShowDialog.
            this.AcceptButton = Btn_Ok;
            // NoSort lists the properties without alphabetical sorting or category grouping.
            propgrd.PropertySort = PropertySort.NoSort;
            // The display controls start disabled; only a reply handled with unit type HEB or ENG
            // turns them on in FillImportantParams.
            TurnOnOffParams(false);
            // Exactly one row gets the full AppSettings editor with Save and Load. Any other count
            // takes the multi-row path, which reads row 0 and so needs at least one selected row.
            if (MyList.SelectedItems.Count == 1)
            {
                btn_Save.Enabled = true;
                Btn_load.Enabled = true;
                AppSettings op = new AppSettings();
                op.Mac = MyList.SelectedItems[0].SubItems[0].Text;
                // Each chained assignment stores the row value both in the grid object and in the
                // matching sCur baseline. An untouched grid therefore produces no entries in
                // Btn_Ok_Click.
                op.DeviceIP = sCurDeviceIpAddress = MyList.SelectedItems[0].SubItems[1].Text;
                this.Text = sCurDeviceIpAddress; 
                // Only the exact text "0-Disable" counts as DHCP off; any other text, including an
                // empty cell, counts as on.
                if (MyList.SelectedItems[0].SubItems[2].Text == "0-Disable")
                {
                    bIsDhcp = false;
                }
                else
                {
                    bIsDhcp = true;
                }
                op.DHCP = bIsDhcp;
                op.Serial = sCurSerial = MyList.SelectedItems[0].SubItems[3].Text;
                // Convert.ToInt32 throws FormatException on non-numeric port text, which would end
                // Load here, before the grid is assigned and before the fetch starts.
                op.DevicePort = sCurDevicePort = Convert.ToInt32(MyList.SelectedItems[0].SubItems[4].Text);
                op.FirmWare = MyList.SelectedItems[0].SubItems[5].Text;
                op.SubNetMask = sCurSubnet = MyList.SelectedItems[0].SubItems[6].Text;
                op.GateWay = sCurGateWay = MyList.SelectedItems[0].SubItems[7].Text;
                op.ServerIP = sCurServerIpAddress = MyList.SelectedItems[0].SubItems[8].Text;
                op.ServerPort = sCurServerPort = Convert.ToInt32(MyList.SelectedItems[0].SubItems[9].Text);
                op.Description = sCurDescription = MyList.SelectedItems[0].SubItems[10].Text;
                op.UnitType = MyList.SelectedItems[0].SubItems[11].Text;
                op.Name = sCurDeviceName = MyList.SelectedItems[0].SubItems[12].Text;
                propgrd.SelectedObject = op;
                // A fresh snapshot with null strings, so nothing is compared against device values
                // until FillImportantParams fills it.
                MyDeviceSetting = new DeviceSetting();
                // The order command, IP, unit type, MAC matches the unpacking in SendReceiveUDB.
                // The unit type travels with the request so that FillImportantParams can decide
                // whether to enable the display controls.
                string[] item = { "G", sCurDeviceIpAddress, op.UnitType, op.Mac };
                // The blocking send and receive run on their own thread, so the form stays
                // responsive for up to the five-second receive timeout.
                Thread thrReceive = new Thread(new ParameterizedThreadStart(SendReceiveUDB));
                thrReceive.Start(item);
            }
            else
            {
                // Save and Load cast the grid object to AppSettings, so they are disabled here,
                // where the grid holds SetGetALLSettings.
                btn_Save.Enabled = false;
                Btn_load.Enabled = false;
                this.Text = "";
                // The shared values shown come from the first selected row only; Btn_Ok_Click
                // compares every row against the grid one by one.
                SetGetALLSettings op = new SetGetALLSettings();
                if (MyList.SelectedItems[0].SubItems[2].Text == "0-Disable")
                {
                    bIsDhcp = false;
                }
                else
                {
                    bIsDhcp = true;
                }
                op.DHCP = bIsDhcp;
                op.DevicePort = sCurDevicePort = Convert.ToInt32(MyList.SelectedItems[0].SubItems[4].Text);
                op.SubNetMask = sCurSubnet = MyList.SelectedItems[0].SubItems[6].Text;
                op.GateWay = sCurGateWay = MyList.SelectedItems[0].SubItems[7].Text;
                op.ServerIP = sCurServerIpAddress = MyList.SelectedItems[0].SubItems[8].Text;
                op.ServerPort = sCurServerPort = Convert.ToInt32(MyList.SelectedItems[0].SubItems[9].Text);
                propgrd.SelectedObject = op;
                // The "G" fetch goes to the first row only. The device-level controls, and the
                // snapshot reused for every device on OK, therefore reflect that one device.
                string[] item = { "G", MyList.SelectedItems[0].SubItems[1].Text, MyList.SelectedItems[0].SubItems[11].Text, MyList.SelectedItems[0].SubItems[0].Text };
                Thread thrReceive = new Thread(new ParameterizedThreadStart(SendReceiveUDB));
                thrReceive.Start(item);
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything; the edits exist only in the controls and the grid
            // object.
            Close();
        }

        /// <summary>
        /// Sends one ASCII datagram to port 65535 of the given address and does not wait for a
        /// reply. A malformed address makes IPAddress.Parse throw. That, and any send failure, is
        /// reported in a message box, and the client is closed on both paths.
        /// </summary>
        public static void SetCommands(String sIPAddr, String sCmd)
        {
            UdpClient sndClient = new UdpClient();
            try
            {
                IPEndPoint DestinationEndPoint = new IPEndPoint(IPAddress.Parse(sIPAddr), 65535);
                // ASCII encoding gives one byte per character, so a trailing "\0" added by a
                // caller reaches the device as a zero byte; characters outside ASCII are sent as
                // '?'.
                Byte[] sndbuf = System.Text.Encoding.ASCII.GetBytes(sCmd);
                sndClient.Send(sndbuf, sndbuf.Length, DestinationEndPoint);
                sndClient.Close();
            }
            catch (Exception ex)
            {
                sndClient.Close();
                MessageBox.Show("Set Command :" + ex.Message, "Exption", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the same kind of datagram to the address in the BroadcastAddress app setting.
        /// Btn_Ok_Click uses it after an address change, next to the unicast send to the old
        /// address.
        /// </summary>
        private void SetCommandByBrodCast(String sIPAddr, String sCmd)
        {
            UdpClient sndClient = new UdpClient();
            try
            {
                // If the BroadcastAddress key is missing, AppSettings returns null and
                // IPAddress.Parse throws; the catch turns that into a message box.
                IPEndPoint DestinationEndPoint = new IPEndPoint(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["BroadcastAddress"]), 65535);
                Byte[] sndbuf = System.Text.Encoding.ASCII.GetBytes(sCmd);
                sndClient.Send(sndbuf, sndbuf.Length, DestinationEndPoint);
                sndClient.Close();
            }
            catch (Exception ex)
            {
                sndClient.Close();
                MessageBox.Show("Set Command :" + ex.Message, "Exption", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Worker-thread routine: sends one command to one device, waits for a single reply, and
        /// hands that reply to the UI thread. The argument must be a four-element string array of
        /// command, IP, unit type and MAC. Every failure is swallowed, including a timeout, a bad
        /// address, or an exception raised by the handler called through Invoke. A silent device
        /// therefore leaves the controls as they were.
        /// </summary>
        void SendReceiveUDB(object obj)
        {
            UdpClient sndClient = new UdpClient();
            try
            {
                String[] arr = (String[])obj;
                String sCmd = arr[0];
                String sIPDestAddress = arr[1];
                String sUnitType = arr[2];
                String sMacAdd = arr[3];
                // If no datagram arrives within 5000 ms, Receive throws a SocketException, which
                // the empty catch absorbs.
                sndClient.Client.ReceiveTimeout = 5000;
                IPEndPoint DestinationEndPoint = new IPEndPoint(IPAddress.Parse(sIPDestAddress), 65535);
                Byte[] sndbuf = System.Text.Encoding.ASCII.GetBytes(sCmd);
                sndClient.Send(sndbuf, sndbuf.Length, DestinationEndPoint);
                // Receive takes the first datagram that reaches the client's local port, from any
                // sender, and overwrites DestinationEndPoint with that sender's endpoint.
                Byte[] rcvbuf = sndClient.Receive(ref DestinationEndPoint);
                string rcvStr = System.Text.Encoding.ASCII.GetString(rcvbuf);
                // Commands other than "*D" and "G" are sent, but their reply is dropped.
                if (sCmd == "*D")
                {
                    // Invoke blocks this thread until the UI thread has run the handler, and
                    // rethrows here any exception the handler raises.
                    Invoke(new GuidThreadCallBack1(FillTextBoxDebug), rcvStr, sIPDestAddress, sMacAdd);
                }
                else if (sCmd == "G")
                {
                    Invoke(new GuidThreadCallBack2(FillImportantParams), rcvStr, sIPDestAddress, sUnitType);
                }
            }
            catch
            {
            }
            finally
            {
                sndClient.Close();
            }
        }

        /// <summary>
        /// Two delegate types with the same three-string signature, one for each UI handler; both
        /// are used with Invoke and BeginInvoke.
        /// </summary>
        private delegate void GuidThreadCallBack1(string obj1, string obj2, string obj3);
        private delegate void GuidThreadCallBack2(string obj1, string obj2, string obj3);

        /// <summary>
        /// Parses a "G" reply into the controls and into MyDeviceSetting, so the next
        /// SetImportantParams sends only what the user changes afterwards. Called off the UI
        /// thread, it reposts itself with BeginInvoke and returns. When reached through Invoke from
        /// SendReceiveUDB, it is already on the UI thread.
        /// </summary>
        void FillImportantParams(string sText, string sDstIpAddr, string sUnitType)
        {
            if (this.InvokeRequired)
            {
                var d = new GuidThreadCallBack2(FillImportantParams);
                object[] arr = { sText, sDstIpAddr, sUnitType };
                this.BeginInvoke(d, arr);
            }
            else
            {
                // Parts are read by fixed position, 0 through 23, so the reply needs at least 24
                // slash-separated parts. With fewer, an IndexOutOfRangeException stops the parsing
                // part way: earlier fields stay filled and later ones keep their previous state.
                String[] arr = sText.Split('/');
                // The first character of the reply is stripped from the first value; a first part
                // of "x15" gives "15". Each chained assignment sets the snapshot first and then
                // the text box. The TextChanged validator therefore runs with the snapshot already
                // holding the device value. If the validator replaces non-numeric text with its
                // default, box and snapshot then differ, and that default is sent on OK.
                this.txt_horinonDisp.Text = MyDeviceSetting.HorinonDisp = arr[0].Substring(1);
                this.txt_vernonDisp.Text = MyDeviceSetting.VernonDisp = arr[1];
                this.txt_HSPWidth.Text = MyDeviceSetting.HSPWidth = arr[2];
                this.txt_HSPStart.Text = MyDeviceSetting.HSPStart = arr[3];
                this.txt_VSPWidth.Text = MyDeviceSetting.VSPWidth = arr[4];
                this.txt_VSPStart.Text = MyDeviceSetting.VSPStart = arr[5];
                this.txt_ScreenSave.Text = MyDeviceSetting.ScreenSave = arr[6];
                // A flag counts as on only when its part is exactly "1"; "0", an empty part or any
                // other text selects Off.
                if (arr[7] == "1")
                {
                    this.RadOn_SwapColor.Checked = true;
                    MyDeviceSetting.SwapColor = true;
                }
                else
                {
                    this.RadOFF_SwapColor.Checked = true;
                    MyDeviceSetting.SwapColor = false;
                }
                if (arr[8] == "1")
                {
                    this.RadOn_Rotation.Checked = true;
                    MyDeviceSetting.Rotation = true;
                }
                else
                {
                    this.RadOFF_Rotation.Checked = true;
                    MyDeviceSetting.Rotation = false;
                }
                if (arr[9] == "1")
                {
                    this.RadOn_DisplayEnable.Checked = true;
                    MyDeviceSetting.DisplayEnable = true;
                }
                else
                {
                    this.RadOFF_DisplayEnable.Checked = true;
                    MyDeviceSetting.DisplayEnable = false;
                }
                if (arr[10] == "1")
                {
                    this.RadOn_SwapTouch.Checked = true;
                    MyDeviceSetting.SwapTouch = true;
                }
                else
                {
                    this.RadOFF_SwapTouch.Checked = true;
                    MyDeviceSetting.SwapTouch = false;
                }
                if (arr[11] == "1")
                {
                    this.RadOn_RFID.Checked = true;
                    MyDeviceSetting.Rfid = true;
                }
                else
                {
                    this.RadOff_Rfid.Checked = true;
                    MyDeviceSetting.Rfid = false;
                }
                // The reported unit type controls the display fields: "LIT" disables them, "HEB"
                // or "ENG" enables them, and any other type leaves them disabled as Load set them.
                // ToUpper makes the match ignore case.
                if (sUnitType.ToUpper() == "LIT")
                {
                    TurnOnOffParams(false);
                }
                else if (sUnitType.ToUpper() == "HEB" || sUnitType.ToUpper() == "ENG")
                {
                    TurnOnOffParams(true);
                }

                // The debug, password, 802.1x and later fields are loaded for every unit type,
                // whatever happened to the display fields.
                if (arr[12] == "1")
                {
                    this.radOn_Debug.Checked = true;
                    MyDeviceSetting.Debug = true;
                }
                else
                {
                    this.radOff_Debug.Checked = true;
                    MyDeviceSetting.Debug = false;
                }

                // Setting this text runs txtPass_Device_TextChanged, which likewise accepts only
                // empty text or a positive whole number.
                this.txtPass_Device.Text = MyDeviceSetting.DevicePass = arr[13];
                if (arr[14] == "1")
                {
                    // Checking either 802.1x radio fires its CheckedChanged handler, which enables
                    // or disables the user and password boxes to match.
                    this.radOn_802x.Checked = true;
                    MyDeviceSetting.b802x = true;
                }
                else
                {
                    this.radOff_802x.Checked = true;
                    MyDeviceSetting.b802x = false;
                }
                // The credentials are shown as received; the password box masks them with '*'.
                this.txtUser_802x.Text = MyDeviceSetting.txtUser_802x = arr[15];
                this.txtPass_802x.Text = MyDeviceSetting.txtPass_802x = arr[16];

                MyDeviceSetting.nCLKTime = arr[17];
                // numClk keeps the designer's default range of 0 to 100. A reply outside that
                // range, or non-numeric text, throws here, and the parts from index 18 onward are
                // not loaded.
                this.numClk.Value = Convert.ToInt32(arr[17]);

                if (arr[18] == "1")
                {
                    this.RadOn_Accept.Checked = true;
                    MyDeviceSetting.Accept = true;
                }
                else
                {
                    this.RadOFF_Accept.Checked = true;
                    MyDeviceSetting.Accept = false;
                }

                if (arr[19] == "1")
                {
                    this.RadOn_CopyRest.Checked = true;
                    MyDeviceSetting.CopyRest = true;
                }
                else
                {
                    this.RadOff_CopyRest.Checked = true;
                    MyDeviceSetting.CopyRest = false;
                }

                if (arr[20] == "1")
                {
                    this.RadON_wiegand.Checked = true;
                    MyDeviceSetting.ReverseWiegand = true;
                }
                else
                {
                    this.RadOFF_wiegand.Checked = true;
                    MyDeviceSetting.ReverseWiegand = false;
                }

                if (arr[21] == "1")
                {
                    this.RadOn_Hide.Checked = true;
                    MyDeviceSetting.HideNumbers = true;
                }
                else
                {
                    this.RadOff_Hide.Checked = true;
                    MyDeviceSetting.HideNumbers = false;
                }

                if (arr[22] == "1")
                {
                    this.RadOn_OverLoad.Checked = true;
                    MyDeviceSetting.OverLoad = true;
                }
                else
                {
                    this.RadOff_OverLoad.Checked = true;
                    MyDeviceSetting.OverLoad = false;
                }

                // The last part, index 23; like the other text fields, it passes through its
                // TextChanged validator.
                this.txt_UdpRetry.Text = MyDeviceSetting.UDPRetry = arr[23];
            }
        }

        /// <summary>
        /// Enables or disables, together, the seven display text boxes and the four display radio
        /// pairs on the Display tab. Nothing else is touched, so the Advanced and Debug controls
        /// stay editable for every unit type.
        /// </summary>
        void TurnOnOffParams(bool bSataus)
        {
            txt_horinonDisp.Enabled = bSataus;
            txt_vernonDisp.Enabled = bSataus;
            txt_HSPWidth.Enabled = bSataus;
            txt_HSPStart.Enabled = bSataus;
            txt_VSPWidth.Enabled = bSataus;
            txt_VSPStart.Enabled = bSataus;
            txt_ScreenSave.Enabled = bSataus;
            RadOn_SwapColor.Enabled = bSataus;
            RadOFF_SwapColor.Enabled = bSataus;
            RadOn_Rotation.Enabled = bSataus;
            RadOFF_Rotation.Enabled = bSataus;
            RadOn_DisplayEnable.Enabled = bSataus;
            RadOFF_DisplayEnable.Enabled = bSataus;
            RadOn_SwapTouch.Enabled = bSataus;
            RadOFF_SwapTouch.Enabled = bSataus;
        }

        /// <summary>
        /// Appends three lines per reply to the debug list: the MAC, the IP address and the raw
        /// reply text. With several devices, the blocks appear in the order replies arrive, not in
        /// selection order. Called off the UI thread, it reposts itself with BeginInvoke.
        /// </summary>
        void FillTextBoxDebug(string sText, string sDstIpAddr, string szMACAdd)
        {
            if (this.InvokeRequired)
            {
                var d = new GuidThreadCallBack1(FillTextBoxDebug);
                object[] arr = { sText, sDstIpAddr, szMACAdd };
                this.BeginInvoke(d, arr);
            }
            else
            {
                Lst_Debug.Items.Add("MAC =" + szMACAdd);
                Lst_Debug.Items.Add("IPAddress =" + sDstIpAddr);
                Lst_Debug.Items.Add(sText);
            }
        }

        /// <summary>
        /// Applies the edits. In single-row mode it diffs the grid against the sCur baselines and
        /// lets SetImportantParams send the device-level changes. It then sends the network
        /// entries, and finally handles an address change with its own command. In multi-row mode
        /// it repeats the network diff and the device-level send for each selected row. The form
        /// closes afterwards because of the button's DialogResult, not because of anything in this
        /// method.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            if (MyList.SelectedItems.Count == 1)
            {
                // The cast holds because Load places an AppSettings in the grid only when exactly
                // one row is selected.
                AppSettings op = (AppSettings)propgrd.SelectedObject;
                string sNewParams = "";
                string sNewParams2 = "";
                // Each changed value adds CODEvalue, with '/' before every entry after the first.
                // For example, changing the device port from 7001 to 7002 and the server port to
                // 7005 builds "PN7002/PR7005".
                if (sCurDevicePort != op.DevicePort)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/PN" + op.DevicePort;
                    }
                    else
                    {
                        sNewParams += "PN" + op.DevicePort;
                    }
                }
                if (sCurServerPort != op.ServerPort)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/PR" + op.ServerPort;
                    }
                    else
                    {
                        sNewParams += "PR" + op.ServerPort;
                    }
                }

                if (sCurServerIpAddress != op.ServerIP)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/PS" + op.ServerIP;
                    }
                    else
                    {
                        sNewParams += "PS" + op.ServerIP;
                    }
                }

                if (sCurGateWay != op.GateWay)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/GW" + op.GateWay;
                    }
                    else
                    {
                        sNewParams += "GW" + op.GateWay;
                    }
                }

                if (sCurSubnet != op.SubNetMask)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/NM" + op.SubNetMask;
                    }
                    else
                    {
                        sNewParams += "NM" + op.SubNetMask;
                    }
                }

                // The name and description entries exist only in this single-row path.
                if (sCurDeviceName != op.Name)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/SN" + op.Name;
                    }
                    else
                    {
                        sNewParams += "SN" + op.Name;
                    }
                }

                // DHCP is sent as DH1 or DH0, and only when the grid value differs from the row's
                // state.
                if (bIsDhcp != op.DHCP)
                {
                    int iTmp = 0;
                    if (op.DHCP)
                    {
                        iTmp = 1;
                    }
                    else
                    {
                        iTmp = 0;
                    }
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/DH" + iTmp;
                    }
                    else
                    {
                        sNewParams += "DH" + iTmp;
                    }
                }
                if (sCurDescription != op.Description)
                {
                    if (sNewParams.Length > 0)
                    {
                        sNewParams += "/DN" + op.Description;
                    }
                    else
                    {
                        sNewParams += "DN" + op.Description;
                    }
                }
                // Device-level changes go out first, in their own datagram, after the user
                // confirms. Declining that prompt skips only that datagram, not the network
                // entries below.
                SetImportantParams();
                if (sNewParams.Length > 0)
                {
                    // Example frame: "*SPN7002/PR7005" plus a zero byte. It is sent to the old
                    // address still held in sCurDeviceIpAddress.
                    sNewParams = "*S" + sNewParams + "\0";
                    SetCommands(sCurDeviceIpAddress, sNewParams);
                }
                // An address change is sent separately, after the other frames, and only when the
                // grid's DeviceIP differs from the list value.
                if (sCurDeviceIpAddress != op.DeviceIP)
                {
                    // The 500 ms pause separates the frames above from the address command.
                    Thread.Sleep(500);
                    // The command format depends on the firmware text. Text containing "1.40.14"
                    // sends "*SIP" plus the new address, with no terminator. Any other "1.40."
                    // version sends "*A", the MAC with ':' replaced by '.', '/', the new address
                    // and a zero byte. Anything else uses the same layout with the MAC unchanged.
                    // The narrower test must come first, because "1.40." also matches it. Each
                    // form is sent to the old address and also by broadcast.
                    if (op.FirmWare.Contains("1.40.14") & sCurDeviceIpAddress != op.DeviceIP)
                    {
                        sNewParams2 = "*SIP" + op.DeviceIP;
                        SetCommands(sCurDeviceIpAddress, sNewParams2);
                        SetCommandByBrodCast(sCurDeviceIpAddress, sNewParams2);
                    }
                    else if (op.FirmWare.Contains("1.40.") & sCurDeviceIpAddress != op.DeviceIP)
                    {
                        sNewParams2 = sNewParams2 + "*A" + op.Mac.Replace(':', '.') + "/" + op.DeviceIP + "\0";
                        SetCommands(sCurDeviceIpAddress, sNewParams2);
                        SetCommandByBrodCast(sCurDeviceIpAddress, sNewParams2);
                    }
                    else
                    {
                        sNewParams2 = sNewParams2 + "*A" + op.Mac + "/" + op.DeviceIP + "\0";
                        SetCommands(sCurDeviceIpAddress, sNewParams2);
                        SetCommandByBrodCast(sCurDeviceIpAddress, sNewParams2);
                    }
                    // When the main form's device tab at index 1 is selected, the old and new
                    // addresses are passed to its UpdateAddressBook.
                    if (Program.MainFrm.tab_Devices.SelectedIndex == 1)
                    {
                        Program.MainFrm.UpdateAddressBook(sCurDeviceIpAddress, op.DeviceIP);
                    }
                }
            }
            else
            {
                // Here the grid holds SetGetALLSettings, so only the network values shared by all
                // rows are diffed; no name, description or address is sent in this mode.
                SetGetALLSettings op = (SetGetALLSettings)propgrd.SelectedObject;
                string sNewParams = "";
                // Every device is compared with the values read from the first one.
                DeviceSetting LoadedSetting = MyDeviceSetting;
                // Rows whose ImageIndex is 0 are skipped entirely and receive no command.
                for (int i = 0; i < MyList.SelectedItems.Count; i++)
                {
                    sNewParams = "";
                    if (MyList.SelectedItems[i].ImageIndex != 0)
                    {
                        // The baselines are overwritten with this row's own values, so each device
                        // receives only the entries that differ for it. A row that already matches
                        // the grid gets no network frame.
                        sCurDeviceIpAddress = MyList.SelectedItems[i].SubItems[1].Text;
                        if (MyList.SelectedItems[i].SubItems[2].Text == "0-Disable")
                        {
                            bIsDhcp = false;
                        }
                        else
                        {
                            bIsDhcp = true;
                        }
                        sCurDevicePort = Convert.ToInt32(MyList.SelectedItems[i].SubItems[4].Text);
                        sCurSubnet = MyList.SelectedItems[i].SubItems[6].Text;
                        sCurGateWay = MyList.SelectedItems[i].SubItems[7].Text;
                        sCurServerIpAddress = MyList.SelectedItems[i].SubItems[8].Text;
                        sCurServerPort = Convert.ToInt32(MyList.SelectedItems[i].SubItems[9].Text);
                        if (sCurDevicePort != op.DevicePort)
                        {
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/PN" + op.DevicePort;
                            }
                            else
                            {
                                sNewParams += "PN" + op.DevicePort;
                            }
                        }
                        if (sCurServerPort != op.ServerPort)
                        {
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/PR" + op.ServerPort;
                            }
                            else
                            {
                                sNewParams += "PR" + op.ServerPort;
                            }
                        }

                        if (sCurServerIpAddress != op.ServerIP)
                        {
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/PS" + op.ServerIP;
                            }
                            else
                            {
                                sNewParams += "PS" + op.ServerIP;
                            }
                        }

                        if (sCurGateWay != op.GateWay)
                        {
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/GW" + op.GateWay;
                            }
                            else
                            {
                                sNewParams += "GW" + op.GateWay;
                            }
                        }

                        if (sCurSubnet != op.SubNetMask)
                        {
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/NM" + op.SubNetMask;
                            }
                            else
                            {
                                sNewParams += "NM" + op.SubNetMask;
                            }
                        }
                        if (bIsDhcp != op.DHCP)
                        {
                            int iTmp = 0;
                            if (op.DHCP)
                            {
                                iTmp = 1;
                            }
                            else
                            {
                                iTmp = 0;
                            }
                            if (sNewParams.Length > 0)
                            {
                                sNewParams += "/DH" + iTmp;
                            }
                            else
                            {
                                sNewParams += "DH" + iTmp;
                            }
                        }
                        // Restoring the struct copy makes SetImportantParams compare the controls
                        // with the same first-device snapshot on every pass. Without it, the
                        // updates made while sending to the first device would suppress the
                        // entries for the remaining ones. The confirmation prompt appears once for
                        // each device with changes.
                        MyDeviceSetting = LoadedSetting;
                        SetImportantParams();
                        if (sNewParams.Length > 0)
                        {
                            sNewParams = "*S" + sNewParams + "\0";
                            SetCommands(sCurDeviceIpAddress, sNewParams);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks edits to the four address properties with Program.IsValidIP and writes back the
        /// sCur baseline when the check fails. The selected object is handled as dynamic because it
        /// may be either grid type, and both share these property names except DeviceIP. DeviceIP
        /// exists only in the single-row grid, so that branch runs only there. Ports, name and
        /// other properties are not checked here.
        /// </summary>
        private void propgrd_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {

            if (e.ChangedItem.Label == "ServerIP" || e.ChangedItem.Label == "DeviceIP" || e.ChangedItem.Label == "SubNetMask" || e.ChangedItem.Label == "GateWay")
            {
                PropertyGrid prop = (PropertyGrid)s;
                dynamic op = prop.SelectedObject;
                // ChangedItem.Value is the new value, which the object already holds when this
                // event fires, so a rejection must assign the old value back.
                bool flag = Program.IsValidIP(e.ChangedItem.Value.ToString());
                if (flag == false)
                {
                    MessageBox.Show(e.ChangedItem.Label + " is not a valid Address");
                    if (e.ChangedItem.Label == "ServerIP")
                    {
                        op.ServerIP = sCurServerIpAddress;
                    }
                    else if (e.ChangedItem.Label == "DeviceIP")
                    {
                        op.DeviceIP = sCurDeviceIpAddress;
                    }
                    else if (e.ChangedItem.Label == "SubNetMask")
                    {
                        op.SubNetMask = sCurSubnet;
                    }
                    else if (e.ChangedItem.Label == "GateWay")
                    {
                        op.GateWay = sCurGateWay;
                    }
                }
                else if (e.ChangedItem.Label == "DeviceIP")
                {
                    // A valid manually typed address switches DHCP off. Reassigning SelectedObject
                    // makes the grid read the object again, so the cleared flag becomes visible.
                    if (op.DHCP)
                    {
                        op.DHCP = false;
                        propgrd.SelectedObject = op;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list and starts one "*D" fetch thread per selected row, with an empty unit
        /// type. The threads start 500 ms apart, and the UI waits during each pause. Replies are
        /// added through FillTextBoxDebug as they arrive.
        /// </summary>
        private void Btn_Debug_Click(object sender, EventArgs e)
        {
            Lst_Debug.Items.Clear();
            for (int i = 0; i < MyList.SelectedItems.Count; i++)
            {
                String[] item = new String[4];
                item[0] = "*D";
                item[1] = MyList.SelectedItems[i].SubItems[1].Text;
                item[2] = "";
                item[3] = MyList.SelectedItems[i].SubItems[0].Text;
                Thread thrReceive = new Thread(new ParameterizedThreadStart(SendReceiveUDB));
                thrReceive.Start(item);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sends "*SER" to every selected row, including rows with ImageIndex 0, pausing 500 ms
        /// between devices.
        /// </summary>
        private void btn_LastError_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyList.SelectedItems.Count; i++)
            {
                SetCommands(MyList.SelectedItems[i].SubItems[1].Text, "*SER");
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Sends "*R" to every selected row back to back, waits one second, then runs the OK
        /// handler. That handler sends any pending edits and closes a modally shown form.
        /// </summary>
        private void Btn_Restart_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyList.SelectedItems.Count; i++)
            {
                SetCommands(MyList.SelectedItems[i].SubItems[1].Text, "*R");
            }
            Thread.Sleep(1000);
            Btn_Ok.PerformClick();
        }

        /// <summary>
        /// Sends "*SBZ2" only to rows whose ImageIndex is not 0, 500 ms apart.
        /// </summary>
        private void btn_Beep_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyList.SelectedItems.Count; i++)
            {
                if (MyList.SelectedItems[i].ImageIndex != 0)
                {
                    SetCommands(MyList.SelectedItems[i].SubItems[1].Text, "*SBZ2");
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Writes the current grid and control values to an INI file under the section "General".
        /// It is enabled only in single-row mode, where the grid holds AppSettings. Booleans are
        /// stored as "1" or "0", and the key names are the ones Btn_load_Click reads back. MAC,
        /// device IP, name and description are not written, so loading a file never changes them.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (SavDeviceDlg.ShowDialog() == DialogResult.OK)
            {
                String filename = SavDeviceDlg.FileName;
                IniFile iniFile = new IniFile(filename);
                AppSettings op = (AppSettings)propgrd.SelectedObject;
                iniFile.IniWriteValue("General", "ServerIP", op.ServerIP);
                iniFile.IniWriteValue("General", "ServerPort", op.ServerPort.ToString());
                iniFile.IniWriteValue("General", "SubnetMask", op.SubNetMask);
                iniFile.IniWriteValue("General", "GateWay", op.GateWay);
                iniFile.IniWriteValue("General", "DevicePort", op.DevicePort.ToString());
                if (op.DHCP)
                {
                    iniFile.IniWriteValue("General", "DHCP", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "DHCP", "0");
                }
                // Radio pairs are saved from the On button alone; Off, or neither button checked,
                // is stored as "0".
                if (radOn_Debug.Checked)
                {
                    iniFile.IniWriteValue("General", "DebugMode", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "DebugMode", "0");
                }
                if (RadOn_RFID.Checked)
                {
                    iniFile.IniWriteValue("General", "RFidBeep", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "RFidBeep", "0");
                }
                if (radOn_802x.Checked)
                {
                    iniFile.IniWriteValue("General", "802XMode", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "802XMode", "0");
                }

                // The 802.1x and device credentials are written to the file exactly as typed.
                iniFile.IniWriteValue("General", "802XUserName", txtUser_802x.Text);
                iniFile.IniWriteValue("General", "802XPassword", txtPass_802x.Text);

                iniFile.IniWriteValue("General", "HorNonDdispPeriod", txt_horinonDisp.Text);
                iniFile.IniWriteValue("General", "VerNonDdispPeriod", txt_vernonDisp.Text);
                iniFile.IniWriteValue("General", "HSPulseWidth", txt_HSPWidth.Text);
                iniFile.IniWriteValue("General", "HSPulseStartPosition", txt_HSPStart.Text);
                iniFile.IniWriteValue("General", "VSPulseWidth", txt_VSPWidth.Text);
                iniFile.IniWriteValue("General", "VSPulseStartPosition", txt_VSPStart.Text);
                iniFile.IniWriteValue("General", "ScreenSave", txt_ScreenSave.Text);

                iniFile.IniWriteValue("General", "DevicePassword", txtPass_Device.Text);
                if (RadOn_Rotation.Checked)
                {
                    iniFile.IniWriteValue("General", "Rotation", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "Rotation", "0");
                }
                if (RadOn_SwapColor.Checked)
                {
                    iniFile.IniWriteValue("General", "SwapColor", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "SwapColor", "0");
                }
                if (RadOn_SwapTouch.Checked)
                {
                    iniFile.IniWriteValue("General", "SwapTouch", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "SwapTouch", "0");
                }

                if (RadOn_DisplayEnable.Checked)
                {
                    iniFile.IniWriteValue("General", "DisplayEnable", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "DisplayEnable", "0");
                }

                // The decimal value is written with ToString, so 5 is stored as "5" and reads back
                // through Convert.ToDecimal.
                iniFile.IniWriteValue("General", "ReceivingCLK", numClk.Value.ToString());

                if (RadOn_Accept.Checked)
                {
                    iniFile.IniWriteValue("General", "AcceptAllServers", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "AcceptAllServers", "0");
                }

                if (RadOn_CopyRest.Checked)
                {
                    iniFile.IniWriteValue("General", "CopyTime", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "CopyTime", "0");
                }

                if (RadON_wiegand.Checked)
                {
                    iniFile.IniWriteValue("General", "ReverseWiegandData", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "ReverseWiegandData", "0");
                }

                if (RadOn_Hide.Checked)
                {
                    iniFile.IniWriteValue("General", "HideNumber", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "HideNumber", "0");
                }

                if (RadOn_OverLoad.Checked)
                {
                    iniFile.IniWriteValue("General", "OverLoadedNetwork", "1");
                }
                else
                {
                    iniFile.IniWriteValue("General", "OverLoadedNetwork", "0");
                }

                iniFile.IniWriteValue("General", "RetrySendUDP", txt_UdpRetry.Text);

                MessageBox.Show("Saved Successfully", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds one "*S" frame from every device-level control that differs from MyDeviceSetting,
        /// updating the snapshot as it goes, so a second call with nothing changed adds nothing.
        /// Text fields whose snapshot is still null, because no reply has filled them, are skipped;
        /// radio pairs are compared with the snapshot booleans. After the user confirms, the frame
        /// goes to sCurDeviceIpAddress and a 100 ms pause follows. On No, the snapshot already
        /// holds the new values, so a later call will not offer them again.
        /// </summary>
        void SetImportantParams()
        {
            string sNewParams = "";
            int nTmp = 0;
            // The first entry is assigned directly; every later one adds '/' only if something is
            // already present. Example: horizontal period changed to 20 and rotation switched on
            // gives "HN20/RR1".
            if (MyDeviceSetting.HorinonDisp != null && txt_horinonDisp.Text != MyDeviceSetting.HorinonDisp)
            {
                MyDeviceSetting.HorinonDisp = txt_horinonDisp.Text;
                sNewParams = "HN" + txt_horinonDisp.Text;
            }
            if (MyDeviceSetting.VernonDisp != null && txt_vernonDisp.Text != MyDeviceSetting.VernonDisp)
            {
                MyDeviceSetting.VernonDisp = txt_vernonDisp.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/VN" + txt_vernonDisp.Text;
                else
                    sNewParams = "VN" + txt_vernonDisp.Text;
            }
            if (MyDeviceSetting.HSPWidth != null && txt_HSPWidth.Text != MyDeviceSetting.HSPWidth)
            {
                MyDeviceSetting.HSPWidth = txt_HSPWidth.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/HW" + txt_HSPWidth.Text;
                else
                    sNewParams = "HW" + txt_HSPWidth.Text;
            }

            if (MyDeviceSetting.HSPStart != null && txt_HSPStart.Text != MyDeviceSetting.HSPStart)
            {
                MyDeviceSetting.HSPStart = txt_HSPStart.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/HS" + txt_HSPStart.Text;
                else
                    sNewParams = "HS" + txt_HSPStart.Text;
            }

            if (MyDeviceSetting.VSPWidth != null && txt_VSPWidth.Text != MyDeviceSetting.VSPWidth)
            {
                MyDeviceSetting.VSPWidth = txt_VSPWidth.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/VW" + txt_VSPWidth.Text;
                else
                    sNewParams = "VW" + txt_VSPWidth.Text;
            }
            if (MyDeviceSetting.VSPStart != null && txt_VSPStart.Text != MyDeviceSetting.VSPStart)
            {
                MyDeviceSetting.VSPStart = txt_VSPStart.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/VS" + txt_VSPStart.Text;
                else
                    sNewParams = "VS" + txt_VSPStart.Text;
            }
            if (MyDeviceSetting.ScreenSave != null && txt_ScreenSave.Text != MyDeviceSetting.ScreenSave)
            {
                MyDeviceSetting.ScreenSave = txt_ScreenSave.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/SS" + txt_ScreenSave.Text;
                else
                    sNewParams = "SS" + txt_ScreenSave.Text;
            }

            // Each radio pair is sent from the On button's state, 1 for on and 0 for off, so
            // rotation appears as RR1 or RR0.
            if (RadOn_Rotation.Checked != MyDeviceSetting.Rotation)
            {
                MyDeviceSetting.Rotation = RadOn_Rotation.Checked;
                if (RadOn_Rotation.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/RR" + nTmp;
                }
                else
                {
                    sNewParams = "RR" + nTmp;
                }
            }

            if (RadOn_SwapColor.Checked != MyDeviceSetting.SwapColor)
            {
                MyDeviceSetting.SwapColor = RadOn_SwapColor.Checked;
                if (RadOn_SwapColor.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/SC" + nTmp;
                }
                else
                {
                    sNewParams = "SC" + nTmp;
                }
            }

            if (RadOn_SwapTouch.Checked != MyDeviceSetting.SwapTouch)
            {
                MyDeviceSetting.SwapTouch = RadOn_SwapTouch.Checked;
                if (RadOn_SwapTouch.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/ST" + nTmp;
                }
                else
                {
                    sNewParams = "ST" + nTmp;
                }
            }
            if (RadOn_DisplayEnable.Checked != MyDeviceSetting.DisplayEnable)
            {
                MyDeviceSetting.DisplayEnable = RadOn_DisplayEnable.Checked;
                if (RadOn_DisplayEnable.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/DE" + nTmp;
                }
                else
                {
                    sNewParams = "DE" + nTmp;
                }
            }

            if (RadOn_RFID.Checked != MyDeviceSetting.Rfid)
            {
                MyDeviceSetting.Rfid = RadOn_RFID.Checked;
                if (RadOn_RFID.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/BZ" + nTmp;
                }
                else
                {
                    sNewParams = "BZ" + nTmp;
                }
            }

            // 802.1x produces a single 1X entry: "1X1:user:password" with trimmed text when
            // enabled, or "1X0" when disabled. If the state did not change but stays on, a changed
            // user name resends the whole entry; failing that, a changed password does. When both
            // changed, only the user snapshot is updated in this call.
            if (radOn_802x.Checked != MyDeviceSetting.b802x)
            {
                MyDeviceSetting.b802x = radOn_802x.Checked;
                if (radOn_802x.Checked)
                {
                    nTmp = 1;
                    if (sNewParams.Length > 0)
                    {
                        sNewParams = sNewParams + "/1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                    }
                    else
                    {
                        sNewParams = "1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                    }
                }
                else
                {
                    nTmp = 0;
                    if (sNewParams.Length > 0)
                    {
                        sNewParams = sNewParams + "/1X" + nTmp;
                    }
                    else
                    {
                        sNewParams = "1X" + nTmp;
                    }
                }
            }
            else if (radOn_802x.Checked == true)
            {
                if (txtUser_802x.Text != MyDeviceSetting.txtUser_802x)
                {
                    MyDeviceSetting.txtUser_802x = txtUser_802x.Text.Trim();
                    if (radOn_802x.Checked)
                    {
                        nTmp = 1;
                        if (sNewParams.Length > 0)
                        {
                            sNewParams = sNewParams + "/1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                        }
                        else
                        {
                            sNewParams = "1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                        }
                    }
                }
                else if (txtPass_802x.Text != MyDeviceSetting.txtPass_802x)
                {
                    MyDeviceSetting.txtPass_802x = txtPass_802x.Text.Trim();
                    if (radOn_802x.Checked)
                    {
                        nTmp = 1;
                        if (sNewParams.Length > 0)
                        {
                            sNewParams = sNewParams + "/1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                        }
                        else
                        {
                            sNewParams = "1X" + nTmp + ":" + txtUser_802x.Text.Trim() + ":" + txtPass_802x.Text.Trim();
                        }
                    }
                }
            }
            // The device password is compared only once a reply has set its snapshot, and is sent
            // as a PW entry.
            if (MyDeviceSetting.DevicePass != null && txtPass_Device.Text != MyDeviceSetting.DevicePass)
            {
                MyDeviceSetting.DevicePass = txtPass_Device.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/PW" + txtPass_Device.Text;
                else
                    sNewParams = "PW" + txtPass_Device.Text;
            }
            if (radOn_Debug.Checked != MyDeviceSetting.Debug)
            {
                MyDeviceSetting.Debug = radOn_Debug.Checked;
                if (radOn_Debug.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/DB" + nTmp;
                }
                else
                {
                    sNewParams = "DB" + nTmp;
                }
            }
            // A clock value of 1 is raised to 2 before comparing, so CN1 is never sent, and the
            // control shows 2 afterwards. A value of 0 is sent as CN0 like any other value.
            if (numClk.Value >= 0)
            {
                if (numClk.Value == 1)
                {
                    numClk.Value = 2;
                }
                if (numClk.Value.ToString() != MyDeviceSetting.nCLKTime)
                {
                    MyDeviceSetting.nCLKTime = numClk.Value.ToString();
                    if (sNewParams.Length > 0)
                    {
                        sNewParams = sNewParams + "/CN" + numClk.Value.ToString();
                    }
                    else
                    {
                        sNewParams = "CN" + numClk.Value.ToString();
                    }
                }
            }

            // The remaining radio pairs follow the same rule: SF for accepting all servers, CT for
            // the copy reset, RW for reverse Wiegand, BN for the overloaded network and RN for
            // hiding numbers.
            if (RadOn_Accept.Checked != MyDeviceSetting.Accept)
            {
                MyDeviceSetting.Accept = RadOn_Accept.Checked;
                if (RadOn_Accept.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/SF" + nTmp;
                }
                else
                {
                    sNewParams = "SF" + nTmp;
                }
            }

            if (RadOn_CopyRest.Checked != MyDeviceSetting.CopyRest)
            {
                MyDeviceSetting.CopyRest = RadOn_CopyRest.Checked;
                if (RadOn_CopyRest.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/CT" + nTmp;
                }
                else
                {
                    sNewParams = "CT" + nTmp;
                }
            }

            if (RadON_wiegand.Checked != MyDeviceSetting.ReverseWiegand)
            {
                MyDeviceSetting.ReverseWiegand = RadON_wiegand.Checked;
                if (RadON_wiegand.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/RW" + nTmp;
                }
                else
                {
                    sNewParams = "RW" + nTmp;
                }
            }

            if (RadOn_OverLoad.Checked != MyDeviceSetting.OverLoad)
            {
                MyDeviceSetting.OverLoad = RadOn_OverLoad.Checked;
                if (RadOn_OverLoad.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/BN" + nTmp;
                }
                else
                {
                    sNewParams = "BN" + nTmp;
                }
            }

            if (RadOn_Hide.Checked != MyDeviceSetting.HideNumbers)
            {
                MyDeviceSetting.HideNumbers = RadOn_Hide.Checked;
                if (RadOn_Hide.Checked)
                {
                    nTmp = 1;
                }
                else
                {
                    nTmp = 0;
                }
                if (sNewParams.Length > 0)
                {
                    sNewParams = sNewParams + "/RN" + nTmp;
                }
                else
                {
                    sNewParams = "RN" + nTmp;
                }
            }

            // The retry count is sent as RS only after a reply has filled its snapshot.
            if (MyDeviceSetting.UDPRetry != null && txt_UdpRetry.Text != MyDeviceSetting.UDPRetry)
            {
                MyDeviceSetting.UDPRetry = txt_UdpRetry.Text;
                if (sNewParams.Length > 0)
                    sNewParams = sNewParams + "/RS" + txt_UdpRetry.Text;
                else
                    sNewParams = "RS" + txt_UdpRetry.Text;
            }

            // The "*S" prefix and zero terminator are added only when at least one entry exists; a
            // leading '/' is removed first if present. Example: "HN20/RR1" becomes "*SHN20/RR1"
            // plus a zero byte.
            if (sNewParams.Length > 0)
            {
                if (sNewParams.StartsWith("/"))
                    sNewParams = sNewParams.Substring(1);
                sNewParams = "*S" + sNewParams + "\0";
                // Every call that has changes prompts, so the multi-row OK loop asks once for each
                // device.
                if (MessageBox.Show("Are you sure ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetCommands(sCurDeviceIpAddress, sNewParams);
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Sends "*SFD" to every selected row, 500 ms apart, then runs the OK handler, which sends
        /// any pending edits and closes a modally shown form.
        /// </summary>
        private void btn_factoryDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MyList.SelectedItems.Count; i++)
            {
                SetCommands(MyList.SelectedItems[i].SubItems[1].Text, "*SFD");
                Thread.Sleep(500);
            }
            Btn_Ok.PerformClick();
        }

        /// <summary>
        /// Fills the grid and controls from an INI file written by btn_Save_Click, but sends
        /// nothing; the loaded values go out on OK through the usual comparison. The port keys must
        /// hold whole numbers and ReceivingCLK a number within numClk's range, or Convert or the
        /// Value setter throws.
        /// </summary>
        private void Btn_load_Click(object sender, EventArgs e)
        {
            if (OpnDeviceDlg.ShowDialog() == DialogResult.OK)
            {
                String filename = OpnDeviceDlg.FileName;
                IniFile iniFile = new IniFile(filename);
                AppSettings op = (AppSettings)propgrd.SelectedObject;
                op.ServerIP = iniFile.IniReadValue("General", "ServerIP");
                op.ServerPort = Convert.ToInt32(iniFile.IniReadValue("General", "ServerPort"));
                op.SubNetMask = iniFile.IniReadValue("General", "SubnetMask");
                op.GateWay = iniFile.IniReadValue("General", "GateWay");
                op.DevicePort = Convert.ToInt32(iniFile.IniReadValue("General", "DevicePort"));
                if (iniFile.IniReadValue("General", "DHCP") == "1")
                {
                    op.DHCP = true;
                }
                else
                {
                    op.DHCP = false;
                }

                // Reassigning the same object makes the grid display the values just set on it.
                propgrd.SelectedObject = op;

                if (iniFile.IniReadValue("General", "DebugMode") == "1")
                {
                    // A flag counts as on only when the stored value is exactly "1"; anything else
                    // selects Off.
                    radOn_Debug.Checked = true;
                    radOff_Debug.Checked = false;
                }
                else
                {
                    radOn_Debug.Checked = false;
                    radOff_Debug.Checked = true;
                }
                if (iniFile.IniReadValue("General", "RFidBeep") == "1")
                {
                    RadOn_RFID.Checked = true;
                    RadOff_Rfid.Checked = false;
                }
                else
                {
                    RadOn_RFID.Checked = false;
                    RadOff_Rfid.Checked = true;
                }
                if (iniFile.IniReadValue("General", "802XMode") == "1")
                {
                    radOn_802x.Checked = true;
                    radOff_802x.Checked = false;
                }
                else
                {
                    radOn_802x.Checked = false;
                    radOff_802x.Checked = true;
                }

                txtUser_802x.Text = iniFile.IniReadValue("General", "802XUserName");
                txtPass_802x.Text = iniFile.IniReadValue("General", "802XPassword");

                // Each text assignment passes through that box's TextChanged validator, so a
                // non-numeric entry in the file shows an error and is replaced with the box's
                // default.
                txt_horinonDisp.Text = iniFile.IniReadValue("General", "HorNonDdispPeriod");
                txt_vernonDisp.Text = iniFile.IniReadValue("General", "VerNonDdispPeriod");
                txt_HSPWidth.Text = iniFile.IniReadValue("General", "HSPulseWidth");
                txt_HSPStart.Text = iniFile.IniReadValue("General", "HSPulseStartPosition");
                txt_VSPWidth.Text = iniFile.IniReadValue("General", "VSPulseWidth");
                txt_VSPStart.Text = iniFile.IniReadValue("General", "VSPulseStartPosition");
                txt_ScreenSave.Text = iniFile.IniReadValue("General", "ScreenSave");
                txtPass_Device.Text = iniFile.IniReadValue("General", "DevicePassword");
                if (iniFile.IniReadValue("General", "Rotation") == "1")
                {
                    RadOn_Rotation.Checked = true;
                    RadOFF_Rotation.Checked = false;
                }
                else
                {
                    RadOn_Rotation.Checked = false;
                    RadOFF_Rotation.Checked = true;
                }
                if (iniFile.IniReadValue("General", "SwapColor") == "1")
                {
                    RadOn_SwapColor.Checked = true;
                    RadOFF_SwapColor.Checked = false;
                }
                else
                {
                    RadOn_SwapColor.Checked = false;
                    RadOFF_SwapColor.Checked = true;
                }
                if (iniFile.IniReadValue("General", "SwapTouch") == "1")
                {
                    RadOn_SwapTouch.Checked = true;
                    RadOFF_SwapTouch.Checked = false;
                }
                else
                {
                    RadOn_SwapTouch.Checked = false;
                    RadOFF_SwapTouch.Checked = true;
                }
                if (iniFile.IniReadValue("General", "DisplayEnable") == "1")
                {
                    RadOn_DisplayEnable.Checked = true;
                    RadOFF_DisplayEnable.Checked = false;
                }
                else
                {
                    RadOn_DisplayEnable.Checked = false;
                    RadOFF_DisplayEnable.Checked = true;
                }


                numClk.Value = Convert.ToDecimal(iniFile.IniReadValue("General", "ReceivingCLK"));

                if (iniFile.IniReadValue("General", "AcceptAllServers") == "1")
                {
                    RadOn_Accept.Checked = true;
                    RadOFF_Accept.Checked = false;
                }
                else
                {
                    RadOn_Accept.Checked = false;
                    RadOFF_Accept.Checked = true;
                }

                if (iniFile.IniReadValue("General", "CopyTime") == "1")
                {
                    RadOn_CopyRest.Checked = true;
                    RadOff_CopyRest.Checked = false;
                }
                else
                {
                    RadOn_CopyRest.Checked = false;
                    RadOff_CopyRest.Checked = true;
                }

                if (iniFile.IniReadValue("General", "ReverseWiegandData") == "1")
                {
                    RadON_wiegand.Checked = true;
                    RadOFF_wiegand.Checked = false;
                }
                else
                {
                    RadON_wiegand.Checked = false;
                    RadOFF_wiegand.Checked = true;
                }

                if (iniFile.IniReadValue("General", "HideNumber") == "1")
                {
                    RadOn_Hide.Checked = true;
                    RadOff_Hide.Checked = false;
                }
                else
                {
                    RadOn_Hide.Checked = false;
                    RadOff_Hide.Checked = true;
                }

                if (iniFile.IniReadValue("General", "OverLoadedNetwork") == "1")
                {
                    RadOn_OverLoad.Checked = true;
                    RadOff_OverLoad.Checked = false;
                }
                else
                {
                    RadOn_OverLoad.Checked = false;
                    RadOff_OverLoad.Checked = true;
                }

                // The retry count is validated like the other numeric boxes and falls back to its
                // default when rejected.
                txt_UdpRetry.Text = iniFile.IniReadValue("General", "RetrySendUDP");
            }
        }

        /// <summary>
        /// The two 802.1x handlers keep the credential boxes enabled only while On is selected.
        /// Both fire when the selection moves, and they agree on the final state.
        /// </summary>
        private void radOn_802x_CheckedChanged(object sender, EventArgs e)
        {
            if (radOn_802x.Checked == true)
            {
                txtPass_802x.Enabled = true;
                txtUser_802x.Enabled = true;
            }
            else
            {
                txtPass_802x.Enabled = false;
                txtUser_802x.Enabled = false;
            }
        }

        private void radOff_802x_CheckedChanged(object sender, EventArgs e)
        {
            if (radOff_802x.Checked == true)
            {
                txtPass_802x.Enabled = false;
                txtUser_802x.Enabled = false;
            }
            else
            {
                txtPass_802x.Enabled = true;
                txtUser_802x.Enabled = true;
            }
        }

        /// <summary>
        /// Each numeric box resets to its own default when CheckIfEnteredNumber rejects the text.
        /// The reset raises TextChanged again with a valid number, so the loop ends after one
        /// round. Empty text is accepted and left as it is.
        /// </summary>
        private void txt_ScreenSave_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_ScreenSave.Text))
            {
                txt_ScreenSave.Text = "1";
            }
        }

        private void txt_VSPStart_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_VSPStart.Text))
            {
                txt_VSPStart.Text = "2";
            }
        }

        private void txt_VSPWidth_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_VSPWidth.Text))
            {
                txt_VSPWidth.Text = "6";
            }
        }

        private void txt_HSPStart_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_HSPStart.Text))
            {
                txt_HSPStart.Text = "2";
            }
        }

        private void txt_HSPWidth_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_HSPWidth.Text))
            {
                txt_HSPWidth.Text = "41";
            }
        }

        private void txt_vernonDisp_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_vernonDisp.Text))
            {
                txt_vernonDisp.Text = "7";
            }
        }

        private void txt_horinonDisp_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_horinonDisp.Text))
            {
                txt_horinonDisp.Text = "15";
            }
        }

        /// <summary>
        /// Returns true for empty or whitespace-only text and for any whole number of 1 or more.
        /// Zero, negatives, decimals and values beyond the int range show an error box and return
        /// false. Examples: " 12 " passes after trimming; "0" and "1.5" fail.
        /// </summary>
        bool CheckIfEnteredNumber(string sTmpText)
        {
            int nNumText = 0;
            sTmpText = sTmpText.Trim();
            if (sTmpText.Length > 0 && (int.TryParse(sTmpText, out nNumText) == false || nNumText <= 0))
            {
                MessageBox.Show("Invalid input !!! " + Environment.NewLine + "Please Enter a number bigger than 0 ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The device password box uses the same positive-number rule and falls back to a fixed
        /// numeric default.
        /// </summary>
        private void txtPass_Device_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txtPass_Device.Text.Trim()))
            {
                txtPass_Device.Text = "1234";
            }
        }

        private void RadOn_OverLoad_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When rejected, the retry count falls back to 4; the designer preloads the box with 6.
        /// </summary>
        private void txt_UdpRetry_TextChanged(object sender, EventArgs e)
        {
            if (!CheckIfEnteredNumber(txt_UdpRetry.Text))
            {
                txt_UdpRetry.Text = "4";
            }
        }
    }
}
