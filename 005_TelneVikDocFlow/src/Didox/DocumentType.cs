using System.Collections.Generic;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// Didox document types a document can be sent as; Id is the number in documents/{Id:000}/create.
    /// </summary>
    public class DocumentType
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public static List<DocumentType> Refs { get; } = new List<DocumentType>
        {
            new DocumentType { Id = 2, Name = "Счёт-фактура" },
            new DocumentType { Id = 8, Name = "Счёт-фактура (фармацевтика)" }
        };
    }
}
