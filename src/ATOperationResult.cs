/*
 * Holds the outcome of an operation, built only through the factories or a subclass.
 */
namespace CALBEREL.Atlas
{
  /// <summary>
  /// Result of an operation: success or the error message of the failure.
  /// </summary>
  public class ATOperationResult
  {
    /// <summary>
    /// Success results carry a null message; failures carry the caller's text, which ToString shows
    /// as "Failed: " followed by the message.
    /// </summary>
    protected ATOperationResult(bool a_success, string a_errorMessage)
    {
      Success = a_success;
      ErrorMessage = a_errorMessage;
    }

    public bool Success { get; private set; }

    public string ErrorMessage { get; private set; }

    public static ATOperationResult CreateSucceeded()
    {
      return new ATOperationResult(true, null);
    }

    public static ATOperationResult CreateFailed(string a_errorMessage)
    {
      return new ATOperationResult(false, a_errorMessage);
    }

    public override string ToString()
    {
      return Success ? "Success" : "Failed: " + ErrorMessage;
    }
  }
}
