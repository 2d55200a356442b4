// Stand-in for DevExpress (not the real library): namespaces the code imports, with the few types that belong to them.
namespace DevExpress.Utils.Menu
{
    /// <summary>Something that can show an editor's context menu (a bar manager or ribbon).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.MVVM.Services
{
    public interface IMessageBoxService { }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo { }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }
}

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.Control { }
}
