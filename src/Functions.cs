/*
 * Static helpers that format elapsed milliseconds as a clock string and copy a rectangular block
 * between two int grids; the two-argument copy sizes the block to the overlap of both grids,
 * starting from their corners.
 */
using System;
using System.Drawing;

namespace WCryptoPics2011
{
    public static class Functions
    {
        /// <summary>
        /// Milliseconds as a clock: 65000 gives "1:05" and 3725000 gives "1:02:05".
        /// </summary>
        public static string MSToText(long ms)
        {
            // Integer division drops leftover milliseconds, so 65999 shows as 1:05, and the hour
            // form starts only at 3600 seconds.
            long seconds = ms / 1000;
            if (seconds >= 3600)
            {
                return string.Format("{0}:{1:00}:{2:00}", seconds / 3600, (seconds / 60) % 60, seconds % 60);
            }
            return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
        }

        /// <summary>
        /// Copies the area that both grids share, from the top left corner.
        /// </summary>
        public static void Copy2DArray(int[,] src, int[,] dst)
        {
            Copy2DArray(src, dst, new Point(0, 0), new Point(0, 0),
                new Size(Math.Min(src.GetLength(0), dst.GetLength(0)), Math.Min(src.GetLength(1), dst.GetLength(1))));
        }

        public static void Copy2DArray(int[,] src, int[,] dst, Point srcStart, Point dstStart, Size size)
        {
            for (int x = 0; x < size.Width; x++)
            {
                for (int y = 0; y < size.Height; y++)
                {
                    // Each start plus size must lie within both grids, or indexing throws.
                    dst[dstStart.X + x, dstStart.Y + y] = src[srcStart.X + x, srcStart.Y + y];
                }
            }
        }
    }
}
