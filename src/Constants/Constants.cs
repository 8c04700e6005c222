/*
 * DisplayType values follow the view combo box indexes; RectangleCorners are bit flags, with All
 * combining all four.
 */
namespace LandeRen.Constants
{
    enum DisplayType
    {
        LargeIcon = 0,
        SmallIcon,
        List,
        Details
    }

    public enum RectangleCorners
    {
        None = 0,
        TopLeft = 0x0001,
        TopRight = 0x0002,
        BottomLeft = 0x0004,
        BottomRight = 0x0008,
        All = 0x000F
    }
}
