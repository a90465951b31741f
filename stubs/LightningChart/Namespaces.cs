// Stand-in for Arction LightningChart (WinForms), written only from the PQA program's callers.
// Namespaces that the program imports but takes no type from. An empty namespace declaration
// is not written into the assembly, so a "using" of it from the PQA project would fail; one
// internal (invisible) marker class per namespace makes each of them exist.
namespace Arction.WinForms.Charting.Annotations { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.ChartTools { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.LineMarkers { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.LabelsAndMarkers { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.LabelsFormatting { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.MeasureTools { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.Series { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.Views.ViewPie3D { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.Views.LineChart { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.Views.LineView { internal static class NamespaceMarker { } }
namespace Arction.WinForms.Charting.Views.BarView { internal static class NamespaceMarker { } }
