/*
 * Warns when a database on an Express server nears the server's size ceiling, and reports when
 * safe mode may end. Init reads the free-space minimum (2048 MB when unset). Check passes it to
 * CheckLimitUnderRun, which first reads the server edition over its own connection, then the used
 * size, and derives the free room from SqlServerServices.ExpressServerMaxMb. In safe mode the same
 * check runs against the health manager's MinFreeMbSafeMode, and passing it adds a leave-safe-mode
 * signaller to the same result.
 */
using System;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the used size of a database on an Express server against the server's size limit
  /// (WatchDog/SqlServer minRequiredFreeMB must stay free) and tells when safe mode can be left.
  /// </summary>
  class WatchDogSqlServerMemorySize : IWatchDogSqlServerMemorySize
  {
    private const string XmlSectionSqlServer = WatchDogs.XmlSectionRoot + "SqlServer";

    private readonly string m_dbIdentifier;
    private long m_minRequiredFreeMb;

    public WatchDogSqlServerMemorySize(string a_dbIdentifier)
    {
      m_dbIdentifier = a_dbIdentifier;
    }

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.SqlServerDatabase; }
    }

    public string ResourceName
    {
      get { return m_dbIdentifier; }
    }

    public void Init()
    {
      m_minRequiredFreeMb = ATServices.Config.GetInt(XmlSectionSqlServer, "minRequiredFreeMB", 2048);
    }

    public WatchDogData Check()
    {
      ATOperationResult<CheckResult> alert = CheckLimitUnderRun(m_minRequiredFreeMb);
      // Any failure is silent: an unconfigured database or an unreadable edition or size gives no
      // alert and no leave-safe-mode decision.
      if (!alert.Success)
      {
        return WatchDogData.CreateNoSignalling();
      }

      // Built empty so that the size alert and the safe-mode signaller below can each be added to
      // this one result on their own.
      var data = new WatchDogData();
      if (alert.Data.IsLimitUnderRun)
      {
        string database = SqlServerServices.GetDataBaseName(m_dbIdentifier);
        data.AddSignaller(SignallerKind.AdminAlert);
        data.Message = ResX.Ids_LogWatchdogDbSizeReached(database, Convert.ToInt64(alert.Data.UsedMb), alert.Data.AvailableFreeMb, m_minRequiredFreeMb);
        data.ShortMessage = ResX.Ids_LogWatchdogDbSizeReachedShort(database, alert.Data.AvailableFreeMb);
        data.XmlMailConfigKey = AdminAlertMailConfigKeys.DbSize;
        data.HealthClientResourceName = m_dbIdentifier;
        data.HealthClientResourceType = ResourceKind;
      }

      if (ATHealthManager.Instance.IsSafeMode)
      {
        ATOperationResult<CheckResult> safeMode = CheckLimitUnderRun(ATHealthManager.Instance.MinFreeMbSafeMode);
        // Leaving safe mode needs a successful check that is not under the safe-mode minimum. On a
        // full edition IsLimitUnderRun is always false, so safe mode is left whenever the size can
        // be read.
        if (safeMode.Success && !safeMode.Data.IsLimitUnderRun)
        {
          data.AddSignaller(SignallerKind.LeaveSafeMode);
          data.IsLeaveSafeMode = true;
        }
      }
      return data;
    }

    /// <summary>
    /// Whether less than the given free MB are left to the database below the size limit of its Express server;
    /// never on a full server edition.
    /// </summary>
    public ATOperationResult<CheckResult> CheckLimitUnderRun(long minRequiredFreeMb)
    {
      ATOperationResult<bool> isExpress = IsExpressEdition();
      if (!isExpress.Success)
      {
        return ATOperationResult<CheckResult>.CreateFailed(isExpress.ErrorMessage);
      }

      ATOperationResult<double> used = SqlServerServices.GetUsedMemorySizeInMb(m_dbIdentifier);
      if (!used.Success)
      {
        return ATOperationResult<CheckResult>.CreateFailed(used.ErrorMessage);
      }

      // Computed on full editions too, and negative when the used size exceeds the ceiling.
      // Example: with a ceiling of 10240 MB and 8500.6 MB used, Convert rounds the size to 8501,
      // leaving 1739 MB.
      long availableFreeMb = SqlServerServices.ExpressServerMaxMb - Convert.ToInt64(used.Data);
      // Whether the free room is enough is decided by SqlServerServices from the raw used size,
      // not from availableFreeMb above.
      bool isLimitUnderRun = isExpress.Data && !SqlServerServices.HasExpressServerEnoughAvailableMemory(used.Data, minRequiredFreeMb);
      return ATOperationResult<CheckResult>.CreateSucceeded(new CheckResult(m_dbIdentifier, isLimitUnderRun, availableFreeMb, minRequiredFreeMb, used.Data));
    }

    private ATOperationResult<bool> IsExpressEdition()
    {
      // The edition is read over its own connection; the used size is then fetched by
      // SqlServerServices from the identifier alone. A missing configuration fails with a message
      // instead of throwing.
      using (ATDataConnection connection = SqlServerServices.GetConnection(m_dbIdentifier))
      {
        if (connection == null)
        {
          return ATOperationResult<bool>.CreateFailed("Database '" + m_dbIdentifier + "' is not configured");
        }

        try
        {
          using (connection.StartDataAccess(true))
          {
            ATOperationResult<SqlServerProperties> properties = SqlServerServices.GetServerProperties(connection.SqlConnection);
            return properties.Success
                     ? ATOperationResult<bool>.CreateSucceeded(properties.Data.IsExpressEdition())
                     : ATOperationResult<bool>.CreateFailed(properties.ErrorMessage);
          }
        }
        catch (Exception ex)
        {
          return ATOperationResult<bool>.CreateFailed(ex.Message);
        }
      }
    }
  }
}
