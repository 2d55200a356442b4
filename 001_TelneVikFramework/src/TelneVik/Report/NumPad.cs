/*
 * Turns clicks on the on-screen digit, dot and clear buttons into synthetic keyboard input through
 * the Win32 keybd_event call. Each click handler maps its button to a virtual key, directly or
 * through addDigit for digits, and PressKey injects that key into the system input stream. The
 * designer sets AllowFocus to false on every button, so a click does not take focus and the keys
 * land in whichever control already has keyboard focus. Editors can be registered with AddEditor
 * into a list the constructor creates.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace TelneVik.Report
{
    /// <summary>
    /// Цифровая клавиатура
    /// </summary>
    public partial class NumPad : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Список контролов для ввода
        /// </summary>
        private List<Control> editors;

        /// <summary>
        /// Win32 import that queues one key event; flag 0x2 marks a key release, and an event
        /// without it is a press.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// With up set to true, only the release is sent; otherwise a press and a release are sent,
        /// so the focused control receives one whole keystroke.
        /// </summary>
        public static void PressKey(Keys key, bool up)
        {
            if (up)
            {
                keybd_event((byte)key, 0x45, 0x2 | 0x1, (UIntPtr)0);
            }
            else
            {
                // A press sends the key-down event followed by the key-up event, and every
                // handler below passes up as false.
                keybd_event((byte)key, 0x45, 0x1, (UIntPtr)0);
                keybd_event((byte)key, 0x45, 0x2 | 0x1, (UIntPtr)0);
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public NumPad()
        {
            InitializeComponent();
            editors = new List<Control>();
        }

        /// <summary>
        /// Добавление контрола для ввода
        /// </summary>
        public void AddEditor(Control editor)
        {
            // Appends without checks, so the same control added twice appears twice in the list.
            editors.Add(editor);
        }

        /// <summary>
        /// Maps 0 to 9 onto NumPad0 to NumPad9; for example, digit 7 sends Keys.NumPad7 as one
        /// keystroke.
        /// </summary>
        private void addDigit(byte digit)
        {
            switch(digit)
            {
                // Any value above 9 falls here and sends nothing.
                default: break;
                case 0: PressKey(Keys.NumPad0, false); break;
                case 1: PressKey(Keys.NumPad1, false); break;
                case 2: PressKey(Keys.NumPad2, false); break;
                case 3: PressKey(Keys.NumPad3, false); break;
                case 4: PressKey(Keys.NumPad4, false); break;
                case 5: PressKey(Keys.NumPad5, false); break;
                case 6: PressKey(Keys.NumPad6, false); break;
                case 7: PressKey(Keys.NumPad7, false); break;
                case 8: PressKey(Keys.NumPad8, false); break;
                case 9: PressKey(Keys.NumPad9, false); break;
            }
        }

        private void numPad_0_Click(object sender, EventArgs e)
        {
            addDigit(0);
        }

        private void numPad_1_Click(object sender, EventArgs e)
        {
            addDigit(1);
        }

        private void numPad_2_Click(object sender, EventArgs e)
        {
            addDigit(2);
        }

        private void numPad_3_Click(object sender, EventArgs e)
        {
            addDigit(3);
        }

        private void numPad_4_Click(object sender, EventArgs e)
        {
            addDigit(4);
        }

        private void numPad_5_Click(object sender, EventArgs e)
        {
            addDigit(5);
        }

        private void numPad_6_Click(object sender, EventArgs e)
        {
            addDigit(6);
        }

        private void numPad_7_Click(object sender, EventArgs e)
        {
            addDigit(7);
        }

        private void numPad_8_Click(object sender, EventArgs e)
        {
            addDigit(8);
        }

        private void numPad_9_Click(object sender, EventArgs e)
        {
            addDigit(9);
        }

        /// <summary>
        /// Backspace removes one character before the caret in the focused control; it does not
        /// empty the control.
        /// </summary>
        private void numPad_Clear_Click(object sender, EventArgs e)
        {
            PressKey(Keys.Back, false);
        }

        private void numPad_Dot_Click(object sender, EventArgs e)
        {
            // Sends the numpad decimal key, which types the decimal separator of the active
            // keyboard layout.
            PressKey(Keys.Decimal, false);
        }
    }
}
