// Stand-in for the RawInput_dll library (not the real one): the barcode scanner device. A code is a line appended to the
// file named by RAWINPUT_SCANNER; it is typed into the focused control (that of the last opened form when no form has
// the focus), one key every few milliseconds as a keyboard-wedge scanner types, then Enter. Mono's SendKeys types only
// into the window a window manager made active, so the keys go through Mono's own SendKeys parser and input queue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RawInput_dll
{
    internal static class Scanner
    {
        public const string Variable = "RAWINPUT_SCANNER";

        private static readonly Queue<char> pending = new Queue<char>();
        private static Control owner;
        private static string path;
        private static System.Windows.Forms.Timer typing;
        // Key messages of the scanner still on their way to the form.
        private static int scannerMessages;

        public static void Attach(IntPtr parentHandle)
        {
            // The window opened first keeps the codes while it lives: a dialog that also listens (the scanner settings)
            // closes, and its window with it.
            var control = Control.FromHandle(parentHandle);
            if (control != null && (owner == null || owner.IsDisposed || !owner.IsHandleCreated))
                owner = control;
            var file = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(file) || file == path)
                return;
            path = file;
            long position = File.Exists(file) ? new FileInfo(file).Length : 0;
            new Thread(() => Read(file, position)) { IsBackground = true, Name = "RawInput scanner" }.Start();
        }

        public static bool IsScannerKey(Message m)
        {
            if (scannerMessages == 0)
                return false;
            // The next key follows as soon as this one's messages (and the character they make) are through.
            if (--scannerMessages == 0 && pending.Count > 0)
                owner.BeginInvoke((MethodInvoker)TypeNext);
            return true;
        }

        private static void Read(string file, long position)
        {
            var line = new StringBuilder();
            while (file == path)
            {
                try
                {
                    var length = File.Exists(file) ? new FileInfo(file).Length : 0;
                    if (length < position)
                        position = 0;
                    if (length > position)
                    {
                        using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                        {
                            fs.Position = position;
                            var bytes = new byte[length - position];
                            var read = fs.Read(bytes, 0, bytes.Length);
                            position += read;
                            foreach (var c in Encoding.UTF8.GetString(bytes, 0, read))
                            {
                                if (c != '\n')
                                {
                                    line.Append(c);
                                    continue;
                                }
                                Scan(line.ToString().TrimEnd('\r'));
                                line.Clear();
                            }
                        }
                    }
                }
                catch (IOException)
                {
                }
                Thread.Sleep(50);
            }
        }

        private static void Scan(string code)
        {
            var control = owner;
            if (code.Length == 0 || control == null || control.IsDisposed || !control.IsHandleCreated)
                return;
            control.BeginInvoke((MethodInvoker)delegate
            {
                foreach (var c in code)
                    pending.Enqueue(c);
                pending.Enqueue('\r');
                if (typing == null)
                {
                    typing = new System.Windows.Forms.Timer { Interval = 10 };
                    typing.Tick += (s, e) => TypeNext();
                }
                typing.Start();
            });
        }

        private static void TypeNext()
        {
            if (scannerMessages > 0)
                return;
            if (pending.Count == 0)
            {
                typing.Stop();
                return;
            }
            var c = pending.Dequeue();
            var keys = c == '\r' ? "{ENTER}" : "+^%~(){}[]".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString();

            var sendKeys = typeof(SendKeys);
            sendKeys.GetMethod("Parse", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { keys });
            var queue = (Queue)sendKeys.GetField("keys", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            scannerMessages += queue.Count;
            var xplatUI = sendKeys.Assembly.GetType("System.Windows.Forms.XplatUI");
            // Mono delivers the keys to the window it last focused, which after a closed dialog is the dialog's
            // (no window manager gives the focus back): the focused control takes it first.
            var handle = FocusedHandle();
            xplatUI.GetMethod("SetFocus", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { handle });
            xplatUI.GetMethod("SendInput", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { handle, queue });
            queue.Clear();
        }

        private static IntPtr FocusedHandle()
        {
            Control focused = null;
            foreach (Form form in Application.OpenForms)
                if (form.Visible && (focused == null || !focused.ContainsFocus))
                    focused = form;
            focused = focused ?? owner;
            while (focused is ContainerControl container && container.ActiveControl != null)
                focused = container.ActiveControl;
            return focused.Handle;
        }
    }
}
