/*
 * Holds a named basket for a user and its list of items. Each item derives its line total from
 * price and quantity, and a whole-piece count from quantity and pack size.
 */
using TelneVik.Data.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelneVik.Framework.Baskets {

    public class BasketModel {

        public class Item {

            public Guid Id { get; set; }
            public int Index { get; set; }
            public int ProductId { get; set; }

            [DisplayName("Товар")]
            public string Name { get; set; }

            [DisplayName("Цена")]
            public decimal Price { get; set; }
            public Prices PriceType { get; set; }

            [DisplayName("Количество")]
            public decimal Quantity { get; set; }

            public int PieceQuantity {
                get {
                    // Above 1, Quantity counts packs and is multiplied out: 2.5 packs of 4 give 10
                    // pieces. The int casts truncate, so 1.7 single pieces give 1.
                    if (PiecesInUnit > 1) {
                        return (int)(Quantity * PiecesInUnit);
                    } else {
                        return (int)Quantity;
                    }
                }
            }

            public int PiecesInUnit { get; set; }

            [DisplayName("Сумма")]
            public decimal Amount => Price * Quantity;
        }

        [DisplayName("Название")]
        public string Name { get; set; }

        [DisplayName("Пользователь")]
        public string UserName { get; set; }

        /// <summary>
        /// Null rather than 0 while Items is unset.
        /// </summary>
        [DisplayName("Товары")]
        public int? ItemsCount => Items?.Count;

        public List<Item> Items { get; set; }
    }
}
