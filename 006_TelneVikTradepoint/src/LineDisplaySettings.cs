/*
 * Holds the serial port, control code and number format options for the line display. The
 * constructor's values are the defaults used when no settings file exists. Clear and NumberFormat
 * start as null, so no clear sequence is sent and no number formatting is applied.
 */
using System;
using System.IO.Ports;

namespace TelneVik.Tradepoint
{
    [Serializable()]
    public class LineDisplaySettings
    {
        /// <summary>
        /// XmlSerializer runs this constructor first, so elements missing from a saved file keep
        /// these defaults.
        /// </summary>
        public LineDisplaySettings()
        {
            BaudRate = (int)2400;
            DataBits = (int)8;
            DisplayEnabled = false;
            Parity = Parity.None;
            PortName = string.Empty;
            StopBits = StopBits.One;
            StartBytes = "27,115,48,27,81,65";
            EndBytes = "13";
        }

        public bool DisplayEnabled { get; set; }

        public int DataBits { get; set; }

        public int BaudRate { get; set; }

        public string PortName { get; set; }

        public Parity Parity { get; set; }

        public StopBits StopBits { get; set; }

        public string Clear { get; set; }

        public string StartBytes { get; set; }

        public string EndBytes { get; set; }

        public string NumberFormat { get; set; }
    }
}
