/*
 * Plain data holder for one product row of an export, with no behaviour of its own; values go in
 * and out only through its public properties. Properties tagged with
 * System.ComponentModel.DisplayName carry a Russian caption that TypeDescriptor-based consumers
 * such as grids or exporters show as the column title. Untagged properties fall back to their
 * property name there.
 */
using System;
using System.ComponentModel;

namespace TelneVik.BackOffice.Export
{
    public class ExportItem
    {
        /// <summary>
        /// Id properties like this one carry no DisplayName, so a consumer that reads captions
        /// shows them under their property names.
        /// </summary>
        public int ProductId { get; set; }
        [DisplayName("Код")]
        public int ProductCode { get; set; }
        [DisplayName("Наименование")]
        public string ProductName { get; set; }
        [DisplayName("PLU")]
        public Int32? PLU { get; set; }
        [DisplayName("Модел")]
        public string Model { get; set; }
        public int UnitId { get; set; }
        [DisplayName("Ед. уп.")]
        public string Unit { get; set; }
        [DisplayName("Кол-во в упаковке")]
        public int UnitPieces { get; set; }
        /// <summary>
        /// Unlike UnitId, this id and the later ones are nullable, so an item may have no piece
        /// unit, group, factory or supplier.
        /// </summary>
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
        /// <summary>
        /// Barcode and Barcodes are both plain strings, and this class enforces no format on
        /// either.
        /// </summary>
        [DisplayName("Штрих-коды")]
        public string Barcodes { get; set; }
        [DisplayName("Срок")]
        public DateTime? ShelfLife { get; set; }
        [DisplayName("Доп. поля 1")]
        public String Extra1 { get; set; }
        [DisplayName("Доп. поля 2")]
        public String Extra2 { get; set; }
        /// <summary>
        /// Quantity is decimal while PieceQuantity is int, so only Quantity can hold a fraction.
        /// </summary>
        [DisplayName("Упаковок")]
        public decimal Quantity { get; set; }
        [DisplayName("Единиц")]
        public int PieceQuantity { get; set; }
        [DisplayName("Покупная(Валюта)")]
        public decimal? BaseCurrencyPrice { get; set; }
        [DisplayName("Валюта")]
        public string SettlementCurrency { get; set; }
        /// <summary>
        /// CurrencyRate and the three prices below are non-nullable, so an unset value reads as 0,
        /// whereas BaseCurrencyPrice can be null.
        /// </summary>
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
        /// A byte holds only 0 to 255, and null means no value is set.
        /// </summary>
        [DisplayName("НДС")]
        public byte? VAT { get; set; }
        [DisplayName("Код ИКПУ")]
        public String IdentityCode { get; set; }
        [DisplayName("Код единицы")]
        public int? PackageCode { get; set; }
        [DisplayName("Описание")]
        public String Notes { get; set; }
    }
}
