/*
 * Tests for GraphGeneralSettingsManager: defaults when nothing is stored, validation in
 * SetGraphSettings, persistence across a restart, the change event and deletion. Restart builds a
 * new manager through the non-public constructor, so every read goes to the database.
 * AssertDefaults lists the values a database without stored settings gives.
 */
using System;
using System.Collections.Concurrent;
using CALBEREL.Atlas;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.GraphAppPool;
using Xunit;

namespace AtlasSrv.Tests.Graph
{
  public class GraphSettingsTests
  {
    /// <summary>
    /// A new manager on the current database, as after a restart of the server.
    /// </summary>
    private static GraphGeneralSettingsManager Restart()
    {
      return (GraphGeneralSettingsManager)Activator.CreateInstance(typeof(GraphGeneralSettingsManager), true);
    }

    private static void AssertDefaults(GraphSettings a_settings)
    {
      Assert.False(a_settings.WebhookListenerActivated);
      Assert.Equal("0.0.0.0", a_settings.WebhookListenerHost);
      Assert.Equal(12345, a_settings.WebhookListenerPort);
      Assert.Equal("", a_settings.NotificationUrl);
    }

    [Fact]
    public void Settings_AreDefaultsWhenNoneAreStored_AndAreValidatedWhenSet()
    {
      TestEnvironment.UseDatabase();
      GraphGeneralSettingsManager manager = Restart();
      AssertDefaults(manager.GetGraphSettings());

      // The first refused attempt combines an http URL with an empty domain, and the second uses
      // https with a domain written as a mail address.
      var settings = new GraphSettings { WebhookListenerActivated = true, NotificationUrl = "http://atlas.example/notify", WebhookListenerHost = "0.0.0.0", WebhookListenerPort = 8443, Domain = "" };
      Assert.Throws<ArgumentException>(() => manager.SetGraphSettings(settings));
      settings.NotificationUrl = "https://atlas.example/notify";
      settings.Domain = "user@atlas.example";
      Assert.Throws<ArgumentException>(() => manager.SetGraphSettings(settings));
      // SetGraphSettings also accepts EfGraphSettings, whose Notifications* properties hold the
      // same values, as the later read-back shows. Giving only a port or only a host is refused.
      Assert.Throws<ArgumentException>(() => manager.SetGraphSettings(new EfGraphSettings { NotificationsListenerPort = 8443 }));
      Assert.Throws<ArgumentException>(() => manager.SetGraphSettings(new EfGraphSettings { NotificationsListenerHost = "0.0.0.0" }));
      settings.Domain = "atlas.example";
      settings.WebhookListenerHost = "";
      // An empty listener host fails with its own exception type instead of ArgumentException.
      Assert.Throws<InvalidGraphWebhookInformationException>(() => manager.SetGraphSettings(settings));
      // None of the refused calls stored anything, so a new manager still sees the defaults.
      AssertDefaults(Restart().GetGraphSettings());
    }

    [Fact]
    public void Settings_AreStored_ReadBackAfterARestart_AnnouncedAndDeleted()
    {
      TestEnvironment.UseDatabase();
      GraphGeneralSettingsManager manager = Restart();
      var changes = new BlockingCollection<GraphSettings>();
      manager.GraphSettingsChanged += (s, e) => changes.Add(e.Settings);

      manager.SetGraphSettings(new EfGraphSettings { NotificationsActivated = true, NotificationsUrl = "https://atlas.example/notify", NotificationsListenerHost = "127.0.0.1", NotificationsListenerPort = 8443, Domain = "atlas.example" });
      GraphSettings changed;
      Assert.True(changes.TryTake(out changed, 5000));
      // The stored settings get a non-empty Id, and a restarted manager reads the same Id back.
      Assert.False(changed.Id.IsEmptyGuid);

      GraphSettings stored = Restart().GetGraphSettings();
      Assert.Equal(changed.Id, stored.Id);
      Assert.True(stored.WebhookListenerActivated);
      Assert.Equal("https://atlas.example/notify", stored.NotificationUrl);
      Assert.Equal("127.0.0.1", stored.WebhookListenerHost);
      Assert.Equal(8443, stored.WebhookListenerPort);
      Assert.Equal("atlas.example", stored.Domain);

      manager.DeleteGraphSettings();
      // After deletion, a new manager sees the defaults again.
      AssertDefaults(Restart().GetGraphSettings());
    }
  }
}
