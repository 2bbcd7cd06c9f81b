using System;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// Helpers of the C# language level.
  /// </summary>
  public static class ATCSServices
  {
    /// <summary>
    /// Calls each handler of the event on its own: an exception in one is logged and does not stop the others.
    /// </summary>
    public static void SafeInvoke<T>(EventHandler<T> a_handler, object a_sender, T a_args)
    {
      if (a_handler == null)
      {
        return;
      }

      foreach (EventHandler<T> handler in a_handler.GetInvocationList())
      {
        try
        {
          handler(a_sender, a_args);
        }
        catch (Exception ex)
        {
          LoggingServices.Instance.ERROR(ex);
        }
      }
    }
  }
}
