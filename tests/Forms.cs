/*
 * Opens the GUI form on the test thread and reaches its private fields and methods through
 * reflection, so tests can press buttons, read controls and answer file dialogs. Parallel test
 * runs are turned off for the assembly, since every StandInArm uses the same port name.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Robot_arm_control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Robot_arm_control.Tests
{
    /// <summary>
    /// Opens the form as Program does and reaches its private controls and handlers.
    /// </summary>
    static class Forms
    {
        /// <summary>
        /// Only non-public instance members are found; for any other name GetField or GetMethod
        /// returns null and the call fails.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static GUI Open()
        {
            // With this context installed, work that posts back to the captured context, such as a
            // BackgroundWorker's completion, runs on the test thread whenever it pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            GUI form = new GUI();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this object target, string name)
        {
            return (T)target.GetType().GetField(name, Private).GetValue(target);
        }

        public static void Call(this object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, Private).Invoke(target, args);
        }

        public static void Press(this GUI form, string button)
        {
            form.Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Answers the next file dialog the form shows: the file name and OK, or Cancel where the
        /// name is null.
        /// </summary>
        public static void AnswerDialog(this GUI form, string fileName)
        {
            // ShowDialog blocks the button press until the dialog closes, so the answer comes from
            // a timer whose Tick still runs inside the dialog's message loop. This must therefore
            // be called before the press, and it polls until a form other than the main one is
            // open.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null) return;
                // Disposed before answering so that no later tick answers another dialog.
                timer.Dispose();
                if (fileName == null)
                {
                    dialog.CancelButton.PerformClick();
                    return;
                }
                // The file name goes into the first editable combo box; the exact-type match skips
                // derived combo boxes.
                dialog.Controls.OfType<ComboBox>()
                    .First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown)
                    .Text = fileName;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        public static string Terminal(this GUI form)
        {
            return form.Get<TextBox>("infoBox").Text;
        }
    }
}
