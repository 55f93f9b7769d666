// Stands in for a DevExpress namespace that the shop program names in a using directive only.
namespace DevExpress.XtraBars.Docking.Helpers { internal static class NamespaceMarker { } }
