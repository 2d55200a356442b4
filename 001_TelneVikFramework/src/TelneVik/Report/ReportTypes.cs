namespace TelneVik.Report
{
    /// <summary>
    /// Тип отчета
    /// </summary>
    public enum ReportTypes
    {
        /// <summary>
        /// Приходная накладная
        /// </summary>
        InCome,
        /// <summary>
        /// Ревизия
        /// </summary>
        Inventory,
        /// <summary>
        /// Списание
        /// </summary>
        WriteOff,
        /// <summary>
        /// Переоценка
        /// </summary>
        Revaluation,
        /// <summary>
        /// Отчет по измененнным данным
        /// </summary>
        InventoryChanges
    }
}
