// Stand-in for DevExpress (not the real library): namespaces of the grid the code names in using directives
// only; nothing of them is called.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Demos { internal static class NamespaceMarker { } }
