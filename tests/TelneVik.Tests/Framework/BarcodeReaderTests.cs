using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelneVik.Framework;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // The documents' scanner input: keys typed as fast as a scanner types them, ended by Enter, are a barcode;
    // keys typed by hand are not.
    public class BarcodeReaderTests
    {
        private static void Type(Form form, string keys)
        {
            var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char key in keys)
                onKeyPress.Invoke(form, new object[] { new KeyPressEventArgs(key) });
        }

        [Fact]
        public void FastKeysEndedByEnterAreHandedOnAndSlowOnesAreNot()
        {
            using (var form = new Form())
            {
                var codes = new List<string>();
                var reader = new BarcodeReader(form) { BarcodeHandler = codes.Add };

                Type(form, "4780001\r");
                Type(form, "12");
                Thread.Sleep(200);
                Type(form, "3\r");

                Assert.Equal(new[] { "4780001" }, codes);
            }
        }
    }
}
