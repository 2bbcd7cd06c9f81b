/*
 * Disk-space queries: available and used megabytes by drive name, a required percentage, a minimum
 * megabyte figure from total bytes, and checks against a drive's required size.
 */
using System.IO;

namespace CALBEREL.Atlas {
    public interface IHardDiscServices {
        int GetPercentRequiredHardDiscSize ();
        bool IsRequiredHardDiscSizeExceeded (DriveInfo driveInfo);
        bool IsRequiredHardDiscSizeExceeded (DriveInfo driveInfo, long requiredMb);
        double GetAvailableMegaBytes (string driveName);
        long GetMinRequiredMegaBytes (long totalSizeInBytes);
        double GetUsedMegaBytes (string driveName);
    }
}
