/*
 * Names the four edges of a border, valued 0 to 3 in the order left, top, right, bottom.
 */
namespace Decal.Interop.Controls
{
    public enum eBorderEdge
    {
        eEdgeLeft,
        eEdgeTop,
        eEdgeRight,
        eEdgeBottom
    }
}
