/*
 * Performs an ABC analysis over a list of ranked items, seeded by the constructor with fixed
 * sample data. Calculate sorts all items by Rank descending, gives each its share of the total,
 * keeps a running cumulative share and assigns group A, B or C from that running total.
 * CalculateByCategory does the same within each Category, so shares are relative to the category's
 * own total, and replaces Items with the regrouped list. Both methods mutate the same Item
 * objects, so the last method called decides the stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TelneVik.BackOffice.ReportViews.ABCAnalysis
{
    public class ABC
    {
        public ABC()
        {
            Items = new List<Item>
            {
                new Item("Symbian", "Fly", 21000M),
                new Item("Android", "LG", 10000M),
                new Item("Android", "Lenovo", 4000M),
                new Item("Android", "Sony", 3000M),
                new Item("iOS", "Apple", 1500M),
                new Item("Android", "ASUS", 1000M),
                new Item("Android", "Samsung", 60000M),
                new Item("Symbian", "Nokia", 37000M),
                new Item("Android", "HTC", 7000M),
                new Item("Symbian", "Philips", 3000M),
                new Item("Symbian", "Alcatel", 8000M)
            };
        }

        public List<Item> Items { get; set; }

        public void Calculate()
        {
            // Descending order is required: cumulative shares only classify correctly when the
            // largest ranks come first. Equal ranks (Sony, Philips) keep their input order because
            // LINQ ordering is stable.
            Items = Items.OrderByDescending(s => s.Rank).ToList();

            var totalRank = Items.Sum(s => s.Rank);

            decimal accumulatedShare = 0;
            foreach (var item in Items)
            {
                var share = item.CalculateShare(totalRank);
                accumulatedShare += share;
                // An item's group uses the cumulative share including itself. With the sample data
                // the total is 155500: Samsung 60000 gives 0.386 (A), Nokia brings it to 0.624
                // (A), Fly to 0.759 (A), and LG reaches 0.823, so it falls into B.
                item.SetAccumulatedShare(accumulatedShare);
                item.DefineGroup();
            }
        }

        public void CalculateByCategory()
        {
            // Categories come out in the order each first appears in Items.
            var itemGroups = Items
                .GroupBy(item => item.Category)
                .Select(categoryItems => new
                {
                    Category = categoryItems.Key,
                    Items = categoryItems.OrderByDescending(o => o.Rank)
                });

            var modifiedItems = new List<Item>();
            foreach (var itemGroup in itemGroups.ToList())
            {
                // The share base is reset per category, so each category's cumulative share ends
                // at 1.
                var totalRank = itemGroup.Items.Sum(s => s.Rank);

                decimal accumulatedShare = 0;
                foreach (var item in itemGroup.Items)
                {
                    var share = item.CalculateShare(totalRank);
                    accumulatedShare += share;
                    item.SetAccumulatedShare(accumulatedShare);
                    item.DefineGroup();

                    modifiedItems.Add(item);
                }
            }

            // Items is replaced, so the list is afterwards grouped by category rather than in its
            // previous order.
            Items = modifiedItems;
        }

        public class Item
        {
            public Item()
            {
            }
            public Item(string category, string name, decimal rank)
            {
                Category = category;
                // Only Name is null-checked; Category may be null and then forms its own group.
                Name = name ?? throw new ArgumentNullException(nameof(name));
                Rank = rank;
            }

            [Display(Name = "Категория")]
            public string Category { get; set; }

            [Display(Name = "Наименование")]
            public string Name { get; set; }

            [Display(Name = "Показатель")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal Rank { get; set; }

            [Display(Name = "Доля")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal Share { get; private set; }

            [Display(Name = "Доля накопительным")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal AccumulatedShare { get; private set; }

            [Display(Name= "Группа")]
            public ABCGroup Group { get; private set; }

            internal decimal CalculateShare(decimal total)
            {
                // Guards the division when the ranks sum to zero.
                if (total == 0)
                {
                    Share = 0;
                    return 0M;
                }

                Share = Rank / total;

                return Share;
            }

            internal void SetAccumulatedShare(decimal accumulatedShare)
            {
                AccumulatedShare = accumulatedShare;
            }

            internal void DefineGroup()
            {
                // AccumulatedShare is a fraction, so it is scaled to percent before comparing with
                // the 80 and 95 thresholds.
                var accumulatedSharePercents = AccumulatedShare * 100;

                if (accumulatedSharePercents < 80)
                {
                    Group = ABCGroup.A;
                }
                else if (accumulatedSharePercents < 95)
                {
                    Group = ABCGroup.B;
                }
                else
                {
                    Group = ABCGroup.C;
                }

            }
        }

        /// <summary>
        /// The values match the band widths in DefineGroup: A below 80%, B the next 15%, C the last
        /// 5%.
        /// </summary>
        public enum ABCGroup : byte
        {
            A = 80,
            B = 15,
            C = 5
        }
    }
}
