using System;
using System.Linq;
using System.Windows.Forms;

namespace TelneVik.Tests.References
{
    // The dialogs' controls by their designer names, and their message boxes answered as a user would.
    internal static class Dialogs
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        // Runs action, answering each message box it shows with answer; returns how many it showed.
        public static int Answering(DialogResult answer, Action action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => { shown++; f.DialogResult = answer; });
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
