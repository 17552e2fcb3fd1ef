/*
 * Checks a newly opened form: sliders and text boxes at the arm's start positions, the window
 * title, the port list and the startup message.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Robot_arm_control.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewFormShowsTheArmsStartPositions()
        {
            using (GUI form = Forms.Open())
            {
                // The same values RoboticArm.servo starts with.
                int[] start = { 90, 120, 90, 120, 120, 0 };
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal(start[i], form.Get<TrackBar>("ser" + i).Value);
                    Assert.Equal(start[i].ToString(), form.Get<TextBox>("ser" + i + "_value").Text);
                }
                Assert.Equal("Arm control", form.Text);
                // Matched in order against a fresh scan of the system's ports.
                Assert.Equal(SerialPort.GetPortNames(), form.Get<ComboBox>("com_port").Items.Cast<string>());
                Assert.Contains("System initialized.", form.Terminal());
            }
        }
    }
}
