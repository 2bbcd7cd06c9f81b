/*
 * Converts byte, kilobyte and megabyte counts using a factor of 1024, and formats a byte count as
 * a short size string.
 */
using System;

namespace CALBEREL.Atlas
{
    public static class ResourceServices
    {
        public static double BytesToMegabytes(long bytes)
        {
            return bytes / 1024.0 / 1024.0;
        }

        public static double MegabytesToBytes(long mb)
        {
            return mb * 1024L * 1024L;
        }

        public static double KilobytesToMegabytes(long kb)
        {
            return kb / 1024.0;
        }

        /// <summary>
        /// Picks the largest unit the value reaches and rounds to two decimals, for example 1536
        /// gives "1.5 KB" and 1023 gives "1023 Bytes".
        /// </summary>
        public static String ToSize(Int64 bytesSource)
        {
            double bytes = Convert.ToDouble(bytesSource);

            if (bytes >= Math.Pow(1024,3))
            {
                return Math.Round(bytes / Math.Pow(1024.0, 3),2) + " GB";
            }
            else if (bytes >= Math.Pow(1024,2))
            {
                return Math.Round(bytes / Math.Pow(1024.0, 2),2) + " MB";
            }
            else if (bytes >= 1024)
            {
                return Math.Round(bytes / 1024.0,2) + " KB";
            }

            return  bytes + " Bytes";
            
        }
    }
}
