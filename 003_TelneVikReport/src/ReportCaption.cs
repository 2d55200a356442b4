/*
 * Holds the text, alignment and font of one caption line, which the list overload of
 * DataGridPrinter.Print writes into its RTF header. Unless they are set, the font is Tahoma 16
 * point bold and the alignment is the enum default, Left. The constructors chain, and each one
 * adds one setting on top of the previous one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelneVik.Report
{
    public class ReportCaption
    {
        #region Private Fields

        private HorizontalAlignment HAlignment;

        /// <summary>
        /// Each instance creates its own default Font object, which the Font setter can replace.
        /// </summary>
        private Font font = new Font("Tahoma", 16, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);

        #endregion Private Fields

        #region Public Constructors

        public ReportCaption(string Caption)
        {
            this.Caption = Caption;
        }

        public ReportCaption(string Caption, HorizontalAlignment HorizontalAlignment)
            : this(Caption)
        {
            this.HorizontalAlignment = HorizontalAlignment;
        }

        /// <summary>
        /// Runs the caption and alignment constructors first, then replaces the default font with
        /// the one passed in.
        /// </summary>
        public ReportCaption(string Caption, HorizontalAlignment HorizontalAlignment, Font Font)
            : this(Caption, HorizontalAlignment)
        {
            this.Font = Font;
        }

        #endregion Public Constructors

        #region Public Properties

        public string Caption { get; set; }

        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return HAlignment; }
            set { HAlignment = value; }
        }

        #endregion Public Properties
    }
}
