// A small replacement of a third-party library for this build, written from its callers:
// the compression choice handed to Squish.CompressImage. The program asks only for DXT1.
namespace Squish
{
    public enum SquishFlags
    {
        /// <summary>
        /// DXT1 (BC1): each 4x4 pixel block becomes 8 bytes, two RGB565 colours and sixteen
        /// 2-bit indices.
        /// </summary>
        kDxt1 = 1
    }
}
