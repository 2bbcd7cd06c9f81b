/*
 * Adds a payload that is set only on success.
 */
namespace CALBEREL.Atlas
{
  /// <summary>
  /// Result of an operation that delivers data when it succeeds.
  /// </summary>
  public class ATOperationResult<T> : ATOperationResult
  {
    private ATOperationResult(bool a_success, T a_data, string a_errorMessage)
      : base(a_success, a_errorMessage)
    {
      Data = a_data;
    }

    public T Data { get; private set; }

    public static ATOperationResult<T> CreateSucceeded(T a_data)
    {
      return new ATOperationResult<T>(true, a_data, null);
    }

    /// <summary>
    /// Hides the base factory so that failures stay typed; Data is then default(T), for example 0
    /// or null.
    /// </summary>
    public new static ATOperationResult<T> CreateFailed(string a_errorMessage)
    {
      return new ATOperationResult<T>(false, default(T), a_errorMessage);
    }

    public override string ToString()
    {
      // A success with Data 5 prints "Success: 5"; a failure uses the base text.
      return Success ? "Success: " + Data : base.ToString();
    }
  }
}
