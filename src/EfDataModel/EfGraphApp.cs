/*
 * Maps one row of the table Graph_App to an entity whose columns Entity Framework binds by
 * property name; GraphAppCredentials validates it and converts it to pool credentials.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CALBEREL.Atlas.EfDataModel
{
  /// <summary>
  /// A Microsoft Graph app registration stored in the table Graph_App.
  /// </summary>
  [Table("Graph_App")]
  public class EfGraphApp
  {
    /// <summary>
    /// The database generates no key, so every new row needs an Id set by the caller.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }

    public string AppId { get; set; }

    public string Tenant { get; set; }

    public string ClientSecret { get; set; }

    public string AuthorizationRedirectUrl { get; set; }

    public string Displayname { get; set; }

    public string Description { get; set; }

    public DateTime Created { get; set; }

    public DateTime Changed { get; set; }
  }
}
