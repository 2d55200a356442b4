/*
 * Round-trips objects through DataContractSerializer XML held as UTF-8 strings; SettingsService
 * uses it to keep Settings in the database.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace TelneVik.E_POS.Services
{
    public class XMLHelper
    {
        /// <summary>
        /// Сериализация
        /// </summary>
        public static string SerializeEntity<T>(T source)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractSerializer ser = new DataContractSerializer(typeof(T));
                ser.WriteObject(ms, source);
                // WriteObject emits UTF-8 by default, so decoding with UTF8 yields the XML text.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Десериализация
        /// </summary>
        /// <param name="xml"> xml код </param>
        public static T DeSerializeEntity<T>(string xml)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                DataContractSerializer ser = new DataContractSerializer(typeof(T));
                // T must match the type that was written; a mismatch or malformed XML throws,
                // which GetFromDb catches.
                return (T)ser.ReadObject(ms);
            }
        }
    }
}
