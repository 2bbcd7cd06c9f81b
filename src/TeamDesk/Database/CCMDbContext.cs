using System.Data.Entity;
using CALBEREL.Atlas.Data;

namespace CALBEREL.Atlas.TeamDesk.Database
{
  /// <summary>
  /// Entity Framework context of the contact-centre tables; this module maps none of them.
  /// </summary>
  public class CCMDbContext : DbContext
  {
    /// <summary>
    /// Switches the database initializer off; the setup scripts own the schema.
    /// </summary>
    public static void Initialize(ATDataConnection a_connection)
    {
      System.Data.Entity.Database.SetInitializer<CCMDbContext>(null);
      a_connection.Dispose();
    }
  }
}
