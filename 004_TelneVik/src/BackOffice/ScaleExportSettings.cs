/*
 * Property bag without logic: weight and optional piece unit ids, each with a skip-without-PLU
 * flag, plus an encoding name.
 */
using System.Text;
using System.Windows.Forms;

namespace TelneVik.BackOffice
{
    public class ScaleExportSettings
    {
        public int WeightUnitId { get; set; }
        public bool SkipWeightProductsWithoutPLU { get; set; }
        public int? PieceUnitId { get; set; }
        public bool SkipPieceProductsWithoutPLU { get; set; }
        public string Encoding { get; set; }
    }
}
