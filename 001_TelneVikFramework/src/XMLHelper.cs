/*
 * Round-trips an object through DataContractSerializer XML held as a UTF-8 string;
 * DeSerializeEntity reverses SerializeEntity when given the same type T.
 */
namespace TelneVik.Framework
{
    public class XMLHelper
    {
        public static string SerializeEntity<T>(T source)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                System.Runtime.Serialization.DataContractSerializer dataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                dataContractSerializer.WriteObject(memoryStream, source);

                // The serializer writes UTF-8 by default, so decoding the buffer as UTF-8 gives
                // the XML text.
                return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }

        public static T DeSerializeEntity<T>(string xml)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)))
            {
                System.Runtime.Serialization.DataContractSerializer dataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));

                // Throws if the XML does not match the data contract of T.
                return (T)dataContractSerializer.ReadObject(memoryStream);
            }
        }
    }
}
