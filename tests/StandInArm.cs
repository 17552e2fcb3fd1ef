using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Robot_arm_control.Tests
{
    /// <summary>
    /// Runs stubs/arm.py, the stand-in arm, on Port and keeps the frames it prints.
    /// </summary>
    sealed class StandInArm : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";

        readonly Process process;
        readonly List<string> printed = new List<string>();

        public StandInArm()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/arm.py");
            process = new Process();
            process.StartInfo = new ProcessStartInfo("python3", "-u \"" + Path.GetFullPath(script) + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (printed) printed.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            Until(() => Printed.Contains("Arm on " + Port));
        }

        public List<string> Printed
        {
            get { lock (printed) return printed.ToList(); }
        }

        public List<string> Frames
        {
            get { return Printed.Skip(1).ToList(); }
        }

        /// <summary>
        /// Makes the arm print text to the port.
        /// </summary>
        public void Say(string text)
        {
            process.StandardInput.Write(text);
            process.StandardInput.Flush();
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            process.WaitForExit(5000);
        }

        /// <summary>
        /// Pumps the form's messages until the condition holds, for at most ten seconds.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Selects the stand-in's port and presses Connect.
        /// </summary>
        public static void Connect(GUI form)
        {
            form.Get<ComboBox>("com_port").SelectedItem = Port;
            form.Press("btnConnect");
            Assert.True(form.Get<SerialPort>("usb").IsOpen);
        }

        /// <summary>
        /// Waits for bytes from the arm, raises the port's DataReceived and lets the form handle it.
        /// </summary>
        public static void Receive(GUI form)
        {
            SerialPort usb = form.Get<SerialPort>("usb");
            WaitForBytes(usb);
            Raise(usb);
            Application.DoEvents();
        }

        /// <summary>
        /// Waits until bytes from the arm are at the port, and a little longer for the rest.
        /// </summary>
        public static void WaitForBytes(SerialPort usb)
        {
            Until(() => usb.BytesToRead > 0);
            Thread.Sleep(50);
        }

        /// <summary>
        /// Raises the port's DataReceived on the calling thread, as .NET does on its own thread when
        /// bytes arrive and Mono does not.
        /// </summary>
        public static void Raise(SerialPort usb)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), flags, null,
                new object[] { SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", flags, null, new[] { args.GetType() }, null)
                .Invoke(usb, new[] { args });
        }
    }
}
