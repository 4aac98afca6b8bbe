// Stand-in for the commercial Infragistics controls, which no registry serves: CalibrateTabPane.cs
// imports these two namespaces but uses nothing in them.
namespace Infragistics.Win
{
}
namespace Infragistics.Win.UltraWinToolTip
{
}
