/*
 * Watchdog that raises an admin alert when installed licences expire within the configured warning
 * period. Init reads the period from configuration and must run before Check. Check filters and
 * sorts the licences, builds one message line per licence through GetMessage, and signals nothing
 * when none qualify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.License;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
  /// <summary>
  /// Watches the installed licences of the licence server that expire within the warning period (WatchDog/Licenses warningDays).
  /// </summary>
  class WatchDogExpiringLicenses : IWatchDog
  {
    private const string XmlSectionLicenses = WatchDogs.XmlSectionRoot + "Licenses";

    /// <summary>
    /// Stays 0 until Init runs; with 0 only licences expiring today are reported.
    /// </summary>
    private int m_warningDays;

    public ATHealthResourceKind ResourceKind
    {
      get { return ATHealthResourceKind.Unspecified; }
    }

    public string ResourceName
    {
      get { return "Licenses"; }
    }

    public void Init()
    {
      // Falls back to 14 days when the warningDays setting is absent.
      m_warningDays = ATServices.Config.GetInt(XmlSectionLicenses, "warningDays", 14);
    }

    public WatchDogData Check()
    {
      DateTime today = DateTime.Today;
      // Both ends of the window are inclusive, and comparing date parts makes the day difference
      // whole. With 14 warning days, a licence expiring in 14 days is reported, while one expiring
      // in 15 days or one that expired yesterday is not.
      List<ATLicense> expiring = ATLicenseServer.Instance.GetLicenses()
                                                .Where(l => l.ExpiryDate.Date >= today && (l.ExpiryDate.Date - today).TotalDays <= m_warningDays)
                                                .OrderBy(l => l.ExpiryDate)
                                                .ToList();
      if (expiring.Count == 0)
      {
        return WatchDogData.CreateNoSignalling();
      }

      string message = ResX.Ids_LogWatchdogLicensesExpireSoon;
      expiring.ForEach(l => message += "<br/>" + GetMessage(l, (int)(l.ExpiryDate.Date - today).TotalDays));
      // Sorting by expiry makes the first entry the soonest expiring licence, so its remaining
      // days go into the alert's summary text.
      int remainingDays = (int)(expiring[0].ExpiryDate.Date - today).TotalDays;
      return new WatchDogData(SignallerKind.AdminAlertExpiringLicenses, message, ResX.Ids_LogWatchdogLicenseRemainingDays(remainingDays));
    }

    private static string GetMessage(ATLicense a_license, int a_remainingDays)
    {
      // Today and tomorrow get fixed texts prefixed with the product. Any other count of days is
      // formatted into the text together with the product. Each case has a separate variant for
      // test licences.
      if (a_remainingDays == 0)
      {
        return a_license.Product + ": " + (a_license.IsTest ? ResX.Ids_LicenseExpiresTodayTest : ResX.Ids_LicenseExpiresTodayProduct);
      }

      if (a_remainingDays == 1)
      {
        return a_license.Product + ": " + (a_license.IsTest ? ResX.Ids_LicenseExpiresTomorrowTest : ResX.Ids_LicenseExpiresTomorrowProduct);
      }

      return a_license.IsTest
               ? ResX.Ids_LicenseExpiresInACoupleOfDaysTest(a_license.Product, a_remainingDays)
               : ResX.Ids_LicenseExpiresInACoupleOfDaysProduct(a_license.Product, a_remainingDays);
    }
  }
}
