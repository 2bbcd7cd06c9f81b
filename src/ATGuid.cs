using System;

namespace CALBEREL.Atlas
{
  /// <summary>
  /// Atlas object identifier: a GUID with value equality and a canonical text form.
  /// </summary>
  [Serializable]
  public sealed class ATGuid : IEquatable<ATGuid>
  {
    private readonly Guid m_guid;

    /// <summary>
    /// The empty identifier.
    /// </summary>
    public static readonly ATGuid Empty = new ATGuid(Guid.Empty);

    public ATGuid(Guid a_guid)
    {
      m_guid = a_guid;
    }

    public ATGuid(string a_guid)
    {
      m_guid = Guid.Parse(a_guid);
    }

    /// <summary>
    /// The wrapped GUID.
    /// </summary>
    public Guid Guid
    {
      get { return m_guid; }
    }

    /// <summary>
    /// True for the empty identifier.
    /// </summary>
    public bool IsEmptyGuid
    {
      get { return m_guid == Guid.Empty; }
    }

    public static ATGuid NewGuid()
    {
      return new ATGuid(Guid.NewGuid());
    }

    public static ATGuid Parse(string a_text)
    {
      return new ATGuid(a_text);
    }

    public static bool TryParse(string a_text, out ATGuid a_result)
    {
      Guid guid;
      a_result = Guid.TryParse(a_text, out guid) ? new ATGuid(guid) : null;
      return a_result != null;
    }

    public static bool IsValidGuid(string a_text)
    {
      Guid guid;
      return Guid.TryParse(a_text, out guid);
    }

    public bool Equals(ATGuid a_other)
    {
      return !ReferenceEquals(a_other, null) && m_guid == a_other.m_guid;
    }

    public override bool Equals(object a_obj)
    {
      return Equals(a_obj as ATGuid);
    }

    public override int GetHashCode()
    {
      return m_guid.GetHashCode();
    }

    /// <summary>
    /// Canonical text form: lower case, hyphenated, without braces.
    /// </summary>
    public override string ToString()
    {
      return m_guid.ToString("D");
    }

    public static bool operator ==(ATGuid a_left, ATGuid a_right)
    {
      return ReferenceEquals(a_left, null) ? ReferenceEquals(a_right, null) : a_left.Equals(a_right);
    }

    public static bool operator !=(ATGuid a_left, ATGuid a_right)
    {
      return !(a_left == a_right);
    }
  }
}
