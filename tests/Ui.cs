using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace ScreenConfigurator.Tests
{
    /// <summary>
    /// Drives forms the way a user would: modal windows are answered from a timer inside their
    /// own message loop, and a failure there is carried back to the test.
    /// </summary>
    static class Ui
    {
        private static Exception failure;

        // Shows the form modally, as its caller does, runs the steps once it is up, and closes it
        // with Cancel if the steps left it open.
        public static DialogResult ShowDialog(Form form, Action steps)
        {
            failure = null;
            Answer(shown =>
            {
                Assert.AreSame(form, shown);
                steps();
                if (form.Visible) form.Close();
            });
            DialogResult result = form.ShowDialog();
            if (failure != null) throw failure;
            return result;
        }

        // Hands the next window that opens to answer, and closes it if answer fails.
        public static void Answer(Action<Form> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (shown == null) return;
                timer.Dispose();
                try
                {
                    answer(shown);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    shown.Close();
                }
            };
            timer.Start();
        }

        // Types the path into a file dialog's file name box and presses its Open or Save button;
        // next, if given, answers the window that opens after it.
        public static void AnswerFileDialog(string path, Action<Form> next = null)
        {
            Answer(dialog =>
            {
                Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                if (next != null) Answer(next);
                dialog.AcceptButton.PerformClick();
            });
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child)) yield return grandChild;
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Calls the control's own On... or Process... method, as the message loop does.
        public static void Raise(Control control, string method, object args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }
    }
}
