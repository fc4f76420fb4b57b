/*
 * Finds network devices and shows them in two list views, one filled by a UDP broadcast and one by
 * probing each address stored in the address book file; it also uploads firmware to a selected
 * device. Each list pass runs on a background thread that GetAThrd points to. Replies are handed
 * to the UI thread through Invoke or BeginInvoke, and the Fill methods turn each '/'-separated
 * reply into a row. Before a pass, the addresses already shown are copied aside so the colour pass
 * can mark new devices blue. A firmware upload runs on its own thread while a thread-pool worker
 * drives a modal progress window, and Finished tells the worker when the upload is over.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections;
using Ini;

namespace ObviVo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Written by the upload thread when ReadFile returns and by DoSomeWork on cancel;
        /// DoSomeWork polls it to leave its progress loop and clears it again afterwards.
        /// </summary>
        private bool Finished = false;
        /// <summary>
        /// The broadcast pass's UdpClient, kept here so GetAllDevices and StartWriteAddressBook can
        /// close it; closing it makes the blocked Receive throw, and that ends the discovery
        /// thread.
        /// </summary>
        private UdpClient sock = null;
        /// <summary>
        /// Marshalling signatures used with Invoke/BeginInvoke: two strings for the Fill methods,
        /// one string for adding an address-book placeholder, and no arguments for the colour
        /// passes.
        /// </summary>
        private delegate void GuidThreadCallBack(string obj1, string obj2);
        private delegate void GuidThreadCallBack2(string obj1);
        private delegate void GuidThreadCallBack3(int nIndex);
        private delegate void GuidThreadCallBack4();
        /// <summary>
        /// Command and port handed to the discovery thread: element 0 is the text sent and element
        /// 1 the port, parsed with Convert.ToInt32. Write2AddressBookFromFile reassigns it with the
        /// target address in element 2.
        /// </summary>
        private string[] ParamArr;
        /// <summary>
        /// Boxed ParamArr passed to Thread.Start, because a parameterised thread start takes one
        /// object.
        /// </summary>
        private object objParam;
        /// <summary>
        /// The thread of the current list pass, discovery or address book. Replacing it is how an
        /// address-book pass learns that a newer pass has started.
        /// </summary>
        Thread GetAThrd;
        /// <summary>
        /// The thread that runs UpdateFirmaware; DoSomeWork aborts it on cancel.
        /// </summary>
        Thread UpdateThrd;
        /// <summary>
        /// Target address and .bin path set by the upgrade buttons before the worker starts;
        /// UpdateFirmaware reads them because its thread start takes no arguments.
        /// </summary>
        private string sUpIpAddr = "";
        private string sUpBinFile = "";
        /// <summary>
        /// One comparer per list, so each tab keeps its own sort column and direction.
        /// </summary>
        private ListViewItemComparer _lvwItemComparer;
        private ListViewItemComparer _lvwItemComparer2;
        /// <summary>
        /// Device IPs shown before the current discovery pass started; ChangeForeColorAutoDiscovery
        /// turns any row whose IP is missing here blue.
        /// </summary>
        ArrayList arrAutoIPlist;
        /// <summary>
        /// The same kind of IP snapshot for the address book, read by ChangeForeColorAddressBook.
        /// </summary>
        ArrayList arrIPlist;

        public Form1()
        {
            InitializeComponent();
            // The sorters are assigned after InitializeComponent, because the list views exist
            // only after it runs.
            _lvwItemComparer = new ListViewItemComparer();
            LST_AutoDiscovery.ListViewItemSorter = _lvwItemComparer;
            _lvwItemComparer2 = new ListViewItemComparer();
            LST_AddressBook.ListViewItemSorter = _lvwItemComparer2;
        }
        //================================================================================
        #region Form Events
        private void Form1_Load(object sender, EventArgs e)
        {
            // Discovery sends the text "X" to port 65535; the same values are used for
            // address-book probes.
            ParamArr = new string[3];
            ParamArr[0] = "X";
            ParamArr[1] = "65535";
            objParam = ParamArr;
            // Both snapshot lists start empty, so on the first pass every discovered row is
            // missing from arrAutoIPlist and turns blue.
            arrIPlist = new ArrayList();
            arrAutoIPlist = new ArrayList();

            // Settings stays off until LST_AutoDiscovery_SelectedIndexChanged sees a selected row
            // whose icon is not 0.
            Btn_Settings.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            LBLDesc.Text = "Devices on the local network segment." + Environment.NewLine + "This list is created automatically by NORDEVEL Manager.";
            // The first discovery pass starts at load; it keeps running until its socket is closed
            // by a refresh or by a switch to the address book.
            GetAThrd = new Thread(SendBroadCastAutoDiscovery);
            GetAThrd.Start(objParam);
        }
                
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the whole process, including any list or upload threads still
            // blocked on sockets.
            Environment.Exit(0);
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void autoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to the discovery tab; tab_Devices_SelectedIndexChanged then only updates
            // the description, and GetAllDevices starts the new broadcast pass.
            tab_Devices.SelectedIndex = 0;
            GetAllDevices();

        }
               
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutNORDEVEL ab = new AboutNORDEVEL();
            ab.ShowDialog();
            MemoryManagement.FlushMemory();
        }

        // Show and Start !
        private void Btn_Settings_Click(object sender, EventArgs e)
        {
            Show_properties();
        }
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab 0 is discovery and tab 1 is the address book; each has its own dialog path and
            // guards.
            if (tab_Devices.SelectedIndex == 0)
            {
                Show_properties();
            }
            else
            {
                ShowAddressBookProperties();
            }           
        }

        private void addressBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tab_Devices.SelectedIndex = 1;
        }
        private void tab_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The discovery Settings button is switched off on every tab change, so coming back to
            // tab 0 needs a new selection to enable it again.
            Btn_Settings.Enabled = false;
            if (tab_Devices.SelectedIndex == 1)
            {
                LBLDesc.Text = "Devices from the address book." + Environment.NewLine + "The address book is created manually using Add, Remove buttons.";
                // The address book is reloaded and every entry probed again each time its tab is
                // chosen; returning to tab 0 does not rediscover.
                StartWriteAddressBook();
            }
            else if (tab_Devices.SelectedIndex == 0)
            {
                LBLDesc.Text = "Devices on the local network segment." + Environment.NewLine + "This list is created automatically by NORDEVEL Manager.";
            }
        }
        private void StartWriteAddressBook()
        {
            // Closing the discovery socket makes its thread's Receive throw, and that ends the
            // broadcast pass before the address book is rebuilt.
            if (sock != null)
            {
                sock.Close();
            }
            if (GetAThrd != null)
            {
                GetAThrd = null;
            }
            // The current IPs are copied before the list is cleared, so the colour pass can tell
            // which addresses are new in this reload.
            arrIPlist.Clear();
            for (int i = 0; i < LST_AddressBook.Items.Count; i++)
            {
                arrIPlist.Add(LST_AddressBook.Items[i].SubItems[1].Text);
            }
            LST_AddressBook.Items.Clear();
            // The file is read and every entry probed on a background thread, because each probe
            // blocks on a receive timeout.
            GetAThrd = new Thread(Write2AddressBookFromFile);
            GetAThrd.Start();
        }
        #endregion
        
        //================================================================================
        #region Get Devices Data
        // Auto Discovery
        private void SendBroadCastAutoDiscovery1(Object obj)
        {
            try
            {
                string[] ParamArr = (string[])obj;
                string strSend = ParamArr[0];
                int nPort = Convert.ToInt32(ParamArr[1]);
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Broadcast, nPort);
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 200);
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                byte[] sendbuf = Encoding.ASCII.GetBytes(strSend);
                sock.SendTo(sendbuf, sendbuf.Length, SocketFlags.None, remoteEndPoint);
                Thread.Sleep(100);
                sock.SendTo(sendbuf, sendbuf.Length, SocketFlags.None, remoteEndPoint);

                IPEndPoint recvIpEndPoint = new IPEndPoint(IPAddress.Any, nPort);
                EndPoint remote = recvIpEndPoint;
                sendbuf = new byte[1024];
                int recv;
                string strDstIpAddr = "";
                try
                {
                    while (true)
                    {
                        recv = sock.ReceiveFrom(sendbuf, ref remote);
                        strDstIpAddr = remoteEndPoint.Address.ToString();
                        string strReturn = Encoding.ASCII.GetString(sendbuf, 0, recv);
                        GuidThreadCallBack fillList = new GuidThreadCallBack(FillAutoDiscoveryList);
                        object[] args = { strReturn, strDstIpAddr };
                        Invoke(fillList, args);
                    }
                }
                catch(Exception e)
                {
                    sock.Close();
                    Console.WriteLine(e.Message);
                }
             }
            catch(Exception e1)
            {
                MessageBox.Show(e1.Message, "Exption", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends the command to the configured broadcast address and then receives replies with no
        /// timeout, so the loop ends only when another call closes this.sock and Receive throws
        /// into the empty catch.
        /// </summary>
        private void SendBroadCastAutoDiscovery(Object obj)
        {
            try
            {
                string[] ParamArr = (string[])obj;
                string strSend = ParamArr[0];
                int nPort = Convert.ToInt32(ParamArr[1]);
                // The client is stored in the field as well as the local, so a later refresh can
                // close exactly this pass's socket.
                UdpClient sock = this.sock = new UdpClient();
                // The broadcast address comes from the BroadcastAddress app setting; if it is
                // missing or unparsable, IPAddress.Parse throws and the pass ends silently.
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["BroadcastAddress"]), nPort);
                Byte[] sendbuf = Encoding.ASCII.GetBytes(strSend);
                // The request is sent three times, 100 ms apart, so a device may answer more than
                // once; FillAutoDiscoveryList matches rows by MAC and updates the row instead of
                // adding a duplicate.
                sock.Send(sendbuf, sendbuf.Length, endPoint);
                Thread.Sleep(100);
                sock.Send(sendbuf, sendbuf.Length, endPoint);
                Thread.Sleep(100);
                sock.Send(sendbuf, sendbuf.Length, endPoint);
                while (true)
                {
                    // Receive overwrites endPoint with the sender of each datagram, and that
                    // sender address is what the Device IP column shows.
                    Byte[] ret = sock.Receive(ref endPoint);

                    string strDstIpAddr = endPoint.Address.ToString();
                    string strReturn = Encoding.ASCII.GetString(ret);
                    // Invoke waits for the UI thread to add or update the row before the next
                    // reply is read; once Refresh has closed this pass's socket, it adds none. The
                    // colour pass then runs after every reply.
                    Invoke(new MethodInvoker(delegate { if (sock.Client != null) FillAutoDiscoveryList(strReturn, strDstIpAddr); }));
                    Invoke(new GuidThreadCallBack4(ChangeForeColorAutoDiscovery));
                }
            }
            catch {}
        }
        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            GetAllDevices();
        }
        
        /// <summary>
        /// Restarts discovery: it stops the running pass, records the shown IPs for colouring,
        /// clears the list and starts a new broadcast thread with objParam.
        /// </summary>
        private void GetAllDevices()
        {
            if (sock != null) sock.Close();
            // Dropping the reference does not stop a discovery thread; the socket close above does.
            // An address book pass stops at its next entry.
            if (GetAThrd != null) GetAThrd = null;
            // Snapshot taken before Items.Clear; ChangeForeColorAutoDiscovery compares the new
            // rows against it.
            arrAutoIPlist.Clear();
            for (int i = 0; i < LST_AutoDiscovery.Items.Count; i++)
            {
                arrAutoIPlist.Add(LST_AutoDiscovery.Items[i].SubItems[1].Text);
            }
            LST_AutoDiscovery.Items.Clear();
            MemoryManagement.FlushMemory();
            // objParam may have been reassigned by an address-book pass, but elements 0 and 1 hold
            // the same command and port either way.
            GetAThrd = new Thread(SendBroadCastAutoDiscovery);
            GetAThrd.Start(objParam);
        }
        #endregion
        

        // ---------------------------
        #region Process Data
        private void FillAutoDiscoveryList(string sReturnData, string sDstIpAddr)
        {
            // Parses one reply and adds or updates its row, matched by MAC. Replies are
            // '/'-separated. Field 0 is the MAC with its first character dropped, 1 is the device
            // port, 2 the DHCP flag, 4 the serial and 5 the description. With 11 or more fields,
            // fields 6 to 12 fill the remaining columns and the row gets icon 1. Shorter replies
            // get a fixed unit type and icon 0, which the settings handlers refuse.
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without waiting; the discovery
                // thread calls this through Invoke, so it normally runs on the UI thread already.
                GuidThreadCallBack fillList = new GuidThreadCallBack(FillAutoDiscoveryList);
                object[] args = { sReturnData, sDstIpAddr };
                BeginInvoke(fillList, args);
                return;
            }

            string[] strReturnData = sReturnData.Split('/');
            bool bFoundMac = false;
            int nImageView = 0;
            string strMac = "";
            string strDhcp = "";
            string strServerIp = "";
            string strSubNet = "";
            string strDevicePort = "";
            string strGateway = "";
            string strSerial = "";
            string strDeviceName = "";
            string strServerPort = "";
            string strComment = "";
            string strUnitType = "";
            string strFirmWareInfo = "";
            try
            {
                // Each field is read inside one try; a reply with too few fields throws at the
                // first missing index, and the fields already read are kept.
                strMac = strReturnData[0].Substring(1);
                strDevicePort = strReturnData[1];
                strDhcp = strReturnData[2];
                // "I" becomes "1-Enable" and "M" becomes "0-Disable"; any other text is shown as
                // it came.
                if (strDhcp.Contains("I"))
                {
                    strDhcp = "1-Enable";
                }
                else if (strDhcp.Contains("M"))
                {
                    strDhcp = "0-Disable";
                }
                if (strReturnData[4].Length > 0)
                {
                    strSerial = strReturnData[4];
                }
                if (strReturnData[5].Length > 0)
                {
                    strComment = strReturnData[5];
                }                
            }
            catch { }
            try
            {
                // With exactly 11 fields, reading index 11 throws into the empty catch after the
                // firmware through server-port values are set, so the row keeps icon 1 with an
                // empty type and name.
                if (strReturnData.Length >= 11)
                {
                    nImageView = 1;
                    strFirmWareInfo = strReturnData[6];
                    strSubNet = strReturnData[7];
                    strGateway      = strReturnData[8];
                    strServerIp      = strReturnData[9];
                    strServerPort     = strReturnData[10];
                    strUnitType     = strReturnData[11];
                    strDeviceName         = strReturnData[12];
                }
                else
                {
                    // Short replies are labelled with this fixed type and keep icon 0, which marks
                    // rows that the settings and upgrade handlers refuse.
                    strUnitType = "Tibbo";
                }
            }
            catch { }
            // update the row if the device is already in the list
            for (int nRow = 0; nRow < LST_AutoDiscovery.Items.Count; nRow++)
            {
                // Matching is by MAC in column 0, so a repeated reply updates the row's text but
                // keeps its original icon.
                if (LST_AutoDiscovery.Items[nRow].SubItems[0].Text == strMac)
                {
                    LST_AutoDiscovery.Items[nRow].SubItems[0].Text = strMac;
                    LST_AutoDiscovery.Items[nRow].SubItems[1].Text = sDstIpAddr;
                    LST_AutoDiscovery.Items[nRow].SubItems[2].Text = strDhcp;
                    LST_AutoDiscovery.Items[nRow].SubItems[3].Text = strSerial;
                    LST_AutoDiscovery.Items[nRow].SubItems[4].Text = strDevicePort;
                    LST_AutoDiscovery.Items[nRow].SubItems[5].Text = strFirmWareInfo;
                    LST_AutoDiscovery.Items[nRow].SubItems[6].Text = strSubNet;
                    LST_AutoDiscovery.Items[nRow].SubItems[7].Text = strGateway;//GateWay
                    LST_AutoDiscovery.Items[nRow].SubItems[8].Text = strServerIp;
                    LST_AutoDiscovery.Items[nRow].SubItems[9].Text = strServerPort;
                    LST_AutoDiscovery.Items[nRow].SubItems[10].Text = strComment;//Desc
                    LST_AutoDiscovery.Items[nRow].SubItems[11].Text = strUnitType;
                    LST_AutoDiscovery.Items[nRow].SubItems[12].Text = strDeviceName;
                    bFoundMac = true;
                    break;
                }
            }
            // if not found in the list so add it
            if (!bFoundMac)
            {
                // A new row shows the MAC in column 0 and icon nImageView, then adds the twelve
                // subitems in the designer's column order from Device IP to Name.
                ListViewItem item = new ListViewItem(strMac, nImageView);
                item.SubItems.Add(sDstIpAddr);
                item.SubItems.Add(strDhcp);
                item.SubItems.Add(strSerial);
                item.SubItems.Add(strDevicePort);
                item.SubItems.Add(strFirmWareInfo);
                item.SubItems.Add(strSubNet);
                item.SubItems.Add(strGateway);//GateWay
                item.SubItems.Add(strServerIp);
                item.SubItems.Add(strServerPort);
                item.SubItems.Add(strComment);//Desc
                item.SubItems.Add(strUnitType);
                item.SubItems.Add(strDeviceName);
                LST_AutoDiscovery.Items.Add(item);
            }
            // The count is refreshed after every reply, whether it added a row or updated one.
            lblNumberOfDevices.Text = "Total =  " + LST_AutoDiscovery.Items.Count;
        }
        //----------------------------------------
        private void FillAddressBookList(string sReturnData, string sDstIpAddr)
        {
            // Parses a reply the same way as FillAutoDiscoveryList, but matches rows by the
            // address that was probed, so it fills the placeholder row that AddIPToAddressBook
            // added for that address.
            if (InvokeRequired)
            {
                GuidThreadCallBack fillList = new GuidThreadCallBack(FillAddressBookList);
                object[] args = { sReturnData, sDstIpAddr };
                BeginInvoke(fillList, args);
                return;
            }

            string[] strReturnData = sReturnData.Split('/');
            bool bFoundIP = false;
            int  nImageView = 0;
            string strMac = "";
            string strDhcp = "";
            string strServerIp = "";
            string strSubNet = "";
            string strDevicePort = "";
            string strGateway = "";
            string strSerial = "";
            string strDeviceName = "";
            string strServerPort = "";
            string strComment = "";
            string strUnitType = "";
            string strFirmWareInfo = "";
            try
            {
                strMac = strReturnData[0].Substring(1);
                strDevicePort = strReturnData[1];
                strDhcp = strReturnData[2];
                if (strDhcp.Contains("I"))
                {
                    strDhcp = "1-Enable";
                }
                else if (strDhcp.Contains("M"))
                {
                    strDhcp = "0-Disable";
                }
                if (strReturnData[4].Length > 0)
                {
                    strSerial = strReturnData[4];
                }
                if (strReturnData[5].Length > 0)
                {
                    strComment = strReturnData[5];
                }                
            }
            catch { }
            try
            {
                if (strReturnData.Length >= 11)
                {
                    nImageView = 1;
                    strFirmWareInfo = strReturnData[6];
                    strSubNet = strReturnData[7];
                    strGateway      = strReturnData[8];
                    strServerIp      = strReturnData[9];
                    strServerPort     = strReturnData[10];
                    strUnitType     = strReturnData[11];
                    strDeviceName         = strReturnData[12];
                }
                else
                {
                    strUnitType = "Tibbo";
                }
            }
            catch { }

            // update the row if the address is already in the list
            for (int nRow = 0; nRow < LST_AddressBook.Items.Count; nRow++)
            {
                // Column 1 holds the address from the book file, which SendBroadCastAddressBook
                // passes as sDstIpAddr.
                if (LST_AddressBook.Items[nRow].SubItems[1].Text == sDstIpAddr)
                {
                    // Unlike the discovery list, the icon is replaced here, so a placeholder's
                    // warning icon 2 becomes 0 or 1 once the device answers.
                    LST_AddressBook.Items[nRow].ImageIndex = nImageView;
                    LST_AddressBook.Items[nRow].SubItems[0].Text = strMac;
                    LST_AddressBook.Items[nRow].SubItems[1].Text = sDstIpAddr;
                    LST_AddressBook.Items[nRow].SubItems[2].Text = strDhcp;
                    LST_AddressBook.Items[nRow].SubItems[3].Text = strSerial; 
                    LST_AddressBook.Items[nRow].SubItems[4].Text = strDevicePort;
                    LST_AddressBook.Items[nRow].SubItems[5].Text = strFirmWareInfo;
                    LST_AddressBook.Items[nRow].SubItems[6].Text = strSubNet;
                    LST_AddressBook.Items[nRow].SubItems[7].Text = strGateway;//GateWay
                    LST_AddressBook.Items[nRow].SubItems[8].Text = strServerIp;
                    LST_AddressBook.Items[nRow].SubItems[9].Text = strServerPort;
                    LST_AddressBook.Items[nRow].SubItems[10].Text = strComment;//Desc
                    LST_AddressBook.Items[nRow].SubItems[11].Text = strUnitType;
                    LST_AddressBook.Items[nRow].SubItems[12].Text = strDeviceName;
                    bFoundIP = true;
                    break;
                }
            }

            // if not found in the list so add it
            if (!bFoundIP)
            {
                // A new row is added only when a reply arrives for an address that has no row, for
                // example after the list was cleared by a newer pass.
                ListViewItem item = new ListViewItem(strMac, nImageView);
                item.SubItems.Add(sDstIpAddr);
                item.SubItems.Add(strDhcp);
                item.SubItems.Add(strSerial);
                item.SubItems.Add(strDevicePort);
                item.SubItems.Add(strFirmWareInfo);
                item.SubItems.Add(strSubNet);
                item.SubItems.Add(strGateway);//GateWay
                item.SubItems.Add(strServerIp);
                item.SubItems.Add(strServerPort);
                item.SubItems.Add(strComment);//Desc
                item.SubItems.Add(strUnitType);
                item.SubItems.Add(strDeviceName);
                LST_AddressBook.Items.Add(item);
            }
        }
        #endregion

        //================================================================================
        #region Handle Devices
        // Set the parameters (IP/Coments ...)
        private void Show_properties()
        {
            if (LST_AutoDiscovery.SelectedItems.Count > 0)
            {
                // Icon 0 rows are refused; discovery rows are never given icon 2, so icon 1 is the
                // only case that reaches the dialog.
                if (LST_AutoDiscovery.SelectedItems[0].ImageIndex == 0)
                {
                    MessageBox.Show("Can't change commands for tibbo ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (LST_AutoDiscovery.SelectedItems.Count > 0)
                {

                    // FrmParams receives the whole list view and works on its selection itself.
                    FrmParams frmParams = new FrmParams(LST_AutoDiscovery);
                    DialogResult dRes = frmParams.ShowDialog();
                    if (dRes == DialogResult.OK)
                    {
                        // On OK the list is rediscovered, so the row shows the values the device
                        // reports after the change.
                        GetAllDevices();
                    }
                    MemoryManagement.FlushMemory();
                }
            }
        }
        #endregion
        
        // Change the device color if it's new
        //================================================================================
        #region Auxiliary Functions
        private void ChangeForeColorAutoDiscovery()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new GuidThreadCallBack4(ChangeForeColorAutoDiscovery));
                return;
            }
            
            // Compares every row's IP with the snapshot and marks rows not found there; rows that
            // were already shown keep their colour.
            for (int nRow = 0; nRow < LST_AutoDiscovery.Items.Count; nRow++)
            {
                bool bFoundIP = false;
                for (int nIndex = 0; nIndex < arrAutoIPlist.Count; nIndex++)
                {
                    if (LST_AutoDiscovery.Items[nRow].SubItems[1].Text == arrAutoIPlist[nIndex].ToString())
                    {
                        bFoundIP = true;
                        break;
                    }
                }
                // if not found in the list so change its color
                if (!bFoundIP)
                {
                    LST_AutoDiscovery.Items[nRow].ForeColor = Color.Blue;
                }
            }
        }
        //----------------------------
        private void ChangeForeColorAddressBook()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new GuidThreadCallBack4(ChangeForeColorAddressBook));
                return;
            }
            
            for (int nRow = 0; nRow < LST_AddressBook.Items.Count; nRow++)
            {                
                bool bFoundIP = false;
                for (int nIndex = 0; nIndex < arrIPlist.Count; nIndex++)
                {
                    if (LST_AddressBook.Items[nRow].SubItems[1].Text == arrIPlist[nIndex].ToString())
                    {
                        bFoundIP = true;
                        break;
                    }
                }
                // if not found in the list so change its color
                if (!bFoundIP)
                {
                    LST_AddressBook.Items[nRow].ForeColor = Color.Blue;
                }
            }
            // Re-enables the Refresh button that BTNAddress_Refresh_Click disabled; this runs only
            // when an address-book pass reads its whole file.
            BTNAddress_Refresh.Enabled = true;
        }
        private void refreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu's Refresh follows the selected tab: tab 0 rebroadcasts and any other tab
            // reloads the address book.
            if (tab_Devices.SelectedIndex == 0)
            {
                GetAllDevices();
            }
            else
            {
                StartWriteAddressBook();
            }
        }

        private void LST_AutoDiscovery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Settings is enabled only for a selected row whose icon is not 0; with no selection,
            // or an icon 0 row first, both the button and the menu item are disabled.
            if (LST_AutoDiscovery.SelectedItems.Count > 0)
            {
                if (LST_AutoDiscovery.SelectedItems[0].ImageIndex == 0)
                {
                    Btn_Settings.Enabled = false;
                    settingsToolStripMenuItem.Enabled = false;
                }
                else
                {
                    Btn_Settings.Enabled = true;
                    settingsToolStripMenuItem.Enabled = true;
                }
            }
            else
            {
                Btn_Settings.Enabled = false;
                settingsToolStripMenuItem.Enabled = false;
            }
        }
        #endregion
        
        private void LST_AutoDiscovery_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column flips the direction; a different column becomes the
            // sort column and starts ascending.
            if (e.Column == _lvwItemComparer.SortColumn)
            {
                if (_lvwItemComparer.Order == SortOrder.Ascending)
                    _lvwItemComparer.Order = SortOrder.Descending;
                else
                    _lvwItemComparer.Order = SortOrder.Ascending;
            }
            else
            {
                _lvwItemComparer.SortColumn = e.Column;
                _lvwItemComparer.Order = SortOrder.Ascending;
            }
            LST_AutoDiscovery.Sort();
        }

        // Save output file 
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Both export paths hand the list view and the save dialog to Program.ExportToCSV.
            Program.ExportToCSV(LST_AutoDiscovery, SavExportFile);
        }
        // Save output file
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The File > Export menu item exports whichever list the selected tab shows.
            if (tab_Devices.SelectedIndex == 0)
            {
                Program.ExportToCSV(LST_AutoDiscovery, SavExportFile);
            }
            else
            {
                Program.ExportToCSV(LST_AddressBook, SavExportFile);
            }  
        }
        private void Btn_Address_Export_Click(object sender, EventArgs e)
        {
            Program.ExportToCSV(LST_AddressBook, SavExportFile);
        }        

        private void deviceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void LST_AddressBook_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The same toggle as the discovery list, using this list's own comparer, so sorting
            // one tab leaves the other unchanged.
            if (e.Column == _lvwItemComparer2.SortColumn)
            {
                if (_lvwItemComparer2.Order == SortOrder.Ascending)
                    _lvwItemComparer2.Order = SortOrder.Descending;
                else
                    _lvwItemComparer2.Order = SortOrder.Ascending;
            }
            else
            {
                _lvwItemComparer2.SortColumn = e.Column;
                _lvwItemComparer2.Order = SortOrder.Ascending;
            }
            LST_AddressBook.Sort();
        }


        private void BtnAddress_settings_Click(object sender, EventArgs e)
        {
            ShowAddressBookProperties();
        }
        private void ShowAddressBookProperties()
        {
            if (LST_AddressBook.SelectedItems.Count > 0)
            {
                // Icon 0 marks a short reply and icon 2 a placeholder that got no reply; only icon
                // 1 rows reach FrmParams.
                if (LST_AddressBook.SelectedItems[0].ImageIndex == 0)
                {
                    MessageBox.Show("Can't change commands for tibbo ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (LST_AddressBook.SelectedItems[0].ImageIndex == 2)
                {
                    MessageBox.Show("There was no response from this device. make sure it is online. connected to the network. and being accessed correctly.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (LST_AddressBook.SelectedItems.Count > 0)
                {
                    FrmParams frmParams = new FrmParams(LST_AddressBook);
                    DialogResult dRes = frmParams.ShowDialog();
                    if (dRes == DialogResult.OK)
                    {
                        // After an OK change, the book is reloaded and every entry probed again so
                        // the row shows the device's new values.
                        StartWriteAddressBook();
                    }
                    MemoryManagement.FlushMemory();
                }
            }
        }
        
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            AddToAddressBook frmAdd = new AddToAddressBook();
            frmAdd.ShowDialog();
            // The book is reloaded whatever the dialog returns, so a Cancel also causes a full
            // probe pass.
            StartWriteAddressBook();
            MemoryManagement.FlushMemory();
        }

        private void LST_AutoDiscovery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show_properties();
        }

        private void LST_AutoDiscovery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the discovery list opens the same settings path as double-click and the
            // Settings button.
            if ('\r' == e.KeyChar)
            {
                Show_properties();
            }
        }

        private void Btn_Remove_Click(object sender, EventArgs e)
        {
            string strIPAddr = "";
            // Every selected row's address is removed from the file; if several keys hold the same
            // address, RemoveFromAddressBook clears them all.
            for (int nRow = 0; nRow < LST_AddressBook.SelectedItems.Count; nRow++)
            {
                strIPAddr = LST_AddressBook.SelectedItems[nRow].SubItems[1].Text;
                RemoveFromAddressBook(strIPAddr);
            }
            // The reload runs once, after all the removals, so the list is rebuilt from the edited
            // file.
            StartWriteAddressBook();
        }

        private void AddIPToAddressBook(string sCurAddIP)
        {
            if (InvokeRequired)
            {
                GuidThreadCallBack fillList = new GuidThreadCallBack(FillAddressBookList);
                object[] args = { sCurAddIP };
                BeginInvoke(fillList, args);
                return;
            }
            // Placeholder row for an address from the book: an empty column 0, the address in
            // column 1, eleven empty subitems and warning icon 2 until a reply replaces it.
            ListViewItem item = new ListViewItem();
            item.ImageIndex = 2;
            item.SubItems.Add(sCurAddIP);
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("");//Desc
            item.SubItems.Add("");
            item.SubItems.Add("");
            LST_AddressBook.Items.Add(item);
        }

        private void Write2AddressBookFromFile()
        {
            // Reads the Address section of the book file, adds a placeholder row for each
            // non-empty address and probes them one at a time before the colour pass.
            IniFile iniFile = new IniFile(Program.AddressBook);
            string[] sArrValues = iniFile.ReadSection("Address");
            for (int i = 0; i < sArrValues.Length; i++)
            {
                // A newer pass has taken GetAThrd, and this one stops.
                if (GetAThrd != Thread.CurrentThread) return;
                string sCurAddIP = sArrValues[i].Substring(sArrValues[i].IndexOf('=') + 1);
                sCurAddIP = sCurAddIP.Trim();
                // Entries that are blank after Trim are skipped, so they get neither a row nor a
                // probe.
                if (sCurAddIP.Length != 0)
                {
                    GuidThreadCallBack2 addIP = new GuidThreadCallBack2(AddIPToAddressBook);
                    object[] args = { sCurAddIP };
                    // Invoke waits until the placeholder exists, so any reply from the probe below
                    // finds the row by its address.
                    Invoke(addIP, args);

                    // The shared fields are rewritten with the target address as element 2, which
                    // SendBroadCastAddressBook needs; the discovery pass reads only elements 0 and
                    // 1.
                    ParamArr = new string[3];
                    ParamArr[0] = "X";
                    ParamArr[1] = "65535";
                    ParamArr[2] = sCurAddIP;
                    objParam = ParamArr;
                    // The probe runs on this thread and returns only when its receive times out,
                    // so entries are probed one after another.
                    SendBroadCastAddressBook(objParam);
                }
            }
            // Reached only when every entry was handled; a pass stopped by a newer one leaves the
            // colour pass and the button re-enable to that newer pass.
            Invoke(new GuidThreadCallBack4(ChangeForeColorAddressBook));
        }

        private void SendBroadCastAddressBook(Object obj)
        {
            try
            {
                // Get the parameters
                string[] ParamArr = (string[])obj;
                string strSend = ParamArr[0];
                int nPort = Convert.ToInt32(ParamArr[1]);
                string strDistIpAddr = ParamArr[2];
                
                // Unicast to the single address; an unparsable address throws before any socket is
                // made and is only logged, so the row keeps its warning icon.
                IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(strDistIpAddr), nPort);
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // A 100 ms receive timeout ends the loop below once replies stop, so each probe
                // takes at least that long.
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 100);
                byte[] sendbuf = Encoding.ASCII.GetBytes(strSend);
                try
                {
                    // A send failure closes the socket and rethrows to the outer catch, which only
                    // logs it.
                    sock.SendTo(sendbuf, sendbuf.Length, SocketFlags.None, remoteEndPoint);
                }
                catch
                {
                    sock.Close();
                    throw;
                }

                IPEndPoint recvIpEndPoint = new IPEndPoint(IPAddress.Any, nPort);
                EndPoint remote = recvIpEndPoint;

                sendbuf = new byte[1024];
                int recv;
                string strDstIpAddr = "";
                try
                {
                    // Several replies may arrive for one probe; each is handed to
                    // FillAddressBookList before the next receive.
                    while (true)
                    {
                        recv = sock.ReceiveFrom(sendbuf, ref remote);
                        // The key is the probed address, not the reply's source, so the reply
                        // updates the row that was added for this book entry.
                        strDstIpAddr = remoteEndPoint.Address.ToString();
                        string strReturn = Encoding.ASCII.GetString(sendbuf, 0, recv);
                        GuidThreadCallBack fillList = new GuidThreadCallBack(FillAddressBookList);
                        object[] args = { strReturn, strDstIpAddr };
                        Invoke(fillList, args);
                    }
                }
                catch(Exception e)
                {
                    sock.Close();
                    Console.WriteLine(e.Message);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Rewrites every key in the Address section whose value, trimmed, equals sCurIPAddr to
        /// sCurNewIP; the keys stay the same.
        /// </summary>
        public void UpdateAddressBook(string sCurIPAddr, string sCurNewIP)
        {
            IniFile iniFile = new IniFile(Program.AddressBook);
            string[] sArrValues = iniFile.ReadSection("Address");
            for (int i = 0; i < sArrValues.Length; i++)
            {
                string sCurAddIP = sArrValues[i].Substring(sArrValues[i].IndexOf('=') + 1);
                // The key is the text before the first '='; it is passed back so only that entry's
                // value changes.
                string sCurN = sArrValues[i].Substring(0, sArrValues[i].IndexOf('='));

                if (sCurAddIP.Trim() == sCurIPAddr.Trim())
                {
                    iniFile.IniWriteValue("Address", sCurN, sCurNewIP);
                }
            }
        }

        private void RemoveFromAddressBook(string sCurIPAddr)
        {
            try
            {
                IniFile iniFile = new IniFile(Program.AddressBook);
                string[] sArrValues = iniFile.ReadSection("Address");
                for (int i = 0; i < sArrValues.Length; i++)
                {
                    string sCurAddIP = sArrValues[i].Substring(sArrValues[i].IndexOf('=') + 1);
                    string sCurN     = sArrValues[i].Substring(0 , sArrValues[i].IndexOf('='));

                    if (sCurAddIP.Trim() == sCurIPAddr.Trim())
                    {
                        // A null value is written for each matching key; any error while reading
                        // or writing the file is swallowed and the reload still runs.
                        iniFile.IniWriteValue("Address", sCurN, null);
                    }
                }
            }
            catch { }

        }

        private void BTNAddress_Refresh_Click(object sender, EventArgs e)
        {
            // The button stays disabled until ChangeForeColorAddressBook re-enables it at the end
            // of a full pass.
            BTNAddress_Refresh.Enabled = false;
            StartWriteAddressBook();
        }

        private void LST_AddressBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the same guarded settings path as ShowAddressBookProperties.
            if ('\r' == e.KeyChar)
            {
                if (LST_AddressBook.SelectedItems.Count > 0)
                {
                    if (LST_AddressBook.SelectedItems[0].ImageIndex == 0)
                    {
                        MessageBox.Show("Can't change commands for tibbo ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (LST_AddressBook.SelectedItems[0].ImageIndex == 2)
                    {
                        MessageBox.Show("There was no response from this device. make sure it is online. connected to the network. and being accessed correctly.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (LST_AddressBook.SelectedItems.Count > 0)
                    {
                        FrmParams frmParams = new FrmParams(LST_AddressBook);
                        DialogResult dRes = frmParams.ShowDialog();
                        if (dRes == DialogResult.OK)
                        {
                            StartWriteAddressBook();
                        }
                        MemoryManagement.FlushMemory();
                    }
                }
            }
        }

        private void LST_AddressBook_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (LST_AddressBook.SelectedItems.Count > 0)
            {
                if (LST_AddressBook.SelectedItems[0].ImageIndex == 0)
                {
                    MessageBox.Show("Can't change commands for tibbo ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (LST_AddressBook.SelectedItems[0].ImageIndex == 2)
                {
                    MessageBox.Show("There was no response from this device. make sure it is online. connected to the network. and being accessed correctly.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (LST_AddressBook.SelectedItems.Count > 0)
                {
                    FrmParams frmParams = new FrmParams(LST_AddressBook);
                    DialogResult dRes = frmParams.ShowDialog();
                    if (dRes == DialogResult.OK)
                    {
                        StartWriteAddressBook();
                    }
                    MemoryManagement.FlushMemory();
                }
            }
        }

        private void BtnUpgardeAutoDiscovery_Click(object sender, EventArgs e)
        {
            if (LST_AutoDiscovery.SelectedItems.Count > 0)
            {
                // Upgrade is offered only for icon 1 rows, the ones whose reply carried the full
                // field set; other rows ignore the click.
                if (LST_AutoDiscovery.SelectedItems[0].ImageIndex == 1)
                {
                    DialogResult dRes = OpnBinFile.ShowDialog();
                    if (dRes == DialogResult.OK)
                    {
                        string FlName = OpnBinFile.FileName;
                        if (FlName.Length > 0)
                        {
                            if (MessageBox.Show("Are you sure ? ", "Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The target is the Device IP column of the first selected row,
                                // stored in the field for UpdateFirmaware.
                                sUpIpAddr = LST_AutoDiscovery.SelectedItems[0].SubItems[1].Text;
                                sUpBinFile = FlName;
                                MWA.Progress.ProgressWindow progressWindow = new MWA.Progress.ProgressWindow();
                                progressWindow.Text = "Updated";
                                // The worker runs on the thread pool while ShowDialog blocks the
                                // UI thread until the worker calls End.
                                ThreadPool.QueueUserWorkItem(new WaitCallback(DoSomeWork), progressWindow);
                                progressWindow.ShowDialog();
                                MemoryManagement.FlushMemory();
                            }
                        }
                    }
                }
            }
        }
        private void UpdateFirmaware()
        {
            // Runs on UpdateThrd. Finished is cleared first and then set from ReadFile when the
            // upload returns, which lets DoSomeWork leave its loop.
            Finished = false;
            Finished = ReadFile(sUpBinFile, sUpIpAddr);
        }
        private void DoSomeWork(object status)
        {
            MWA.Progress.IProgressCallback progress = status as MWA.Progress.IProgressCallback;
            try
            {
                int index = 0;
                // The range is 0 to 100; the loop below steps once per about 200 ms and holds at
                // 99 until the upload finishes.
                progress.Begin(0, 100);
                // The upload starts once Begin has waited for the window, so a message box that
                // it shows opens above the window and can be answered.
                UpdateThrd = new Thread(UpdateFirmaware);
                UpdateThrd.Start();
                do
                {
                    // Example: an upload that takes 5 s moves the bar to about 25 before the jump
                    // to 100; one that takes longer than about 20 s sits at 99.
                    if (index >= 100)
                        index = 99;
                    progress.StepTo(index++);
                    // On cancel, the upload thread is aborted, the device session is cancelled
                    // with "*Q0" and Finished is set so the loop ends. The check runs twice per
                    // step, so a cancel is seen within about 100 ms.
                    if (progress.IsAborting)
                    {
                        UpdateThrd.Abort();
                        SendUDPToUpgrade(sUpIpAddr, "*Q0", null);
                        Finished = true;
                    }
                    Thread.Sleep(100);
                    if (progress.IsAborting)
                    {
                        UpdateThrd.Abort();
                        SendUDPToUpgrade(sUpIpAddr, "*Q0", null);
                        Finished = true;
                    }
                    Thread.Sleep(100);
                }
                while (!Finished);
                // Cleared so the next upload starts with the loop condition false.
                Finished = false;
                if (index < 100)
                    index = 100;
                progress.StepTo(index);
                // The full bar stays for 2 s before End closes the window.
                Thread.Sleep(2000);
            }
            catch (ThreadAbortException)
            { }
            catch (ThreadInterruptedException)
            { }
            finally
            {
                // End always runs, also after a ThreadAbortException, so the modal window closes
                // and the UI thread continues.
                if (progress != null)
                    progress.End();
            }
        }

        private void BTNUpgradeAddressbook_Click(object sender, EventArgs e)
        {
            if (LST_AddressBook.SelectedItems.Count > 0)
            {
                if (LST_AddressBook.SelectedItems[0].ImageIndex == 1)
                {
                    DialogResult dRes = OpnBinFile.ShowDialog();
                    if (dRes == DialogResult.OK)
                    {
                        string FlName = OpnBinFile.FileName;
                        if (FlName.Length > 0)
                        {
                            if (MessageBox.Show("Are you sure ? ", "Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                sUpIpAddr = LST_AddressBook.SelectedItems[0].SubItems[1].Text;
                                sUpBinFile = FlName;
                                MWA.Progress.ProgressWindow progressWindow = new MWA.Progress.ProgressWindow();
                                progressWindow.Text = "Updated";
                                ThreadPool.QueueUserWorkItem(new WaitCallback(DoSomeWork), progressWindow);
                                progressWindow.ShowDialog();
                                MemoryManagement.FlushMemory();
                            }
                        }
                    }
                }
            }
        }
        public bool ReadFile(string sFileName, string sCurIpAddress)
        {
            // Every path returns true, including errors and an abort. DoSomeWork leaves its
            // progress loop only once this result sets Finished.
            try
            {

                System.IO.FileInfo fi = new System.IO.FileInfo(sFileName);
                if (!fi.Exists)
                    throw new System.IO.IOException(sFileName + " does not exists");

                // The whole file is opened as a stream, which PrepareUpgrade checks for size and
                // then reads in blocks.
                using (System.IO.Stream stream = System.IO.File.OpenRead(sFileName))
                {
                    if (stream is MemoryStream)
                    {
                        stream.Close();
                        fi.Refresh();
                        return true;
                    }
                    PrepareUpgrade(stream, sCurIpAddress);
                    
                    stream.Close();
                }
                fi.Refresh();
                
            }
            catch (ThreadAbortException ex)
            {
                Console.WriteLine(ex.Message);
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown from the upload thread and still return true, so the progress
                // loop ends.
                MessageBox.Show("Exception [ReadFile]: " + ex.ToString(), "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return true;
            }
            MemoryManagement.FlushMemory();
            return true;
        }
        
        /// <summary>
        /// Checks that the file is a whole number of 1024-byte blocks plus a 4-byte trailer, sends
        /// the block count with the trailer as "*Q&lt;count&gt;/", and starts the block upload when
        /// the device answers "A".
        /// </summary>
        private void PrepareUpgrade(Stream stream, string sCurIPAddr)
        {
            try
            {
                int nsequence = 0;
                string strUpgrade = "*Q";
                string strReturn = "";

                // Example: a 10244-byte file gives (10244 - 4) / 1024 = 10 blocks; for any size
                // that passes the check below the remainder is 0, so the increment never applies.
                nsequence = (int)((stream.Length - 4) / 1024);

                if ((stream.Length - 4) % 1024 > 0)
                {
                    nsequence++;
                }
                // Sizes other than a multiple of 1024 plus 4 are refused; a 10000-byte file leaves
                // 784 and is rejected before anything is sent.
                if ((stream.Length % 1024) != 4)
                {
                    MessageBox.Show("Cann't update Unsigned Bin File", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                byte[] fileData = new byte[4];
                // The trailer is the last 4 bytes of the file and goes with the start request, not
                // as a block.
                stream.Position = stream.Length - 4;
                stream.Read(fileData, 0, 4);

                strUpgrade = "*Q" + nsequence + "/";
                strReturn = SendUDPToUpgrade(sCurIPAddr, strUpgrade, fileData);
                // "A" starts the upload, "E" means the device is not ready, "E0" is
                // SendUDPToUpgrade's timeout result, and any other reply ends without a message.
                switch(strReturn)
                {
                    case "A":
                        GetBytes(stream, sCurIPAddr, nsequence);
                         break;
                    case "E":
                        MessageBox.Show("Error: " + sCurIPAddr + " Not ready to upgrade", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    case "E0":
                        MessageBox.Show("Error: " + sCurIPAddr + " No response from device", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    default:
                        break;
                }
            }
            catch (ThreadAbortException exp)
            {
                Console.WriteLine(exp.Message);
            }
            catch (Exception e)
            {
                MessageBox.Show("Exception [PrepareUpgrade]: " + e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sends the file from offset 0 in 1024-byte blocks as "*U" plus a 3-digit sequence and a
        /// 2-digit checksum, retrying each block, and finalises with "*N" when every block was
        /// acknowledged.
        /// </summary>
        public void GetBytes(Stream stream, string sCurIPAddr, int nSequence)
        {
            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    stream.Position = 0;
                    string strSend = "";
                    string strReturn = "";
                    int nseq = 0;
                    int len = 1;
                    byte[] buffer = new byte[1024];
                    Array.Clear(buffer, 0, buffer.Length);
                    while (len > 0)
                    {
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            // The buffer is filled with 0xFF before each read, so a read shorter
                            // than 1024 leaves the tail padded with 0xFF, and the checksum and
                            // packet cover all 1024 bytes.
                            buffer[i] = 0xFF;
                        }
                        len = stream.Read(buffer, 0, 1024);
                        if (len > 0)
                        {
                            // A 4-byte read is the trailer already sent with the "*Q" request, so
                            // it is not uploaded as a block.
                            if (len == 4)
                            {
                                Console.WriteLine();
                            }
                            else
                            {
                                // The sequence is zero-padded to 3 digits: 7 becomes "007", 42
                                // becomes "042", and 123 stays "123".
                                string strSeq = "";
                                if (nseq >= 0 && nseq <= 9)
                                {
                                    strSeq = "00" + nseq.ToString();
                                }
                                else if (nseq > 9 && nseq < 100)
                                {
                                    strSeq = "0" + nseq;
                                }
                                else
                                {
                                    strSeq = nseq.ToString();
                                }
                                memStream.Write(buffer, 0, len);
                                string strCode = GetCheckSum(buffer, buffer.Length);
                                // Example: block 7 with checksum 20 is sent as "*U00720" followed
                                // by the 1024 data bytes.
                                strSend = "*U" + strSeq + strCode;
                                bool isOk = false;
                                    int nTryCount = 0;
                                do
                                {
                                    nTryCount++;
                                    isOk = false;
                                    // A receive timeout comes back as "E0", so its first letter
                                    // "E" makes this a retry.
                                    strReturn = SendUDPToUpgrade(sCurIPAddr, strSend, buffer);
                                    string code = strReturn.Substring(0, 1);
                                    switch (code)
                                    {
                                        // The continue jumps to the loop condition; isOk is true,
                                        // so the block is done and the try count and the 1 s pause
                                        // are skipped.
                                        case "A":
                                            nseq++;
                                            isOk = true;
                                            continue;
                                        // "E" and "C" resend the same block; "S" counts as
                                        // accepted and advances the sequence like "A".
                                        case "E":
                                            isOk = false;
                                            break;
                                        case "S":
                                            nseq++;
                                            isOk = true;
                                            break;
                                        case "C":
                                            isOk = false;
                                            break;
                                        // "O" and "F" cancel the device session with "*Q0", show a
                                        // message and stop the upload.
                                        case "O":
                                            strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                            MessageBox.Show("Out of range. file has exceeded data FLASH capacity . Upload aborted.", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            return;
                                        case "F":
                                            strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                            MessageBox.Show("There was an error while writing the data into FLASH. Upload aborted.", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            return;
                                        default:
                                            Console.WriteLine();
                                            break;
                                    }
                                    // The count is checked after every reply except "A", so the
                                    // fifth reply that is not "A" cancels the session with "*Q0"
                                    // and stops.
                                    if (nTryCount == 5)
                                    {
                                        strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                        MessageBox.Show("Error in sequence number : " + nseq + ", upgrade aborted", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    // A one-second pause between attempts on the same block.
                                    Thread.Sleep(1000);
                                }
                                while (!isOk);
                            }
                        }
                    }
                    // Finalises only when every block was acknowledged, for example nseq 10 for a
                    // 10-block file; an early return skips this.
                    if (nseq == nSequence)
                    {
                        // "*N" asks the device to finish: "A" means success, and "F", "C", "E" and
                        // "S" each cancel with "*Q0" and report their own failure.
                        strReturn = SendUDPToUpgrade(sCurIPAddr, "*N", null);
                        string code = strReturn.Substring(0, 1);
                        switch (code)
                        {
                            case "A"://!! OK
                                MessageBox.Show("Upgrade Firmware Completed Successfully !!" + Environment.NewLine + "The device will restart.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                // After the success message, "*R" is sent to the device through
                                // FrmParams.SetCommands.
                                FrmParams.SetCommands(sCurIPAddr, "*R");
                                break;
                            case "F":
                                strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                MessageBox.Show("Upgrade failed. Error while writing flag to flash.", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            case "C":
                                strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                MessageBox.Show("Upgrade failed. CRC Error", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            case "E":
                                strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                MessageBox.Show("Upgrade failed. Missing Blocks", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            case "S":
                                strReturn = SendUDPToUpgrade(sCurIPAddr, "*Q0", null);
                                MessageBox.Show("Upgrade failed. Sequence number error", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (ThreadAbortException exp)
            {
                Console.WriteLine(exp.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception [GetBytes]: " + ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        // if the data that has been sent change then checksum change
        private string GetCheckSum(byte[] byteArray, int nLen)
        {
            // Adds the bytes as unsigned values; 1024 bytes of at most 255 sum to at most 261120,
            // which fits an int.
            int nCheck = 0;
            for (int i = 0; i < nLen; i++)
            {
                nCheck += byteArray[i];
            }
            // Only the last two decimal digits are kept: 1024 bytes of 0xFF sum to 261120, giving
            // 20, and a sum of 7 becomes "07".
            nCheck = nCheck % 100;
            string strCheck = "";
            if (nCheck >= 0 && nCheck <= 9)
            {
                strCheck = "0" + nCheck.ToString();
            }
            else
            {
                strCheck = nCheck.ToString();
            }
            return strCheck;
        }
        // Send the bin data to upgrade ..
        public string SendUDPToUpgrade(string sCurIPAddr, string sCommand, byte[] arr)
        {
            // Each upgrade command opens a new socket to port 65535 on the device and closes it
            // after one reply or a failure.
            IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(sCurIPAddr), 65535);
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            // A 30-second receive timeout; if it expires, the catch below turns it into "E0".
            sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 30000);
            byte[] sendbuf = Encoding.ASCII.GetBytes(sCommand);
            if (arr != null)
            {
                // The ASCII command comes first and the binary payload follows: the 4-byte trailer
                // for "*Q" or the 1024-byte block for "*U".
                sendbuf = concatByteArrays(sendbuf, arr, sendbuf.Length, arr.Length);
            }
            try
            {
                sock.SendTo(sendbuf, sendbuf.Length, SocketFlags.None, ipep);
            }
            catch
            {
                sock.Close();
                throw;
            }
            IPEndPoint recvIpEndPoint = new IPEndPoint(IPAddress.Any, 65535);
            EndPoint remote = recvIpEndPoint;
            int recv = 0;
            sendbuf = new byte[1024];
            try
            {
                // Only the first datagram is read; its ASCII text is the device's reply code.
                recv = sock.ReceiveFrom(sendbuf, ref remote);
                string strReturn = Encoding.ASCII.GetString(sendbuf, 0, recv);
                sock.Close();
                return strReturn;
            }
            catch(Exception e)
            {
                sock.Close();
                Console.WriteLine(e.Message);
                // Any receive error returns "E0", which PrepareUpgrade reports as no response and
                // GetBytes retries as "E".
                return "E0";
            }
        }

        public byte[] concatByteArrays(Byte[] byteArray1, Byte[] byteArray2, int array1Length, int array2Length)
        {
            // Example: lengths 2 and 3 give a 5-byte array with the first array's bytes at 0 and 1
            // and the second's at 2 to 4.
            int arraySize = array1Length + array2Length;
            byte[] concatedArray = new Byte[arraySize];
            int indexCounter = 0;
            for (; indexCounter < array1Length; indexCounter++)
            {
                concatedArray[indexCounter] = byteArray1[indexCounter];
            }
            for (; indexCounter < arraySize; indexCounter++)
            {
                concatedArray[indexCounter] = byteArray2[indexCounter - array1Length];
            }
            return concatedArray;
        }
    }
}
