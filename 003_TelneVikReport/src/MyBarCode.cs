/*
 * Holds document batches as a report data source, starting empty rather than null.
 */
using TelneVik.Data.Models;
using System.Collections.Generic;

namespace TelneVik.Report
{
    public class MyBarCode
    {
        public List<DocBatch> DataSource { get; set; }
        public MyBarCode()
        {
            DataSource = new List<DocBatch>();
        }
    }
}
