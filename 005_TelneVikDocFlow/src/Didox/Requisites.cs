using Newtonsoft.Json;

namespace TelneVik.DocFlow.Didox
{
    public class Requisites
    {
        /// <summary>
        /// A company's details as a document's seller or buyer; kept as JSON text in the settings
        /// and on suppliers.
        /// </summary>
        public class CompanyRequisites
        {
            public string TaxId { get; set; }
            public string Name { get; set; }

            public string Serialize()
            {
                return JsonConvert.SerializeObject(this);
            }

            public static CompanyRequisites Deserialize(string data)
            {
                return JsonConvert.DeserializeObject<CompanyRequisites>(data);
            }
        }
    }
}
