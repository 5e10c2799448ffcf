/*
 * Four pointing directions, valued 0 to 3 in declaration order by default.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 三角形的指向（PublicFunction.PaintTriangle）；不是左、右、上时向下
    /// </summary>
    public enum DirectionEnum
    {
        Leftward,
        Rightward,
        Upward,
        Downward,
    }
}
