/*
 * Builds one ribbon button and its own page group for each indicator, then wires both directions.
 * A click hands the indicator to the ReminderView. A count raised through the indicator's SetCount
 * becomes the button caption. Generate picks which indicators appear from two settings. Page
 * groups follow the order of the AddNew calls, and SortIndex is not read here.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using TelneVik.BackOffice.Indicators.Expireds;
using TelneVik.BackOffice.Indicators.ExpiresWithin3Months;
using TelneVik.BackOffice.Indicators.ExpiresWithinMonths;
using TelneVik.BackOffice.Indicators.OutOfStocks;
using TelneVik.BackOffice.Indicators.SmallThanMinimalBalanceIndicators;
using TelneVik.Document.Views;
using TelneVik.Framework.Configuration;
using System;

namespace TelneVik.BackOffice.Indicators
{
    public class RibbonIndicatorGenerator
    {
        private RibbonControl _ribbon;
        private RibbonPage _ribbonPage;
        private ReminderView _view;

        /// <summary>
        /// All three collaborators are required, and a null for any of them throws
        /// ArgumentNullException at construction.
        /// </summary>
        public RibbonIndicatorGenerator(RibbonControl ribbon, RibbonPage ribbonPage, ReminderView view)
        {
            _ribbon = ribbon ?? throw new ArgumentNullException(nameof(ribbon));
            _ribbonPage = ribbonPage ?? throw new ArgumentNullException(nameof(ribbonPage));
            _view = view ?? throw new ArgumentNullException(nameof(view));
        }

        /// <summary>
        /// Each button is a check button with GroupIndex 1. DevExpress treats check items sharing a
        /// group index as mutually exclusive, so only one indicator stays pressed. The caption
        /// starts as "-" until the first count arrives.
        /// </summary>
        public void AddNew(IIndicator indicator)
        {
            var item = new BarButtonItem()
            {
                ButtonStyle = BarButtonStyle.Check,
                Caption = "-",
                Description = indicator.Description,
                GroupIndex = 1
            };
            // Every state uses a 15 pt font from the ribbon's family. Normal, hovered and pressed
            // are bold in the indicator colour, while the disabled state keeps the default colour
            // and regular weight.
            item.ItemAppearance.Disabled.Font = new System.Drawing.Font(_ribbon.Font.FontFamily, 15F);
            item.ItemAppearance.Disabled.Options.UseFont = true;
            item.ItemAppearance.Hovered.Font = new System.Drawing.Font(_ribbon.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            item.ItemAppearance.Hovered.Options.UseFont = true;
            item.ItemAppearance.Hovered.ForeColor = indicator.Color;
            item.ItemAppearance.Hovered.Options.UseForeColor = true;
            item.ItemAppearance.Normal.Font = new System.Drawing.Font(_ribbon.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            item.ItemAppearance.Normal.Options.UseFont = true;
            item.ItemAppearance.Normal.ForeColor = indicator.Color;
            item.ItemAppearance.Normal.Options.UseForeColor = true;
            item.ItemAppearance.Pressed.Font = new System.Drawing.Font(_ribbon.Font.FontFamily, 15F, System.Drawing.FontStyle.Bold);
            item.ItemAppearance.Pressed.Options.UseFont = true;
            item.ItemAppearance.Pressed.ForeColor = indicator.Color;
            item.ItemAppearance.Pressed.Options.UseForeColor = true;
            // The description doubles as the item name and as the group name and title, so adding
            // the same indicator twice yields duplicate names.
            item.Name = indicator.Description;
            _ribbon.Items.Add(item);


            var ribbonPageGroup = new RibbonPageGroup();
            _ribbonPage.Groups.Add(ribbonPageGroup);

            ribbonPageGroup.AllowTextClipping = false;
            ribbonPageGroup.ItemLinks.Add(item);
            ribbonPageGroup.Name = indicator.Description;
            ribbonPageGroup.ShowCaptionButton = false;
            ribbonPageGroup.Text = indicator.Description;

            // events

            item.ItemClick += (sender, e) =>
            {
                _view.SetIndicator(indicator);
            };

            // The count handler captures this item, so each indicator updates only its own button
            // caption.
            indicator.IndicatorCountChanged += (count) =>
            {
                item.Caption = "" + count;
            };
        }


        /// <summary>
        /// The out-of-stock indicator is always added. The minimum-balance indicator depends on
        /// ProductMinimumBalanceVisible. The three expiry indicators appear together only when
        /// DocBatchExpireDateVisible is set.
        /// </summary>
        public void Generate()
        {
            AddNew(new OutOfStockIndicator());

            if (SettingManager.ProductMinimumBalanceVisible)
                AddNew(new SmallThanMinimalBalanceIndicator());

            if (SettingManager.DocBatchExpireDateVisible)
            {
                AddNew(new ExpiredIndicator());
                AddNew(new ExpiresWithinMonthIndicator());
                AddNew(new ExpiresWithin3MonthIndicator());
            }
        }
    }
    
}
