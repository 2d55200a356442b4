/*
 * Defines the shape of a document being sent. A Request nests the invoice, contract, empowerment,
 * release and product-list parts, and a Response holds an _id and Content. Callers set Product's
 * inputs, which are kept out of JSON: price with VAT, VAT rate, quantity and purchase price. The
 * serialized amounts (net price, delivery cost, VAT sum and markup) are computed from these inputs
 * on every read. DisplayName and StringLength attributes attach labels and length limits to
 * fields, but nothing in these classes checks them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace TelneVik.DocFlow.Didox
{
    /// <summary>
    /// SendDocument holds no data itself. It only groups the nested types, which are referred to as
    /// SendDocument.Request, SendDocument.Product and so on.
    /// </summary>
    public class SendDocument
    {
        public SendDocument()
        {
        }

        /// <summary>
        /// Content satisfies IResponse, so code typed against the interface can read it without
        /// knowing this type. _id is an extra settable field.
        /// </summary>
        public class Response : IResponse
        {
            public string _id { get; set; }
            public string Content { get; set; }

            public Response()
            {
            }
        }

        public class Request
        {
            /// <summary>
            /// JsonIgnore keeps DocType out of the serialized body. Its default of 8 is visible
            /// only to code that reads the object directly.
            /// </summary>
            [DisplayName("Тип документа*")]
            [JsonIgnore]
            public int DocType { get; set; } = 8;
            public string didoxcontractid { get; set; }
            [DisplayName("Тип счета-фактуры*")]
            public int FacturaType { get; set; }

            /// <summary>
            /// Version defaults to 1 and, unlike DocType, is serialized.
            /// </summary>
            public int Version { get; set; } = 1;
            public ProductList ProductList { get; set; }
            public FacturaDoc FacturaDoc { get; set; }
            public ContractDoc ContractDoc { get; set; }
            /// <summary>
            /// The empowerment and release sections are created up front, so they are never null
            /// unless reassigned. ProductList, FacturaDoc, ContractDoc, Seller and Buyer stay null
            /// until assigned.
            /// </summary>
            public FacturaEmpowermentDoc FacturaEmpowermentDoc { get; set; } = new FacturaEmpowermentDoc();
            public ItemReleasedDoc ItemReleasedDoc { get; set; } = new ItemReleasedDoc();
            [DisplayName("ID лота (используется для ЭСФ, если р/с покупателя состоит из 27 цифр)")]
            [StringLength(20)]
            public string LotId { get; set; }
            [DisplayName("Поставщик: ИНН юр.лица либо ПИНФЛ*")]
            [StringLength(24)]
            public string SellerTin { get; set; }
            public Requisites.CompanyRequisites Seller { get; set; }
            [DisplayName("Покупатель: ИНН юр.лица либо ПИНФЛ*")]
            [StringLength(24)]
            public string BuyerTin { get; set; }
            public Requisites.CompanyRequisites Buyer { get; set; }
        }

        public class FacturaDoc
        {
            [DisplayName("Номер счета-фактуры")]
            [StringLength(1000)]
            public string FacturaNo { get; set; }
            [DisplayName("Дата счета-фактуры")]
            public DateTime FacturaDate { get; set; }
        }

        public class ContractDoc
        {
            [DisplayName("Номер договора")]
            [StringLength(1000)]
            public string ContractNo { get; set; }
            [DisplayName("Дата договора")]
            public DateTime ContractDate { get; set; }
        }

        /// <summary>
        /// String fields here default to empty strings rather than null, while
        /// EmpowermentDateOfIssue defaults to DateTime.MinValue.
        /// </summary>
        public class FacturaEmpowermentDoc
        {
            [DisplayName("Дата доверенности")]
            [StringLength(24)]
            public DateTime EmpowermentDateOfIssue { get; set; }
            [DisplayName("Уникальный ID (отличается от FacturaId)")]
            [StringLength(24)]
            public string AgentFacturaId { get; set; } = "";
            [DisplayName("№ доверенности")]
            [StringLength(1000)]
            public string EmpowermentNo { get; set; } = "";
            [DisplayName("ПИНФЛ доверенного лица")]
            [StringLength(14)]
            public string AgentFio { get; set; } = "";
            [DisplayName("ФИО доверенного лица")]
            [StringLength(1000)]
            public string AgentTin { get; set; } = "";
        }

        /// <summary>
        /// Both fields default to null.
        /// </summary>
        public class ItemReleasedDoc
        {
            [DisplayName("ФИО отпустившего товары")]
            [StringLength(1000)]
            public string ItemReleasedFio { get; set; }
            [DisplayName("ПИНФЛ отпустившего товары")]
            [StringLength(14)]
            public string ItemReleasedPinfl { get; set; }
        }

        /// <summary>
        /// The Has* flags are plain inputs; nothing here derives them from the Products list.
        /// </summary>
        public class ProductList
        {
            [DisplayName("Счет-фактура является трехсторонним ЭСФ по договору комиссии, т.е. в списке товаров имеются позиции, для которых указан комитент*")]
            public bool HasCommittent { get; set; }
            [DisplayName("ИНН либо ПИНФЛ поставщика*")]
            [StringLength(14)]
            public string Tin { get; set; }
            [DisplayName("В списке товаров имеются позиции с акцизным налогом*")]
            public bool HasExcise { get; set; }
            [DisplayName("В списке товаров имеются позиции с НДС*")]
            public bool HasVat { get; set; }
            [DisplayName("В списке товаров имеются позиции, для которых указаны: Серия товара, Базовая цена, % добавленной стоимости*")]
            public bool HasMedical { get; set; }
            /// <summary>
            /// Products is not initialized, so code adding items must create the list first.
            /// </summary>
            public List<Product> Products { get; set; }
        }

        public class Product
        {
            [DisplayName("Порядковый номер*")]
            [StringLength(5)]
            public string OrdNo { get; set; }
            [DisplayName("Наименование комитента*")]
            [StringLength(1000)]
            public string CommittentName { get; set; }
            [DisplayName("Комитент:ИНН юр.лица либо ПИНФЛ*")]
            [StringLength(14)]
            public string CommittentTin { get; set; }
            [DisplayName("Регистрационный код плательщика НДС комитента*")]
            [StringLength(12)]
            public string CommittentVatRegCode { get; set; }
            [DisplayName("Наименование товара (услуг)*")]
            [StringLength(2000)]
            public string Name { get; set; }
            [DisplayName("Код ИКПУ*")]
            [StringLength(32)]
            public string CatalogCode { get; set; }
            [DisplayName("Каталог*")]
            [StringLength(1000)]
            public string CatalogName { get; set; }
            [DisplayName("Штрих-код")]
            [StringLength(32)]
            public string Barcode { get; set; }
            [DisplayName("Код льготы (по НДС или налогу с оборота)")]
            public int? LgotaId { get; set; }
            [DisplayName("Серия*")]
            [StringLength(1000)]
            public string Serial { get; set; }
            [DisplayName("ID единицы измерения*")]
            public int MeasureId { get; set; } = 1;
            [DisplayName("Код упаковки*")]
            [StringLength(1000)]
            public string PackageCode { get; set; }
            [DisplayName("Название упаковки*")]
            [StringLength(1000)]
            public string PackageName { get; set; }
            [DisplayName("Базовая цена*")]
            public decimal BaseSumma { get; set; }
            /// <summary>
            /// Markup in percent from the sale and purchase prices, both including VAT. For
            /// example, buying at 80 and selling at 112 gives round(140.00) - 100 = 40. A zero
            /// purchase price yields 0 instead of dividing by zero.
            /// </summary>
            [DisplayName("% добавленной стоимости*")]
            public decimal ProfitRate => BuyPriceWithVat == decimal.Zero ? decimal.Zero : Math.Round(PriceWithVat / BuyPriceWithVat * 100, 2) - 100;
            /// <summary>
            /// Count, Summa, DeliverySum, VatSum and DeliverySumWithVat are recomputed on every
            /// read. Math.Round on decimal uses banker's rounding by default, so 0.125 becomes
            /// 0.12.
            /// </summary>
            [DisplayName("Количество*")]
            public decimal Count => Math.Round(Quantity, 2);
            [DisplayName("Цена*")]
            public decimal Summa => Math.Round(PriceWithoutVat, 2);
            /// <summary>
            /// DeliverySum multiplies the unrounded net price, so it can differ from Summa times
            /// Count. At price 10 with 12% VAT, the net price is 8.928571… and Summa is 8.93. For
            /// quantity 7, DeliverySum is 62.50, not 62.51.
            /// </summary>
            [DisplayName("Стоимость поставки*")]
            public decimal DeliverySum => Math.Round(PriceWithoutVat * Quantity, 2);
            [DisplayName("НДС, Ставка*")]
            public decimal VatRate { get; set; }
            /// <summary>
            /// VAT amount is the gross-minus-net difference times quantity. Price 112 at 12% gives
            /// a net price of 100, so quantity 3 yields 36.00.
            /// </summary>
            [DisplayName("Сумма НДС*")]
            public decimal VatSum => Math.Round((PriceWithVat - PriceWithoutVat) * Quantity, 2);
            [DisplayName("Ставка акцизного налога*")]
            public decimal ExciseRate { get; set; }
            [DisplayName("Сумма акцизного налога*")]
            public decimal ExciseSum { get; set; }
            [DisplayName("Стоимость поставки с учётом НДС*")]
            public decimal DeliverySumWithVat => Math.Round(PriceWithVat * Quantity, 2);
            /// <summary>
            /// Derived only from VatRate being zero. In that case the net price equals PriceWithVat
            /// and VatSum is 0.
            /// </summary>
            [DisplayName("true - если “Без НДС”*")]
            public bool WithoutVat => VatRate == decimal.Zero;
            /// <summary>
            /// These JsonIgnore inputs are what callers set. They stay out of the JSON, which
            /// carries only the values derived from them.
            /// </summary>
            [JsonIgnore]
            public decimal BuyPriceWithVat { get; set; }
            [JsonIgnore]
            public decimal PriceWithVat { get; set; }
            /// <summary>
            /// Net price is backed out of the gross price: 112 / (1 + 12/100) = 100. It stays
            /// unrounded here, and each derived amount rounds on its own.
            /// </summary>
            [JsonIgnore]
            public decimal PriceWithoutVat => PriceWithVat / (decimal.One + VatRate / 100);
            [JsonIgnore]
            public decimal Quantity { get; set; }
            /// <summary>
            /// Each product gets its own Expansion, so ShowCount is false unless set.
            /// </summary>
            public Expansion Expansion { get; set; } = new Expansion();
        }

        public class Expansion
        {
            public bool ShowCount { get; set; }
        }

    }
}
