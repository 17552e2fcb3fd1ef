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
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static GUI Open()
        {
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

        public static string Terminal(this GUI form)
        {
            return form.Get<TextBox>("infoBox").Text;
        }
    }
}
