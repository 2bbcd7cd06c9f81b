using System.Net;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// General settings of the server in Atlas.xml.
  /// </summary>
  public class ATGeneralSettingsManager
  {
    private static readonly ATGeneralSettingsManager s_instance = new ATGeneralSettingsManager();

    private ATGeneralSettingsManager()
    {
    }

    public static ATGeneralSettingsManager Instance
    {
      get { return s_instance; }
    }

    /// <summary>
    /// The proxy for outgoing web requests, from <c>&lt;Proxy address="http://host:port" bypassOnLocal="true"
    /// user="" password="" domain=""/&gt;</c>; null where no address is set.
    /// </summary>
    public WebProxy WebProxy
    {
      get
      {
        string address = ATServices.Config.GetString("Proxy", "address", null);
        if (string.IsNullOrWhiteSpace(address))
        {
          return null;
        }

        var proxy = new WebProxy(address.Trim(), ATServices.Config.GetBool("Proxy", "bypassOnLocal", true));
        string user = ATServices.Config.GetString("Proxy", "user", null);
        if (!string.IsNullOrEmpty(user))
        {
          proxy.Credentials = new NetworkCredential(user, ATServices.Config.GetString("Proxy", "password", ""), ATServices.Config.GetString("Proxy", "domain", ""));
        }
        return proxy;
      }
    }
  }
}
