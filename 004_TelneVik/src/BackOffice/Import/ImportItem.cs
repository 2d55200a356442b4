/*
 * Holds one product row for an import into a document. IncomeFromDidox fills it from a Didox
 * product and hands a list of rows to ImportManager.Import together with a document ID. Most name
 * fields have a matching nullable or int ID field with no DisplayName, such as Unit with UnitId
 * and Group with GroupId. Only the captioned properties carry Russian column titles through
 * DisplayName.
 */
using System;
using System.ComponentModel;

namespace TelneVik.BackOffice.Import
{
    public class ImportItem
    {
        public int ProductId { get; set; }

        [DisplayName("Код")]
        public int ProductCode { get; set; }

        [DisplayName("Наименование")]
        public string ProductName { get; set; }

        [DisplayName("PLU")]
        public int? PLU { get; set; }

        [DisplayName("Модел")]
        public string Model { get; set; }

        public int UnitId { get; set; }

        [DisplayName("Ед. уп.")]
        public string Unit { get; set; }

        /// <summary>
        /// IncomeFromDidox fills this from the number after '№' in the product name, and uses 1
        /// when no number is found.
        /// </summary>
        [DisplayName("Кол-во в упаковке")]
        public int UnitPieces { get; set; }

        public int? PieceUnitId { get; set; }

        [DisplayName("Ед. ед.")]
        public string PieceUnit { get; set; }

        public int? GroupId { get; set; }

        [DisplayName("Группа")]
        public string Group { get; set; }

        public int? FactoryId { get; set; }

        [DisplayName("Завод")]
        public string Factory { get; set; }

        [DisplayName("Вес")]
        public decimal? Weight { get; set; }

        [DisplayName("Объем")]
        public decimal? Volume { get; set; }

        public int? SupplierId { get; set; }

        [DisplayName("Поставщик")]
        public string Supplier { get; set; }

        [DisplayName("Штрих-код")]
        public string Barcode { get; set; }

        [DisplayName("Штрих-коды")]
        public string Barcodes { get; set; }

        [DisplayName("Срок")]
        public DateTime? ShelfLife { get; set; }

        [DisplayName("Доп. поля 1")]
        public string Extra1 { get; set; }

        [DisplayName("Доп. поля 2")]
        public string Extra2 { get; set; }

        /// <summary>
        /// Quantity is decimal so that fractional package counts parsed from Didox strings survive,
        /// while PieceQuantity stays a whole number.
        /// </summary>
        [DisplayName("Упаковок")]
        public decimal Quantity { get; set; }

        [DisplayName("Единиц")]
        public int PieceQuantity { get; set; }

        /// <summary>
        /// For Didox imports this is copied from BuyPrice, so both hold the same value.
        /// </summary>
        [DisplayName("Базовая")]
        public decimal FactoryPrice { get; set; }

        [DisplayName("Покупная(Валюта)")]
        public decimal? BaseCurrencyPrice { get; set; }

        [DisplayName("Валюта")]
        public string SettlementCurrency { get; set; }

        [DisplayName("Курс")]
        public decimal CurrencyRate { get; set; }

        [DisplayName("Покупная")]
        public decimal BuyPrice { get; set; }

        [DisplayName("Продажная")]
        public decimal Price { get; set; }

        [DisplayName("Оптовая")]
        public decimal WholeSellPrice { get; set; }

        [DisplayName("Неснижаемый остаток")]
        public decimal? MinQuantity { get; set; }

        /// <summary>
        /// IncomeFromDidox fills this with a byte cast of the product VAT rate.
        /// </summary>
        [DisplayName("НДС")]
        public byte? VAT { get; set; }

        [DisplayName("Код ИКПУ")]
        public string IdentityCode { get; set; }

        [DisplayName("Код единицы")]
        public int? PackageCode { get; set; }

        [DisplayName("Описание")]
        public string Notes { get; set; }
    }
}
