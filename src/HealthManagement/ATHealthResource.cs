namespace CALBEREL.Atlas.HealthManagement
{
  /// <summary>
  /// A resource a health client needs: a database or a storage path, with the size it needs in MB.
  /// </summary>
  public class ATHealthResource
  {
    public ATHealthResource(ATHealthResourceKind a_resourceKind, string a_name, long? a_sizeInMb)
    {
      ResourceKind = a_resourceKind;
      Name = a_name;
      SizeInMb = a_sizeInMb;
    }

    public ATHealthResourceKind ResourceKind { get; private set; }

    public string Name { get; private set; }

    public long? SizeInMb { get; private set; }
  }
}
