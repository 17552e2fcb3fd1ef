namespace Robot_arm_control
{
    partial class GUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.ser5 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ser5_value = new System.Windows.Forms.TextBox();
            this.control_group = new System.Windows.Forms.GroupBox();
            this.ser0 = new System.Windows.Forms.TrackBar();
            this.ser0_value = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ser1 = new System.Windows.Forms.TrackBar();
            this.ser1_value = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ser2 = new System.Windows.Forms.TrackBar();
            this.ser2_value = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ser3 = new System.Windows.Forms.TrackBar();
            this.ser3_value = new System.Windows.Forms.TextBox();
            this.ser4 = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.ser4_value = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.com_group = new System.Windows.Forms.GroupBox();
            this.com_port = new System.Windows.Forms.ComboBox();
            this.connect_status = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.transmit_timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnProgram = new System.Windows.Forms.Button();
            this.lbOverload = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.infoBox = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.usb = new System.IO.Ports.SerialPort(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.lbframe = new System.Windows.Forms.Label();
            this.backgroundRun = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ser5)).BeginInit();
            this.control_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ser0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser4)).BeginInit();
            this.com_group.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ser5
            // 
            this.ser5.Location = new System.Drawing.Point(22, 47);
            this.ser5.Maximum = 270;
            this.ser5.Name = "ser5";
            this.ser5.Size = new System.Drawing.Size(180, 45);
            this.ser5.TabIndex = 0;
            this.ser5.TickFrequency = 15;
            this.ser5.Scroll += new System.EventHandler(this.ser5_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(208, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "270";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Servo 5:";
            // 
            // ser5_value
            // 
            this.ser5_value.Location = new System.Drawing.Point(72, 19);
            this.ser5_value.MaxLength = 3;
            this.ser5_value.Name = "ser5_value";
            this.ser5_value.Size = new System.Drawing.Size(51, 20);
            this.ser5_value.TabIndex = 4;
            this.ser5_value.Text = "0";
            this.ser5_value.TextChanged += new System.EventHandler(this.ser5_value_TextChanged);
            // 
            // control_group
            // 
            this.control_group.Controls.Add(this.ser0);
            this.control_group.Controls.Add(this.ser0_value);
            this.control_group.Controls.Add(this.label17);
            this.control_group.Controls.Add(this.label18);
            this.control_group.Controls.Add(this.label19);
            this.control_group.Controls.Add(this.ser1);
            this.control_group.Controls.Add(this.ser1_value);
            this.control_group.Controls.Add(this.label14);
            this.control_group.Controls.Add(this.label15);
            this.control_group.Controls.Add(this.label16);
            this.control_group.Controls.Add(this.ser2);
            this.control_group.Controls.Add(this.ser2_value);
            this.control_group.Controls.Add(this.label11);
            this.control_group.Controls.Add(this.label12);
            this.control_group.Controls.Add(this.label13);
            this.control_group.Controls.Add(this.ser3);
            this.control_group.Controls.Add(this.ser3_value);
            this.control_group.Controls.Add(this.ser4);
            this.control_group.Controls.Add(this.label8);
            this.control_group.Controls.Add(this.ser4_value);
            this.control_group.Controls.Add(this.label9);
            this.control_group.Controls.Add(this.label5);
            this.control_group.Controls.Add(this.label10);
            this.control_group.Controls.Add(this.label6);
            this.control_group.Controls.Add(this.label7);
            this.control_group.Controls.Add(this.ser5);
            this.control_group.Controls.Add(this.ser5_value);
            this.control_group.Controls.Add(this.label1);
            this.control_group.Controls.Add(this.label3);
            this.control_group.Controls.Add(this.label2);
            this.control_group.Location = new System.Drawing.Point(12, 106);
            this.control_group.Name = "control_group";
            this.control_group.Size = new System.Drawing.Size(246, 487);
            this.control_group.TabIndex = 5;
            this.control_group.TabStop = false;
            this.control_group.Text = "Control";
            // 
            // ser0
            // 
            this.ser0.Location = new System.Drawing.Point(22, 432);
            this.ser0.Maximum = 270;
            this.ser0.Name = "ser0";
            this.ser0.Size = new System.Drawing.Size(180, 45);
            this.ser0.TabIndex = 26;
            this.ser0.TickFrequency = 15;
            this.ser0.Scroll += new System.EventHandler(this.ser0_Scroll);
            // 
            // ser0_value
            // 
            this.ser0_value.Location = new System.Drawing.Point(72, 407);
            this.ser0_value.MaxLength = 3;
            this.ser0_value.Name = "ser0_value";
            this.ser0_value.Size = new System.Drawing.Size(51, 20);
            this.ser0_value.TabIndex = 30;
            this.ser0_value.Text = "0";
            this.ser0_value.TextChanged += new System.EventHandler(this.ser0_value_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 432);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(19, 407);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "Servo 0:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(208, 432);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(25, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "270";
            // 
            // ser1
            // 
            this.ser1.Location = new System.Drawing.Point(22, 355);
            this.ser1.Maximum = 270;
            this.ser1.Name = "ser1";
            this.ser1.Size = new System.Drawing.Size(180, 45);
            this.ser1.TabIndex = 20;
            this.ser1.TickFrequency = 15;
            this.ser1.Scroll += new System.EventHandler(this.ser1_Scroll);
            // 
            // ser1_value
            // 
            this.ser1_value.Location = new System.Drawing.Point(72, 330);
            this.ser1_value.MaxLength = 3;
            this.ser1_value.Name = "ser1_value";
            this.ser1_value.Size = new System.Drawing.Size(51, 20);
            this.ser1_value.TabIndex = 24;
            this.ser1_value.Text = "0";
            this.ser1_value.TextChanged += new System.EventHandler(this.ser1_value_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 355);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 330);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Servo 1:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(208, 355);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "270";
            // 
            // ser2
            // 
            this.ser2.Location = new System.Drawing.Point(22, 278);
            this.ser2.Maximum = 270;
            this.ser2.Name = "ser2";
            this.ser2.Size = new System.Drawing.Size(180, 45);
            this.ser2.TabIndex = 14;
            this.ser2.TickFrequency = 15;
            this.ser2.Scroll += new System.EventHandler(this.ser2_Scroll);
            // 
            // ser2_value
            // 
            this.ser2_value.Location = new System.Drawing.Point(72, 252);
            this.ser2_value.MaxLength = 3;
            this.ser2_value.Name = "ser2_value";
            this.ser2_value.Size = new System.Drawing.Size(51, 20);
            this.ser2_value.TabIndex = 18;
            this.ser2_value.Text = "0";
            this.ser2_value.TextChanged += new System.EventHandler(this.ser2_value_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 253);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Servo 2 :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(208, 278);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "270";
            // 
            // ser3
            // 
            this.ser3.Location = new System.Drawing.Point(22, 201);
            this.ser3.Maximum = 270;
            this.ser3.Name = "ser3";
            this.ser3.Size = new System.Drawing.Size(180, 45);
            this.ser3.TabIndex = 8;
            this.ser3.TickFrequency = 15;
            this.ser3.Scroll += new System.EventHandler(this.ser3_Scroll);
            // 
            // ser3_value
            // 
            this.ser3_value.Location = new System.Drawing.Point(72, 175);
            this.ser3_value.MaxLength = 3;
            this.ser3_value.Name = "ser3_value";
            this.ser3_value.Size = new System.Drawing.Size(51, 20);
            this.ser3_value.TabIndex = 12;
            this.ser3_value.Text = "0";
            this.ser3_value.TextChanged += new System.EventHandler(this.ser3_value_TextChanged);
            // 
            // ser4
            // 
            this.ser4.Location = new System.Drawing.Point(22, 124);
            this.ser4.Maximum = 270;
            this.ser4.Name = "ser4";
            this.ser4.Size = new System.Drawing.Size(180, 45);
            this.ser4.TabIndex = 6;
            this.ser4.TickFrequency = 15;
            this.ser4.Scroll += new System.EventHandler(this.ser4_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "0";
            // 
            // ser4_value
            // 
            this.ser4_value.Location = new System.Drawing.Point(72, 98);
            this.ser4_value.MaxLength = 3;
            this.ser4_value.Name = "ser4_value";
            this.ser4_value.Size = new System.Drawing.Size(51, 20);
            this.ser4_value.TabIndex = 10;
            this.ser4_value.Text = "0";
            this.ser4_value.TextChanged += new System.EventHandler(this.ser4_value_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Servo 3:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(208, 201);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "270";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Servo 4:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(208, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "270";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(158, 52);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // com_group
            // 
            this.com_group.Controls.Add(this.com_port);
            this.com_group.Controls.Add(this.connect_status);
            this.com_group.Controls.Add(this.btnConnect);
            this.com_group.Controls.Add(this.label4);
            this.com_group.Controls.Add(this.btnUpdate);
            this.com_group.Location = new System.Drawing.Point(12, 12);
            this.com_group.Name = "com_group";
            this.com_group.Size = new System.Drawing.Size(246, 88);
            this.com_group.TabIndex = 6;
            this.com_group.TabStop = false;
            this.com_group.Text = "Communication";
            // 
            // com_port
            // 
            this.com_port.FormattingEnabled = true;
            this.com_port.Location = new System.Drawing.Point(58, 25);
            this.com_port.Name = "com_port";
            this.com_port.Size = new System.Drawing.Size(65, 21);
            this.com_port.TabIndex = 11;
            // 
            // connect_status
            // 
            this.connect_status.AutoSize = true;
            this.connect_status.Location = new System.Drawing.Point(12, 58);
            this.connect_status.Name = "connect_status";
            this.connect_status.Size = new System.Drawing.Size(47, 13);
            this.connect_status.TabIndex = 10;
            this.connect_status.Text = "<status>";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(158, 23);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Text = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "PORT:";
            // 
            // transmit_timer
            // 
            this.transmit_timer.Tick += new System.EventHandler(this.transmit_timer_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLoad);
            this.groupBox1.Controls.Add(this.btnProgram);
            this.groupBox1.Controls.Add(this.lbOverload);
            this.groupBox1.Controls.Add(this.btnClear);
            this.groupBox1.Controls.Add(this.infoBox);
            this.groupBox1.Location = new System.Drawing.Point(264, 379);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(299, 214);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Terminal";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(165, -1);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(61, 19);
            this.btnLoad.TabIndex = 4;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProgram
            // 
            this.btnProgram.Location = new System.Drawing.Point(232, -1);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new System.Drawing.Size(61, 19);
            this.btnProgram.TabIndex = 3;
            this.btnProgram.Text = "Program";
            this.btnProgram.UseVisualStyleBackColor = true;
            this.btnProgram.Click += new System.EventHandler(this.btnProgram_Click);
            // 
            // lbOverload
            // 
            this.lbOverload.AutoSize = true;
            this.lbOverload.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbOverload.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOverload.ForeColor = System.Drawing.Color.Red;
            this.lbOverload.Location = new System.Drawing.Point(44, 88);
            this.lbOverload.Name = "lbOverload";
            this.lbOverload.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbOverload.Size = new System.Drawing.Size(219, 39);
            this.lbOverload.TabIndex = 2;
            this.lbOverload.Text = "OVERLOAD!";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(51, -1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(46, 19);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // infoBox
            // 
            this.infoBox.Location = new System.Drawing.Point(6, 19);
            this.infoBox.Multiline = true;
            this.infoBox.Name = "infoBox";
            this.infoBox.ReadOnly = true;
            this.infoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoBox.Size = new System.Drawing.Size(287, 189);
            this.infoBox.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(264, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(299, 361);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // usb
            // 
            this.usb.BaudRate = 115200;
            this.usb.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.usb_DataReceived);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(267, 339);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Frame:";
            // 
            // lbframe
            // 
            this.lbframe.AutoSize = true;
            this.lbframe.Location = new System.Drawing.Point(312, 339);
            this.lbframe.Name = "lbframe";
            this.lbframe.Size = new System.Drawing.Size(45, 13);
            this.lbframe.TabIndex = 10;
            this.lbframe.Text = "<frame>";
            // 
            // backgroundRun
            // 
            this.backgroundRun.WorkerReportsProgress = true;
            this.backgroundRun.WorkerSupportsCancellation = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "Arm control";
            // 
            // GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 597);
            this.Controls.Add(this.lbframe);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.com_group);
            this.Controls.Add(this.control_group);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUI";
            this.Text = "Arm control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUI_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ser5)).EndInit();
            this.control_group.ResumeLayout(false);
            this.control_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ser0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ser4)).EndInit();
            this.com_group.ResumeLayout(false);
            this.com_group.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TrackBar ser5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ser5_value;
        private System.Windows.Forms.GroupBox control_group;
        private System.Windows.Forms.GroupBox com_group;
        private System.Windows.Forms.Label connect_status;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer transmit_timer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox infoBox;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TrackBar ser0;
        private System.Windows.Forms.TextBox ser0_value;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TrackBar ser1;
        private System.Windows.Forms.TextBox ser1_value;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TrackBar ser2;
        private System.Windows.Forms.TextBox ser2_value;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TrackBar ser3;
        private System.Windows.Forms.TextBox ser3_value;
        private System.Windows.Forms.TrackBar ser4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ser4_value;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox com_port;
        private System.IO.Ports.SerialPort usb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbframe;
        private System.Windows.Forms.Label lbOverload;
        private System.Windows.Forms.Button btnProgram;
        private System.Windows.Forms.Button btnLoad;
        private System.ComponentModel.BackgroundWorker backgroundRun;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
