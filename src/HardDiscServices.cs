/*
 * Answers free-space questions about a drive against a threshold percentage read from the
 * WatchDog/System config section, which defaults to 20. Both public checks share one private
 * comparison, which turns free megabytes into a percentage of the total size after an optional
 * deduction.
 */
using System;
using System.IO;

namespace CALBEREL.Atlas
{
	/// <summary>
	/// Diese Klasse liefert Informationen über die Festplattengröße (Gesamt, frei, required).
	/// </summary>
	class HardDiscServices : IHardDiscServices
	{
		private const string XmlSectionSystem = "WatchDog/System";

		public int GetPercentRequiredHardDiscSize()
		{
			// int.Parse throws FormatException when the configured value is not an integer.
			return int.Parse(ATServices.Config.GetString(XmlSectionSystem, "requiredHardDiscSize", "20", false));
		}

		public bool IsRequiredHardDiscSizeExceeded(DriveInfo driveInfo)
		{
			return IsRequiredHardDiscSizeExceeded(driveInfo, availableMb => availableMb);
		}

		public bool IsRequiredHardDiscSizeExceeded(DriveInfo driveInfo, long requiredMb)
		{
			return IsRequiredHardDiscSizeExceeded(driveInfo, availableMb => availableMb - requiredMb);
		}

		/// <summary>
		/// Example: total 100000 MB, available 25000 MB and requiredMb 10000 give 15000 / 1000 = 15
		/// percent, which is below 20, so the result is true. Without the deduction, 25 percent
		/// gives false.
		/// </summary>
		private bool IsRequiredHardDiscSizeExceeded(DriveInfo driveInfo, Func<double, double> modifyAvailableMb)
		{

			double availableMegabytes = ResourceServices.BytesToMegabytes(driveInfo.AvailableFreeSpace);
			availableMegabytes = modifyAvailableMb(availableMegabytes);

			double onePercentInMb = GetOnePercentInMb(driveInfo.TotalSize);
			double percentFree = availableMegabytes / onePercentInMb;
			return percentFree < GetPercentRequiredHardDiscSize();
		}

		private double GetOnePercentInMb(long totalSizeInBytes)
		{
			double totalMb = ResourceServices.BytesToMegabytes(totalSizeInBytes);
			return totalMb / 100;
		}

		public double GetAvailableMegaBytes(string driveName)
		{
			DriveInfo driveInfo = new DriveInfo(driveName);
			return ResourceServices.BytesToMegabytes(driveInfo.AvailableFreeSpace);
		}

		public long GetMinRequiredMegaBytes(long totalSizeInBytes)
		{
			// Dividing by 100 before multiplying truncates the byte count, so the result can fall
			// slightly below the exact percentage.
			long onePercentInBytes = totalSizeInBytes / 100;
			long minRequiredBytes = onePercentInBytes * GetPercentRequiredHardDiscSize();
			return (long)ResourceServices.BytesToMegabytes(minRequiredBytes);
		}

		public double GetUsedMegaBytes(string driveName)
		{
			DriveInfo driveInfo = new DriveInfo(driveName);
			// TotalFreeSpace counts all free bytes on the volume and ignores the per-user quota
			// that AvailableFreeSpace honours.
			return ResourceServices.BytesToMegabytes(driveInfo.TotalSize - driveInfo.TotalFreeSpace);
		}
	}
}
