/*
 * Maps a row of the table Graph_Settings that holds the webhook listener and notification settings
 * for Entity Framework.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CALBEREL.Atlas.EfDataModel
{
  /// <summary>
  /// The Microsoft Graph webhook settings stored in the table Graph_Settings.
  /// </summary>
  [Table("Graph_Settings")]
  public class EfGraphSettings
  {
    /// <summary>
    /// The caller supplies the key; the database generates none.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }

    public bool NotificationsActivated { get; set; }

    public string NotificationsUrl { get; set; }

    public string NotificationsListenerHost { get; set; }

    /// <summary>
    /// Nullable, so a stored row may have no listener port.
    /// </summary>
    public int? NotificationsListenerPort { get; set; }

    public string Domain { get; set; }

    public DateTime Changed { get; set; }
  }
}
