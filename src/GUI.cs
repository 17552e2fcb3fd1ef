/*
 * Drives a six-servo arm over a serial port from a Windows Forms window. Slider scrolls and the
 * Update button change the shared RoboticArm in arm, and realtimeMove sends arm.ToString() to the
 * port after each change. Moves to typed or programmed targets advance every servo one unit per
 * step. Text from the port is gathered in usbDataReceived and handed to the UI thread, where an
 * "Update" reply overwrites arm and the sliders. In programmer mode the terminal box holds a
 * program that backgroundRun plays line by line, invoking realtimeMove and readPositions on the UI
 * thread; connected and programmerMode decide what the buttons do, and init resets both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Robot_arm_control
{
    public partial class GUI : Form
    {
        /// <summary>
        /// Latest result of SerialPort.GetPortNames, copied into com_port by init, by Refresh and
        /// after a disconnect.
        /// </summary>
        string[] ports;
        /// <summary>
        /// Received text not yet handled; it is emptied once a whole "Update" reply or any other
        /// text has been dealt with.
        /// </summary>
        string usbDataReceived;

        /// <summary>
        /// Set true only after the port has opened in btnConnect_Click. transmit_timer_Tick
        /// compares it with usb.IsOpen to notice a port that closed on its own.
        /// </summary>
        bool connected;
        /// <summary>
        /// When true, infoBox is an editable program, the control and communication groups are
        /// disabled, and Load, Clear and Program act as Save, Exit and Run.
        /// </summary>
        bool programmerMode;

        public GUI()
        {
            InitializeComponent();
            lbOverload.Visible = false;
            // The worker's events are attached here rather than in InitializeComponent; DoWork
            // runs off the UI thread.
            backgroundRun.DoWork += backgroundRun_DoWork;
            backgroundRun.ProgressChanged += backgroundRun_ProgressChanged;
            backgroundRun.RunWorkerCompleted += backgroundRun_RunWorkerCompleted;
            // init reads arm through readPositions, which works because field initializers such as
            // arm run before this constructor body.
            init();
        }

        /// <summary>
        /// True when both arrays have the same length and the same values in order. stepMove and
        /// the worker use it as their stop test against arm.servo; neither array may be null.
        /// </summary>
        private static bool arrEqual(int[] arr1, int[] arr2)
        {
            if (arr1.Length != arr2.Length) return false;
            for (int i = 0; i < arr2.Length; i++)
            {
                if (arr1[i] != arr2[i])
                {
                    return false;
                }
            }

            return true;
        }

        private void GUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed only if it was opened through btnConnect_Click.
            if (connected)
            {
                usb.Close();
            }
            
        }

        /// <summary>
        /// Puts the window back in the disconnected, non-programmer state. It is also called when
        /// the timer finds the port closed and when writing to infoBox fails.
        /// </summary>
        private void init()
        {
            transmit_timer.Enabled = true;
            btnConnect.Text = "Connect";
            connect_status.Text = "Disconnected";
            connected = false;

            ports = SerialPort.GetPortNames();

            com_port.Items.Clear();
            com_port.Items.AddRange(ports);

            try
            {
                // With no ports the list is empty, so index 0 throws ArgumentOutOfRangeException,
                // which is reported in the terminal instead.
                com_port.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                updateInfo(ex.ToString());
                updateInfo("There is no COM PORT.");
            }
            updateInfo("System initialized.");
            infoBox.ReadOnly = true;
            btnUpdate.Text = "Refresh";

            readPositions();

            btnProgram.Text = "Program";
            btnLoad.Text = "Load";
            btnClear.Text = "Clear";
            control_group.Enabled = true;
            com_group.Enabled = true;
            com_port.Enabled = true;
            programmerMode = false;
        }

        /// <summary>
        /// Labeled Exit in programmer mode, where it leaves the mode and restores the buttons;
        /// otherwise it only empties the terminal. "-1" is the clear signal understood by
        /// updateInfo.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (programmerMode)
            {
                btnLoad.Text = "Load";
                infoBox.ReadOnly = true;
                btnClear.Text = "Clear";
                programmerMode = false;
                btnProgram.Text = "Program";
                control_group.Enabled = true;
                com_group.Enabled = true;
                updateInfo("-1");
                updateInfo("Programmer mode exited.");
            }
            else
            {
                updateInfo("-1");
            }
            
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The button reads Update while connected and Refresh otherwise, and acts accordingly.
            if (connected)
            {
                int[] p = new int[6];
                try
                {
                    // Each assignment sets the slider before p, so a value outside 0 to 270 throws
                    // at the slider; sliders for earlier boxes have then already changed while the
                    // arm has not moved.
                    p[0] = ser0.Value = int.Parse(ser0_value.Text);
                    p[1] = ser1.Value = int.Parse(ser1_value.Text);
                    p[2] = ser2.Value = int.Parse(ser2_value.Text);
                    p[3] = ser3.Value = int.Parse(ser3_value.Text);
                    p[4] = ser4.Value = int.Parse(ser4_value.Text);
                    p[5] = ser5.Value = int.Parse(ser5_value.Text);
                }
                catch (Exception)
                {
                    // An empty box, a non-number or a value outside the slider's range moves nothing.
                    updateInfo("Could not read the typed positions.");
                    return;
                }
                System.Threading.Thread.Sleep(5);

                stepMove(p);  
            }
            else
            {
                ports = SerialPort.GetPortNames();
                com_port.Items.Clear();
                com_port.Items.AddRange(ports);

                try
                {
                    com_port.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    updateInfo(ex.ToString());
                    updateInfo("There is no COM PORT.");
                }
            }
            
        }

        int[] dpos = { 90, 120, 90, 120, 120, 0 };

        public delegate void stepMovePointer();
        /// <summary>
        /// Moves arm toward p one unit per servo per call, sending each intermediate frame, and
        /// calls itself until arm.servo equals p. Servos already at their target stay put. Example:
        /// servo 0 from 90 to 93 with the rest equal sends frames at 91, 92 and 93, then the next
        /// call returns. With the port open each step sleeps about 40 ms on the UI thread, and the
        /// recursion is as deep as the largest distance.
        /// </summary>
        void stepMove(int[] p)
        {   
            if (arrEqual(p,arm.servo))
            {
                return;
            }
            for (int i = 0; i < 6; i++)
            {
                if (arm.GetPosition(i) < p[i])
                {
                    arm.SetPosition(i, arm.GetPosition(i) + 1);
                }
                else if(arm.GetPosition(i) > p[i])
                {
                    arm.SetPosition(i, arm.GetPosition(i) - 1);
                }
            }
            realtimeMove();
            readPositions();
            System.Threading.Thread.Sleep(20); // delay
            stepMove(p);

        }

        /// <summary>
        /// Sends the whole arm state as text and shows it in lbframe; the 20 ms sleep spaces
        /// successive frames. With the port closed it only logs, so a move still advances arm.
        /// </summary>
        void realtimeMove()
        {
            if (usb.IsOpen)
            {
                lbframe.Text = arm.ToString();
                usb.Write(arm.ToString());
                System.Threading.Thread.Sleep(20); // delay
            }
            else
            {
                updateInfo("***There is no connected port***");
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (connected)
            {
                usb.Close();
                btnConnect.Text = "Connect";
                connect_status.Text = "Disconnected";
                com_port.Enabled = true;
                connected = false;
                btnUpdate.Text = "Refresh";
                if (!programmerMode)
                {
                    updateInfo("Connection closed");
                }
                ports = SerialPort.GetPortNames();
                com_port.Items.Clear();
                com_port.Items.AddRange(ports);

                try
                {
                    com_port.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    updateInfo(ex.ToString());
                    updateInfo("There is no COM PORT.");
                }
            }
            else
            {
                try
                {
                    // With no port listed, SelectedItem is null and ToString throws, ending in the
                    // catch with status Error.
                    usb.PortName = com_port.SelectedItem.ToString();
                    usb.Open();
                    com_port.Enabled = false;
                    btnConnect.Text = "Disconnect";
                    connect_status.Text = "Connected to " + usb.PortName;
                    lbOverload.Visible = false;
                    if (!programmerMode)
                    {
                        updateInfo("Connection established with serial port.");
                    }
                    btnUpdate.Text = "Update";
                    connected = true;
                    // Asks the arm for its positions; the reply is parsed by get_data_event.
                    usb.Write("u"); // get position 
                }
                catch (Exception ex)
                {
                    connect_status.Text = "Error";
                    updateInfo(ex.ToString());
                }
            }



        }
        /// <summary>
        /// Appends a line to the terminal, or clears it when str is "-1". If the box throws, the
        /// window is reset through init, the overload label shown, the port closed and the port
        /// list emptied; btnUpdate stays disabled because init does not enable it again.
        /// </summary>
        void updateInfo(string str)
        {
            try
            {
                if(str == "-1")
                {
                    infoBox.Clear();
                }
                else
                {
                    infoBox.AppendText(str + "\n");
                }
            }
            catch (Exception)
            {
                init();
                lbOverload.Visible = true;
                usb.Close();
                com_port.Enabled = true;
                btnUpdate.Enabled = false;
                updateInfo("Connection closed");
                updateInfo("The robotic arm has overloaded and had to shut down.");
                com_port.Items.Clear();
            }
        }
        
        private void usb_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadExisting returns whatever has arrived so far, so one reply may come in
                // several pieces.
                string data = usb.ReadExisting();
                
                // DataReceived fires on a serial port thread. The text is handed to the UI thread
                // without waiting for it, since a port closing there waits for this thread.
                this.BeginInvoke(new EventHandler(get_data_event), data, EventArgs.Empty);//call to get_data_event
                
            }
            catch (Exception)
            {
                this.BeginInvoke(new Action<string>(updateInfo), "Could not receive data.");
            }
                        
        }

        /// <summary>
        /// sender is the text read. It is added to usbDataReceived, which keeps a position reply
        /// until its end has arrived.
        /// </summary>
        void get_data_event(object sender, EventArgs e)
        {
            usbDataReceived += (string)sender;
            if (usbDataReceived.Contains("Update"))
            {
                // The reply is "Update: " and then six space-separated integers, one per servo, in
                // servo order, ended by a newline. Text before the last reply is dropped.
                int start = usbDataReceived.LastIndexOf("Update");
                // If the newline after the last "Update" has not arrived, the buffer is kept and a
                // later piece completes it.
                int end = usbDataReceived.IndexOf('\n', start);
                if (end < 0)
                {
                    return;
                }
                string reply = usbDataReceived.Substring(start, end - start);
                usbDataReceived = "";
                try
                {
                    // Example: for "Update: 90 120 90 120 120 0", Substring(8) drops "Update: "
                    // and Split gives six fields for servos 0 to 5. A missing or non-numeric field
                    // throws, and servos before it have already been set.
                    string[] arrStr = reply.Substring(8).Split(' ');
                    for(int i = 0; i<6; i++)
                    {
                        arm.SetPosition(i, int.Parse(arrStr[i]));
                    }
                }
                catch (Exception)
                {
                    updateInfo("Could not receive data.");
                    return;
                }
                readPositions();
                updateInfo("Positions received.");
            }
            else
            {
                
                // Other text is shown piece by piece as it arrives and is dropped in programmer
                // mode, so the program text in infoBox is left alone.
                if (!programmerMode) 
                    updateInfo(usbDataReceived);
                usbDataReceived = "";
                
            }
        }

        /// <summary>
        /// Runs on the UI thread at the Timer default of 100 ms, since no Interval is set. It
        /// catches a port that closed while connected still says it is open and resets through
        /// init.
        /// </summary>
        private void transmit_timer_Tick(object sender, EventArgs e)
        {
            if (connected && !usb.IsOpen)
            {
                updateInfo("Cmmunication disrupted.");
                init();
            }
        }

        /// <summary>
        /// Shared by the slider handlers, stepMove, the reply parser and the background program.
        /// </summary>
        RoboticArm arm = new RoboticArm();
        /// <summary>
        /// Reads the position back so the caller shows what arm holds after SetPosition, not the
        /// raw slider value.
        /// </summary>
        int value_handle(int ser, int value)
        {
            arm.SetPosition(ser, value);
            return arm.GetPosition(ser);
        }

        /// <summary>
        /// Setting TrackBar.Value from code does not raise Scroll, so this refreshes the display
        /// without sending frames. A position outside 0 to 270 would throw here.
        /// </summary>
        void readPositions()
        {
            ser0.Value = arm.GetPosition(0);
            ser0_value.Text = arm.GetPosition(0).ToString();
            ser1.Value = arm.GetPosition(1);
            ser1_value.Text = arm.GetPosition(1).ToString();
            ser2.Value = arm.GetPosition(2);
            ser2_value.Text = arm.GetPosition(2).ToString();
            ser3.Value = arm.GetPosition(3);
            ser3_value.Text = arm.GetPosition(3).ToString();
            ser4.Value = arm.GetPosition(4);
            ser4_value.Text = arm.GetPosition(4).ToString();
            ser5.Value = arm.GetPosition(5);
            ser5_value.Text = arm.GetPosition(5).ToString();
        }


        private void ser0_Scroll(object sender, EventArgs e)
        {
            // Each Scroll event sends one frame with the new position.
            int tmp = value_handle(0, ser0.Value);
            ser0_value.Text = tmp.ToString();
            ser0.Value = tmp;
            realtimeMove();
        }

        private void ser1_Scroll(object sender, EventArgs e)
        {
            int tmp = value_handle(1, ser1.Value);
            ser1_value.Text = tmp.ToString();
            ser1.Value = tmp;
            realtimeMove();
        }

        private void ser2_Scroll(object sender, EventArgs e)
        {
            int tmp = value_handle(2, ser2.Value);
            ser2_value.Text = tmp.ToString();
            ser2.Value = tmp;
            realtimeMove();
        }

        private void ser3_Scroll(object sender, EventArgs e)
        {
            int tmp = value_handle(3, ser3.Value);
            ser3_value.Text = tmp.ToString();
            ser3.Value = tmp;
            realtimeMove();
        }

        private void ser4_Scroll(object sender, EventArgs e)
        {
            int tmp = value_handle(4, ser4.Value);
            ser4_value.Text = tmp.ToString();
            ser4.Value = tmp;
            realtimeMove();
        }

        private void ser5_Scroll(object sender, EventArgs e)
        {
            int tmp = value_handle(5, ser5.Value);
            ser5_value.Text = tmp.ToString();
            ser5.Value = tmp;
            realtimeMove();
        }

        /// <summary>
        /// Typing applies nothing by itself; btnUpdate_Click reads all six boxes at once.
        /// </summary>
        private void ser0_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void ser1_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void ser2_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void ser3_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void ser4_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void ser5_value_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            if (programmerMode)
            {
                // start program from file
                
                if (connected) // check if you are connected or not
                {
                    // The same button starts a run or, labeled Stop while the worker is busy, asks
                    // it to cancel. Cancellation is only seen between movement steps.
                    if (!backgroundRun.IsBusy)
                    {
                        infoBox.ReadOnly = true;
                        btnProgram.Text = "Stop";
                        backgroundRun.RunWorkerAsync(); //do the background work as the same time with others works
                    }
                    else
                    {
                        backgroundRun.CancelAsync();
                    }
                }
                else
                {
                    updateInfo("You are not connected.");
                }
            }
            else
            {
                // Entering programmer mode disables manual control and the port group, so the
                // connection cannot change while a program is edited or run.
                btnClear.Text = "Exit";
                programmerMode = true;
                btnLoad.Text = "Save";
                btnProgram.Text = "Run";
                control_group.Enabled = false;
                com_group.Enabled = false;
                infoBox.ReadOnly = false;

                updateInfo("-1");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (programmerMode) // save program file
            {
                string[] lines = infoBox.Lines;
                saveFileDialog.Filter = "Robotic Arm (*.arm)|*.arm";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Each terminal line becomes one line of the .arm file.
                    System.IO.File.WriteAllLines(saveFileDialog.FileName, lines);
                }

            }
            else // load program file
            {
                
                updateInfo("Waiting for file to be selected...");
                openFileDialog.Filter = "Robotic Arm (*.arm)|*.arm|All files (*.*)|*.*";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.Stream myStream = openFileDialog.OpenFile();
                    string[] lines = System.IO.File.ReadAllLines(openFileDialog.FileName);

                    // Entering programmer mode clears the terminal, so this call must come before
                    // the loaded lines are filled in.
                    btnProgram_Click(null, null);
                    infoBox.Clear();
                    infoBox.Lines = lines;

                    myStream.Close();

                }
                else
                {
                    updateInfo("Could not open file.");
                }

            }
        }

        public delegate List<string> dataGatherPointer();
        /// <summary>
        /// Called through Invoke from the worker, because infoBox must be read on the UI thread.
        /// </summary>
        public List<string> dataGather()
        {
            return infoBox.Lines.ToList<string>();
        }

        private void backgroundRun_DoWork(object sender, DoWorkEventArgs e)
        {
            int[] poses = new int[6];
            double delay;

            // The program is copied once, so edits made during a run do not affect it.
            List<string> lines = (List<string>)this.Invoke(new dataGatherPointer(dataGather));

            System.Console.WriteLine(lines.Count);

            try
            {
                Action action = () =>
                {
                    foreach (string str in lines)
                    {
                        // Each line holds six space-separated positions, servo 0 first, then a
                        // pause in seconds. Example: "90 120 90 120 120 0 1.5" moves there, then
                        // waits 1500 ms. An empty line, fewer than seven fields or a non-number
                        // throws and ends the run with Result false.
                        string[] ss = str.Split(' ');
                        for (int i = 0; i < 6; i++)
                        {
                            poses[i] = int.Parse(ss[i]);
                            // A position above the servo's entry in arm.limits stops the whole
                            // program with Result false before that line moves anything.
                            if(poses[i] > arm.limits[i])
                            {
                                e.Result = false;
                                return;
                            }
                        }
                        delay = double.Parse(ss[6]);

                        System.Threading.Thread.Sleep(5);
                        // Same one-unit stepping as stepMove. Cancellation is checked before each
                        // step, not during the pause after a line.
                        while (!arrEqual(poses, arm.servo))
                        {
                            if (backgroundRun.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            for (int i = 0; i < 6; i++)
                            {
                                if (arm.GetPosition(i) < poses[i])
                                {
                                    arm.SetPosition(i, arm.GetPosition(i) + 1);
                                }
                                else if (arm.GetPosition(i) > poses[i])
                                {
                                    arm.SetPosition(i, arm.GetPosition(i) - 1);
                                }
                            }
                            // Invoke waits for the UI thread to send the frame and refresh the
                            // sliders before the worker takes the next step.
                            this.Invoke(new moveDelegate(realtimeMove));
                            this.Invoke(new readPosDelegate(readPositions));
                            System.Threading.Thread.Sleep(20); // delay
                        }

                        System.Threading.Thread.Sleep((int)(delay * 1000));
                    }
                };
                // A return inside the lambda leaves only the lambda, so a Result still null means
                // every line finished.
                action();
                if (e.Result == null)
                {
                    e.Result = true;
                }
            }
            catch (Exception)
            {
                e.Result = false;
            }
        }

        public delegate void moveDelegate();
        public delegate void readPosDelegate();

        private void backgroundRun_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Cancelled is checked first because reading Result after a cancelled run throws. A
        /// finished program stays in programmer mode, editable, with the button back to Run; a
        /// cancel or failure clears the terminal, prints arm's position and leaves programmer mode.
        /// </summary>
        private void backgroundRun_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                updateInfo("-1");
                updateInfo("Program was canceled at position: ");
                updateInfo(arm.ToString());

                btnLoad.Text = "Load";
                btnClear.Text = "Clear";
                btnProgram.Text = "Program";
                control_group.Enabled = true;
                com_group.Enabled = true;
                infoBox.ReadOnly = true;
                programmerMode = false;
            }
            else
            {
                if ((bool)e.Result)
                {
                    btnProgram.Text = "Run";
                    infoBox.ReadOnly = false;
                }
                else
                {
                    infoBox.ReadOnly = true;
                    updateInfo("-1");
                    btnProgram.Text = "Program";
                    updateInfo("Program was stopped due to a failure at position: ");
                    updateInfo(arm.ToString());
                    btnLoad.Text = "Load";
                    btnClear.Text = "Clear";
                    control_group.Enabled = true;
                    com_group.Enabled = true;
                    infoBox.ReadOnly = true;
                    programmerMode = false;
                }
            }
        }
    }
}
