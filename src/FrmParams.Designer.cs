namespace ObviVo
{
    partial class FrmParams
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

        private void InitializeComponent()
        {
            this.propgrd = new System.Windows.Forms.PropertyGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabsProper = new System.Windows.Forms.TabControl();
            this.Tab_Network = new System.Windows.Forms.TabPage();
            this.Tab_Display = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt_ScreenSave = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.RadOFF_DisplayEnable = new System.Windows.Forms.RadioButton();
            this.RadOn_DisplayEnable = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.RadOFF_SwapTouch = new System.Windows.Forms.RadioButton();
            this.RadOn_SwapTouch = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.RadOFF_SwapColor = new System.Windows.Forms.RadioButton();
            this.RadOn_SwapColor = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_VSPStart = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_VSPWidth = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_HSPStart = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_HSPWidth = new System.Windows.Forms.TextBox();
            this.txt_vernonDisp = new System.Windows.Forms.TextBox();
            this.txt_horinonDisp = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.RadOFF_Rotation = new System.Windows.Forms.RadioButton();
            this.RadOn_Rotation = new System.Windows.Forms.RadioButton();
            this.Tab_Advanced = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RadOFF_wiegand = new System.Windows.Forms.RadioButton();
            this.RadON_wiegand = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txt_UdpRetry = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.RadOFF_Accept = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.RadOn_Accept = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.RadOn_OverLoad = new System.Windows.Forms.RadioButton();
            this.RadOff_OverLoad = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.RadOn_Hide = new System.Windows.Forms.RadioButton();
            this.RadOff_Hide = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.txtPass_Device = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_Beep = new System.Windows.Forms.Button();
            this.btn_factoryDefault = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RadOff_Rfid = new System.Windows.Forms.RadioButton();
            this.RadOn_RFID = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radOn_802x = new System.Windows.Forms.RadioButton();
            this.txtPass_802x = new System.Windows.Forms.TextBox();
            this.radOff_802x = new System.Windows.Forms.RadioButton();
            this.txtUser_802x = new System.Windows.Forms.TextBox();
            this.Tab_Debug = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.RadOff_CopyRest = new System.Windows.Forms.RadioButton();
            this.RadOn_CopyRest = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numClk = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Lst_Debug = new System.Windows.Forms.ListBox();
            this.Btn_Restart = new System.Windows.Forms.Button();
            this.Btn_Debug = new System.Windows.Forms.Button();
            this.btn_LastError = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radOff_Debug = new System.Windows.Forms.RadioButton();
            this.radOn_Debug = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Btn_load = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.SavDeviceDlg = new System.Windows.Forms.SaveFileDialog();
            this.OpnDeviceDlg = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.tabsProper.SuspendLayout();
            this.Tab_Network.SuspendLayout();
            this.Tab_Display.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Tab_Advanced.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Tab_Debug.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numClk)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propgrd
            // 
            this.propgrd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.propgrd.CommandsForeColor = System.Drawing.SystemColors.ControlText;
            this.propgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propgrd.Location = new System.Drawing.Point(3, 3);
            this.propgrd.Name = "propgrd";
            this.propgrd.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.propgrd.Size = new System.Drawing.Size(416, 376);
            this.propgrd.TabIndex = 0;
            this.propgrd.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propgrd_PropertyValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabsProper);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 412);
            this.panel1.TabIndex = 1;
            // 
            // tabsProper
            // 
            this.tabsProper.Controls.Add(this.Tab_Network);
            this.tabsProper.Controls.Add(this.Tab_Display);
            this.tabsProper.Controls.Add(this.Tab_Advanced);
            this.tabsProper.Controls.Add(this.Tab_Debug);
            this.tabsProper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsProper.Location = new System.Drawing.Point(0, 0);
            this.tabsProper.Name = "tabsProper";
            this.tabsProper.SelectedIndex = 0;
            this.tabsProper.Size = new System.Drawing.Size(434, 412);
            this.tabsProper.TabIndex = 1;
            // 
            // Tab_Network
            // 
            this.Tab_Network.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Tab_Network.Controls.Add(this.propgrd);
            this.Tab_Network.ForeColor = System.Drawing.Color.Black;
            this.Tab_Network.Location = new System.Drawing.Point(4, 22);
            this.Tab_Network.Name = "Tab_Network";
            this.Tab_Network.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Network.Size = new System.Drawing.Size(426, 386);
            this.Tab_Network.TabIndex = 0;
            this.Tab_Network.Text = "Network";
            this.Tab_Network.UseVisualStyleBackColor = true;
            // 
            // Tab_Display
            // 
            this.Tab_Display.BackColor = System.Drawing.Color.Transparent;
            this.Tab_Display.Controls.Add(this.groupBox5);
            this.Tab_Display.Location = new System.Drawing.Point(4, 22);
            this.Tab_Display.Name = "Tab_Display";
            this.Tab_Display.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Display.Size = new System.Drawing.Size(426, 386);
            this.Tab_Display.TabIndex = 1;
            this.Tab_Display.Text = "Display";
            this.Tab_Display.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_ScreenSave);
            this.groupBox5.Controls.Add(this.panel5);
            this.groupBox5.Controls.Add(this.panel4);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txt_VSPStart);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txt_VSPWidth);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txt_HSPStart);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txt_HSPWidth);
            this.groupBox5.Controls.Add(this.txt_vernonDisp);
            this.groupBox5.Controls.Add(this.txt_horinonDisp);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(414, 325);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // txt_ScreenSave
            // 
            this.txt_ScreenSave.Location = new System.Drawing.Point(208, 177);
            this.txt_ScreenSave.Name = "txt_ScreenSave";
            this.txt_ScreenSave.Size = new System.Drawing.Size(100, 20);
            this.txt_ScreenSave.TabIndex = 43;
            this.txt_ScreenSave.TextChanged += new System.EventHandler(this.txt_ScreenSave_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.RadOFF_DisplayEnable);
            this.panel5.Controls.Add(this.RadOn_DisplayEnable);
            this.panel5.Location = new System.Drawing.Point(6, 299);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(315, 23);
            this.panel5.TabIndex = 42;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "Display Enable:";
            // 
            // RadOFF_DisplayEnable
            // 
            this.RadOFF_DisplayEnable.AutoSize = true;
            this.RadOFF_DisplayEnable.Location = new System.Drawing.Point(267, 3);
            this.RadOFF_DisplayEnable.Name = "RadOFF_DisplayEnable";
            this.RadOFF_DisplayEnable.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_DisplayEnable.TabIndex = 16;
            this.RadOFF_DisplayEnable.TabStop = true;
            this.RadOFF_DisplayEnable.Text = "Off";
            this.RadOFF_DisplayEnable.UseVisualStyleBackColor = true;
            // 
            // RadOn_DisplayEnable
            // 
            this.RadOn_DisplayEnable.AutoSize = true;
            this.RadOn_DisplayEnable.Location = new System.Drawing.Point(202, 3);
            this.RadOn_DisplayEnable.Name = "RadOn_DisplayEnable";
            this.RadOn_DisplayEnable.Size = new System.Drawing.Size(39, 17);
            this.RadOn_DisplayEnable.TabIndex = 17;
            this.RadOn_DisplayEnable.TabStop = true;
            this.RadOn_DisplayEnable.Text = "On";
            this.RadOn_DisplayEnable.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.RadOFF_SwapTouch);
            this.panel4.Controls.Add(this.RadOn_SwapTouch);
            this.panel4.Location = new System.Drawing.Point(6, 270);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 23);
            this.panel4.TabIndex = 41;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Swap touch:";
            // 
            // RadOFF_SwapTouch
            // 
            this.RadOFF_SwapTouch.AutoSize = true;
            this.RadOFF_SwapTouch.Location = new System.Drawing.Point(267, 3);
            this.RadOFF_SwapTouch.Name = "RadOFF_SwapTouch";
            this.RadOFF_SwapTouch.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_SwapTouch.TabIndex = 16;
            this.RadOFF_SwapTouch.TabStop = true;
            this.RadOFF_SwapTouch.Text = "Off";
            this.RadOFF_SwapTouch.UseVisualStyleBackColor = true;
            // 
            // RadOn_SwapTouch
            // 
            this.RadOn_SwapTouch.AutoSize = true;
            this.RadOn_SwapTouch.Location = new System.Drawing.Point(202, 3);
            this.RadOn_SwapTouch.Name = "RadOn_SwapTouch";
            this.RadOn_SwapTouch.Size = new System.Drawing.Size(39, 17);
            this.RadOn_SwapTouch.TabIndex = 17;
            this.RadOn_SwapTouch.TabStop = true;
            this.RadOn_SwapTouch.Text = "On";
            this.RadOn_SwapTouch.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.RadOFF_SwapColor);
            this.panel2.Controls.Add(this.RadOn_SwapColor);
            this.panel2.Location = new System.Drawing.Point(6, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 23);
            this.panel2.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Swap color:";
            // 
            // RadOFF_SwapColor
            // 
            this.RadOFF_SwapColor.AutoSize = true;
            this.RadOFF_SwapColor.Location = new System.Drawing.Point(267, 3);
            this.RadOFF_SwapColor.Name = "RadOFF_SwapColor";
            this.RadOFF_SwapColor.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_SwapColor.TabIndex = 16;
            this.RadOFF_SwapColor.TabStop = true;
            this.RadOFF_SwapColor.Text = "Off";
            this.RadOFF_SwapColor.UseVisualStyleBackColor = true;
            // 
            // RadOn_SwapColor
            // 
            this.RadOn_SwapColor.AutoSize = true;
            this.RadOn_SwapColor.Location = new System.Drawing.Point(202, 3);
            this.RadOn_SwapColor.Name = "RadOn_SwapColor";
            this.RadOn_SwapColor.Size = new System.Drawing.Size(39, 17);
            this.RadOn_SwapColor.TabIndex = 17;
            this.RadOn_SwapColor.TabStop = true;
            this.RadOn_SwapColor.Text = "On";
            this.RadOn_SwapColor.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Screen save:";
            // 
            // txt_VSPStart
            // 
            this.txt_VSPStart.Location = new System.Drawing.Point(208, 150);
            this.txt_VSPStart.Name = "txt_VSPStart";
            this.txt_VSPStart.Size = new System.Drawing.Size(100, 20);
            this.txt_VSPStart.TabIndex = 39;
            this.txt_VSPStart.TextChanged += new System.EventHandler(this.txt_VSPStart_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "VS Pulse start position:";
            // 
            // txt_VSPWidth
            // 
            this.txt_VSPWidth.Location = new System.Drawing.Point(208, 124);
            this.txt_VSPWidth.Name = "txt_VSPWidth";
            this.txt_VSPWidth.Size = new System.Drawing.Size(100, 20);
            this.txt_VSPWidth.TabIndex = 37;
            this.txt_VSPWidth.TextChanged += new System.EventHandler(this.txt_VSPWidth_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 36;
            this.label15.Text = "VS Pulse width;";
            // 
            // txt_HSPStart
            // 
            this.txt_HSPStart.Location = new System.Drawing.Point(208, 98);
            this.txt_HSPStart.Name = "txt_HSPStart";
            this.txt_HSPStart.Size = new System.Drawing.Size(100, 20);
            this.txt_HSPStart.TabIndex = 35;
            this.txt_HSPStart.TextChanged += new System.EventHandler(this.txt_HSPStart_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 106);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(117, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "HS Pulse start Position:";
            // 
            // txt_HSPWidth
            // 
            this.txt_HSPWidth.Location = new System.Drawing.Point(208, 72);
            this.txt_HSPWidth.Name = "txt_HSPWidth";
            this.txt_HSPWidth.Size = new System.Drawing.Size(100, 20);
            this.txt_HSPWidth.TabIndex = 33;
            this.txt_HSPWidth.TextChanged += new System.EventHandler(this.txt_HSPWidth_TextChanged);
            // 
            // txt_vernonDisp
            // 
            this.txt_vernonDisp.Location = new System.Drawing.Point(208, 45);
            this.txt_vernonDisp.Name = "txt_vernonDisp";
            this.txt_vernonDisp.Size = new System.Drawing.Size(100, 20);
            this.txt_vernonDisp.TabIndex = 32;
            this.txt_vernonDisp.TextChanged += new System.EventHandler(this.txt_vernonDisp_TextChanged);
            // 
            // txt_horinonDisp
            // 
            this.txt_horinonDisp.Location = new System.Drawing.Point(208, 19);
            this.txt_horinonDisp.Name = "txt_horinonDisp";
            this.txt_horinonDisp.Size = new System.Drawing.Size(100, 20);
            this.txt_horinonDisp.TabIndex = 31;
            this.txt_horinonDisp.TextChanged += new System.EventHandler(this.txt_horinonDisp_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "HS Pulse width:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(136, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Vertical Non display Period:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(148, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Horizontal Non display Period:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.RadOFF_Rotation);
            this.panel3.Controls.Add(this.RadOn_Rotation);
            this.panel3.Location = new System.Drawing.Point(6, 212);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(315, 23);
            this.panel3.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Rotation:";
            // 
            // RadOFF_Rotation
            // 
            this.RadOFF_Rotation.AutoSize = true;
            this.RadOFF_Rotation.Location = new System.Drawing.Point(267, 3);
            this.RadOFF_Rotation.Name = "RadOFF_Rotation";
            this.RadOFF_Rotation.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_Rotation.TabIndex = 16;
            this.RadOFF_Rotation.TabStop = true;
            this.RadOFF_Rotation.Text = "Off";
            this.RadOFF_Rotation.UseVisualStyleBackColor = true;
            // 
            // RadOn_Rotation
            // 
            this.RadOn_Rotation.AutoSize = true;
            this.RadOn_Rotation.Location = new System.Drawing.Point(202, 3);
            this.RadOn_Rotation.Name = "RadOn_Rotation";
            this.RadOn_Rotation.Size = new System.Drawing.Size(39, 17);
            this.RadOn_Rotation.TabIndex = 17;
            this.RadOn_Rotation.TabStop = true;
            this.RadOn_Rotation.Text = "On";
            this.RadOn_Rotation.UseVisualStyleBackColor = true;
            // 
            // Tab_Advanced
            // 
            this.Tab_Advanced.Controls.Add(this.groupBox10);
            this.Tab_Advanced.Controls.Add(this.groupBox8);
            this.Tab_Advanced.Controls.Add(this.groupBox6);
            this.Tab_Advanced.Controls.Add(this.groupBox2);
            this.Tab_Advanced.Controls.Add(this.groupBox1);
            this.Tab_Advanced.Location = new System.Drawing.Point(4, 22);
            this.Tab_Advanced.Name = "Tab_Advanced";
            this.Tab_Advanced.Size = new System.Drawing.Size(426, 386);
            this.Tab_Advanced.TabIndex = 2;
            this.Tab_Advanced.Text = "Advanced";
            this.Tab_Advanced.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.RadOFF_wiegand);
            this.groupBox10.Controls.Add(this.RadON_wiegand);
            this.groupBox10.Location = new System.Drawing.Point(3, 140);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(417, 44);
            this.groupBox10.TabIndex = 16;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Wiegand";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 15;
            this.label21.Text = "Reverse Wiegand data:";
            // 
            // RadOFF_wiegand
            // 
            this.RadOFF_wiegand.AutoSize = true;
            this.RadOFF_wiegand.Location = new System.Drawing.Point(343, 16);
            this.RadOFF_wiegand.Name = "RadOFF_wiegand";
            this.RadOFF_wiegand.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_wiegand.TabIndex = 13;
            this.RadOFF_wiegand.TabStop = true;
            this.RadOFF_wiegand.Text = "Off";
            this.RadOFF_wiegand.UseVisualStyleBackColor = true;
            // 
            // RadON_wiegand
            // 
            this.RadON_wiegand.AutoSize = true;
            this.RadON_wiegand.Location = new System.Drawing.Point(282, 16);
            this.RadON_wiegand.Name = "RadON_wiegand";
            this.RadON_wiegand.Size = new System.Drawing.Size(39, 17);
            this.RadON_wiegand.TabIndex = 14;
            this.RadON_wiegand.TabStop = true;
            this.RadON_wiegand.Text = "On";
            this.RadON_wiegand.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txt_UdpRetry);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.panel8);
            this.groupBox8.Controls.Add(this.panel6);
            this.groupBox8.Location = new System.Drawing.Point(6, 184);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(414, 107);
            this.groupBox8.TabIndex = 15;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "UDP";
            // 
            // txt_UdpRetry
            // 
            this.txt_UdpRetry.Location = new System.Drawing.Point(118, 75);
            this.txt_UdpRetry.Name = "txt_UdpRetry";
            this.txt_UdpRetry.Size = new System.Drawing.Size(100, 20);
            this.txt_UdpRetry.TabIndex = 19;
            this.txt_UdpRetry.Text = "6";
            this.txt_UdpRetry.TextChanged += new System.EventHandler(this.txt_UdpRetry_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Retry Send UDP:";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.RadOFF_Accept);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.RadOn_Accept);
            this.panel8.Location = new System.Drawing.Point(6, 14);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(385, 22);
            this.panel8.TabIndex = 17;
            // 
            // RadOFF_Accept
            // 
            this.RadOFF_Accept.AutoSize = true;
            this.RadOFF_Accept.Location = new System.Drawing.Point(334, 3);
            this.RadOFF_Accept.Name = "RadOFF_Accept";
            this.RadOFF_Accept.Size = new System.Drawing.Size(39, 17);
            this.RadOFF_Accept.TabIndex = 2;
            this.RadOFF_Accept.TabStop = true;
            this.RadOFF_Accept.Text = "Off";
            this.RadOFF_Accept.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 7);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(230, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Accept udp messages from all sentinel servers :";
            // 
            // RadOn_Accept
            // 
            this.RadOn_Accept.AutoSize = true;
            this.RadOn_Accept.Location = new System.Drawing.Point(273, 3);
            this.RadOn_Accept.Name = "RadOn_Accept";
            this.RadOn_Accept.Size = new System.Drawing.Size(39, 17);
            this.RadOn_Accept.TabIndex = 1;
            this.RadOn_Accept.TabStop = true;
            this.RadOn_Accept.Text = "On";
            this.RadOn_Accept.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.RadOn_OverLoad);
            this.panel6.Controls.Add(this.RadOff_OverLoad);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Location = new System.Drawing.Point(6, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(385, 24);
            this.panel6.TabIndex = 8;
            // 
            // RadOn_OverLoad
            // 
            this.RadOn_OverLoad.AutoSize = true;
            this.RadOn_OverLoad.Location = new System.Drawing.Point(273, 5);
            this.RadOn_OverLoad.Name = "RadOn_OverLoad";
            this.RadOn_OverLoad.Size = new System.Drawing.Size(39, 17);
            this.RadOn_OverLoad.TabIndex = 2;
            this.RadOn_OverLoad.TabStop = true;
            this.RadOn_OverLoad.Text = "On";
            this.RadOn_OverLoad.UseVisualStyleBackColor = true;
            this.RadOn_OverLoad.CheckedChanged += new System.EventHandler(this.RadOn_OverLoad_CheckedChanged);
            // 
            // RadOff_OverLoad
            // 
            this.RadOff_OverLoad.AutoSize = true;
            this.RadOff_OverLoad.Location = new System.Drawing.Point(334, 5);
            this.RadOff_OverLoad.Name = "RadOff_OverLoad";
            this.RadOff_OverLoad.Size = new System.Drawing.Size(39, 17);
            this.RadOff_OverLoad.TabIndex = 3;
            this.RadOff_OverLoad.TabStop = true;
            this.RadOff_OverLoad.Text = "Off";
            this.RadOff_OverLoad.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Overloaded Network:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel7);
            this.groupBox6.Controls.Add(this.txtPass_Device);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.btn_Beep);
            this.groupBox6.Controls.Add(this.btn_factoryDefault);
            this.groupBox6.Location = new System.Drawing.Point(6, 289);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(414, 94);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Device";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.RadOn_Hide);
            this.panel7.Controls.Add(this.RadOff_Hide);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Location = new System.Drawing.Point(6, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(385, 22);
            this.panel7.TabIndex = 9;
            // 
            // RadOn_Hide
            // 
            this.RadOn_Hide.AutoSize = true;
            this.RadOn_Hide.Location = new System.Drawing.Point(273, 2);
            this.RadOn_Hide.Name = "RadOn_Hide";
            this.RadOn_Hide.Size = new System.Drawing.Size(39, 17);
            this.RadOn_Hide.TabIndex = 7;
            this.RadOn_Hide.TabStop = true;
            this.RadOn_Hide.Text = "On";
            this.RadOn_Hide.UseVisualStyleBackColor = true;
            // 
            // RadOff_Hide
            // 
            this.RadOff_Hide.AutoSize = true;
            this.RadOff_Hide.Location = new System.Drawing.Point(331, 2);
            this.RadOff_Hide.Name = "RadOff_Hide";
            this.RadOff_Hide.Size = new System.Drawing.Size(39, 17);
            this.RadOff_Hide.TabIndex = 6;
            this.RadOff_Hide.TabStop = true;
            this.RadOff_Hide.Text = "Off";
            this.RadOff_Hide.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Hide numbers:";
            // 
            // txtPass_Device
            // 
            this.txtPass_Device.Location = new System.Drawing.Point(118, 54);
            this.txtPass_Device.Name = "txtPass_Device";
            this.txtPass_Device.Size = new System.Drawing.Size(100, 20);
            this.txtPass_Device.TabIndex = 1;
            this.txtPass_Device.TextChanged += new System.EventHandler(this.txtPass_Device_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Password:";
            // 
            // btn_Beep
            // 
            this.btn_Beep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Beep.Location = new System.Drawing.Point(315, 50);
            this.btn_Beep.Name = "btn_Beep";
            this.btn_Beep.Size = new System.Drawing.Size(75, 36);
            this.btn_Beep.TabIndex = 1;
            this.btn_Beep.Text = "Beep";
            this.btn_Beep.UseVisualStyleBackColor = true;
            this.btn_Beep.Click += new System.EventHandler(this.btn_Beep_Click);
            // 
            // btn_factoryDefault
            // 
            this.btn_factoryDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_factoryDefault.Location = new System.Drawing.Point(237, 50);
            this.btn_factoryDefault.Name = "btn_factoryDefault";
            this.btn_factoryDefault.Size = new System.Drawing.Size(75, 36);
            this.btn_factoryDefault.TabIndex = 0;
            this.btn_factoryDefault.Text = "Factory defaults";
            this.btn_factoryDefault.UseVisualStyleBackColor = true;
            this.btn_factoryDefault.Click += new System.EventHandler(this.btn_factoryDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.RadOff_Rfid);
            this.groupBox2.Controls.Add(this.RadOn_RFID);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(414, 35);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "RFid Beep:";
            // 
            // RadOff_Rfid
            // 
            this.RadOff_Rfid.AutoSize = true;
            this.RadOff_Rfid.Location = new System.Drawing.Point(340, 14);
            this.RadOff_Rfid.Name = "RadOff_Rfid";
            this.RadOff_Rfid.Size = new System.Drawing.Size(39, 17);
            this.RadOff_Rfid.TabIndex = 13;
            this.RadOff_Rfid.TabStop = true;
            this.RadOff_Rfid.Text = "Off";
            this.RadOff_Rfid.UseVisualStyleBackColor = true;
            // 
            // RadOn_RFID
            // 
            this.RadOn_RFID.AutoSize = true;
            this.RadOn_RFID.Location = new System.Drawing.Point(279, 12);
            this.RadOn_RFID.Name = "RadOn_RFID";
            this.RadOn_RFID.Size = new System.Drawing.Size(39, 17);
            this.RadOn_RFID.TabIndex = 14;
            this.RadOn_RFID.TabStop = true;
            this.RadOn_RFID.Text = "On";
            this.RadOn_RFID.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.radOn_802x);
            this.groupBox1.Controls.Add(this.txtPass_802x);
            this.groupBox1.Controls.Add(this.radOff_802x);
            this.groupBox1.Controls.Add(this.txtUser_802x);
            this.groupBox1.Location = new System.Drawing.Point(6, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 103);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "802.1x";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Status:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "User:";
            // 
            // radOn_802x
            // 
            this.radOn_802x.AutoSize = true;
            this.radOn_802x.Location = new System.Drawing.Point(279, 16);
            this.radOn_802x.Name = "radOn_802x";
            this.radOn_802x.Size = new System.Drawing.Size(39, 17);
            this.radOn_802x.TabIndex = 7;
            this.radOn_802x.TabStop = true;
            this.radOn_802x.Text = "On";
            this.radOn_802x.UseVisualStyleBackColor = true;
            this.radOn_802x.CheckedChanged += new System.EventHandler(this.radOn_802x_CheckedChanged);
            // 
            // txtPass_802x
            // 
            this.txtPass_802x.Location = new System.Drawing.Point(118, 72);
            this.txtPass_802x.Name = "txtPass_802x";
            this.txtPass_802x.PasswordChar = '*';
            this.txtPass_802x.Size = new System.Drawing.Size(100, 20);
            this.txtPass_802x.TabIndex = 10;
            // 
            // radOff_802x
            // 
            this.radOff_802x.AutoSize = true;
            this.radOff_802x.Location = new System.Drawing.Point(340, 18);
            this.radOff_802x.Name = "radOff_802x";
            this.radOff_802x.Size = new System.Drawing.Size(39, 17);
            this.radOff_802x.TabIndex = 6;
            this.radOff_802x.TabStop = true;
            this.radOff_802x.Text = "Off";
            this.radOff_802x.UseVisualStyleBackColor = true;
            this.radOff_802x.CheckedChanged += new System.EventHandler(this.radOff_802x_CheckedChanged);
            // 
            // txtUser_802x
            // 
            this.txtUser_802x.Location = new System.Drawing.Point(118, 46);
            this.txtUser_802x.Name = "txtUser_802x";
            this.txtUser_802x.Size = new System.Drawing.Size(100, 20);
            this.txtUser_802x.TabIndex = 9;
            // 
            // Tab_Debug
            // 
            this.Tab_Debug.Controls.Add(this.groupBox9);
            this.Tab_Debug.Controls.Add(this.groupBox7);
            this.Tab_Debug.Controls.Add(this.groupBox4);
            this.Tab_Debug.Controls.Add(this.groupBox3);
            this.Tab_Debug.Location = new System.Drawing.Point(4, 22);
            this.Tab_Debug.Name = "Tab_Debug";
            this.Tab_Debug.Size = new System.Drawing.Size(426, 386);
            this.Tab_Debug.TabIndex = 3;
            this.Tab_Debug.Text = "Debug";
            this.Tab_Debug.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.RadOff_CopyRest);
            this.groupBox9.Controls.Add(this.RadOn_CopyRest);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Location = new System.Drawing.Point(6, 67);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(414, 40);
            this.groupBox9.TabIndex = 16;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Copy";
            // 
            // RadOff_CopyRest
            // 
            this.RadOff_CopyRest.AutoSize = true;
            this.RadOff_CopyRest.Location = new System.Drawing.Point(274, 12);
            this.RadOff_CopyRest.Name = "RadOff_CopyRest";
            this.RadOff_CopyRest.Size = new System.Drawing.Size(53, 17);
            this.RadOff_CopyRest.TabIndex = 15;
            this.RadOff_CopyRest.TabStop = true;
            this.RadOff_CopyRest.Text = "Reset";
            this.RadOff_CopyRest.UseVisualStyleBackColor = true;
            // 
            // RadOn_CopyRest
            // 
            this.RadOn_CopyRest.AutoSize = true;
            this.RadOn_CopyRest.Location = new System.Drawing.Point(209, 12);
            this.RadOn_CopyRest.Name = "RadOn_CopyRest";
            this.RadOn_CopyRest.Size = new System.Drawing.Size(57, 17);
            this.RadOn_CopyRest.TabIndex = 16;
            this.RadOn_CopyRest.TabStop = true;
            this.RadOn_CopyRest.Text = "Freeze";
            this.RadOn_CopyRest.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(23, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Reset button in copy mode :";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.numClk);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(6, 113);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(414, 40);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Clock";
            // 
            // numClk
            // 
            this.numClk.Location = new System.Drawing.Point(254, 14);
            this.numClk.Name = "numClk";
            this.numClk.Size = new System.Drawing.Size(59, 20);
            this.numClk.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(225, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Minutes without clock before restart (0 - N/A) :";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Lst_Debug);
            this.groupBox4.Controls.Add(this.Btn_Restart);
            this.groupBox4.Controls.Add(this.Btn_Debug);
            this.groupBox4.Controls.Add(this.btn_LastError);
            this.groupBox4.Location = new System.Drawing.Point(6, 159);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(414, 171);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Advanced";
            // 
            // Lst_Debug
            // 
            this.Lst_Debug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lst_Debug.FormattingEnabled = true;
            this.Lst_Debug.Location = new System.Drawing.Point(6, 63);
            this.Lst_Debug.Name = "Lst_Debug";
            this.Lst_Debug.Size = new System.Drawing.Size(402, 95);
            this.Lst_Debug.TabIndex = 3;
            // 
            // Btn_Restart
            // 
            this.Btn_Restart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Restart.Location = new System.Drawing.Point(251, 17);
            this.Btn_Restart.Name = "Btn_Restart";
            this.Btn_Restart.Size = new System.Drawing.Size(75, 40);
            this.Btn_Restart.TabIndex = 2;
            this.Btn_Restart.Text = "Restart";
            this.Btn_Restart.UseVisualStyleBackColor = true;
            this.Btn_Restart.Click += new System.EventHandler(this.Btn_Restart_Click);
            // 
            // Btn_Debug
            // 
            this.Btn_Debug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Debug.Location = new System.Drawing.Point(170, 17);
            this.Btn_Debug.Name = "Btn_Debug";
            this.Btn_Debug.Size = new System.Drawing.Size(75, 40);
            this.Btn_Debug.TabIndex = 1;
            this.Btn_Debug.Text = "Debug";
            this.Btn_Debug.UseVisualStyleBackColor = true;
            this.Btn_Debug.Click += new System.EventHandler(this.Btn_Debug_Click);
            // 
            // btn_LastError
            // 
            this.btn_LastError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_LastError.Location = new System.Drawing.Point(89, 17);
            this.btn_LastError.Name = "btn_LastError";
            this.btn_LastError.Size = new System.Drawing.Size(75, 40);
            this.btn_LastError.TabIndex = 0;
            this.btn_LastError.Text = "Clear last error";
            this.btn_LastError.UseVisualStyleBackColor = true;
            this.btn_LastError.Click += new System.EventHandler(this.btn_LastError_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.radOff_Debug);
            this.groupBox3.Controls.Add(this.radOn_Debug);
            this.groupBox3.Location = new System.Drawing.Point(6, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(414, 46);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Debug:";
            // 
            // radOff_Debug
            // 
            this.radOff_Debug.AutoSize = true;
            this.radOff_Debug.Location = new System.Drawing.Point(274, 15);
            this.radOff_Debug.Name = "radOff_Debug";
            this.radOff_Debug.Size = new System.Drawing.Size(39, 17);
            this.radOff_Debug.TabIndex = 13;
            this.radOff_Debug.TabStop = true;
            this.radOff_Debug.Text = "Off";
            this.radOff_Debug.UseVisualStyleBackColor = true;
            // 
            // radOn_Debug
            // 
            this.radOn_Debug.AutoSize = true;
            this.radOn_Debug.Location = new System.Drawing.Point(209, 15);
            this.radOn_Debug.Name = "radOn_Debug";
            this.radOn_Debug.Size = new System.Drawing.Size(39, 17);
            this.radOn_Debug.TabIndex = 14;
            this.radOn_Debug.TabStop = true;
            this.radOn_Debug.Text = "On";
            this.radOn_Debug.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Btn_load);
            this.splitContainer1.Panel2.Controls.Add(this.btn_Save);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_Cancel);
            this.splitContainer1.Panel2.Controls.Add(this.Btn_Ok);
            this.splitContainer1.Size = new System.Drawing.Size(438, 471);
            this.splitContainer1.SplitterDistance = 416;
            this.splitContainer1.TabIndex = 2;
            // 
            // Btn_load
            // 
            this.Btn_load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_load.Location = new System.Drawing.Point(91, 8);
            this.Btn_load.Name = "Btn_load";
            this.Btn_load.Size = new System.Drawing.Size(75, 23);
            this.Btn_load.TabIndex = 3;
            this.Btn_load.Text = "Load";
            this.Btn_load.UseVisualStyleBackColor = true;
            this.Btn_load.Click += new System.EventHandler(this.Btn_load_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Save.Location = new System.Drawing.Point(10, 8);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Cancel.Location = new System.Drawing.Point(207, 8);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 1;
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Btn_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Btn_Ok.Location = new System.Drawing.Point(288, 8);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 0;
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // SavDeviceDlg
            // 
            this.SavDeviceDlg.DefaultExt = "NORDEVEL";
            this.SavDeviceDlg.Filter = "|*.NORDEVEL";
            // 
            // OpnDeviceDlg
            // 
            this.OpnDeviceDlg.DefaultExt = "NORDEVEL";
            this.OpnDeviceDlg.Filter = "|*.NORDEVEL";
            // 
            // FrmParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 471);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.Name = "FrmParams";
            this.Text = "FrmParams";
            this.Load += new System.EventHandler(this.FrmParams_Load);
            this.panel1.ResumeLayout(false);
            this.tabsProper.ResumeLayout(false);
            this.Tab_Network.ResumeLayout(false);
            this.Tab_Display.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Tab_Advanced.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Tab_Debug.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numClk)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PropertyGrid propgrd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.TabControl tabsProper;
        private System.Windows.Forms.TabPage Tab_Network;
        private System.Windows.Forms.TabPage Tab_Display;
        private System.Windows.Forms.TabPage Tab_Advanced;
        private System.Windows.Forms.TabPage Tab_Debug;
        private System.Windows.Forms.Button Btn_load;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radOff_802x;
        private System.Windows.Forms.RadioButton radOn_802x;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPass_802x;
        private System.Windows.Forms.TextBox txtUser_802x;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton RadOff_Rfid;
        private System.Windows.Forms.RadioButton RadOn_RFID;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radOff_Debug;
        private System.Windows.Forms.RadioButton radOn_Debug;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button Btn_Restart;
        private System.Windows.Forms.Button Btn_Debug;
        private System.Windows.Forms.Button btn_LastError;
        private System.Windows.Forms.TextBox txtPass_Device;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btn_Beep;
        private System.Windows.Forms.Button btn_factoryDefault;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton RadOFF_Rotation;
        private System.Windows.Forms.RadioButton RadOn_Rotation;
        private System.Windows.Forms.TextBox txt_VSPStart;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_VSPWidth;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_HSPStart;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_HSPWidth;
        private System.Windows.Forms.TextBox txt_vernonDisp;
        private System.Windows.Forms.TextBox txt_horinonDisp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton RadOFF_DisplayEnable;
        private System.Windows.Forms.RadioButton RadOn_DisplayEnable;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton RadOFF_SwapTouch;
        private System.Windows.Forms.RadioButton RadOn_SwapTouch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton RadOFF_SwapColor;
        private System.Windows.Forms.RadioButton RadOn_SwapColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.SaveFileDialog SavDeviceDlg;
        private System.Windows.Forms.OpenFileDialog OpnDeviceDlg;
        private System.Windows.Forms.ListBox Lst_Debug;
        private System.Windows.Forms.TextBox txt_ScreenSave;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numClk;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton RadOFF_Accept;
        private System.Windows.Forms.RadioButton RadOn_Accept;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton RadOff_CopyRest;
        private System.Windows.Forms.RadioButton RadOn_CopyRest;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton RadOFF_wiegand;
        private System.Windows.Forms.RadioButton RadON_wiegand;
        private System.Windows.Forms.RadioButton RadOff_OverLoad;
        private System.Windows.Forms.RadioButton RadOn_OverLoad;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton RadOn_Hide;
        private System.Windows.Forms.RadioButton RadOff_Hide;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txt_UdpRetry;
        private System.Windows.Forms.Label label24;
    }
}
