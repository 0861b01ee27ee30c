// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): the dock states Phoenix names.
namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Where a content is shown. This stand-in lays out DockLeft and Document only;
    /// the other docked states are shown as documents.
    /// </summary>
    public enum DockState
    {
        Unknown,
        Float,
        DockTopAutoHide,
        DockLeftAutoHide,
        DockBottomAutoHide,
        DockRightAutoHide,
        Document,
        DockTop,
        DockLeft,
        DockBottom,
        DockRight,
        Hidden
    }
}
