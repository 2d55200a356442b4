using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;

namespace TelneVik.BackOffice.ReportViews
{
    /// <summary>
    /// What the report views share: the filters and the Show and Print buttons in a row above a
    /// grid of the report's rows. The grid makes its columns from the rows' DisplayName and
    /// DisplayFormat attributes, unless the view names them with AddColumns.
    /// </summary>
    public abstract class ReportViewBase : XtraUserControl
    {
        protected readonly GridControl GridControl = new GridControl { Dock = DockStyle.Fill };
        protected readonly GridView GridView;
        protected readonly DateEdit DateFrom, DateTill;
        private readonly FlowLayoutPanel _filters = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
        private readonly string _caption;
        private bool _namedColumns;

        protected ReportViewBase(string caption, bool period = true)
        {
            _caption = caption;
            Dock = DockStyle.Fill;
            GridView = new GridView(GridControl);
            GridControl.MainView = GridView;
            GridView.OptionsBehavior.Editable = false;
            GridView.OptionsView.ShowGroupPanel = false;
            GridView.OptionsView.ColumnAutoWidth = false;
            SettingManager.SetGridViewSettings(GridView);
            Controls.Add(GridControl);
            Controls.Add(_filters);

            if (period)
            {
                // The last seven days up to today, as the turnover report starts.
                DateFrom = AddFilter("Дата с", new DateEdit { EditValue = DateTime.Today.AddDays(-7) });
                DateTill = AddFilter("по", new DateEdit { EditValue = DateTime.Today });
            }
        }

        /// <summary>
        /// The start of the first day of the period.
        /// </summary>
        protected DateTime From => DateFrom.DateTime.Date;

        /// <summary>
        /// The start of the day after the period, so the whole last day is in it (compared with &lt;).
        /// </summary>
        protected DateTime Till => DateTill.DateTime.Date.AddDays(1);

        /// <summary>
        /// The report's rows for the filters as they are set.
        /// </summary>
        protected abstract object GetRows();

        public void UpdateView()
        {
            try
            {
                // A report whose rows change kind (grouped or not) makes its columns again.
                if (!_namedColumns)
                    GridView.Columns.Clear();
                GridControl.DataSource = GetRows();
                foreach (GridColumn column in GridView.Columns)
                    if (column.DisplayFormat.IsEmpty && (column.ColumnType == typeof(decimal) || column.ColumnType == typeof(decimal?)))
                    {
                        column.DisplayFormat.FormatType = FormatType.Numeric;
                        column.DisplayFormat.FormatString = "n2";
                    }
                GridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        protected T AddFilter<T>(string caption, T edit) where T : Control
        {
            if (caption != null)
                _filters.Controls.Add(new LabelControl { Text = caption, AutoSize = true, Padding = new Padding(0, 4, 0, 0) });
            if (edit.Width < 120)
                edit.Width = 120;
            _filters.Controls.Add(edit);
            return edit;
        }

        protected CheckEdit AddCheck(string caption)
        {
            var check = new CheckEdit();
            check.Properties.Caption = caption;
            check.Width = TextRenderer.MeasureText(caption, check.Font).Width + 30;
            return AddFilter(null, check);
        }

        /// <summary>
        /// A reference list to pick one row of, or "Все" (ID 0: see Id).
        /// </summary>
        protected LookUpEdit AddLookUp(string caption, Func<dboDataContext, IQueryable<Reference>> items)
        {
            var list = new List<Reference> { new Reference { Name = "Все" } };
            try
            {
                using (var db = Document.Program.GetDboDataContext())
                    list.AddRange(items(db).OrderBy(o => o.Name).ToList());
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            var edit = AddFilter(caption, new LookUpEdit { Width = 200, EditValue = 0 });
            edit.Properties.DataSource = list;
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "ID";
            return edit;
        }

        protected LookUpEdit AddGroupLookUp()
        {
            return AddLookUp("Группа", db => db.ProductGroups.Where(w => w.IsActive).Select(s => new Reference { ID = s.ID, Name = s.Name }));
        }

        protected static int? Id(LookUpEdit edit)
        {
            var id = edit.EditValue as int?;
            return id == 0 ? null : id;
        }

        /// <summary>
        /// Names the grid's columns: field name and caption in turn.
        /// </summary>
        protected void AddColumns(params string[] fieldsAndCaptions)
        {
            _namedColumns = true;
            for (int i = 0; i < fieldsAndCaptions.Length; i += 2)
                GridView.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
        }

        /// <summary>
        /// Runs a report script of the resources with its parameters.
        /// </summary>
        protected static List<T> Query<T>(string sql, object parameters)
        {
            using (var connection = new SqlConnection(SettingManager.ConnectionString))
                return connection.Query<T>(sql, parameters, commandTimeout: 300).ToList();
        }

        protected SimpleButton AddButton(string caption, Action click)
        {
            var button = new SimpleButton { Text = caption, AutoSize = true };
            button.Click += (s, e) => click();
            return AddFilter(null, button);
        }

        /// <summary>
        /// The buttons come after the filters the view has added.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AddButton("Показать", UpdateView);
            AddButton("Печать", Print);
            base.OnLoad(e);
        }

        private static readonly Dictionary<int, string> DocTypeNames = new Dictionary<int, string>
        {
            { (int)DocType.Income, "Приход" }, { (int)DocType.WriteOff, "Списание" }, { (int)DocType.Revaluation, "Переоценка" },
            { (int)DocType.Inventory, "Инвентаризация" }, { (int)DocType.ReturnFromCustomer, "Возврат от покупателя" },
            { (int)DocType.MovementInternal, "Перемещение" }, { (int)DocType.ReturnToSupplier, "Возврат поставщику" }
        };

        /// <summary>
        /// The name of a document type (Documents.TypeID).
        /// </summary>
        protected static string DocTypeName(int typeId)
        {
            string name;
            return DocTypeNames.TryGetValue(typeId, out name) ? name : typeId.ToString();
        }

        private void Print()
        {
            var printer = new DataGridPrinter();
            printer.BestFit(GridView);
            var caption = DateFrom == null ? _caption : string.Format("{0} с {1} по {2}", _caption, From.ToShortDateString(), DateTill.DateTime.ToShortDateString());
            printer.Print(GridControl, true, new List<ReportCaption> { new ReportCaption(caption, HorizontalAlignment.Center) });
            printer.UnBestFit(GridView);
        }
    }
}
