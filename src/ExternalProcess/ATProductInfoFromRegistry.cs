using System;
using CALBEREL.Atlas.Log;
using Microsoft.Win32;

namespace CALBEREL.Atlas.ExternalProcess
{
  /// <summary>
  /// Reads the installed product from the server's registry key (value Product30 of HKLM\SOFTWARE\CALBEREL\XPhoneServer).
  /// </summary>
  public class ATProductInfoFromRegistry
  {
    public const string RegistryKey = @"SOFTWARE\CALBEREL\XPhoneServer";
    public const string ProductValueName = "Product30";

    public ATProductInfoFromRegistry()
    {
    }

    /// <summary>
    /// The installed product; Unknown where the key or its value is missing.
    /// </summary>
    public ATProductCALBEREL GetInstalledProduct()
    {
      try
      {
        using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegistryKey))
        {
          string product = key == null ? null : key.GetValue(ProductValueName) as string;
          switch ((product ?? string.Empty).ToLowerInvariant())
          {
            case "cfb":
              return ATProductCALBEREL.CommunicationForBusiness;
            case "vdir":
              return ATProductCALBEREL.VDir;
          }
        }
      }
      catch (Exception ex)
      {
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Error, "Atlas.LogCategory.Loader", ex.ToString()));
      }

      return ATProductCALBEREL.Unknown;
    }
  }
}
