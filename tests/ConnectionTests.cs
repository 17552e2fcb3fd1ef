/*
 * Drives the form against StandInArm, a separate process on StandInArm.Port, and checks the serial
 * connection: connecting and disconnecting, rescanning ports, handling the arm's replies, sending
 * frames from sliders and the Update button, and recovering when the port is lost. Each test opens
 * its own form, and usually its own arm, in using blocks, so both are disposed even when an
 * assertion fails. Frames the form sends are read back from arm.Frames, and the form's messages
 * from its terminal text box.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Robot_arm_control.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectOpensThePortAndDisconnectClosesIt()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                // Connect already asserts that the port is open, so only the labels are checked
                // here.
                StandInArm.Connect(form);
                Assert.Equal("Connected to " + StandInArm.Port, form.Get<Label>("connect_status").Text);
                Assert.Equal("Disconnect", form.Get<Button>("btnConnect").Text);
                Assert.Equal("Update", form.Get<Button>("btnUpdate").Text);

                // While connected the same button disconnects, and btnUpdate goes back from Update
                // to Refresh.
                form.Press("btnConnect");
                Assert.False(form.Get<SerialPort>("usb").IsOpen);
                Assert.Equal("Disconnected", form.Get<Label>("connect_status").Text);
                Assert.Equal("Connect", form.Get<Button>("btnConnect").Text);
                Assert.Equal("Refresh", form.Get<Button>("btnUpdate").Text);
            }
        }

        [Fact]
        public void RefreshWhileDisconnectedRescansThePorts()
        {
            // The form is opened before the arm process starts, so its first port list may lack
            // the arm's port, which can then appear only through the rescan that Refresh does
            // while disconnected.
            using (GUI form = Forms.Open())
            using (StandInArm arm = new StandInArm())
            {
                form.Press("btnUpdate");
                Assert.Contains(StandInArm.Port, form.Get<ComboBox>("com_port").Items.Cast<string>());
            }
        }

        [Fact]
        public void PortThatCannotBeOpenedShowsError()
        {
            using (GUI form = Forms.Open())
            {
                ComboBox ports = form.Get<ComboBox>("com_port");
                // Nothing answers on this name, so opening it fails and the failure's text,
                // containing "Exception", is expected in the terminal.
                ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB9");
                form.Press("btnConnect");
                Assert.Equal("Error", form.Get<Label>("connect_status").Text);
                Assert.Contains("Exception", form.Terminal());
                Assert.Equal("Connect", form.Get<Button>("btnConnect").Text);
            }
        }

        [Fact]
        public void ArmsRepliesSetThePositionsOrShowInTheTerminal()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                // Zeroing the positions first shows that the 90 120 90 120 120 0 seen after the
                // first Receive came from the arm's reply and not from the starting values.
                form.Get<RoboticArm>("arm").servo = new int[6];
                StandInArm.Connect(form);
                StandInArm.Receive(form);
                AssertPositions(form, 90, 120, 90, 120, 120, 0);
                Assert.Contains("Positions received.", form.Terminal());

                // 300 is above the limit of 270, so the first servo is expected to read 270 while
                // the other five are taken as sent.
                arm.Say("Update: 300 10 20 30 40 50\n");
                StandInArm.Receive(form);
                AssertPositions(form, 270, 10, 20, 30, 40, 50);

                // A line that does not start with "Update:" is not read as positions and is shown
                // in the terminal as it stands.
                arm.Say("Servo 3 is hot\n");
                StandInArm.Receive(form);
                Assert.Contains("Servo 3 is hot", form.Terminal());

                // A line split over two reads: 1 2 3 4 5 6 is expected only once the newline
                // arrives with the second part.
                arm.Say("Update: 1 2 3");
                StandInArm.Receive(form);
                arm.Say(" 4 5 6\n");
                StandInArm.Receive(form);
                AssertPositions(form, 1, 2, 3, 4, 5, 6);

                // Two lines in one read: the text line is passed over and the positions line after
                // it is still applied.
                arm.Say("Servo 3 is hot\nUpdate: 7 8 9 10 11 12\n");
                StandInArm.Receive(form);
                AssertPositions(form, 7, 8, 9, 10, 11, 12);
            }
        }

        [Fact]
        public void RepliesAreHandedToTheFormWithoutWaitingForIt()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                StandInArm.Receive(form);
                SerialPort usb = form.Get<SerialPort>("usb");
                // "x" cannot be read as a number, so the handler is expected to report "Could not
                // receive data."
                arm.Say("Update: 1 2 x 4 5 6\n");
                StandInArm.WaitForBytes(usb);

                // The form's thread does not pump here, as while it closes the port.
                Thread reader = new Thread(() => StandInArm.Raise(usb));
                reader.Start();
                // The reader thread must finish within five seconds while the form's thread is
                // blocked in Join; a handler that waited on the form's thread would never return
                // here. Until then pumps messages so the posted message can reach the terminal.
                Assert.True(reader.Join(5000));
                StandInArm.Until(() => form.Terminal().Contains("Could not receive data."));

                // Clearing first means the next Contains check can only match the new message.
                form.Press("btnClear");
                Thread writer = null;
                // Records which thread writes to the terminal, to check that the text is written
                // on the form's thread and not on the reader thread.
                form.Get<TextBox>("infoBox").TextChanged += (s, e) => writer = Thread.CurrentThread;
                // Reading from a closed port throws, and that failure is expected to be reported
                // the same way.
                usb.Close();
                reader = new Thread(() => StandInArm.Raise(usb));
                reader.Start();
                Assert.True(reader.Join(5000));
                StandInArm.Until(() => form.Terminal().Contains("Could not receive data."));
                Assert.Equal(Thread.CurrentThread, writer);
            }
        }

        [Fact]
        public void SliderMoveSendsOneFrame()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                TrackBar slider = form.Get<TrackBar>("ser2");
                // Setting Value does not raise Scroll, so OnScroll is invoked through reflection,
                // as a user drag would raise it.
                slider.Value = 150;
                slider.Call("OnScroll", EventArgs.Empty);

                StandInArm.Until(() => arm.Frames.Count > 0);
                // Exactly one frame is expected; the arm prints it without its newline, while
                // lbframe shows the frame with the trailing newline.
                Assert.Equal(new[] { "90 120 150 120 120 0" }, arm.Frames);
                Assert.Equal("90 120 150 120 120 0\n", form.Get<Label>("lbframe").Text);
                Assert.Equal("150", form.Get<TextBox>("ser2_value").Text);
            }
        }

        [Fact]
        public void SliderMoveWithoutPortSaysSo()
        {
            using (GUI form = Forms.Open())
            {
                // With no port open, a slider move writes this notice instead of sending a frame.
                form.Get<TrackBar>("ser0").Call("OnScroll", EventArgs.Empty);
                Assert.Contains("***There is no connected port***", form.Terminal());
            }
        }

        [Fact]
        public void UpdateStepsTheArmToTheTypedPositions()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                // 300 exceeds the 270 limit, and the test expects the typed values to be rejected
                // as a whole, not clamped, with the port left open.
                form.Get<TextBox>("ser3_value").Text = "300";
                form.Press("btnUpdate");
                Assert.Contains("Could not read the typed positions.", form.Terminal());
                Assert.True(form.Get<SerialPort>("usb").IsOpen);

                // From 90 120 90 120 120 0 to 100 120 90 120 120 5, the expected frames move each
                // servo at most one step per frame: servo 0 needs ten steps, and servo 5 reaches 5
                // after five and stays there. So the first frame is 91 120 90 120 120 1, the last
                // is 100 120 90 120 120 5, and there are ten frames, the largest distance.
                form.Get<TextBox>("ser3_value").Text = "120";
                form.Get<TextBox>("ser0_value").Text = "100";
                form.Get<TextBox>("ser5_value").Text = "5";
                form.Press("btnUpdate");

                StandInArm.Until(() => arm.Frames.Count >= 10);
                Assert.Equal("91 120 90 120 120 1", arm.Frames.First());
                Assert.Equal("100 120 90 120 120 5", arm.Frames.Last());
                Assert.Equal(10, arm.Frames.Count);
                // Once stepping is done, the slider shows the typed position.
                Assert.Equal(100, form.Get<TrackBar>("ser0").Value);
            }
        }

        [Fact]
        public void LostConnectionResetsTheFormOnTheNextTick()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                // The port is closed without the form's buttons, and the form is expected to
                // notice on a later timer tick, reset its buttons and rescan the ports.
                form.Get<SerialPort>("usb").Close();

                StandInArm.Until(() => form.Terminal().Contains("Cmmunication disrupted."));
                Assert.Equal("Connect", form.Get<Button>("btnConnect").Text);
                Assert.Equal("Refresh", form.Get<Button>("btnUpdate").Text);
                var ports = form.Get<ComboBox>("com_port").Items.Cast<string>();
                // After the reset the list must equal a fresh scan, in the same order.
                Assert.Equal(SerialPort.GetPortNames(), ports);
            }
        }

        [Fact]
        public void ClosingTheWindowClosesThePort()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                // Kept open after closing, so that its port can be seen.
                form.FormClosing += (s, e) => e.Cancel = true;
                // Close still raises FormClosing for the form's own handling, so the port is
                // expected to be closed even though the window stays.
                form.Close();
                Assert.False(form.Get<SerialPort>("usb").IsOpen);
            }
        }

        /// <summary>
        /// Checks each of the six servos on both its slider and its text box.
        /// </summary>
        static void AssertPositions(GUI form, params int[] positions)
        {
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal(positions[i], form.Get<TrackBar>("ser" + i).Value);
                Assert.Equal(positions[i].ToString(), form.Get<TextBox>("ser" + i + "_value").Text);
            }
        }
    }
}
