namespace ObviVo
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accessModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obviVoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tab_Devices = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnUpgardeAutoDiscovery = new System.Windows.Forms.Button();
            this.lblNumberOfDevices = new System.Windows.Forms.Label();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Btn_Settings = new System.Windows.Forms.Button();
            this.LST_AutoDiscovery = new System.Windows.Forms.ListView();
            this.Clm_Mac = new System.Windows.Forms.ColumnHeader();
            this.Clm_DeviceIP = new System.Windows.Forms.ColumnHeader();
            this.Clm_DHCP = new System.Windows.Forms.ColumnHeader();
            this.Clm_Serial = new System.Windows.Forms.ColumnHeader();
            this.Clm_DevicePort = new System.Windows.Forms.ColumnHeader();
            this.Clm_Firmware = new System.Windows.Forms.ColumnHeader();
            this.Clm_SubNet = new System.Windows.Forms.ColumnHeader();
            this.Clm_GateWay = new System.Windows.Forms.ColumnHeader();
            this.Clm_ServerIP = new System.Windows.Forms.ColumnHeader();
            this.Clm_ServerPort = new System.Windows.Forms.ColumnHeader();
            this.Clm_Comment = new System.Windows.Forms.ColumnHeader();
            this.Clm_UnitType = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LST_AddressBook = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BTNUpgradeAddressbook = new System.Windows.Forms.Button();
            this.Btn_Address_Export = new System.Windows.Forms.Button();
            this.BTNAddress_Refresh = new System.Windows.Forms.Button();
            this.BtnAddress_settings = new System.Windows.Forms.Button();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Remove = new System.Windows.Forms.Button();
            this.LBLDesc = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_Exit = new System.Windows.Forms.Button();
            this.SavExportFile = new System.Windows.Forms.SaveFileDialog();
            this.OpnBinFile = new System.Windows.Forms.OpenFileDialog();
            this.MainMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tab_Devices.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.accessModeToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainMenu.Size = new System.Drawing.Size(1099, 24);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.exportToolStripMenuItem.Image = global::ObviVo.Properties.Resources.export__1_;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.exitToolStripMenuItem.Image = global::ObviVo.Properties.Resources.application_exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // accessModeToolStripMenuItem
            // 
            this.accessModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoToolStripMenuItem,
            this.addressBookToolStripMenuItem});
            this.accessModeToolStripMenuItem.Name = "accessModeToolStripMenuItem";
            this.accessModeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this.accessModeToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.accessModeToolStripMenuItem.Text = "&Access mode";
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.autoToolStripMenuItem.Image = global::ObviVo.Properties.Resources.signal_vista;
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            this.autoToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.autoToolStripMenuItem.Text = "Auto-Discovery of local Servers";
            this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // addressBookToolStripMenuItem
            // 
            this.addressBookToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.addressBookToolStripMenuItem.Image = global::ObviVo.Properties.Resources.address_book;
            this.addressBookToolStripMenuItem.Name = "addressBookToolStripMenuItem";
            this.addressBookToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.addressBookToolStripMenuItem.Text = "Address Book";
            this.addressBookToolStripMenuItem.Click += new System.EventHandler(this.addressBookToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshListToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.deviceToolStripMenuItem.Text = "&Device";
            this.deviceToolStripMenuItem.Click += new System.EventHandler(this.deviceToolStripMenuItem_Click);
            // 
            // refreshListToolStripMenuItem
            // 
            this.refreshListToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.refreshListToolStripMenuItem.Image = global::ObviVo.Properties.Resources.refresh;
            this.refreshListToolStripMenuItem.Name = "refreshListToolStripMenuItem";
            this.refreshListToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.refreshListToolStripMenuItem.Text = "Refresh";
            this.refreshListToolStripMenuItem.Click += new System.EventHandler(this.refreshListToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.settingsToolStripMenuItem.Image = global::ObviVo.Properties.Resources.gnome_settings_default_applications;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.obviVoToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // obviVoToolStripMenuItem
            // 
            this.obviVoToolStripMenuItem.Image = global::ObviVo.Properties.Resources.help;
            this.obviVoToolStripMenuItem.Name = "obviVoToolStripMenuItem";
            this.obviVoToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.obviVoToolStripMenuItem.Text = "NORDEVEL Manager Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::ObviVo.Properties.Resources.dialog_information;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.tab_Devices);
            this.splitContainer1.Panel2.Controls.Add(this.LBLDesc);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_Exit);
            this.splitContainer1.Size = new System.Drawing.Size(1099, 453);
            this.splitContainer1.SplitterDistance = 383;
            this.splitContainer1.TabIndex = 1;
            // 
            // tab_Devices
            // 
            this.tab_Devices.Controls.Add(this.tabPage1);
            this.tab_Devices.Controls.Add(this.tabPage2);
            this.tab_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Devices.ImageList = this.imageList1;
            this.tab_Devices.Location = new System.Drawing.Point(0, 0);
            this.tab_Devices.Name = "tab_Devices";
            this.tab_Devices.SelectedIndex = 0;
            this.tab_Devices.Size = new System.Drawing.Size(1095, 379);
            this.tab_Devices.TabIndex = 0;
            this.tab_Devices.SelectedIndexChanged += new System.EventHandler(this.tab_Devices_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1087, 352);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Auto Discovery";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LST_AutoDiscovery, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1081, 346);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnUpgardeAutoDiscovery);
            this.panel1.Controls.Add(this.lblNumberOfDevices);
            this.panel1.Controls.Add(this.Btn_Save);
            this.panel1.Controls.Add(this.Btn_Refresh);
            this.panel1.Controls.Add(this.Btn_Settings);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(990, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(88, 340);
            this.panel1.TabIndex = 4;
            // 
            // BtnUpgardeAutoDiscovery
            // 
            this.BtnUpgardeAutoDiscovery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BtnUpgardeAutoDiscovery.Location = new System.Drawing.Point(4, 91);
            this.BtnUpgardeAutoDiscovery.Name = "BtnUpgardeAutoDiscovery";
            this.BtnUpgardeAutoDiscovery.Size = new System.Drawing.Size(81, 23);
            this.BtnUpgardeAutoDiscovery.TabIndex = 4;
            this.BtnUpgardeAutoDiscovery.Text = "Upgrade Firmware";
            this.BtnUpgardeAutoDiscovery.UseVisualStyleBackColor = true;
            this.BtnUpgardeAutoDiscovery.Click += new System.EventHandler(this.BtnUpgardeAutoDiscovery_Click);
            // 
            // lblNumberOfDevices
            // 
            this.lblNumberOfDevices.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberOfDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumberOfDevices.Location = new System.Drawing.Point(3, 319);
            this.lblNumberOfDevices.Name = "lblNumberOfDevices";
            this.lblNumberOfDevices.Size = new System.Drawing.Size(85, 21);
            this.lblNumberOfDevices.TabIndex = 3;
            this.lblNumberOfDevices.Text = "label1";
            this.lblNumberOfDevices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Save.Location = new System.Drawing.Point(4, 62);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(81, 23);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "Export";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Refresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Refresh.Location = new System.Drawing.Point(3, 4);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(81, 23);
            this.Btn_Refresh.TabIndex = 0;
            this.Btn_Refresh.Text = "Refresh";
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Btn_Settings
            // 
            this.Btn_Settings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Settings.Location = new System.Drawing.Point(3, 33);
            this.Btn_Settings.Name = "Btn_Settings";
            this.Btn_Settings.Size = new System.Drawing.Size(81, 23);
            this.Btn_Settings.TabIndex = 1;
            this.Btn_Settings.Text = "Settings";
            this.Btn_Settings.UseVisualStyleBackColor = true;
            this.Btn_Settings.Click += new System.EventHandler(this.Btn_Settings_Click);
            // 
            // LST_AutoDiscovery
            // 
            this.LST_AutoDiscovery.AllowColumnReorder = true;
            this.LST_AutoDiscovery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Clm_Mac,
            this.Clm_DeviceIP,
            this.Clm_DHCP,
            this.Clm_Serial,
            this.Clm_DevicePort,
            this.Clm_Firmware,
            this.Clm_SubNet,
            this.Clm_GateWay,
            this.Clm_ServerIP,
            this.Clm_ServerPort,
            this.Clm_Comment,
            this.Clm_UnitType,
            this.columnHeader13});
            this.LST_AutoDiscovery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LST_AutoDiscovery.FullRowSelect = true;
            this.LST_AutoDiscovery.GridLines = true;
            this.LST_AutoDiscovery.LargeImageList = this.imageList1;
            this.LST_AutoDiscovery.Location = new System.Drawing.Point(3, 3);
            this.LST_AutoDiscovery.Name = "LST_AutoDiscovery";
            this.LST_AutoDiscovery.Size = new System.Drawing.Size(981, 340);
            this.LST_AutoDiscovery.SmallImageList = this.imageList1;
            this.LST_AutoDiscovery.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LST_AutoDiscovery.TabIndex = 2;
            this.LST_AutoDiscovery.UseCompatibleStateImageBehavior = false;
            this.LST_AutoDiscovery.View = System.Windows.Forms.View.Details;
            this.LST_AutoDiscovery.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LST_AutoDiscovery_MouseDoubleClick);
            this.LST_AutoDiscovery.SelectedIndexChanged += new System.EventHandler(this.LST_AutoDiscovery_SelectedIndexChanged);
            this.LST_AutoDiscovery.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LST_AutoDiscovery_ColumnClick);
            this.LST_AutoDiscovery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LST_AutoDiscovery_KeyPress);
            // 
            // Clm_Mac
            // 
            this.Clm_Mac.Text = "MAC";
            this.Clm_Mac.Width = 120;
            // 
            // Clm_DeviceIP
            // 
            this.Clm_DeviceIP.Text = "Device IP";
            this.Clm_DeviceIP.Width = 86;
            // 
            // Clm_DHCP
            // 
            this.Clm_DHCP.Text = "DHCP";
            // 
            // Clm_Serial
            // 
            this.Clm_Serial.Text = "Serial";
            this.Clm_Serial.Width = 90;
            // 
            // Clm_DevicePort
            // 
            this.Clm_DevicePort.Text = "D-Port";
            this.Clm_DevicePort.Width = 50;
            // 
            // Clm_Firmware
            // 
            this.Clm_Firmware.Text = "Firmware";
            // 
            // Clm_SubNet
            // 
            this.Clm_SubNet.Text = "Subnet Mask";
            this.Clm_SubNet.Width = 86;
            // 
            // Clm_GateWay
            // 
            this.Clm_GateWay.Text = "Gateway";
            this.Clm_GateWay.Width = 90;
            // 
            // Clm_ServerIP
            // 
            this.Clm_ServerIP.Text = "Server IP";
            this.Clm_ServerIP.Width = 84;
            // 
            // Clm_ServerPort
            // 
            this.Clm_ServerPort.Text = "S-Port";
            this.Clm_ServerPort.Width = 50;
            // 
            // Clm_Comment
            // 
            this.Clm_Comment.Text = "Description";
            this.Clm_Comment.Width = 85;
            // 
            // Clm_UnitType
            // 
            this.Clm_UnitType.Text = "Type";
            this.Clm_UnitType.Width = 40;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Name";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "network_wireless.ico");
            this.imageList1.Images.SetKeyName(1, "signal-Vista.ico");
            this.imageList1.Images.SetKeyName(2, "warning.ico");
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1087, 352);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Address Book";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel2.Controls.Add(this.LST_AddressBook, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 346F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1081, 346);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // LST_AddressBook
            // 
            this.LST_AddressBook.AllowColumnReorder = true;
            this.LST_AddressBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader14});
            this.LST_AddressBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LST_AddressBook.FullRowSelect = true;
            this.LST_AddressBook.GridLines = true;
            this.LST_AddressBook.LargeImageList = this.imageList1;
            this.LST_AddressBook.Location = new System.Drawing.Point(3, 3);
            this.LST_AddressBook.Name = "LST_AddressBook";
            this.LST_AddressBook.Size = new System.Drawing.Size(981, 340);
            this.LST_AddressBook.SmallImageList = this.imageList1;
            this.LST_AddressBook.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LST_AddressBook.TabIndex = 3;
            this.LST_AddressBook.UseCompatibleStateImageBehavior = false;
            this.LST_AddressBook.View = System.Windows.Forms.View.Details;
            this.LST_AddressBook.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LST_AddressBook_MouseDoubleClick);
            this.LST_AddressBook.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LST_AddressBook_ColumnClick);
            this.LST_AddressBook.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LST_AddressBook_KeyPress);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "MAC";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Device IP";
            this.columnHeader2.Width = 86;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "DHCP";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Serial";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "D-Port";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Firmware";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Subnet Mask";
            this.columnHeader7.Width = 86;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Gateway";
            this.columnHeader8.Width = 90;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Server IP";
            this.columnHeader9.Width = 84;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "S-Port";
            this.columnHeader10.Width = 50;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Description";
            this.columnHeader11.Width = 85;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Type";
            this.columnHeader12.Width = 40;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Name";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BTNUpgradeAddressbook);
            this.panel2.Controls.Add(this.Btn_Address_Export);
            this.panel2.Controls.Add(this.BTNAddress_Refresh);
            this.panel2.Controls.Add(this.BtnAddress_settings);
            this.panel2.Controls.Add(this.Btn_Add);
            this.panel2.Controls.Add(this.Btn_Remove);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(990, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(88, 340);
            this.panel2.TabIndex = 0;
            // 
            // BTNUpgradeAddressbook
            // 
            this.BTNUpgradeAddressbook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BTNUpgradeAddressbook.Location = new System.Drawing.Point(4, 149);
            this.BTNUpgradeAddressbook.Name = "BTNUpgradeAddressbook";
            this.BTNUpgradeAddressbook.Size = new System.Drawing.Size(81, 23);
            this.BTNUpgradeAddressbook.TabIndex = 8;
            this.BTNUpgradeAddressbook.Text = "Upgrade Firmware";
            this.BTNUpgradeAddressbook.UseVisualStyleBackColor = true;
            this.BTNUpgradeAddressbook.Click += new System.EventHandler(this.BTNUpgradeAddressbook_Click);
            // 
            // Btn_Address_Export
            // 
            this.Btn_Address_Export.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Address_Export.Location = new System.Drawing.Point(4, 91);
            this.Btn_Address_Export.Name = "Btn_Address_Export";
            this.Btn_Address_Export.Size = new System.Drawing.Size(81, 23);
            this.Btn_Address_Export.TabIndex = 7;
            this.Btn_Address_Export.Text = "Export";
            this.Btn_Address_Export.UseVisualStyleBackColor = true;
            this.Btn_Address_Export.Click += new System.EventHandler(this.Btn_Address_Export_Click);
            // 
            // BTNAddress_Refresh
            // 
            this.BTNAddress_Refresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTNAddress_Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BTNAddress_Refresh.Location = new System.Drawing.Point(4, 4);
            this.BTNAddress_Refresh.Name = "BTNAddress_Refresh";
            this.BTNAddress_Refresh.Size = new System.Drawing.Size(81, 23);
            this.BTNAddress_Refresh.TabIndex = 5;
            this.BTNAddress_Refresh.Text = "Refresh";
            this.BTNAddress_Refresh.UseVisualStyleBackColor = true;
            this.BTNAddress_Refresh.Click += new System.EventHandler(this.BTNAddress_Refresh_Click);
            // 
            // BtnAddress_settings
            // 
            this.BtnAddress_settings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtnAddress_settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.BtnAddress_settings.Location = new System.Drawing.Point(4, 33);
            this.BtnAddress_settings.Name = "BtnAddress_settings";
            this.BtnAddress_settings.Size = new System.Drawing.Size(81, 23);
            this.BtnAddress_settings.TabIndex = 6;
            this.BtnAddress_settings.Text = "Settings";
            this.BtnAddress_settings.UseVisualStyleBackColor = true;
            this.BtnAddress_settings.Click += new System.EventHandler(this.BtnAddress_settings_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Add.Location = new System.Drawing.Point(4, 62);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(81, 23);
            this.Btn_Add.TabIndex = 3;
            this.Btn_Add.Text = "Add";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Remove
            // 
            this.Btn_Remove.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Remove.Location = new System.Drawing.Point(3, 120);
            this.Btn_Remove.Name = "Btn_Remove";
            this.Btn_Remove.Size = new System.Drawing.Size(81, 23);
            this.Btn_Remove.TabIndex = 4;
            this.Btn_Remove.Text = "Remove";
            this.Btn_Remove.UseVisualStyleBackColor = true;
            this.Btn_Remove.Click += new System.EventHandler(this.Btn_Remove_Click);
            // 
            // LBLDesc
            // 
            this.LBLDesc.Location = new System.Drawing.Point(80, 17);
            this.LBLDesc.Name = "LBLDesc";
            this.LBLDesc.Size = new System.Drawing.Size(505, 42);
            this.LBLDesc.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox1.Image = global::ObviVo.Properties.Resources.sentinel0;
            this.pictureBox1.Location = new System.Drawing.Point(2, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(72, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Exit.Location = new System.Drawing.Point(1028, 36);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(64, 23);
            this.Btn_Exit.TabIndex = 2;
            this.Btn_Exit.Text = "Exit";
            this.Btn_Exit.UseVisualStyleBackColor = true;
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // OpnBinFile
            // 
            this.OpnBinFile.DefaultExt = "bin";
            this.OpnBinFile.Filter = "\"bin files|*.bin";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 477);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NORDEVEL Manager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tab_Devices.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accessModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obviVoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Exit;
        private System.Windows.Forms.Button Btn_Settings;
        private System.Windows.Forms.Button Btn_Refresh;
        private System.Windows.Forms.Button Btn_Remove;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button BTNAddress_Refresh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button BtnAddress_settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ColumnHeader Clm_Mac;
        private System.Windows.Forms.ColumnHeader Clm_DeviceIP;
        private System.Windows.Forms.ColumnHeader Clm_ServerIP;
        private System.Windows.Forms.ColumnHeader Clm_GateWay;
        private System.Windows.Forms.ColumnHeader Clm_SubNet;
        private System.Windows.Forms.ColumnHeader Clm_DevicePort;
        private System.Windows.Forms.ColumnHeader Clm_ServerPort;
        private System.Windows.Forms.ColumnHeader Clm_Serial;
        private System.Windows.Forms.ColumnHeader Clm_Firmware;
        private System.Windows.Forms.ColumnHeader Clm_Comment;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.ColumnHeader Clm_DHCP;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader Clm_UnitType;
        public System.Windows.Forms.ListView LST_AutoDiscovery;
        private System.Windows.Forms.Label lblNumberOfDevices;
        private System.Windows.Forms.SaveFileDialog SavExportFile;
        private System.Windows.Forms.Button Btn_Address_Export;
        public System.Windows.Forms.ListView LST_AddressBook;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Button BtnUpgardeAutoDiscovery;
        private System.Windows.Forms.Button BTNUpgradeAddressbook;
        private System.Windows.Forms.OpenFileDialog OpnBinFile;
        public System.Windows.Forms.TabControl tab_Devices;
        private System.Windows.Forms.Label LBLDesc;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
    }
}
