// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Whether a shape's BackColor is painted under its fill.
    /// </summary>
    public enum BackStyle
    {
        Transparent,
        Opaque
    }
}
