// Stand-in for DevExpress (not the real library): docking. The code only imports the namespace;
// a dock panel here is a plain container.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    [ToolboxItem(false)]
    public class DockPanel : Panel { }
}
