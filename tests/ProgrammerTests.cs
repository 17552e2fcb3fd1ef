/*
 * Checks programmer mode, which btnProgram enters. The terminal becomes an editable program with
 * one line per step, and the same button then runs it on a BackgroundWorker and can stop it. Each
 * line holds six positions and a seventh number, and the arm is stepped toward each line's
 * positions in turn. Saving and loading programs through file dialogs, and the return to normal
 * mode, are covered as well.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Robot_arm_control.Tests
{
    public class ProgrammerTests
    {
        [Fact]
        public void RunStepsThroughEachLineAndStaysInProgrammerMode()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                form.Press("btnProgram");
                // From the start 90 120 90 120 120 0, the first line takes two frames (servo 0 at
                // 91, then 92). The second takes two more (servo 1 at 119 and 118, servo 5 at 1
                // and 2), giving the four frames below.
                form.Get<TextBox>("infoBox").Lines = new[] { "92 120 90 120 120 0 0.1", "92 118 90 120 120 2 0" };
                form.Press("btnProgram");
                Assert.Equal("Stop", form.Get<Button>("btnProgram").Text);

                StandInArm.Until(() => form.Get<Button>("btnProgram").Text != "Stop");
                Assert.Equal("Run", form.Get<Button>("btnProgram").Text);
                Assert.Equal(new[] { "91 120 90 120 120 0", "92 120 90 120 120 0",
                    "92 119 90 120 120 1", "92 118 90 120 120 2" }, arm.Frames);
                // A finished run puts the button back to Run but leaves the form in programmer
                // mode, with the program still editable.
                Assert.True(form.Get<bool>("programmerMode"));
                Assert.False(form.Get<TextBox>("infoBox").ReadOnly);
            }
        }

        [Fact]
        public void StopCancelsTheRun()
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                form.Press("btnProgram");
                // 200 is 110 steps from 90, so a full run would send 110 frames; fewer than 100
                // shows that Stop took effect.
                form.Get<TextBox>("infoBox").Text = "200 120 90 120 120 0 0";
                form.Press("btnProgram");
                StandInArm.Until(() => arm.Frames.Count >= 3);
                form.Press("btnProgram");

                StandInArm.Until(() => form.Get<Button>("btnProgram").Text == "Program");
                Assert.Contains("Program was canceled at position: ", form.Terminal());
                Assert.True(arm.Frames.Count < 100);
                AssertNormalMode(form);
            }
        }

        [Theory]
        [InlineData("300 120 90 120 120 0 0")]
        [InlineData("90 120")]
        public void FailedLineEndsTheRun(string line)
        {
            using (StandInArm arm = new StandInArm())
            using (GUI form = Forms.Open())
            {
                StandInArm.Connect(form);
                form.Press("btnProgram");
                form.Get<TextBox>("infoBox").Text = line;
                form.Press("btnProgram");

                StandInArm.Until(() => form.Get<Button>("btnProgram").Text == "Program");
                Assert.Contains("Program was stopped due to a failure at position: ", form.Terminal());
                AssertNormalMode(form);
            }
        }

        [Fact]
        public void ProgrammerModeWithoutPortCannotRunAndExits()
        {
            using (GUI form = Forms.Open())
            {
                form.Press("btnProgram");
                Assert.Equal("Exit", form.Get<Button>("btnClear").Text);
                Assert.Equal("Save", form.Get<Button>("btnLoad").Text);
                Assert.Equal("Run", form.Get<Button>("btnProgram").Text);
                Assert.False(form.Get<GroupBox>("control_group").Enabled);
                Assert.False(form.Get<GroupBox>("com_group").Enabled);
                Assert.False(form.Get<TextBox>("infoBox").ReadOnly);

                // In programmer mode btnProgram is Run, which is refused while no port is open, so
                // the worker never starts.
                form.Press("btnProgram");
                Assert.Contains("You are not connected.", form.Terminal());
                Assert.False(form.Get<BackgroundWorker>("backgroundRun").IsBusy);

                // In programmer mode btnClear is Exit.
                form.Press("btnClear");
                AssertNormalMode(form);
            }
        }

        [Fact]
        public void SavedProgramLoadsBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".arm");
            string[] program = { "100 120 90 120 120 0 1", "90 120 90 120 120 0 0.5" };
            using (GUI form = Forms.Open())
            {
                form.Press("btnProgram");
                form.Get<TextBox>("infoBox").Lines = program;
                // The answer is set up before the press, since the press blocks until the dialog
                // closes; in programmer mode btnLoad is Save and writes the lines unchanged.
                form.AnswerDialog(file);
                form.Press("btnLoad");
                Assert.Equal(program, File.ReadAllLines(file));

                // Exit returns to normal mode, where btnLoad loads; loading puts the file's lines
                // in the terminal and enters programmer mode.
                form.Press("btnClear");
                form.AnswerDialog(file);
                form.Press("btnLoad");
                Assert.Equal(program, form.Get<TextBox>("infoBox").Lines);
                Assert.True(form.Get<bool>("programmerMode"));
            }
            File.Delete(file);
        }

        [Fact]
        public void CancelledLoadSaysSo()
        {
            using (GUI form = Forms.Open())
            {
                // A cancelled dialog is reported, and the form stays in normal mode.
                form.AnswerDialog(null);
                form.Press("btnLoad");
                Assert.Contains("Could not open file.", form.Terminal());
                Assert.False(form.Get<bool>("programmerMode"));
            }
        }

        [Fact]
        public void ClearEmptiesTheTerminal()
        {
            using (GUI form = Forms.Open())
            {
                // The startup message is removed as well.
                form.Press("btnClear");
                Assert.Equal("", form.Terminal());
            }
        }

        /// <summary>
        /// Normal mode: both groups enabled, the terminal read-only and the three buttons back to
        /// their usual labels.
        /// </summary>
        static void AssertNormalMode(GUI form)
        {
            Assert.False(form.Get<bool>("programmerMode"));
            Assert.True(form.Get<GroupBox>("control_group").Enabled);
            Assert.True(form.Get<GroupBox>("com_group").Enabled);
            Assert.True(form.Get<TextBox>("infoBox").ReadOnly);
            Assert.Equal("Program", form.Get<Button>("btnProgram").Text);
            Assert.Equal("Load", form.Get<Button>("btnLoad").Text);
            Assert.Equal("Clear", form.Get<Button>("btnClear").Text);
        }
    }
}
