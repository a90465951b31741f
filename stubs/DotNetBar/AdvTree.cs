// Stand-in for DevComponents DotNetBar (the DevComponents.AdvTree namespace), written from the
// program's callers. The program only imports this namespace and uses none of its types; this
// internal marker type is what makes the namespace exist.
namespace DevComponents.AdvTree
{
    internal static class NamespaceMarker
    {
    }
}
