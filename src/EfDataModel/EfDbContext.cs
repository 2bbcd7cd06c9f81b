using System.Data.Entity;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.EfDataModel
{
  /// <summary>
  /// Entity Framework context of the Atlas tables. The setup script owns the schema.
  /// </summary>
  public class EfDbContext : DbContext
  {
    static EfDbContext()
    {
      System.Data.Entity.Database.SetInitializer<EfDbContext>(null);
    }

    private EfDbContext(ATDataConnection a_connection)
      : base(a_connection.SqlConnection, true)
    {
    }

    public DbSet<EfGraphApp> DsGraphApp { get; set; }

    public DbSet<EfGraphSettings> DsGraphSettings { get; set; }

    /// <summary>
    /// A context over the connection; disposing it closes the connection.
    /// </summary>
    public static EfDbContext Create(ATDataConnection a_connection)
    {
      return new EfDbContext(a_connection);
    }

    /// <summary>
    /// Switches the database initializer off and builds the model once.
    /// </summary>
    public static void Initialize(ATDataConnection a_connection)
    {
      using (EfDbContext context = Create(a_connection))
      {
        context.Database.Initialize(false);
      }
    }
  }
}
