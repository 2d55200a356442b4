/*
 * Drives a customer line display over a serial port. Send formats the text, wraps it in configured
 * control codes, opens the port on first use, writes an optional clear sequence and then the
 * message. Everything runs under one lock, so concurrent SendAsync calls never interleave their
 * bytes. A message id lower than the last one sent is dropped. Errors are logged rather than
 * thrown. The port stays open between sends until CloseSerialPort or Dispose.
 */
using TelneVik.Framework;
using System;
using System.IO.Ports;
using System.Threading.Tasks;

namespace TelneVik.Tradepoint
{
    public class LineDisplay : IDisposable
    {
        LineDisplaySettings settings;

        public LineDisplay(LineDisplaySettings settings)
        {
            this.settings = settings;
        }

        long lastMessageId = 0;
        readonly object sendLock = new object();

        public void Send(string message, long messageId)
        {
            lock (sendLock)
            {
                // Equal ids still go through. lastMessageId only advances when both writes finish
                // without an exception.
                if (lastMessageId > messageId)
                    return;
                try
                {
                    decimal number;
                    // With NumberFormat "0.00", the message "12.5" becomes "12.50" under a culture
                    // whose decimal separator is a period. Parsing and formatting both use the
                    // current culture.
                    if (!string.IsNullOrWhiteSpace(settings.NumberFormat) && decimal.TryParse(message, out number))
                        message = string.Format("{0:" + settings.NumberFormat + "}", number);

                    // With the defaults, StartBytes becomes a six-character prefix and EndBytes
                    // "13" becomes a one-character suffix.
                    var fMessage = ASCII_CodeToChar(settings.StartBytes) + message + ASCII_CodeToChar(settings.EndBytes);
                    var clear = ASCII_CodeToChar(settings.Clear);
                    // Whitespace codes such as 13 count as empty in the message, but the clear codes
                    // (often 12 or 13) are sent as they are.
                    if (string.IsNullOrWhiteSpace(fMessage) && string.IsNullOrEmpty(clear))
                        return;


                    // With no port configured, nothing is sent and the id is not recorded.
                    if (string.IsNullOrWhiteSpace(settings.PortName)) return;

                    OpenSerialPort();

                    if (!string.IsNullOrEmpty(clear))
                        serialPort.Write(clear);

                    if (!string.IsNullOrWhiteSpace(fMessage))
                        serialPort.Write(fMessage);

                    lastMessageId = messageId;

                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }


        /// <summary>
        /// The ticks value serves as the message id. Thread-pool tasks may run in any order, so the
        /// id check in Send discards one that arrives after a newer message.
        /// </summary>
        public void SendAsync(string message, long ticks)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                Send(message, ticks);
            });
        }


        private void OpenSerialPort()
        {
            try
            {
                // An already open port is reused. Otherwise a new SerialPort is built from the
                // current settings.
                if (serialPort != null && serialPort.IsOpen)
                    return;

                serialPort = new SerialPort(settings.PortName, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
                serialPort.Open();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        SerialPort serialPort;


        public void CloseSerialPort()
        {
            try
            {
                if (serialPort == null || !serialPort.IsOpen) return;
                serialPort.Close();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// ASCII Kod Karşılıklarının Tabloda Bakılarak Yazılmasını Sağlayan Değerler
        /// 
        /// * Kodlar Virgül veya ; ile Birbirlerinden Ayrılır
        /// </summary>
        private string ASCII_CodeToChar(string codes)
        {
            string value = "";
            if (codes == null)
                return value;
            char[] seps = new char[]{',',';'};
            // Separators are skipped, so "27;;13" yields two characters.
            var bytes = codes.Split(seps, StringSplitOptions.RemoveEmptyEntries);
            foreach (string code in bytes)
            {
                int number;
                // Entries that are not integers, such as "x", are ignored. Surrounding spaces, as
                // in " 13", still parse.
                if (int.TryParse(code, out number))
                    value += ((char)number).ToString();

            }
            return value;
        }

        /// <summary>
        /// Only closes the port. A later Send reopens it.
        /// </summary>
        public void Dispose()
        {
            CloseSerialPort();
        }
    }
}
