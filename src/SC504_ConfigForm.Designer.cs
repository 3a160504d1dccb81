namespace DrasaRo
{
    partial class SC504_ConfigForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SC504_ConfigForm));
            this.SC504_menuStrip = new System.Windows.Forms.MenuStrip();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SC504_connect_button = new System.Windows.Forms.Button();
            this.SC504_serialport_comboBox = new System.Windows.Forms.ComboBox();
            this.SC504_serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.dir_sense_button = new System.Windows.Forms.Button();
            this.step_sense_button = new System.Windows.Forms.Button();
            this.addr2_comboBox = new System.Windows.Forms.ComboBox();
            this.hold_button = new System.Windows.Forms.Button();
            this.hold_label = new System.Windows.Forms.Label();
            this.hold_comboBox = new System.Windows.Forms.ComboBox();
            this.load_button = new System.Windows.Forms.Button();
            this.RI_button = new System.Windows.Forms.Button();
            this.RI_label = new System.Windows.Forms.Label();
            this.RI_comboBox = new System.Windows.Forms.ComboBox();
            this.addr_button = new System.Windows.Forms.Button();
            this.addr_label = new System.Windows.Forms.Label();
            this.addr1_comboBox = new System.Windows.Forms.ComboBox();
            this.pf_set_button = new System.Windows.Forms.Button();
            this.FR_button = new System.Windows.Forms.Button();
            this.FR_label = new System.Windows.Forms.Label();
            this.PF_label = new System.Windows.Forms.Label();
            this.SD_button = new System.Windows.Forms.Button();
            this.step_edge_button = new System.Windows.Forms.Button();
            this.dir_edge_button = new System.Windows.Forms.Button();
            this.PF_comboBox = new System.Windows.Forms.ComboBox();
            this.SC504_tabControl = new System.Windows.Forms.TabControl();
            this.SC504_SetAll_button = new System.Windows.Forms.Button();
            this.SC504_timer = new System.Windows.Forms.Timer(this.components);
            this.SC504_menuStrip.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SC504_tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // SC504_menuStrip
            // 
            this.SC504_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.heloToolStripMenuItem});
            this.SC504_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.SC504_menuStrip.Name = "SC504_menuStrip";
            this.SC504_menuStrip.Size = new System.Drawing.Size(370, 24);
            this.SC504_menuStrip.TabIndex = 0;
            this.SC504_menuStrip.Text = "menuStrip1";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // heloToolStripMenuItem
            // 
            this.heloToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heloToolStripMenuItem.Name = "heloToolStripMenuItem";
            this.heloToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.heloToolStripMenuItem.Text = "Help";
            // 
            // SC504_connect_button
            // 
            this.SC504_connect_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC504_connect_button.Location = new System.Drawing.Point(130, 400);
            this.SC504_connect_button.Name = "SC504_connect_button";
            this.SC504_connect_button.Size = new System.Drawing.Size(109, 31);
            this.SC504_connect_button.TabIndex = 2;
            this.SC504_connect_button.Text = "Connect";
            this.SC504_connect_button.UseVisualStyleBackColor = true;
            this.SC504_connect_button.Click += new System.EventHandler(this.SC504_connect_button_Click);
            // 
            // SC504_serialport_comboBox
            // 
            this.SC504_serialport_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SC504_serialport_comboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC504_serialport_comboBox.FormattingEnabled = true;
            this.SC504_serialport_comboBox.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.SC504_serialport_comboBox.Location = new System.Drawing.Point(12, 405);
            this.SC504_serialport_comboBox.Name = "SC504_serialport_comboBox";
            this.SC504_serialport_comboBox.Size = new System.Drawing.Size(91, 24);
            this.SC504_serialport_comboBox.TabIndex = 3;
            this.SC504_serialport_comboBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SC504_serialport_comboBox_MouseClick);
            // 
            // SC504_serialPort
            // 
            this.SC504_serialPort.BaudRate = 57600;
            this.SC504_serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SC504_serialPort_DataReceived);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.dir_sense_button);
            this.tabPage2.Controls.Add(this.step_sense_button);
            this.tabPage2.Controls.Add(this.addr2_comboBox);
            this.tabPage2.Controls.Add(this.hold_button);
            this.tabPage2.Controls.Add(this.hold_label);
            this.tabPage2.Controls.Add(this.hold_comboBox);
            this.tabPage2.Controls.Add(this.load_button);
            this.tabPage2.Controls.Add(this.RI_button);
            this.tabPage2.Controls.Add(this.RI_label);
            this.tabPage2.Controls.Add(this.RI_comboBox);
            this.tabPage2.Controls.Add(this.addr_button);
            this.tabPage2.Controls.Add(this.addr_label);
            this.tabPage2.Controls.Add(this.addr1_comboBox);
            this.tabPage2.Controls.Add(this.pf_set_button);
            this.tabPage2.Controls.Add(this.FR_button);
            this.tabPage2.Controls.Add(this.FR_label);
            this.tabPage2.Controls.Add(this.PF_label);
            this.tabPage2.Controls.Add(this.SD_button);
            this.tabPage2.Controls.Add(this.step_edge_button);
            this.tabPage2.Controls.Add(this.dir_edge_button);
            this.tabPage2.Controls.Add(this.PF_comboBox);
            this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(362, 334);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "GUI";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(179, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "To";
            // 
            // dir_sense_button
            // 
            this.dir_sense_button.Location = new System.Drawing.Point(281, 260);
            this.dir_sense_button.Name = "dir_sense_button";
            this.dir_sense_button.Size = new System.Drawing.Size(70, 27);
            this.dir_sense_button.TabIndex = 20;
            this.dir_sense_button.Text = "Set";
            this.dir_sense_button.UseVisualStyleBackColor = true;
            this.dir_sense_button.Click += new System.EventHandler(this.dir_sense_button_Click);
            // 
            // step_sense_button
            // 
            this.step_sense_button.Location = new System.Drawing.Point(281, 220);
            this.step_sense_button.Name = "step_sense_button";
            this.step_sense_button.Size = new System.Drawing.Size(70, 27);
            this.step_sense_button.TabIndex = 19;
            this.step_sense_button.Text = "Set";
            this.step_sense_button.UseVisualStyleBackColor = true;
            this.step_sense_button.Click += new System.EventHandler(this.step_sense_button_Click);
            // 
            // addr2_comboBox
            // 
            this.addr2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addr2_comboBox.FormattingEnabled = true;
            this.addr2_comboBox.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "W",
            "X",
            "Y",
            "Z"});
            this.addr2_comboBox.Location = new System.Drawing.Point(209, 58);
            this.addr2_comboBox.Name = "addr2_comboBox";
            this.addr2_comboBox.Size = new System.Drawing.Size(53, 24);
            this.addr2_comboBox.TabIndex = 18;
            // 
            // hold_button
            // 
            this.hold_button.Location = new System.Drawing.Point(281, 135);
            this.hold_button.Name = "hold_button";
            this.hold_button.Size = new System.Drawing.Size(70, 27);
            this.hold_button.TabIndex = 17;
            this.hold_button.Text = "Set";
            this.hold_button.UseVisualStyleBackColor = true;
            this.hold_button.Click += new System.EventHandler(this.hold_button_Click);
            // 
            // hold_label
            // 
            this.hold_label.AutoSize = true;
            this.hold_label.Location = new System.Drawing.Point(29, 140);
            this.hold_label.Name = "hold_label";
            this.hold_label.Size = new System.Drawing.Size(94, 16);
            this.hold_label.TabIndex = 16;
            this.hold_label.Text = "Hold Current";
            // 
            // hold_comboBox
            // 
            this.hold_comboBox.FormattingEnabled = true;
            this.hold_comboBox.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.hold_comboBox.Location = new System.Drawing.Point(151, 137);
            this.hold_comboBox.Name = "hold_comboBox";
            this.hold_comboBox.Size = new System.Drawing.Size(111, 24);
            this.hold_comboBox.TabIndex = 15;
            // 
            // load_button
            // 
            this.load_button.Location = new System.Drawing.Point(10, 301);
            this.load_button.Name = "load_button";
            this.load_button.Size = new System.Drawing.Size(167, 27);
            this.load_button.TabIndex = 14;
            this.load_button.Text = "Load Default";
            this.load_button.UseVisualStyleBackColor = true;
            this.load_button.Click += new System.EventHandler(this.load_button_Click);
            // 
            // RI_button
            // 
            this.RI_button.Location = new System.Drawing.Point(281, 96);
            this.RI_button.Name = "RI_button";
            this.RI_button.Size = new System.Drawing.Size(70, 27);
            this.RI_button.TabIndex = 13;
            this.RI_button.Text = "Set";
            this.RI_button.UseVisualStyleBackColor = true;
            this.RI_button.Click += new System.EventHandler(this.RI_button_Click);
            // 
            // RI_label
            // 
            this.RI_label.AutoSize = true;
            this.RI_label.Location = new System.Drawing.Point(29, 101);
            this.RI_label.Name = "RI_label";
            this.RI_label.Size = new System.Drawing.Size(88, 16);
            this.RI_label.TabIndex = 12;
            this.RI_label.Text = "Run Current";
            // 
            // RI_comboBox
            // 
            this.RI_comboBox.FormattingEnabled = true;
            this.RI_comboBox.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.RI_comboBox.Location = new System.Drawing.Point(151, 98);
            this.RI_comboBox.Name = "RI_comboBox";
            this.RI_comboBox.Size = new System.Drawing.Size(111, 24);
            this.RI_comboBox.TabIndex = 11;
            // 
            // addr_button
            // 
            this.addr_button.Location = new System.Drawing.Point(281, 58);
            this.addr_button.Name = "addr_button";
            this.addr_button.Size = new System.Drawing.Size(70, 27);
            this.addr_button.TabIndex = 10;
            this.addr_button.Text = "Set";
            this.addr_button.UseVisualStyleBackColor = true;
            this.addr_button.Click += new System.EventHandler(this.addr_button_Click);
            // 
            // addr_label
            // 
            this.addr_label.AutoSize = true;
            this.addr_label.Location = new System.Drawing.Point(52, 63);
            this.addr_label.Name = "addr_label";
            this.addr_label.Size = new System.Drawing.Size(66, 16);
            this.addr_label.TabIndex = 9;
            this.addr_label.Text = "Address";
            // 
            // addr1_comboBox
            // 
            this.addr1_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addr1_comboBox.FormattingEnabled = true;
            this.addr1_comboBox.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "W",
            "X",
            "Y",
            "Z"});
            this.addr1_comboBox.Location = new System.Drawing.Point(126, 58);
            this.addr1_comboBox.Name = "addr1_comboBox";
            this.addr1_comboBox.Size = new System.Drawing.Size(52, 24);
            this.addr1_comboBox.TabIndex = 8;
            // 
            // pf_set_button
            // 
            this.pf_set_button.Location = new System.Drawing.Point(281, 174);
            this.pf_set_button.Name = "pf_set_button";
            this.pf_set_button.Size = new System.Drawing.Size(70, 27);
            this.pf_set_button.TabIndex = 7;
            this.pf_set_button.Text = "Set";
            this.pf_set_button.UseVisualStyleBackColor = true;
            this.pf_set_button.Click += new System.EventHandler(this.pf_set_button_Click);
            // 
            // FR_button
            // 
            this.FR_button.Location = new System.Drawing.Point(217, 15);
            this.FR_button.Name = "FR_button";
            this.FR_button.Size = new System.Drawing.Size(134, 27);
            this.FR_button.TabIndex = 6;
            this.FR_button.Text = "Read Revision";
            this.FR_button.UseVisualStyleBackColor = true;
            this.FR_button.Click += new System.EventHandler(this.FR_button_Click);
            // 
            // FR_label
            // 
            this.FR_label.AutoSize = true;
            this.FR_label.Location = new System.Drawing.Point(17, 20);
            this.FR_label.Name = "FR_label";
            this.FR_label.Size = new System.Drawing.Size(132, 16);
            this.FR_label.TabIndex = 5;
            this.FR_label.Text = "Unknown firmware";
            // 
            // PF_label
            // 
            this.PF_label.AutoSize = true;
            this.PF_label.Location = new System.Drawing.Point(29, 179);
            this.PF_label.Name = "PF_label";
            this.PF_label.Size = new System.Drawing.Size(110, 16);
            this.PF_label.TabIndex = 4;
            this.PF_label.Text = "Percent Decay";
            // 
            // SD_button
            // 
            this.SD_button.Location = new System.Drawing.Point(184, 301);
            this.SD_button.Name = "SD_button";
            this.SD_button.Size = new System.Drawing.Size(167, 27);
            this.SD_button.TabIndex = 3;
            this.SD_button.Text = "Save DATA";
            this.SD_button.UseVisualStyleBackColor = true;
            this.SD_button.Click += new System.EventHandler(this.SD_button_Click);
            // 
            // step_edge_button
            // 
            this.step_edge_button.Location = new System.Drawing.Point(83, 220);
            this.step_edge_button.Name = "step_edge_button";
            this.step_edge_button.Size = new System.Drawing.Size(179, 27);
            this.step_edge_button.TabIndex = 2;
            this.step_edge_button.Text = "Step -Rising sensing";
            this.step_edge_button.UseVisualStyleBackColor = true;
            this.step_edge_button.Click += new System.EventHandler(this.step_edge_button_Click);
            // 
            // dir_edge_button
            // 
            this.dir_edge_button.Location = new System.Drawing.Point(83, 260);
            this.dir_edge_button.Name = "dir_edge_button";
            this.dir_edge_button.Size = new System.Drawing.Size(179, 27);
            this.dir_edge_button.TabIndex = 1;
            this.dir_edge_button.Text = "Dir - Rising sensing";
            this.dir_edge_button.UseVisualStyleBackColor = true;
            this.dir_edge_button.Click += new System.EventHandler(this.dir_edge_button_Click);
            // 
            // PF_comboBox
            // 
            this.PF_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PF_comboBox.FormattingEnabled = true;
            this.PF_comboBox.Items.AddRange(new object[] {
            "Fast Decay",
            "25% Decay",
            "75% Decay"});
            this.PF_comboBox.Location = new System.Drawing.Point(151, 176);
            this.PF_comboBox.Name = "PF_comboBox";
            this.PF_comboBox.Size = new System.Drawing.Size(111, 24);
            this.PF_comboBox.TabIndex = 0;
            // 
            // SC504_tabControl
            // 
            this.SC504_tabControl.Controls.Add(this.tabPage2);
            this.SC504_tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SC504_tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC504_tabControl.Location = new System.Drawing.Point(0, 24);
            this.SC504_tabControl.Name = "SC504_tabControl";
            this.SC504_tabControl.SelectedIndex = 0;
            this.SC504_tabControl.Size = new System.Drawing.Size(370, 363);
            this.SC504_tabControl.TabIndex = 1;
            // 
            // SC504_SetAll_button
            // 
            this.SC504_SetAll_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC504_SetAll_button.Location = new System.Drawing.Point(269, 400);
            this.SC504_SetAll_button.Name = "SC504_SetAll_button";
            this.SC504_SetAll_button.Size = new System.Drawing.Size(85, 31);
            this.SC504_SetAll_button.TabIndex = 4;
            this.SC504_SetAll_button.Text = "Set All";
            this.SC504_SetAll_button.UseVisualStyleBackColor = true;
            this.SC504_SetAll_button.Click += new System.EventHandler(this.SC504_SetAll_button_Click);
            // 
            // SC504_timer
            // 
            this.SC504_timer.Tick += new System.EventHandler(this.SC504_timer_Tick);
            // 
            // SC504_ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 442);
            this.Controls.Add(this.SC504_SetAll_button);
            this.Controls.Add(this.SC504_serialport_comboBox);
            this.Controls.Add(this.SC504_connect_button);
            this.Controls.Add(this.SC504_tabControl);
            this.Controls.Add(this.SC504_menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.SC504_menuStrip;
            this.Name = "SC504_ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SC504 Setup";
            this.SC504_menuStrip.ResumeLayout(false);
            this.SC504_menuStrip.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.SC504_tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip SC504_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem heloToolStripMenuItem;
        private System.Windows.Forms.Button SC504_connect_button;
        private System.Windows.Forms.ComboBox SC504_serialport_comboBox;
        private System.IO.Ports.SerialPort SC504_serialPort;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button pf_set_button;
        private System.Windows.Forms.Button FR_button;
        private System.Windows.Forms.Label FR_label;
        private System.Windows.Forms.Label PF_label;
        private System.Windows.Forms.Button SD_button;
        private System.Windows.Forms.Button step_edge_button;
        private System.Windows.Forms.Button dir_edge_button;
        private System.Windows.Forms.ComboBox PF_comboBox;
        private System.Windows.Forms.TabControl SC504_tabControl;
        private System.Windows.Forms.Button addr_button;
        private System.Windows.Forms.Label addr_label;
        private System.Windows.Forms.ComboBox addr1_comboBox;
        private System.Windows.Forms.Button load_button;
        private System.Windows.Forms.Button RI_button;
        private System.Windows.Forms.Label RI_label;
        private System.Windows.Forms.ComboBox RI_comboBox;
        private System.Windows.Forms.Button hold_button;
        private System.Windows.Forms.Label hold_label;
        private System.Windows.Forms.ComboBox hold_comboBox;
        private System.Windows.Forms.ComboBox addr2_comboBox;
        private System.Windows.Forms.Button dir_sense_button;
        private System.Windows.Forms.Button step_sense_button;
        private System.Windows.Forms.Button SC504_SetAll_button;
        private System.Windows.Forms.Timer SC504_timer;
    }
}
