/*
 * Checks the free space of the drive the server runs from and, where the hard disc services report
 * the required size exceeded, builds an admin alert with a long and a short text, the hard-disc
 * mail config key and this drive as health resource. Init must run before Check, because Check
 * builds its DriveInfo from the drive name Init stores.
 */
using System;
using System.IO;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the free space of the drive that holds the server against the required free percentage (WatchDog/System requiredHardDiscSize).
  /// </summary>
  class WatchDogHardDisc : IWatchDog
  {
    private readonly IHardDiscServices m_hardDiscServices;
    private string m_driveName;

    public WatchDogHardDisc()
    {
      m_hardDiscServices = new HardDiscServices();
    }

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.HardDriveStoragePath; }
    }

    public string ResourceName
    {
      get { return m_driveName; }
    }

    public void Init()
    {
      // Stores the root name of the base directory's drive, such as C:\; ResourceName stays null
      // until this runs.
      m_driveName = new DriveInfo(AppDomain.CurrentDomain.BaseDirectory).Name;
    }

    public WatchDogData Check()
    {
      var drive = new DriveInfo(m_driveName);
      if (!m_hardDiscServices.IsRequiredHardDiscSizeExceeded(drive))
      {
        // Below the limit the check raises no alert.
        return WatchDogData.CreateNoSignalling();
      }

      int percent = m_hardDiscServices.GetPercentRequiredHardDiscSize();
      string free = ResourceServices.ToSize(drive.AvailableFreeSpace);
      // The long text gives drive, free and total size, percent and minimum required size, whose
      // megabytes are turned into bytes for ToSize; the short text keeps only drive, free size and
      // percent.
      var data = new WatchDogData(SignallerKind.AdminAlert,
                                  ResX.Ids_LogWatchdogHardDiscSizeReached(m_driveName, free, ResourceServices.ToSize(drive.TotalSize), percent,
                                                                          ResourceServices.ToSize((long)ResourceServices.MegabytesToBytes(m_hardDiscServices.GetMinRequiredMegaBytes(drive.TotalSize)))),
                                  ResX.Ids_LogWatchdogHardDiscSizeReachedShort(m_driveName, free, percent));
      data.XmlMailConfigKey = AdminAlertMailConfigKeys.HdSize;
      data.HealthClientResourceName = m_driveName;
      data.HealthClientResourceType = ResourceKind;
      return data;
    }
  }
}
