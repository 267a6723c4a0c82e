/*
 * Lists tile kinds; Empty is zero, so an unset TileType value reads as Empty.
 */
namespace ValdaLor.Classes
{
    /// <summary>
    /// Tile Types
    /// </summary>
    public enum TileType
    {
        Empty = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Yellow = 4,
        Orange = 5,
        Purple = 6,
        LightBlue = 7,
        Wall = 8
    }
}
