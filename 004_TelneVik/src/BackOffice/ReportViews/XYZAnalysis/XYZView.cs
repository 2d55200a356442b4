/*
 * A Windows Forms control that lets the user pick a measure (profit or sales), a date range and a
 * period kind, computes XYZ results and shows them in a grid. Clicking the show button sends the
 * data through: active products and per-product period values are read from the data context,
 * passed to XYZ.GenerateItems, then Calculate runs, and XYZ.Items becomes the grid's data source.
 * The check boxes change only how the grid looks: colour rules keyed on the Group column, grouping
 * by category, and the caption text. Printing hands the current grid to DataGridPrinter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;

using TelneVik.BackOffice.ReportViews.ABCAnalysis;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;


namespace TelneVik.BackOffice.ReportViews.XYZAnalysis
{
    /// <summary>
    /// Представление XYZ-анализа.
    /// </summary>
    public class XYZView : XtraUserControl
    {
        /// <summary>
        /// Строковая константа, возвращаемая методом .ToString()
        /// </summary>
        public const string DISPLAY_NAME = "XYZ анализ";

        /// <summary>
        /// Owns both binding sources created in InitializeComponent and is disposed with the
        /// control.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource itemBindingSource;
        private SimpleButton button_Print;
        private SimpleButton button_Show;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem2;
        private CheckEdit check_Colorize;
        private LayoutControlItem layoutControlItem3;
        private ComboBoxEdit combo_RankType;
        private LayoutControlItem layoutControlItem4;
        private DateEdit date_To;
        private DateEdit date_From;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private CheckEdit check_ByCategory;
        private LayoutControlItem layoutControlItem7;
        private BindingSource itemBindingSource1;
        /// <summary>
        /// Group column that the colour rules in Colorize test against; the rules do nothing if it
        /// is removed from the view.
        /// </summary>
        private GridColumn colGroup;
        private GridColumn colCategory;
        private GridColumn colName;
        private GridColumn colCoefficientVariation;
        private CheckEdit check_Help;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Its text picks the grouping key in button_Show_Click: "Месяц" selects months, and any
        /// other text selects the day of the week.
        /// </summary>
        private ComboBoxEdit combo_Period;
        private LayoutControlItem layoutControlItem9;


        /// <inheritdoc />
        public XYZView()
        {
            // Must run first because the fields used below are created here.
            InitializeComponent();
            Dock = DockStyle.Fill;

            //Настройка отображения таблицы.
            SettingManager.SetGridViewSettings(gridView1);

            //Установить диапазон анализа.
            date_From.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            // One millisecond before tomorrow's midnight, so today at 23:59:59.999; together with
            // the inclusive upper bound in GetSales and GetProfit this covers all of today.
            date_To.DateTime = DateTime.Today.AddDays(1).AddMilliseconds(-1);
        }


        /// <summary>
        /// Окрасить строки цветом в соответсвии с группой.
        /// </summary>
        private void Colorize()
        {
            // Clearing first stops repeated checks from stacking duplicate rules.
            gridView1.FormatRules.Clear();
            Colorize(XYZ.XYZGroup.X, Color.DarkSeaGreen);
            Colorize(XYZ.XYZGroup.Y, Color.CornflowerBlue);
            Colorize(XYZ.XYZGroup.Z, Color.DarkKhaki);
        }


        /// <summary>
        /// Окрасить строки цветом в соответсвии с группой.
        /// </summary>
        private void Colorize(XYZ.XYZGroup group, Color color)
        {
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleValue conditionRuleValue = new FormatConditionRuleValue();

            // The match is tested on colGroup, but the colour fills the whole row.
            gridFormatRule.ApplyToRow = true;
            gridFormatRule.Column = colGroup;
            // Gives one rule name per group, for example "FormatX".
            gridFormatRule.Name = "Format" + group;

            // High priority lets the rule colour override other appearance settings on the row.
            conditionRuleValue.Appearance.Options.HighPriority = true;
            conditionRuleValue.Appearance.BackColor = color;
            conditionRuleValue.Appearance.Options.UseBackColor = true;

            conditionRuleValue.Condition = FormatCondition.Equal;
            // Compared with the enum value itself, so it has to match the type of the Group field
            // in XYZ.Item.
            conditionRuleValue.Value1 = group;

            gridFormatRule.Rule = conditionRuleValue;
            gridView1.FormatRules.Add(gridFormatRule);
        }


        /// <summary>
        /// Снять выделение цветом.
        /// </summary>
        private void UnColorize()
        {
            gridView1.FormatRules.Clear();
        }


        /// <summary>
        /// Обработчик события - клик на кнопке вывода информации на экран.
        /// </summary>
        private void button_Show_Click(object sender, EventArgs e)
        {
            try 
            {
                // The wait form stays up through the query and calculation; the finally block
                // closes it even after an exception.
                SplashScreenManager.ShowForm(typeof(WaitForm1), false, false); 
                //Создать источник.
                XYZ xyz = new XYZ();
                using (var db = TelneVik.Document.Program.GetDboDataContext())
                {
                    // Deferred query of active products only. A product with no ProductGroup gets
                    // an empty category, so it still has a value to group by.
                    var itemSource = db.Products.Where(product => product.IsActive).Select(product => new XYZ.Item
                    {
                        Id = product.ID,
                        Name = product.Name,
                        Category = product.ProductGroup == null ? "" : product.ProductGroup.Name,
                    });
                    // Получить множество значений показателя за указанный отрезок времени.
                    XYZ.PeriodType periodType = combo_Period.Text == "Месяц" ? XYZ.PeriodType.Month : XYZ.PeriodType.DayOfWeek;
                    // These queries are LINQ expressions that run only when enumerated, so they
                    // have to be used inside this using block while db is still open.
                    IQueryable<XYZ.PeriodValue> rankSource;
                    // Any text other than "Продажа", including the default "Прибыль", uses the
                    // profit measure.
                    if (combo_RankType.Text == "Продажа")
                        rankSource = GetSales(db, date_From.DateTime, date_To.DateTime, periodType);
                    else
                        rankSource = GetProfit(db, date_From.DateTime, date_To.DateTime, periodType);

                    // Сгенерировать все возможные комбинации Id и период,
                    // в нашем случае, по месяцам.
                    xyz.GenerateItems(itemSource, rankSource, date_From.DateTime, date_To.DateTime, periodType);
                    //Выполнить вычисления.
                    xyz.Calculate();
                    // Replaces the design-time binding source. Existing format rules and grouping
                    // stay on the view and apply to the new rows.
                    gridControl1.DataSource = xyz.Items;
                }
            }
            catch (Exception exception)
            {
                // Failures are only logged, so the user sees the previous grid contents and no
                // message.
                Logger.LogException(exception);
            }
            finally
            {
                SplashScreenManager.CloseForm(false); 
            }
        }


        /// <summary>
        /// Обработчик события - клик на кнопке печати.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            DataGridPrinter printer = new DataGridPrinter();
            // The caption list is empty, so the report gets no extra caption lines.
            List<ReportCaption> captions = new List<ReportCaption>();
            //Печать отчета.
            printer.Print(gridControl1, true, captions);
        }


        /// <summary>
        /// Обработчик события - изменить состояние флага - "Выделить цветом".
        /// </summary>
        private void check_Colorize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_Colorize.Checked)
                Colorize();
            else
                UnColorize();
        }


        /// <summary>
        /// Обработчик события - изменить состояние флага - "Группировать по категориям".
        /// </summary>
        private void check_ByCategory_CheckedChanged(object sender, EventArgs e)
        {
            // The group panel is shown only while grouping is on. AutoExpandAllGroups, set in
            // InitializeComponent, keeps the category groups expanded.
            gridView1.OptionsView.ShowGroupPanel = check_ByCategory.Checked;
            // Index 0 makes Category the only grouping level, and -1 removes it.
            colCategory.GroupIndex = check_ByCategory.Checked ? 0 : -1;
        }


        /// <summary>
        /// Обработчик события - изменить состояние флага - "Подсказка".
        /// </summary>
        private void check_Help_CheckedChanged(object sender, EventArgs e)
        {
            // The caption wraps because of the ViewCaption WordWrap setting in
            // InitializeComponent, so the long help text stays readable.
            if (check_Help.Checked)
            {
                StringBuilder help = new StringBuilder(0);
                help.AppendLine("XYZ анализ \u00AD(англ. XYZ-analysis) – это метод классификации ресурсов компании по трем группам на основе их изменчивости (устойчивости).");
                help.AppendLine("Объектами применения XYZ-анализа могут выступать различные экономические показатели компании: объем продаж, выручка, материальные затраты, количество поставщиков и т.д. Одним из самых распространенных направлений применения данного метода является определение товаров, которые имеют устойчивый спрос (объемы продаж), сезонный и случайный. Это позволяет произвести оптимизацию складских запасов и высвободить дополнительные ресурсы.");
                help.AppendLine("Группа «X» – (0 < V < 10%) Товары с наиболее устойчивыми объемами продаж;");
                help.AppendLine("Группа «Y» – (10% < V < 25%) Товары с прогнозируемыми, но изменчивыми объемами продаж;");
                help.AppendLine("Группа «Z» – (V > 25%) Товары, обладающие случайным спросом.");
                gridView1.ViewCaption = help.ToString();
            }
            else
            {
                StringBuilder help = new StringBuilder(0);
                // Unchecking sets DISPLAY_NAME, which differs from the caption "XYZ-анализ" set at
                // design time.
                help.AppendLine(XYZView.DISPLAY_NAME);
                gridView1.ViewCaption = help.ToString();
            }
        }

        /// <summary>
        /// Получить Id продукта и значение показателя - "Продажа" за период.
        /// </summary>
        private IQueryable<XYZ.PeriodValue> GetSales(dboDataContext db, DateTime dateFrom, DateTime dateTo, XYZ.PeriodType periodType)
        {
            // The lower bound is exclusive and the upper inclusive. With the Month key, rows from
            // the same month in different years fall into one group (March of any year gives key
            // 3). The DayOfWeek cast gives 0 for Sunday through 6 for Saturday. Each row adds
            // Quantity × 0.1 × PieceQuantity; for example, 20 × 0.1 × 5 = 10.
            return db.ChequeBaskets
                //Выбор документов проведения продажи и возврата за требуемый период.
                .Where(i => i.Cheque.CreatedDate > dateFrom && i.Cheque.CreatedDate <= dateTo)
                //Группировка по-продуктно.
                .GroupBy(i => new { ProductId = i.DocumentBatch.ProductID, Period = periodType == XYZ.PeriodType.Month ? i.Cheque.CreatedDate.Month : (int)i.Cheque.CreatedDate.DayOfWeek })
                //Выбор значения и периода.
                .Select(productSales => new XYZ.PeriodValue()
                {
                    Id = productSales.Key.ProductId,
                    Period = productSales.Key.Period,
                    //Расчет продажи по-продуктно за период(месяц)
                    //без учета скидок,
                    //в литрах.
                    Value = productSales.Sum(s => (s.Quantity * 0.1m) * s.DocumentBatch.Product.PieceQuantity),
                });
        }


        /// <summary>
        /// Получить Id продукта и значение показателя - "Прибыль" за период.
        /// </summary>
        private IQueryable<XYZ.PeriodValue> GetProfit(dboDataContext db, DateTime dateFrom, DateTime dateTo, XYZ.PeriodType periodType)
        {
            // Uses the same filter and grouping as GetSales. Each row's amount (Quantity × 0.1 ×
            // PieceQuantity) is multiplied by the margin: the row's SellPrice, or the batch
            // SellPrice if that is null, minus BasePrice, times (1 − DiscountPercentage). Example:
            // amount 10, price 30, base 20, discount 0.1 gives 10 × 10 × 0.9 = 90.
            return db.ChequeBaskets
                //Выбор документов проведения продажи и возврата за требуемый период.
                .Where(i => i.Cheque.CreatedDate > dateFrom && i.Cheque.CreatedDate <= dateTo)
                //Группировка по-продуктно.
                .GroupBy(i => new { ProductId = i.DocumentBatch.ProductID, Period = periodType == XYZ.PeriodType.Month ? i.Cheque.CreatedDate.Month : (int)i.Cheque.CreatedDate.DayOfWeek })
                //Выбор значения и периода.
                .Select(productSales => new XYZ.PeriodValue()
                {
                    Id = productSales.Key.ProductId,
                    Period = productSales.Key.Period, 
                    //Расчет прибыли за период(месяц)
                    //без учета скидок,
                    //в литрах.
                    Value = productSales.Sum(s => ((s.Quantity * 0.1m) * s.DocumentBatch.Product.PieceQuantity) * (((s.SellPrice ?? s.DocumentBatch.SellPrice) - s.DocumentBatch.BasePrice) * (1 - s.DiscountPercentage))) 
                });
        }


        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the binding sources it owns. The base call then
            // disposes the child controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Создание и размещение элементов управления.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            combo_Period = new ComboBoxEdit();
            check_Help = new CheckEdit();
            check_ByCategory = new CheckEdit();
            date_To = new DateEdit();
            date_From = new DateEdit();
            combo_RankType = new ComboBoxEdit();
            check_Colorize = new CheckEdit();
            button_Print = new SimpleButton();
            button_Show = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            gridControl1 = new GridControl();
            itemBindingSource1 = new BindingSource(components);
            gridView1 = new GridView();
            colGroup = new GridColumn();
            colCategory = new GridColumn();
            colName = new GridColumn();
            colCoefficientVariation = new GridColumn();
            itemBindingSource = new BindingSource(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)combo_Period.Properties).BeginInit();
            ((ISupportInitialize)check_Help.Properties).BeginInit();
            ((ISupportInitialize)check_ByCategory.Properties).BeginInit();
            ((ISupportInitialize)date_To.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)date_To.Properties).BeginInit();
            ((ISupportInitialize)date_From.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)date_From.Properties).BeginInit();
            ((ISupportInitialize)combo_RankType.Properties).BeginInit();
            ((ISupportInitialize)check_Colorize.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)itemBindingSource1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)itemBindingSource).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.AutoSize = true;
            layoutControl1.Controls.Add(combo_Period);
            layoutControl1.Controls.Add(check_Help);
            layoutControl1.Controls.Add(check_ByCategory);
            layoutControl1.Controls.Add(date_To);
            layoutControl1.Controls.Add(date_From);
            layoutControl1.Controls.Add(combo_RankType);
            layoutControl1.Controls.Add(check_Colorize);
            layoutControl1.Controls.Add(button_Print);
            layoutControl1.Controls.Add(button_Show);
            layoutControl1.Dock = DockStyle.Top;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1165, 508, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1074, 70);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // combo_Period
            //
            combo_Period.EditValue = "Месяц";
            combo_Period.Location = new Point(93, 38);
            combo_Period.MaximumSize = new Size(120, 0);
            combo_Period.MinimumSize = new Size(120, 0);
            combo_Period.Name = "combo_Period";
            combo_Period.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            combo_Period.Properties.Items.AddRange(new object[] { "Месяц", "День недели" });
            combo_Period.Size = new Size(120, 20);
            combo_Period.StyleController = layoutControl1;
            combo_Period.TabIndex = 13;
            //
            // check_Help
            //
            check_Help.AutoSizeInLayoutControl = true;
            check_Help.Location = new Point(942, 38);
            check_Help.MaximumSize = new Size(120, 0);
            check_Help.MinimumSize = new Size(120, 0);
            check_Help.Name = "check_Help";
            check_Help.Properties.Caption = "Подсказка";
            check_Help.Size = new Size(120, 20);
            check_Help.StyleController = layoutControl1;
            check_Help.TabIndex = 12;
            check_Help.CheckedChanged += check_Help_CheckedChanged;
            //
            // check_ByCategory
            //
            check_ByCategory.AutoSizeInLayoutControl = true;
            check_ByCategory.Location = new Point(440, 12);
            check_ByCategory.Name = "check_ByCategory";
            check_ByCategory.Properties.Caption = "Группировать по категориям";
            check_ByCategory.Size = new Size(172, 20);
            check_ByCategory.StyleController = layoutControl1;
            check_ByCategory.TabIndex = 10;
            check_ByCategory.CheckedChanged += check_ByCategory_CheckedChanged;
            //
            // date_To
            //
            date_To.EditValue = null;
            date_To.Location = new Point(298, 38);
            date_To.MaximumSize = new Size(120, 0);
            date_To.MinimumSize = new Size(120, 0);
            date_To.Name = "date_To";
            date_To.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            date_To.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            date_To.Size = new Size(120, 20);
            date_To.StyleController = layoutControl1;
            date_To.TabIndex = 9;
            //
            // date_From
            //
            date_From.EditValue = null;
            date_From.Location = new Point(298, 12);
            date_From.MaximumSize = new Size(120, 0);
            date_From.MinimumSize = new Size(120, 0);
            date_From.Name = "date_From";
            date_From.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            date_From.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            date_From.Size = new Size(120, 20);
            date_From.StyleController = layoutControl1;
            date_From.TabIndex = 8;
            //
            // combo_RankType
            //
            combo_RankType.EditValue = "Прибыль";
            combo_RankType.Location = new Point(93, 12);
            combo_RankType.MaximumSize = new Size(120, 0);
            combo_RankType.MinimumSize = new Size(120, 0);
            combo_RankType.Name = "combo_RankType";
            combo_RankType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            combo_RankType.Properties.Items.AddRange(new object[] { "Прибыль", "Продажа" });
            combo_RankType.Size = new Size(120, 20);
            combo_RankType.StyleController = layoutControl1;
            combo_RankType.TabIndex = 7;
            //
            // check_Colorize
            //
            check_Colorize.AutoSizeInLayoutControl = true;
            check_Colorize.Location = new Point(440, 38);
            check_Colorize.Name = "check_Colorize";
            check_Colorize.Properties.Caption = "Выделить цветом";
            check_Colorize.Size = new Size(113, 20);
            check_Colorize.StyleController = layoutControl1;
            check_Colorize.TabIndex = 6;
            check_Colorize.CheckedChanged += check_Colorize_CheckedChanged;
            //
            // button_Print
            //
            button_Print.Location = new Point(942, 12);
            button_Print.MaximumSize = new Size(120, 0);
            button_Print.MinimumSize = new Size(120, 0);
            button_Print.Name = "button_Print";
            button_Print.Size = new Size(120, 22);
            button_Print.StyleController = layoutControl1;
            button_Print.TabIndex = 5;
            button_Print.Text = "Печать";
            button_Print.Click += button_Print_Click;
            //
            // button_Show
            //
            button_Show.Location = new Point(652, 12);
            button_Show.MaximumSize = new Size(120, 0);
            button_Show.MinimumSize = new Size(120, 0);
            button_Show.Name = "button_Show";
            button_Show.Size = new Size(120, 22);
            button_Show.StyleController = layoutControl1;
            button_Show.TabIndex = 4;
            button_Show.Text = "Показать";
            button_Show.Click += button_Show_Click;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem2, layoutControlItem2, layoutControlItem4, layoutControlItem6, layoutControlItem5, emptySpaceItem3, layoutControlItem3, layoutControlItem1, layoutControlItem7, layoutControlItem8, layoutControlItem9 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(1074, 70);
            layoutControlGroup1.TextVisible = false;
            //
            // emptySpaceItem2
            //
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(764, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(166, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = button_Print;
            layoutControlItem2.Location = new Point(930, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(124, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem4
            //
            layoutControlItem4.Control = combo_RankType;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            layoutControlItem4.Size = new Size(205, 26);
            layoutControlItem4.Text = "Показатель";
            layoutControlItem4.TextSize = new Size(60, 13);
            //
            // layoutControlItem6
            //
            layoutControlItem6.Control = date_To;
            layoutControlItem6.Location = new Point(205, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            layoutControlItem6.Size = new Size(205, 24);
            layoutControlItem6.Text = "по";
            layoutControlItem6.TextSize = new Size(60, 13);
            //
            // layoutControlItem5
            //
            layoutControlItem5.Control = date_From;
            layoutControlItem5.Location = new Point(205, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            layoutControlItem5.Size = new Size(205, 26);
            layoutControlItem5.Text = "Дата с";
            layoutControlItem5.TextSize = new Size(60, 13);
            //
            // emptySpaceItem3
            //
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(563, 26);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(367, 24);
            emptySpaceItem3.TextSize = new Size(0, 0);
            //
            // layoutControlItem3
            //
            layoutControlItem3.Control = check_Colorize;
            layoutControlItem3.Location = new Point(410, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 2, 2);
            layoutControlItem3.Size = new Size(153, 24);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = button_Show;
            layoutControlItem1.Location = new Point(622, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            layoutControlItem1.Size = new Size(142, 26);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem7
            //
            layoutControlItem7.Control = check_ByCategory;
            layoutControlItem7.Location = new Point(410, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 2, 2);
            layoutControlItem7.Size = new Size(212, 26);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            //
            // layoutControlItem8
            //
            layoutControlItem8.Control = check_Help;
            layoutControlItem8.Location = new Point(930, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(124, 24);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            //
            // layoutControlItem9
            //
            layoutControlItem9.Control = combo_Period;
            layoutControlItem9.Location = new Point(0, 26);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            layoutControlItem9.Size = new Size(205, 24);
            layoutControlItem9.Text = "Период";
            layoutControlItem9.TextSize = new Size(60, 13);
            //
            // gridControl1
            //
            gridControl1.DataSource = itemBindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 70);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1074, 684);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            //
            // itemBindingSource1
            //
            itemBindingSource1.DataSource = typeof(XYZ.Item);
            //
            // gridView1
            //
            gridView1.Appearance.ViewCaption.Options.UseTextOptions = true;
            gridView1.Appearance.ViewCaption.TextOptions.WordWrap = WordWrap.Wrap;
            gridView1.Columns.AddRange(new GridColumn[] { colGroup, colCategory, colName, colCoefficientVariation });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowViewCaption = true;
            gridView1.ViewCaption = "XYZ-анализ";
            //
            // colGroup
            //
            colGroup.FieldName = "Group";
            colGroup.Name = "colGroup";
            colGroup.OptionsColumn.ReadOnly = true;
            colGroup.Visible = true;
            colGroup.VisibleIndex = 3;
            //
            // colCategory
            //
            colCategory.FieldName = "Category";
            colCategory.Name = "colCategory";
            colCategory.Visible = true;
            colCategory.VisibleIndex = 0;
            //
            // colName
            //
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            //
            // colCoefficientVariation
            //
            colCoefficientVariation.FieldName = "CoefficientVariation";
            colCoefficientVariation.Name = "colCoefficientVariation";
            colCoefficientVariation.OptionsColumn.ReadOnly = true;
            colCoefficientVariation.Visible = true;
            colCoefficientVariation.VisibleIndex = 2;
            //
            // itemBindingSource
            //
            itemBindingSource.DataSource = typeof(ABC.Item);
            //
            // XYZView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Controls.Add(layoutControl1);
            Name = "XYZView";
            Size = new Size(1074, 754);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)combo_Period.Properties).EndInit();
            ((ISupportInitialize)check_Help.Properties).EndInit();
            ((ISupportInitialize)check_ByCategory.Properties).EndInit();
            ((ISupportInitialize)date_To.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)date_To.Properties).EndInit();
            ((ISupportInitialize)date_From.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)date_From.Properties).EndInit();
            ((ISupportInitialize)combo_RankType.Properties).EndInit();
            ((ISupportInitialize)check_Colorize.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)itemBindingSource1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)itemBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
