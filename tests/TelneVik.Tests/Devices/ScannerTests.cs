using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RawInput_dll;
using TelneVik.Framework;
using Xunit;

namespace TelneVik.Tests.Devices
{
    // Scanner detection as the cashier offers it: a code scanned while the scanner settings form is open (delivered by
    // the RawInput_dll stand-in's scanner, which types the lines appended to the file RAWINPUT_SCANNER names) fills in
    // the device that sent it, and saving writes that name to Scaner.txt, where the cashier's scanner handling reads it.
    public class ScannerTests
    {
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void ScannedCodeNamesItsDeviceAndSavingKeepsIt()
        {
            const string settings = "Scaner.txt";
            var before = File.Exists(settings) ? File.ReadAllText(settings) : null;
            var scanner = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("RAWINPUT_SCANNER", scanner);
            try
            {
                using (var form = new BarcodeDetecterDetailView())
                using (var timer = new Timer { Interval = 100 })
                {
                    var barcode = Field<TextEdit>(form, "txtBarcode");
                    var deadline = DateTime.Now.AddSeconds(30);
                    form.Shown += (s, e) =>
                    {
                        File.AppendAllText(scanner, "4601234567893\n");
                        timer.Start();
                    };
                    timer.Tick += (s, e) =>
                    {
                        if (barcode.Text == "4601234567893")
                            Field<SimpleButton>(form, "btnOk").PerformClick();
                        else if (DateTime.Now > deadline)
                            form.Close();
                    };

                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                    Assert.Equal(RawKeyboard.ScannerName, Field<TextEdit>(form, "txtDevice").Text);
                    Assert.Equal(RawKeyboard.ScannerName, File.ReadAllText(settings));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("RAWINPUT_SCANNER", null);
                File.Delete(scanner);
                if (before == null)
                    File.Delete(settings);
                else
                    File.WriteAllText(settings, before);
            }
        }
    }
}
