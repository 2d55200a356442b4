using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit.Sdk;

[assembly: TelneVik.Tests.Infrastructure.UiThread]

namespace TelneVik.Tests.Infrastructure
{
    // Mono's WindowsFormsSynchronizationContext posts (a BackgroundWorker's RunWorkerCompleted, an await's continuation)
    // through one control of the process, made on the thread that made the first control; only that thread's message
    // loop runs them. xunit may go on with the next tests on another thread (after a test whose worker completed on a
    // pool thread, e.g. the revaluation after an income's activation): the forms made there then never heard their
    // loaders finish (the cashier's debt form waited for its cheques for ever). Before each test that control is made
    // anew on the test's thread when it lives on another one.
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class UiThreadAttribute : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            var field = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            if (field?.GetValue(null) is Control control && control.InvokeRequired)
            {
                var here = new Control();
                here.CreateControl();
                field.SetValue(null, here);
            }
        }
    }
}
