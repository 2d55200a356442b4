/*
 * Saves LineDisplaySettings as XML to a file named CustLineDisplay, resolved against the process's
 * current directory, and loads it back. Loading falls back to a default-constructed settings
 * object when the file is missing or cannot be deserialized, so callers always get an object.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace TelneVik.Tradepoint
{
    public class CustDisplaySettingsManager
    {
        public void SaveSettings(LineDisplaySettings settings)
        {
            // FileMode.Create truncates an existing file, so a shorter document leaves no stale
            // XML after its end.
            using (FileStream fs = new FileStream("CustLineDisplay", FileMode.Create))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LineDisplaySettings));
                serializer.Serialize(fs, settings);
                fs.Flush();
            }
        }

        public LineDisplaySettings GetSettings()
        {
            if (!File.Exists("CustLineDisplay"))
                return new LineDisplaySettings();

            using (FileStream fs = new FileStream("CustLineDisplay", FileMode.Open))
            using (XmlReader reader = XmlReader.Create(fs))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LineDisplaySettings));
                try
                {
                    return (LineDisplaySettings)serializer.Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    return new LineDisplaySettings();
                }
            }
        }

        public bool DisplayEnabled()
        {
            // Reads and parses the file again on every call.
            return GetSettings().DisplayEnabled;
        }
    }
}
