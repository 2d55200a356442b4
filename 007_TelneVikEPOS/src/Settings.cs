using System.Runtime.Serialization;

namespace TelneVik.E_POS
{
    /// <summary>
    /// Virtual cash register of one cashier, stored as XML in the VIRTUAL_CASHIER_{id} setting.
    /// With Use off no call goes to the fiscal module.
    /// </summary>
    [DataContract]
    public class Settings
    {
        [DataMember]
        public bool Use { get; set; }
        /// <summary>
        /// Every method is posted to this one address.
        /// </summary>
        [DataMember]
        public string API_URL { get; set; }
        [DataMember]
        public string Token { get; set; }
        [DataMember]
        public string CashNumber { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string CompanyAddress { get; set; }
        [DataMember]
        public string CompanyINN { get; set; }
        /// <summary>
        /// Receipt paper width in mm: 80 or 58.
        /// </summary>
        [DataMember]
        public int PrinterSize { get; set; } = 80;
        /// <summary>
        /// Sent for products without their own class (MXIK) or package code.
        /// </summary>
        [DataMember]
        public string DefaultClassCode { get; set; }
        [DataMember]
        public string DefaultPackageCode { get; set; }
    }
}
