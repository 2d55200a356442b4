// Stand-in for DevExpress (not the real library): the rich text editor. The code only imports its
// namespaces; the control is a plain RichTextBox.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : System.Windows.Forms.RichTextBox { }
}

namespace DevExpress.XtraRichEdit.Layout
{
    /// <summary>A page of a rich text layout (only here because the code imports this namespace).</summary>
    public class LayoutPage
    {
        public int Index { get; set; }
    }
}
