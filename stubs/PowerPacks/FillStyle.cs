// Stand-in for Microsoft.VisualBasic.PowerPacks (the Visual Basic Power Packs shapes), which is not available here.
namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// How the inside of a shape is filled with FillColor. Unlike the original, Solid is the default here.
    /// </summary>
    public enum FillStyle
    {
        Solid,
        Transparent
    }
}
