/*
 * Builds an XYZ demand-stability report. Each item carries a list of per-period values (ranks),
 * and the coefficient of variation of those values sorts the item into group X, Y or Z. Items come
 * either from built-in sample data in the constructor or from GenerateItems, which sums
 * PeriodValue rows per item for each month or weekday. Calculate must run after the items are set,
 * because it fills CoefficientVariation and Group on each item and then reorders the list.
 * GenerateItems does not call Calculate itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Linq;

namespace TelneVik.BackOffice.ReportViews.XYZAnalysis
{
    /// <summary>
    /// Holds the item list being analysed and the nested types for items, their period values, the
    /// groups and the source rows.
    /// </summary>
    public class XYZ
    {
        /// <summary>
        /// Seeds Items with eleven sample items, each with six monthly values from September to
        /// February, so the report can be shown before GenerateItems replaces them.
        /// </summary>
        public XYZ()
        {
            this.Items = new List<XYZ.Item>()
            {
                new XYZ.Item("Symbian", "Fly", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 12),
                    new XYZ.Item.Rank("Октябрь", 6),
                    new XYZ.Item.Rank("Ноябрь", 8),
                    new XYZ.Item.Rank("Декабрь", 13),
                    new XYZ.Item.Rank("Январь", 9),
                    new XYZ.Item.Rank("Февраль", 10)
                }),
                new XYZ.Item("Android", "LG", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 30),
                    new XYZ.Item.Rank("Октябрь", 33),
                    new XYZ.Item.Rank("Ноябрь", 25),
                    new XYZ.Item.Rank("Декабрь", 31),
                    new XYZ.Item.Rank("Январь", 32),
                    new XYZ.Item.Rank("Февраль", 27)
                }),
                new XYZ.Item("Android", "Lenovo", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 60),
                    new XYZ.Item.Rank("Октябрь", 57),
                    new XYZ.Item.Rank("Ноябрь", 66),
                    new XYZ.Item.Rank("Декабрь", 68),
                    new XYZ.Item.Rank("Январь", 71),
                    new XYZ.Item.Rank("Февраль", 69)
                }),
                new XYZ.Item("Android", "Sony", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 4),
                    new XYZ.Item.Rank("Октябрь", 3),
                    new XYZ.Item.Rank("Ноябрь", 7),
                    new XYZ.Item.Rank("Декабрь", 11),
                    new XYZ.Item.Rank("Январь", 4),
                    new XYZ.Item.Rank("Февраль", 1)
                }),
                new XYZ.Item("iOS", "Apple", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 77),
                    new XYZ.Item.Rank("Октябрь", 68),
                    new XYZ.Item.Rank("Ноябрь", 87),
                    new XYZ.Item.Rank("Декабрь", 101),
                    new XYZ.Item.Rank("Январь", 57),
                    new XYZ.Item.Rank("Февраль", 64)
                }),
                new XYZ.Item("Android", "ASUS", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 33),
                    new XYZ.Item.Rank("Октябрь", 30),
                    new XYZ.Item.Rank("Ноябрь", 28),
                    new XYZ.Item.Rank("Декабрь", 45),
                    new XYZ.Item.Rank("Январь", 27),
                    new XYZ.Item.Rank("Февраль", 36)
                }),
                new XYZ.Item("Android", "Samsung", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 15),
                    new XYZ.Item.Rank("Октябрь", 30),
                    new XYZ.Item.Rank("Ноябрь", 27),
                    new XYZ.Item.Rank("Декабрь", 45),
                    new XYZ.Item.Rank("Январь", 80),
                    new XYZ.Item.Rank("Февраль", 12)
                }),
                new XYZ.Item("Symbian", "Nokia", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 22),
                    new XYZ.Item.Rank("Октябрь", 28),
                    new XYZ.Item.Rank("Ноябрь", 18),
                    new XYZ.Item.Rank("Декабрь", 19),
                    new XYZ.Item.Rank("Январь", 22),
                    new XYZ.Item.Rank("Февраль", 25)
                }),
                new XYZ.Item("Android", "HTC", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 7),
                    new XYZ.Item.Rank("Октябрь", 5),
                    new XYZ.Item.Rank("Ноябрь", 6),
                    new XYZ.Item.Rank("Декабрь", 8),
                    new XYZ.Item.Rank("Январь", 9),
                    new XYZ.Item.Rank("Февраль", 7)
                }),
                new XYZ.Item("Symbian", "Philips", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 43),
                    new XYZ.Item.Rank("Октябрь", 44),
                    new XYZ.Item.Rank("Ноябрь", 35),
                    new XYZ.Item.Rank("Декабрь", 51),
                    new XYZ.Item.Rank("Январь", 49),
                    new XYZ.Item.Rank("Февраль", 47)
                }),
                new XYZ.Item("Symbian", "Alcatel", new List<XYZ.Item.Rank>(){
                    new XYZ.Item.Rank("Сентябрь", 70),
                    new XYZ.Item.Rank("Октябрь", 65),
                    new XYZ.Item.Rank("Ноябрь", 90),
                    new XYZ.Item.Rank("Декабрь", 68),
                    new XYZ.Item.Rank("Январь", 75),
                    new XYZ.Item.Rank("Февраль", 80)
                })
            };
        }

        /// <summary>
        /// Calculate and GenerateItems both replace this list with a new instance, so a reference
        /// taken earlier will not see later results.
        /// </summary>
        public List<XYZ.Item> Items { get; set; }

        /// <summary>
        /// Computes the coefficient first because DefineGroup reads it; swapping the two calls
        /// would group every item from a stale or null value.
        /// </summary>
        public void Calculate()
        {
            foreach (var item in this.Items)
            {
                item.CalculateCoefficientVariation();
                item.DefineGroup();
            }

            // OrderBy on !HasValue puts false before true, so items with a coefficient come first
            // in ascending order and items without one (group _) go to the end.
            this.Items = this.Items.OrderBy(o => !o.CoefficientVariation.HasValue).ThenBy(o => o.CoefficientVariation).ToList();
        }

        /// <summary>
        /// Only Month and DayOfWeek are handled; any other enum value leaves Items as it was.
        /// CoefficientVariation and Group stay unset until Calculate is called.
        /// </summary>
        public void GenerateItems(IQueryable<Item> items, IQueryable<PeriodValue> values, DateTime dateFrom, DateTime dateTo, PeriodType period)
        {
            switch (period)
            {
                case PeriodType.Month:
                    this.Items = this.GetItemsByMonthPeriod(items, values, dateFrom, dateTo);
                    return;
                case PeriodType.DayOfWeek:
                    this.Items = this.GetItemsByWeekDayPeriod(items, values, dateFrom, dateTo);
                    return;
            }
        }

        /// <summary>
        /// Returns one Item per source item, with a rank for each calendar month touched by
        /// dateFrom..dateTo. The dates only choose which months appear; the sums themselves are
        /// matched by item Id and month number alone.
        /// </summary>
        List<Item> GetItemsByMonthPeriod(IQueryable<Item> items, IQueryable<PeriodValue> values, DateTime dateFrom, DateTime dateTo)
        {
            // Each RankN is a correlated sum over rows with Period N. Sum over decimal? yields
            // null when an item has no rows for that month, and the loop below turns that null
            // into 0.
            var itemsQ = items.Select(item => new
            {
                item.Name,
                Category = item.Category,
                Rank1 = values.Where(w => w.Id == item.Id && w.Period == 1).Sum(s => (decimal?)s.Value),
                Rank2 = values.Where(w => w.Id == item.Id && w.Period == 2).Sum(s => (decimal?)s.Value),
                Rank3 = values.Where(w => w.Id == item.Id && w.Period == 3).Sum(s => (decimal?)s.Value),
                Rank4 = values.Where(w => w.Id == item.Id && w.Period == 4).Sum(s => (decimal?)s.Value),
                Rank5 = values.Where(w => w.Id == item.Id && w.Period == 5).Sum(s => (decimal?)s.Value),
                Rank6 = values.Where(w => w.Id == item.Id && w.Period == 6).Sum(s => (decimal?)s.Value),
                Rank7 = values.Where(w => w.Id == item.Id && w.Period == 7).Sum(s => (decimal?)s.Value),
                Rank8 = values.Where(w => w.Id == item.Id && w.Period == 8).Sum(s => (decimal?)s.Value),
                Rank9 = values.Where(w => w.Id == item.Id && w.Period == 9).Sum(s => (decimal?)s.Value),
                Rank10 = values.Where(w => w.Id == item.Id && w.Period == 10).Sum(s => (decimal?)s.Value),
                Rank11 = values.Where(w => w.Id == item.Id && w.Period == 11).Sum(s => (decimal?)s.Value),
                Rank12 = values.Where(w => w.Id == item.Id && w.Period == 12).Sum(s => (decimal?)s.Value),
            });

            // Month numbers covered by the requested range; if dateTo falls before the first day
            // of dateFrom's month, the list stays empty and every item gets no ranks.
            var monthes = new List<int>();
            // This loop walks month by month from dateFrom to dateTo, so a range such as November
            // to February spans the year boundary. At most twelve months are collected.
            for (var d = new DateTime(dateFrom.Year, dateFrom.Month, 1); d <= dateTo && monthes.Count < 12; d = d.AddMonths(1))
                monthes.Add(d.Month);

            // Materialises the query once with ToList and then builds plain Item objects, leaving
            // Id at its default.
            var result = new List<Item>();
            foreach (var item in itemsQ.ToList())
            {
                var newItem = new Item{ Category = item.Category, Name = item.Name };
                // The months are tested in calendar order, so ranks come out January first
                // whatever month the range starts in; months {11, 12, 1, 2} give January,
                // February, November, December. Order does not affect the coefficient.
                if (monthes.Contains(1))
                {
                    // A month with no rows counts as 0, which lowers the mean and raises the
                    // spread instead of dropping the month.
                    newItem.Ranks.Add(new Item.Rank { Name = "Январь", Value = item.Rank1.GetValueOrDefault() });
                }
                if (monthes.Contains(2))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Февраль", Value = item.Rank2.GetValueOrDefault() });
                }
                if (monthes.Contains(3))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Март", Value = item.Rank3.GetValueOrDefault() });
                }
                if (monthes.Contains(4))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Апрель", Value = item.Rank4.GetValueOrDefault() });
                }
                if (monthes.Contains(5))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Май", Value = item.Rank5.GetValueOrDefault() });
                }
                if (monthes.Contains(6))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Июнь", Value = item.Rank6.GetValueOrDefault() });
                }
                if (monthes.Contains(7))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Июль", Value = item.Rank7.GetValueOrDefault() });
                }
                if (monthes.Contains(8))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Август", Value = item.Rank8.GetValueOrDefault() });
                }
                if (monthes.Contains(9))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Сентябрь", Value = item.Rank9.GetValueOrDefault() });
                }
                if (monthes.Contains(10))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Октябрь", Value = item.Rank10.GetValueOrDefault() });
                }
                if (monthes.Contains(11))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Ноябрь", Value = item.Rank11.GetValueOrDefault() });
                }
                if (monthes.Contains(12))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Декабрь", Value = item.Rank12.GetValueOrDefault() });
                }
                result.Add(newItem);
            }

            return result;
        }

        /// <summary>
        /// Builds one Item per source item with seven weekday ranks; dateFrom and dateTo do not
        /// take part in the result.
        /// </summary>
        List<Item> GetItemsByWeekDayPeriod(IQueryable<Item> items, IQueryable<PeriodValue> values, DateTime dateFrom, DateTime dateTo)
        {
            // Period values 1 to 6 feed the Monday to Saturday slots, and Period 0 feeds the
            // seventh slot, labelled Sunday. This follows the System.DayOfWeek numbering, where
            // Sunday is 0.
            var itemsQ = items.Select(item => new
            {
                item.Name,
                Category = item.Category,
                Rank1 = values.Where(w => w.Id == item.Id && w.Period == 1).Sum(s => (decimal?)s.Value),
                Rank2 = values.Where(w => w.Id == item.Id && w.Period == 2).Sum(s => (decimal?)s.Value),
                Rank3 = values.Where(w => w.Id == item.Id && w.Period == 3).Sum(s => (decimal?)s.Value),
                Rank4 = values.Where(w => w.Id == item.Id && w.Period == 4).Sum(s => (decimal?)s.Value),
                Rank5 = values.Where(w => w.Id == item.Id && w.Period == 5).Sum(s => (decimal?)s.Value),
                Rank6 = values.Where(w => w.Id == item.Id && w.Period == 6).Sum(s => (decimal?)s.Value),
                Rank7 = values.Where(w => w.Id == item.Id && w.Period == 0).Sum(s => (decimal?)s.Value),
            });

            // Holds all seven slots, so every check below passes and each item always gets seven
            // ranks, with 0 for days that have no rows.
            var weekDay = new List<int> { 1, 2, 3, 4, 5, 6, 7 };

            var result = new List<Item>();
            foreach (var item in itemsQ.ToList())
            {
                var newItem = new Item{ Category = item.Category, Name = item.Name };
                if (weekDay.Contains(1))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Понедельник", Value = item.Rank1.GetValueOrDefault() });
                }
                if (weekDay.Contains(2))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Вторник", Value = item.Rank2.GetValueOrDefault() });
                }
                if (weekDay.Contains(3))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Среда", Value = item.Rank3.GetValueOrDefault() });
                }
                if (weekDay.Contains(4))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Четверг", Value = item.Rank4.GetValueOrDefault() });
                }
                if (weekDay.Contains(5))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Пятница", Value = item.Rank5.GetValueOrDefault() });
                }
                if (weekDay.Contains(6))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Суббота", Value = item.Rank6.GetValueOrDefault() });
                }
                if (weekDay.Contains(7))
                {
                    newItem.Ranks.Add(new Item.Rank { Name = "Воскресенье", Value = item.Rank7.GetValueOrDefault() });
                }
                result.Add(newItem);
            }

            return result;
        }

        /// <summary>
        /// Selects how GenerateItems groups PeriodValue rows: by month number or by weekday.
        /// </summary>
        public enum PeriodType
        {
            Month,
            DayOfWeek
        }

        /// <summary>
        /// One analysed entity. CoefficientVariation and Group are filled only by Calculate through
        /// the two internal methods.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Starts with an empty rank list so the generate methods can add ranks straight away.
            /// </summary>
            public Item()
            {
                Ranks = new List<Rank>();
            }

            /// <summary>
            /// Stores the given list reference as is. A null name throws, but a null category is
            /// accepted.
            /// </summary>
            public Item(string category, string name, List<Rank> ranks)
            {
                Category = category;
                this.Name = name ?? throw new ArgumentNullException("name");
                this.Ranks = ranks;
            }

            [Display(Name = "Категория")]
            public string Category { get; set; }

            /// <summary>
            /// Key that PeriodValue.Id is matched against in the generate queries.
            /// </summary>
            public int Id { get; set; }

            [Display(Name = "Наименование")]
            public string Name { get; set; }

            [Display(Name = "Показателей")]
            public List<Rank> Ranks { get; set; }

            /// <summary>
            /// Stored as a fraction; the p format shows 0.202 as about 20.2 %.
            /// </summary>
            [Display(Name = "Коэффициент вариации")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal? CoefficientVariation { get; private set; }

            [Display(Name = "Группа")]
            public XYZGroup Group { get; private set; }

            /// <summary>
            /// Computes the sample standard deviation (divided by n - 1) over the mean. For values
            /// 7, 5, 6, 8, 9, 7 the mean is 7 and the squared deviations sum to 10; 10 / 5 = 2, √2
            /// ≈ 1.414 and 1.414 / 7 ≈ 0.202.
            /// </summary>
            internal void CalculateCoefficientVariation()
            {
                // A single value has no n - 1 spread, and an empty list has no mean, so both cases
                // leave the coefficient null.
                if (Ranks.Count < 2)
                {
                    CoefficientVariation = null;
                    return;
                }

                decimal average = Ranks.Select(s => s.Value).Average();

                // Guards the division below; a mean of 0 has no defined relative spread.
                if (average == 0)
                {
                    CoefficientVariation = null;
                    return;
                }

                decimal sigma = 0;
                foreach (var rank in Ranks.Select(s => s.Value))
                {
                    sigma += (average - rank) * (average - rank);
                }

                // Math.Sqrt works in double, so the result is converted there and back and loses
                // some decimal precision.
                var tempSigma = (decimal)Math.Sqrt((double)(sigma / (Ranks.Count - 1)));

                // A negative mean gives a negative coefficient, which DefineGroup then treats like
                // a missing one.
                CoefficientVariation = tempSigma / average;
            }

            /// <summary>
            /// Turns the coefficient into a percentage and compares it with the 10 % and 25 %
            /// limits. Both limits are inclusive: exactly 10 % is X and exactly 25 % is Y.
            /// </summary>
            internal void DefineGroup()
            {
                byte firstToleranceZone = 100;
                byte secondToleranceZone = 10;
                byte thirdToleranceZone = 25;

                // Multiplying a null coefficient keeps it null, which the next check sends to
                // group _.
                decimal? tempCoefficientVariation = CoefficientVariation * firstToleranceZone;

                if (!tempCoefficientVariation.HasValue || tempCoefficientVariation < 0)
                {
                    Group = XYZGroup._;
                    return;
                }

                // For example, the values 30, 33, 25, 31, 32, 27 give about 10.4 %, just over this
                // limit, so they fall into Y rather than X.
                if (tempCoefficientVariation <= secondToleranceZone)
                {
                    Group = XYZGroup.X;
                    return;
                }

                if (tempCoefficientVariation <= thirdToleranceZone)
                {
                    Group = XYZGroup.Y;
                    return;
                }

                // Anything above 25 % lands here; the values 4, 3, 7, 11, 4, 1 give about 70 %.
                Group = XYZGroup.Z;
            }

            /// <summary>
            /// One labelled period value of an item; the name is shown as the period and the value
            /// is the summed figure.
            /// </summary>
            public class Rank
            {
                public Rank()
                { }

                /// <summary>
                /// A null name throws; the value is taken as given, zero or negative included.
                /// </summary>
                public Rank(string name, decimal value)
                {
                    this.Name = name ?? throw new ArgumentNullException("name");
                    this.Value = value;
                }

                [Display(Name = "Период")]
                public string Name { get; set; }

                [Display(Name = "Показатель")]
                [DisplayFormat(DataFormatString = "{0:n2}")]
                public decimal Value { get; set; }
            }
        }

        /// <summary>
        /// The X, Y and Z values equal the percentage limits used in DefineGroup. The value _ marks
        /// items whose coefficient is missing or negative.
        /// </summary>
        public enum XYZGroup : byte
        {
            X = 10,
            Y = 25,
            Z = 100,
            _ = 255
        }

        /// <summary>
        /// A source row: Id matches Item.Id, and several rows with the same Id and Period are
        /// summed into one rank.
        /// </summary>
        public class PeriodValue
        {
            public int Id { get; set; }
            /// <summary>
            /// A month number from 1 to 12 for Month, or 0 to 6 for DayOfWeek.
            /// </summary>
            public int Period { get; set; }
            public decimal Value { get; set; }
        }
    }
}
