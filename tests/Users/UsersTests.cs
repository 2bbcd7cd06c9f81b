/*
 * Integration tests run admin alert mailing, the shipped mail templates, registry cleanup and
 * change-log admin flags against a test database and a shared SMTP fixture. The constructor clears
 * the fixture's mails and sets up logging and SMTP config. It then registers the message store
 * module and deletes the log file, and Dispose unregisters the modules. Each test seeds rows with
 * raw SQL through AddAdmin and Execute, calls a service, then checks received mails, log text or
 * SELECT results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.MessageStore;
using CALBEREL.Atlas.Registry;
using CALBEREL.Atlas.Security;
using CALBEREL.Atlas.User;
using CALBEREL.Atlas.User.Language;
using Xunit;

namespace AtlasSrv.Tests.Users
{
  public class UsersTests : IClassFixture<SmtpServer>, IDisposable
  {
    private readonly SmtpServer m_smtp;

    public UsersTests(SmtpServer a_smtp)
    {
      m_smtp = a_smtp;
      // The SMTP fixture is shared by every test in the class, so clearing it keeps earlier tests'
      // mails out of WaitForMails.
      m_smtp.Clear();
      TestEnvironment.UseDatabase("<Log file=\"users.log\" level=\"Information\"/>" + m_smtp.ConfigSection);
      ATLoaderServices.RegisterModule(new MessageStoreModuleInfo());
      // The log file is deleted after the database is set up, so later log assertions see only
      // text written during this test.
      File.Delete(ATLogManager.LogFilePath);
    }

    public void Dispose()
    {
      ATLoaderServices.UnregisterModule(ATLoaderServices.ModuleIdAtlas);
      ATLoaderServices.UnregisterModule(MessageStoreModuleInfo.ModuleIdMessageStore);
    }

    [Fact]
    public void SendEMail_MailsEachAlertedAdministratorWithAnAddress_InItsLanguage()
    {
      // The template goes into MailTemplates beside the test binaries. Bodies are escaped HTML, so
      // the sent body holds real <p> tags.
      File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MailTemplates", "UsersTestAlert.xml"),
        "<MailTemplate><Template language=\"en\"><Subject>Alert [XP_DB_NAME_1]</Subject><Body>&lt;p&gt;English [XP_DB_INFO] XP_DB_USED_1&lt;/p&gt;</Body></Template>"
        + "<Template language=\"de\"><Subject>Alarm [XP_DB_NAME_1]</Subject><Body>&lt;p&gt;Deutsch [XP_DB_INFO] XP_DB_USED_1&lt;/p&gt;</Body></Template></MailTemplate>");
      // Of the four admins, the null-language one gets the English template and the German one
      // gets German. The admin with role None and the one with no e-mail are skipped, so exactly
      // two mails are expected.
      AddAdmin("en@test.local", ATAdministratorRoleEnum.AdminAlertsEnabled, null);
      AddAdmin("de@test.local", ATAdministratorRoleEnum.AdminAlertsEnabled, "de");
      AddAdmin("quiet@test.local", ATAdministratorRoleEnum.None, "en");
      AddAdmin(null, ATAdministratorRoleEnum.AdminAlertsEnabled, "en");

      // The keys are replaced as given: the unbracketed XP_DB_USED_1 key replaces that bare text
      // in the template.
      EMailServices.SendEMail("UsersTestAlert", new Dictionary<string, string> { { "[XP_DB_NAME_1]", "Main" }, { "[XP_DB_INFO]", "<b>full</b>" }, { "XP_DB_USED_1", "42" } });

      // Ordering by recipient puts de@ before en@, which fixes which mail sits at index 0 and
      // which at 1.
      List<ReceivedMail> mails = m_smtp.WaitForMails(2).OrderBy(m => m.To).ToList();
      Assert.Equal(new[] { "de@test.local", "en@test.local" }, mails.Select(m => m.To));
      Assert.Equal("Alarm Main", mails[0].Subject);
      Assert.Contains("<p>Deutsch <b>full</b> 42</p>", mails[0].Body);
      Assert.Equal("Alert Main", mails[1].Subject);
      Assert.Contains("<p>English <b>full</b> 42</p>", mails[1].Body);
    }

    [Fact]
    public void ShippedTemplates_CarryThePlaceholdersTheirCallersFill()
    {
      // Maps each shipped template name to the placeholder keys its sender supplies.
      var callers = new Dictionary<string, string[]>
      {
        { "AdminAlertMailConfig", new[] { "[XP_HD_SIZE]", "[XP_DB_SIZE]" } },
        { "AdminAlertEnterSafeMode", new[] { "[XP_DB_INFO]", "[XP_DB_NAME_1]", "[XP_DB_LIMIT_1]", "[XP_DB_FREE_1]", "XP_DB_USED_1",
                                             "[XP_DB_NAME_2]", "[XP_DB_LIMIT_2]", "[XP_DB_FREE_2]", "XP_DB_USED_2" } },
        { "AdminAlertDbVirtualLines", new[] { "[XP_DB_VLF]" } },
        { "AdminAlertSqlServerConnection", new[] { "[XP_DB_INFO]" } },
        { "AdminAlertExpiringLicenses", new[] { "[XP_EXPIRING_LICENSES]" } },
        { "AdminAlertSatelliteError", new[] { "[XP_SATELLITE_ERRORS]" } }
      };
      AddAdmin("admin@test.local", ATAdministratorRoleEnum.AdminAlertsEnabled, "en");

      foreach (KeyValuePair<string, string[]> caller in callers)
      {
        m_smtp.Clear();
        // Each key gets "value" plus its index and a dot, so "[XP_HD_SIZE]" becomes "value0." and
        // "[XP_DB_SIZE]" becomes "value1.". The dot keeps "value1." from matching inside
        // "value10.".
        EMailServices.SendEMail(caller.Key, caller.Value.ToDictionary(key => key, key => "value" + Array.IndexOf(caller.Value, key) + "."));

        ReceivedMail mail = Assert.Single(m_smtp.WaitForMails(1));
        for (int i = 0; i < caller.Value.Length; i++)
        {
          Assert.Contains("value" + i + ".", mail.Body);
          // Every listed placeholder must be gone from the subject and body after replacement.
          Assert.DoesNotContain(caller.Value[i], mail.Subject + mail.Body);
        }
      }
    }

    [Fact]
    public void SendEMail_WithoutAlertedAdministratorOrTemplateForTheLanguage_LogsTheErrorAndSendsNothing()
    {
      var placeHolders = new Dictionary<string, string> { { "[XP_DB_INFO]", "connection lost" } };
      // Only a non-alerted admin exists, so the first send logs that no recipients were found.
      AddAdmin("quiet@test.local", ATAdministratorRoleEnum.None, "en");

      EMailServices.SendEMail("AdminAlertSqlServerConnection", placeHolders);
      Assert.Contains("No admins with eMails found to send AdminAlert notification!", File.ReadAllText(ATLogManager.LogFilePath));

      // There is no French template, so this send logs a per-recipient error listing the
      // placeholder values, and no mail goes out.
      AddAdmin("fr@test.local", ATAdministratorRoleEnum.AdminAlertsEnabled, "fr");
      EMailServices.SendEMail("AdminAlertSqlServerConnection", placeHolders);

      string log = File.ReadAllText(ATLogManager.LogFilePath);
      Assert.Contains("AdminAlert EMail can not be send to 'fr@test.local', because the mailtemplate was not found.", log);
      Assert.Contains("-> [XP_DB_INFO]: connection lost", log);
      Assert.Empty(m_smtp.WaitForMails(1, 1000));
    }

    [Fact]
    public void RegistryCleaner_RemovesTheEntriesOfDeletedUsers_AndKeepsThoseOfExistingUsers()
    {
      new ATRegistryDataAccessMSSQL().CreateTables();
      Guid existing = Guid.NewGuid();
      Guid deleted = Guid.NewGuid();
      // Only the existing GUID gets a User_Users row, which leaves the other GUID's registry rows
      // without an owning user.
      Execute("INSERT INTO User_Users (ObjectGuid, Language) VALUES (@p0, NULL)", existing);
      foreach (Guid user in new[] { existing, deleted })
      {
        Execute("INSERT INTO Registry_User (UserGuid, Name, Value) VALUES (@p0, 'Window', 'max'); "
              + "INSERT INTO Registry_User (UserGuid, Name, Value) VALUES (@p0, 'Theme', 'dark')", user.ToString());
      }

      RegistryCleaner.Instance.Start();
      try
      {
        // The private timer callback is called by reflection to run one cleanup pass without
        // waiting for the timer. The finally block stops the cleaner even if the call throws.
        typeof(RegistryCleaner).GetMethod("TimerCallBack", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(RegistryCleaner.Instance, new object[] { null });
      }
      finally
      {
        RegistryCleaner.Instance.Stop();
      }

      Assert.Equal(2, Execute("SELECT COUNT(*) FROM Registry_User WHERE UserGuid = @p0", existing.ToString()));
      Assert.Equal(0, Execute("SELECT COUNT(*) FROM Registry_User WHERE UserGuid = @p0", deleted.ToString()));
    }

    [Fact]
    public void ChangeLog_MarksActionsOfAdministratorsOnly_AsAdminActions()
    {
      // This admin has no e-mail, no role and no language.
      Guid admin = AddAdmin(null, ATAdministratorRoleEnum.None, null);
      Guid user = Guid.NewGuid();
      Execute("INSERT INTO User_Users (ObjectGuid, Language) VALUES (@p0, 'en')", user);

      foreach (Guid caller in new[] { admin, user })
      {
        // The identity is set per caller so each change-log entry is tied to it. AdminInfo is
        // later matched on the "Caller <guid>" name.
        AuthenticationCallContext.Identity = new ATClientIdentity(new ATGuid(caller), "Caller " + caller);
        LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ExpiringLicense, "licence expires");
      }
      // Clearing the context stops later tests from inheriting the last identity.
      AuthenticationCallContext.DeleteContext();

      Assert.Equal(1, Execute("SELECT IsAdmin FROM Visualization_ActionLogging WHERE AdminInfo = @p0", "Caller " + admin));
      Assert.Equal(0, Execute("SELECT IsAdmin FROM Visualization_ActionLogging WHERE AdminInfo = @p0", "Caller " + user));
    }

    /// <summary>
    /// A null e-mail or language is stored as DBNull, and the role is stored as its integer value.
    /// </summary>
    private static Guid AddAdmin(string a_eMail, ATAdministratorRoleEnum a_role, string a_language)
    {
      Guid guid = Guid.NewGuid();
      Execute("INSERT INTO User_Administrators (ObjectGuid, EMail, AdminRole, Language) VALUES (@p0, @p1, @p2, @p3)",
              guid, (object)a_eMail ?? DBNull.Value, (int)a_role, (object)a_language ?? DBNull.Value);
      return guid;
    }

    private static int Execute(string a_sql, params object[] a_values)
    {
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = a_sql;
        for (int i = 0; i < a_values.Length; i++)
        {
          command.Parameters.AddWithValue("@p" + i, a_values[i]);
        }
        // A SELECT returns its first cell as an int, for example the COUNT(*) of 2 for the
        // existing user. Other statements return the number of affected rows.
        return a_sql.StartsWith("SELECT") ? Convert.ToInt32(command.ExecuteScalar()) : command.ExecuteNonQuery();
      }
    }
  }
}
