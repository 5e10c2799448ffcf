// A small replacement of a third-party library for this build, written from its callers:
// DXT1 block compression of an RGBA image, as the panel image code calls it. The block
// work is handed to the served package BCnEncoder.Net.
using System;
using BCnEncoder.Encoder;
using BCnEncoder.Shared;

namespace Squish
{
    public static class Squish
    {
        /// <summary>
        /// Compresses rgba (4 bytes a pixel, R, G, B, A, rows from the top) into blocks, the
        /// compressed 4x4 blocks row by row. For DXT1 the result is width * height / 2 bytes
        /// when both sides are multiples of 4; blocks is replaced when it is shorter.
        /// </summary>
        public static void CompressImage(byte[] rgba, int width, int height, ref byte[] blocks, SquishFlags flags)
        {
            if (flags != SquishFlags.kDxt1)
                throw new NotSupportedException("Only kDxt1 is supported.");

            BcEncoder encoder = new BcEncoder(CompressionFormat.Bc1);
            encoder.OutputOptions.GenerateMipMaps = false;
            encoder.OutputOptions.Quality = CompressionQuality.Balanced;
            byte[] result = encoder.EncodeToRawBytes(new ReadOnlySpan<byte>(rgba, 0, width * height * 4), width, height, PixelFormat.Rgba32, 0, out int mipWidth, out int mipHeight);

            if (blocks == null || blocks.Length < result.Length)
                blocks = new byte[result.Length];
            Array.Copy(result, blocks, result.Length);
        }
    }
}
