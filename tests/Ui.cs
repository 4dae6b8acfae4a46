using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThemeBuilder.Tests
{
    /// <summary>
    /// Reaches the controls inside the program's forms, and answers the modal windows they open.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object control, string name)
        {
            for (Type type = control.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(control);
            }
            throw new ArgumentException(name);
        }

        public static object Call(object control, string name, params object[] args)
        {
            return control.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        /// <summary>
        /// Runs the action; the first modal window that it opens is handed to the answer, which
        /// must close it. Gives the type of that window, or null if none opened.
        /// </summary>
        public static Type WhenModal(Action action, Action<Form> answer)
        {
            int open = Application.OpenForms.Count;
            Type opened = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (Application.OpenForms.Count <= open)
                    return;
                timer.Stop();
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                opened = form.GetType();
                answer(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return opened;
        }
    }
}
