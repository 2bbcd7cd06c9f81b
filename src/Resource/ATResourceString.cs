namespace CALBEREL.Atlas.Resource
{
  /// <summary>
  /// A resource string with its arguments, formatted when it is written.
  /// </summary>
  public class ATResourceString
  {
    private readonly string m_module;
    private readonly string m_id;
    private readonly object[] m_args;

    public ATResourceString(string a_module, string a_id, params object[] a_args)
    {
      m_module = a_module;
      m_id = a_id;
      m_args = a_args ?? new object[0];
    }

    public override string ToString()
    {
      return m_args.Length == 0 ? ATResourceServices.GetString(m_module, m_id) : ATResourceServices.Format(m_module, m_id, m_args);
    }
  }
}
