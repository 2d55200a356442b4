/*
 * Serializes a Settings list with XMLHelper, encrypts the text with Crypt.EncryptRijndael, then
 * reverses both steps and checks the values. Cyrillic text, commas and semicolons in the
 * connection string must survive the round trip. A key that was never set must read as null rather
 * than throw.
 */
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Security;
using Xunit;

namespace TelneVik.Tests.Framework
{
    // The settings file: the Settings list serialized by XMLHelper and encrypted by Crypt.
    public class SettingsFileTests
    {
        [Fact]
        public void SettingsSurviveSerializeAndEncryptRoundTrip()
        {
            var settings = new Settings();
            settings[Keys.ConnectionString] = "Data Source=127.0.0.1,1433;Initial Catalog=Магазин";
            settings["Other"] = "1";

            string file = Crypt.EncryptRijndael(XMLHelper.SerializeEntity(settings));
            var read = XMLHelper.DeSerializeEntity<Settings>(Crypt.DecryptRijndael(file));

            Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=Магазин", read[Keys.ConnectionString]);
            Assert.Equal("1", read["Other"]);
            Assert.Null(read["Missing"]);
        }
    }
}
