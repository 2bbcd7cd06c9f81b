/*
 * Plugs the Atlas module into the loader: InitInternal prepares thread-pool limits, performance
 * counters, registry tables, the Entity Framework context and gRPC logging. StartInternal then
 * runs the resumable security and XMPP upgrades, reads the manager singletons and registers them
 * with the object factory for server and client use, and StopInternal stops them again.
 * GetObjectInternal hands out those same singletons by loader object name while the module is
 * starting or started. Both upgrades keep their progress as a version number in the data services,
 * so a restart continues after the last completed step, and a failed upgrade can shut the server
 * down.
 */
using CALBEREL.Atlas.Container;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;

using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Data.XmppMigration;
using CALBEREL.Atlas.Directory;
using CALBEREL.Atlas.Events;
using CALBEREL.Atlas.Events.Wcf.Contracts;
using CALBEREL.Atlas.GraphAppPool;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.License;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.TeamDesk;
using CALBEREL.Atlas.MessageStore;
using CALBEREL.Atlas.Registry;
using CALBEREL.Atlas.Role;
using CALBEREL.Atlas.Template;
using CALBEREL.Atlas.User;
using CALBEREL.Atlas.User.Language;
using CALBEREL.Atlas.Mapi;
using CALBEREL.Atlas.Grpc;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Settings;
using CALBEREL.Atlas.StunTurn;
using CALBEREL.Atlas.Visualization.Wcf;
using CALBEREL.Atlas.Visualization.Wcf.Contracts;
using CALBEREL.Atlas.Security;
using CALBEREL.Atlas.EfDataModel;
using CALBEREL.Atlas.TeamDesk.Database;
using CALBEREL.Atlas.TeamDesk.License;
using System.Data;
using Unity;
using CALBEREL.Atlas.IM;

namespace CALBEREL.Atlas
{
	/// <summary>
	/// Contains the plugin object information. The plugin objects are used by the object factory (<see cref="ATObjectFactory"/>).
	/// It registers them as instances.
	/// </summary>
	public class AtlasModuleInfo : ATModuleInfo
	{
    private const double ShutDownIntervall = 30 * 60000; // 30min
    /// <summary>
    /// Key under which ATDataServices stores the security upgrade progress; SecurityUpgradeV6
    /// treats a stored value of 5 or more as finished.
    /// </summary>
    private const string m_dbSecurityUpgradeV6 = "SecurityUpgradeV6";
    /// <summary>
    /// Key for the XMPP upgrade progress; the code stores 1, 3, 4 or 10 here, and a rollback writes
    /// 1 back.
    /// </summary>
    private const string m_dbXmppUpgradeV8 = "XmppUpgradeV8";

    /// <summary>
    /// Directory object classes searched for in the first pass of SecurityUpgradeV6: containers
    /// whose security-group, role and role-holder references are collected for deletion and later
    /// blanked.
    /// </summary>
    string[] m_classNames = new string[]
			{
				"calberelAtlasContainerBranch",
				"calberelAtlasContainerConfigGroup",
			};

    /// <summary>
    /// Object class loaded for the last SecurityUpgradeV6 step, which re-points role holders to the
    /// well-known roles.
    /// </summary>
    string[] m_classNamesUserRH = new string[]
      {
        "calberelAtlasRoleHolder",
      };

    /// <summary>
    /// Properties loaded for each container; the six class-specific names are exactly the ones read
    /// into the group, role and role-holder sets and cleared in step 4, so a name added here has no
    /// effect unless the upgrade code also reads it.
    /// </summary>
    string[] m_propertyNames = new string[]
			{
				"objectGUID",
				"objectClass",
				"calberelAtlasContainerBranch_guidSecGroupAssistants",
				"calberelAtlasContainerConfigGroup_guidSecGroupBranchAssistants",
				"calberelAtlasContainerConfigGroup_guidSecGroupAssistants",
				"calberelAtlasContainerConfigGroup_guidRoleAssistant",
				"calberelAtlasContainerConfigGroup_guidRoleTeamMember",
				"calberelAtlasContainerConfigGroup_guidRoleHolderAssistant",
			};

    /// <summary>
    /// Properties loaded for role holders in step 5; the well-known name decides which fixed role
    /// GUID the holder must point to.
    /// </summary>
    string[] m_propertyNamesUserRH = new string[]
      {
        "objectGUID",
        "objectClass",
        "calberelAtlasRoleHolder_roleGuid",
        "calberelAtlasRoleHolder_wellknownName",
      };

    /// <summary>
    /// The version of the plugin module. Used to check the version for DB updates.
    /// </summary>
    public override int SetupIdCurrent => 4;

    /// <value>
    /// Modulname der DLL
    /// </value>			    
    public override string ModuleId
    {
      get { return ATLoaderServices.ModuleIdAtlas; }
    }
    public override string ModuleName
    {
      get { return ResX.Ids_ModuleName; }
    }

    /// <summary>
    /// Runs before StartInternal; an exception from the counter, registry or EF setup propagates to
    /// the caller, otherwise the result is always Success.
    /// </summary>
    protected override ATModuleInitResult InitInternal()
    {
      // Configure thread pool limits
      try
      {
        // The maximum is raised first because SetMinThreads returns false and leaves the minimum
        // unchanged when the requested minimum is above the current maximum; both return values
        // are ignored and exceptions are swallowed, so thread tuning cannot stop initialisation.
        System.Threading.ThreadPool.SetMaxThreads(10000, 10000);
      }
      catch
      {
      }
      try
      {
        // A minimum of 10000 worker and completion-port threads lets the pool create threads on
        // demand up to that count without its usual delay between new threads.
        System.Threading.ThreadPool.SetMinThreads(10000, 10000);
      }
      catch
      {
      }

      // Category setup runs before Init; StopInternal closes this same instance.
      HealthPerformanceCounterService.SetupCategory();
      HealthPerformanceCounterService.Instance.Init();

      // create tables
      ATRegistryDataAccessMSSQL registryDataAccessMSSQL = new ATRegistryDataAccessMSSQL();
      // Tables are created here, before StartInternal runs the upgrades that read and write stored
      // versions.
      registryDataAccessMSSQL.CreateTables();


      // The EF context is bound to the connection named Main; StartInternal binds CCMDbContext to
      // the same connection name.
      EfDbContext.Initialize(ATDataServices.GetDBConnection("Main"));
      InitializeGrpcLogging();

      return ATModuleInitResult.Success;
    }


    private void InitializeGrpcLogging()
    {
      GrpcLogger.ConfigureLogging(GrpcLoggerConfig.Instance);
    }

    protected override void StartInternal()
    {
      // Order matters in this method: user settings and the security manager come before the
      // upgrades, the upgrades before CCMDbContext and the manager singletons, and all factory
      // registrations before the health manager and registry cleaner start.
      base.StartInternal();

      ATUserSettingsManager.Instance.RegisterUserSettings();

      // Only evaluates the Instance getter so it runs before the upgrades; the value is discarded.
      var dummy = ATSecurityManager.Instance;

      // Assembly info for this module is distributed only when CountStart equals 1, so later
      // starts skip it.
      if (CountStart == 1)
      {
        DistributeAssemblyInfos(new Assembly[] { typeof(AtlasModuleInfo).Assembly });
      }

      // Security (V6) update needs to be done AFTER the upgrade!
      SecurityUpgradeV6();
      // Runs after the security upgrade; besides migrating data it applies the XMPP format to
      // UMMain through InitXmppSettings before the user manager Instance is read below.
      XmppUpgradeV8();

      // Every exception is swallowed in these two blocks, not only a repeated initialisation, so a
      // failing CCMDbContext or license manager init leaves startup running.
      try
      {
        CCMDbContext.Initialize(ATDataServices.GetDBConnection("Main"));
      }
      catch
      {
        // already initialized
      }

      try
      {
        TeamDeskLicenseManager.Instance.Init();
      }
      catch
      {
        // already initialized
      }

      // Reads each Instance getter in this order before anything is registered with the object
      // factory.
      var roleManager = RoleManager.Instance;
      var containerManager = ContainerManager.Instance;
      var userManager = UMMain.Instance;
      var userLanguageManager = ATUserLanguageManager.Instance;
      var licenseServer = ATLicenseServer.Instance;
      var workstationManager = ATWorkstationManager.Instance;

      ATStunTurnSettingsManager.Instance.Start();

      // From here up to the CltServices entry each service is registered as the same singleton in
      // both the server and the client configuration.
      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATGeneralSettings>(UMMain.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATGeneralSettings>(UMMain.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATUserLanguageManager>(ATUserLanguageManager.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATUserLanguageManager>(ATUserLanguageManager.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATVisualActionManagerContract>(ATVisualActionManagerWcf.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATVisualActionManagerContract>(ATVisualActionManagerWcf.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATVisualResourceExplorerServerContract>(ATVisualResourceExplorerServerWcf.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATVisualResourceExplorerServerContract>(ATVisualResourceExplorerServerWcf.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATVisualResourceExplorerUserContract>(ATVisualResourceExplorerUserWcf.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATVisualResourceExplorerUserContract>(ATVisualResourceExplorerUserWcf.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATEventsDistributorJournalContract>(ATEventDistributorJournal.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATEventsDistributorJournalContract>(ATEventDistributorJournal.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATEventsDistributorPresenceContract>(ATEventDistributorPresence.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATEventsDistributorPresenceContract>(ATEventDistributorPresence.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATEventsDistributorTelephonyContract>(ATEventDistributorTelephony.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATEventsDistributorTelephonyContract>(ATEventDistributorTelephony.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATEventsDistributorVoicemailContract>(ATEventDistributorVoicemail.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATEventsDistributorVoicemailContract>(ATEventDistributorVoicemail.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATMapiSupportConnector>(ATMapiSupportConnector.Instance);
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterInstance<IATMapiSupportConnector>(ATMapiSupportConnector.Instance);

      // Registered as a type rather than an instance, unlike the entries around it, so the factory
      // builds ATCltServices itself.
      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterType<IATCltServices, ATCltServices>();
      ATObjectFactory.Instance.ClientObjectConfiguration.RegisterType<IATCltServices, ATCltServices>();

      // The remaining registrations go to the server configuration only.
      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IATTeamRoleManager>(ATTeamRoleManager.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IGraphAppPool>(GraphAppPool.GraphAppPool.Instance);
      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<IGraphGeneralSettingsManager>(GraphGeneralSettingsManager.Instance);

      ATObjectFactory.Instance.ServerObjectConfiguration.RegisterInstance<ICCConfigurationContract>(CALBEREL.Atlas.TeamDesk.CCConfigurationContract.Instance);

      // Background services start after every registration is in place; StopInternal stops the
      // registry cleaner first.
      ATHealthManager.Instance.Start();
      RegistryCleaner.Instance.Start();

      // Runs last; it only ever writes an event log warning and lets no exception from the version
      // read escape.
      CheckInstalledDotNetHotfixes();
    }

    private void CheckInstalledDotNetHotfixes()
    {
      // Looks for the account-management assembly in the MSIL global assembly cache under the
      // Windows directory; if that folder is absent the check ends silently.
      string windowsDirPath = Environment.GetEnvironmentVariable("windir");
      string rootPath = windowsDirPath + @"\assembly\GAC_MSIL\System.DirectoryServices.AccountManagement";
      if (!System.IO.Directory.Exists(rootPath))
      {
        return;
      }
      // All DLLs below the folder are listed recursively, but only the first one returned is
      // inspected.
      string[] filesWithAssemblyInfo = System.IO.Directory.GetFiles(rootPath, "*.dll", SearchOption.AllDirectories);
      if (filesWithAssemblyInfo.Length > 0)
      {
        // Any failure while reading the version or writing the log is swallowed.
        try
        {
          FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(filesWithAssemblyInfo[0]);
          if (fileVersionInfo != null)
          {
            // A warning is written for file version 3.5 with a build below 30729, or build 30729
            // with a private part below 4174; for example 3.5.21022.8 and 3.5.30729.4100 warn,
            // 3.5.30729.4926 does not, and a major version other than 3 is not checked further.
            int majorVersion = fileVersionInfo.FileMajorPart;
            if (fileVersionInfo.FileMajorPart == 3)
            {
              int minorVersion = fileVersionInfo.FileMinorPart;
              int buildNumber = fileVersionInfo.FileBuildPart;
              // The private number comes from the product version, while major, minor and build
              // come from the file version.
              int privateNumber = fileVersionInfo.ProductPrivatePart;
              if ((majorVersion == 3 && minorVersion == 5) && buildNumber < 30729)
              {
                // Writes to the local machine's event log (".") under the source name given here;
                // both branches write the same warning text.
                EventLog log = new EventLog("", ".", "XPhone Connect Server");
                log.WriteEntry(ResX.Ids_NoDotNetHotFixInstalled, EventLogEntryType.Warning);
              }
              else if ((majorVersion == 3 && minorVersion == 5) && (buildNumber == 30729) && privateNumber < 4174)
              {
                EventLog log = new EventLog("", ".", "XPhone Connect Server");
                log.WriteEntry(ResX.Ids_NoDotNetHotFixInstalled, EventLogEntryType.Warning);
              }
            }
          }
        }
        catch (Exception)
        {
        }
      }
    }

    protected override void StopInternal()
    {
      // Stops in roughly the reverse of start: registry cleaner first, then license server, health
      // manager and STUN/TURN settings, before the manager singletons are cleared.
      RegistryCleaner.Instance.Stop();

      ATLicenseServer.Instance.Close();
      ATHealthManager.Instance.Stop();
      ATStunTurnSettingsManager.Instance.Stop();

      // Clears the user, container and role manager singletons that StartInternal read and the
      // Create helpers return.
      UMMain.Instance = null;
      ContainerManager.Instance = null;
      RoleManager.Instance = null;

      // Performance counters are closed and the perf helper threads shut down last.
      HealthPerformanceCounterService.Instance.Close();
      StopServerThreads();
    }

    private static void StopServerThreads()
    {
      try
      {
        // Any exception from the shutdown is swallowed so StopInternal completes.
        ATPerfHelpers.ShutDown();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Returns an object specified by its name. Returns null if the module
    /// is neither starting nor started or the name is unknown.
    /// </summary>
    protected override object GetObjectInternal(string a_objectname)
    {
      if (State != ATModuleState.m_Starting && State != ATModuleState.m_Started)
      {
        return null;
      }

      // Names are compared by plain string equality; most branches return shared singletons, so
      // repeated calls give the same object, while "CltServices" builds a new ATCltServices on
      // each call.
      if (a_objectname == ATLoaderServices.ObjectNameLicenseServer2)
      {
        return CreateLicenseManager2();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameHealthManager)
      {
        return CreateHealthManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameRoleManager)
      {
        return CreateRoleManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameUserManager)
      {
        return CreateUserManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameUserLanguageManager)
      {
        return CreateUserLanguageManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameWorkstationManager)
      {
        return CreateWorkstationManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameContainerManager)
      {
        return CreateContainerManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameTemplateManager)
      {
        return CreateTemplateManager();
      }
      else if (a_objectname == "CltServices")
      {
        return new ATCltServices();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameGraphAppPool)
      {
        return CreateGraphAppPool();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameGraphWebhookManager)
      {
        return CreateGraphWebhookManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameNetAuthentication)
      {
        // NetAuthentication is served by the user manager, the same object as the UserManager
        // name.
        return CreateUserManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameUserWorkplaceManager)
      {
        // UserWorkplaceManager maps to the workstation manager as well.
        return CreateWorkstationManager();
      }
      else if (a_objectname == ATLoaderServices.ObjectNameTeamDeskLicenseManager)
      {
        return TeamDeskLicenseManager.Instance;
      }
      else if (a_objectname == ATLoaderServices.ObjectNameTeamDeskCCConfigurationManager)
      {
        return CCConfigurationManager.Instance;
      }

      // Unknown names fall through to null.
      return null;
    }


    /// <summary>
    /// Create instance of license manager
    /// </summary>
    /// <returns></returns>
    private object CreateLicenseManager2()
    {
      // Despite the Create prefix, this and the following helpers return the existing Instance
      // singleton rather than constructing a new object.
      return ATLicenseServer.Instance;
    }

    /// <summary>
    /// Create instance of health manager
    /// </summary>
    /// <returns></returns>
    private object CreateHealthManager()
    {
      return ATHealthManager.Instance;
    }

    /// <summary>
    /// Create instance of user manager
    /// </summary>
    private object CreateUserManager()
    {
      return UMMain.Instance;
    }

    /// <summary>
    /// Create instance of user language manager
    /// </summary>
    /// <returns></returns>
    private object CreateUserLanguageManager()
    {
      return ATUserLanguageManager.Instance;
    }

    /// <summary>
    /// Create instance of client workstation registration
    /// </summary>
    /// <returns></returns>
    private object CreateWorkstationManager()
    {
      return ATWorkstationManager.Instance;
    }

    /// <summary>
    /// Create instance of container manager
    /// </summary>
    /// <returns></returns>
    private object CreateContainerManager()
    {
      return ContainerManager.Instance;
    }

    /// <summary>
    /// Create instance of role manager
    /// </summary>
    private object CreateRoleManager()
    {
      return RoleManager.Instance;
    }

    private object CreateTemplateManager()
    {
      return TemplateManager.Instance;
    }

    private object CreateGraphAppPool()
    {
      return GraphAppPool.GraphAppPool.Instance;
    }

    private object CreateGraphWebhookManager()
    {
      // The Graph webhook manager name resolves to the Graph general settings manager, the same
      // object registered as IGraphGeneralSettingsManager in StartInternal.
      return GraphGeneralSettingsManager.Instance;
    }

    private bool IsVDirStandalone()
    {
      try
      {
        Microsoft.Win32.RegistryKey xphoneServerKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CALBEREL\XPhoneServer");
        if (xphoneServerKey != null)
        {
          string productvalue = xphoneServerKey.GetValue("Product30") as string;
          if (productvalue == "vdir")
          {
            return true;
          }
        }
      }
      catch (Exception ex)
      {
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Error, "Atlas.LogCategory.Loader", ex.ToString()));
      }

      return false;
    }

    private void SecurityUpgradeV6()
    {
      // Version holds the last completed step read from storage; action names the current
      // operation so the error log can say where a failure happened.
      int version = 0;
      string action = "none";

      try
      {
        action = "GetVersion";
        version = ATDataServices.GetVersion(m_dbSecurityUpgradeV6);
        // Five steps exist; a stored 5 or more returns at once, so nothing below runs, including
        // the manager reset at the end.
        if (version >= 5)
        {
          return;
        }

        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", "V6 Upgrade started, step " + version.ToString()));

        // Sets remove duplicate GUIDs that several containers share, so each object is deleted
        // once per step.
        var roleHolderGuids = new HashSet<ATGuid>();
        var roleGuids = new HashSet<ATGuid>();
        var groupGuids = new HashSet<ATGuid>();

        action = "GetChildObjects";
        // One query collects all branch and config-group containers below the organisation root;
        // the result feeds the deletion steps 1 to 3 and is enumerated again in step 4, which
        // writes to the objects as loaded here.
        ATDirectoryObjectDictionary containers =
          ATDirectoryServices.GetChildObjects(
            ATDirectoryServices.OrganisationRootGuid,
            m_propertyNames,
            m_classNames,
            true);

        System.Collections.IEnumerator enumerator = containers.GetEnumerator();
        enumerator.Reset();
        while (enumerator.MoveNext())
        {
          ATDirectoryObject dictObject = enumerator.Current as ATDirectoryObject;
          if (dictObject != null)
          {
            // GetGuidProperty returns the empty GUID when the property is missing or unparseable,
            // which is why each value is checked before it is added.
            ATGuid guid = GetGuidProperty(dictObject, "calberelAtlasContainerBranch_guidSecGroupAssistants");
            if (guid.IsEmptyGuid == false)
            {
              groupGuids.Add(guid);
            }

            guid = GetGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidSecGroupBranchAssistants");
            if (guid.IsEmptyGuid == false)
            {
              groupGuids.Add(guid);
            }

            guid = GetGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidSecGroupAssistants");
            if (guid.IsEmptyGuid == false)
            {
              groupGuids.Add(guid);
            }

            guid = GetGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleAssistant");
            if (guid.IsEmptyGuid == false)
            {
              roleGuids.Add(guid);
            }

            guid = GetGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleTeamMember");
            if (guid.IsEmptyGuid == false)
            {
              roleGuids.Add(guid);
            }

            guid = GetGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleHolderAssistant");
            if (guid.IsEmptyGuid == false)
            {
              roleHolderGuids.Add(guid);
            }
          }
        }

        // Each step is guarded by version <= n and only stores its number after its work, so after
        // a crash the stored value still names the last completed step and the next start reruns
        // the interrupted one; for example a stored 2 skips steps 1 and 2 and runs 3, 4 and 5.
        if (version <= 0)
        {
          version = 1;
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader",
                                                   String.Format("V6 Upgrade step {0}: Delete {1} RoleHolders",
                                                                 version, roleHolderGuids.Count)));

          foreach (ATGuid roleHolderGuid in roleHolderGuids)
          {
            if (!roleHolderGuid.IsEmptyGuid)
            {
              try
              {
                action = "DeleteRoleHolder " + roleHolderGuid.ToString();
                // An object that no longer exists, for example one deleted in a run interrupted
                // before SetVersion, is ignored so the step can repeat.
                ATDirectoryServices.DeleteObject(roleHolderGuid);
              }
              catch (ATDirectoryUnknownObjectException)
              {
              }
            }
          }

          action = "SetVersion " + version.ToString();
          ATDataServices.SetVersion(m_dbSecurityUpgradeV6, version);
        }

        if (version <= 1)
        {
          // The well-known assistant and team member roles are deleted along with every role
          // referenced by a container.
          roleGuids.Add(ATServices.RoleAssistant);
          roleGuids.Add(ATServices.RoleTeamMember);

          version = 2;
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader",
                                                   String.Format("V6 Upgrade step {0}: Delete {1} Roles", version,
                                                                 roleGuids.Count)));

          foreach (ATGuid roleGuid in roleGuids)
          {
            if (!roleGuid.IsEmptyGuid)
            {
              try
              {
                action = "DeleteRole " + roleGuid.ToString();
                ATDirectoryServices.DeleteObject(roleGuid);
              }
              catch (ATDirectoryUnknownObjectException)
              {
              }
            }
          }

          action = "SetVersion " + version.ToString();
          ATDataServices.SetVersion(m_dbSecurityUpgradeV6, version);
        }

        if (version <= 2)
        {
          groupGuids.Add(ATGuid.Parse("00000000-0000-0000-0000-000000000114")); // Default secgroup

          version = 3;
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader",
                                                   String.Format("V6 Upgrade step {0}: Delete {1} SecurityGroups",
                                                                 version, groupGuids.Count)));

          foreach (ATGuid secGroupGuid in groupGuids)
          {
            if (!secGroupGuid.IsEmptyGuid)
            {
              try
              {
                action = "DeleteGroup " + secGroupGuid.ToString();
                ATDirectoryServices.DeleteObject(secGroupGuid);
              }
              catch (ATDirectoryUnknownObjectException)
              {
              }
            }
          }

          action = "SetVersion " + version.ToString();
          ATDataServices.SetVersion(m_dbSecurityUpgradeV6, version);
        }

        if (version <= 3)
        {
          version = 4;
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader",
                                                   String.Format("V6 Upgrade step {0}: Update Branches", version)));

          // Step 4 walks the containers from the first query and blanks all six reference
          // properties, so no container still holds the GUIDs of the groups, roles and role
          // holders deleted in steps 1 to 3.
          enumerator = containers.GetEnumerator();
          enumerator.Reset();
          while (enumerator.MoveNext())
          {
            ATDirectoryObject dictObject = enumerator.Current as ATDirectoryObject;
            if (dictObject != null)
            {
              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerBranch_guidSecGroupAssistants";
              // WriteGuidProperty skips properties missing from the loaded object, so each
              // container only gets those properties written that the query returned for it.
              WriteGuidProperty(dictObject, "calberelAtlasContainerBranch_guidSecGroupAssistants", ATGuid.Empty);

              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerConfigGroup_guidSecGroupBranchAssistants";
              WriteGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidSecGroupBranchAssistants", ATGuid.Empty);

              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerConfigGroup_guidSecGroupAssistants";
              WriteGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidSecGroupAssistants", ATGuid.Empty);

              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerConfigGroup_guidRoleAssistant";
              WriteGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleAssistant", ATGuid.Empty);

              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerConfigGroup_guidRoleTeamMember";
              WriteGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleTeamMember", ATGuid.Empty);

              action = "WriteProperty " + dictObject.ObjectGuid.ToString() +
                       "/calberelAtlasContainerConfigGroup_guidRoleHolderAssistant";
              WriteGuidProperty(dictObject, "calberelAtlasContainerConfigGroup_guidRoleHolderAssistant", ATGuid.Empty);
            }
          }

          action = "SetVersion " + version.ToString();
          ATDataServices.SetVersion(m_dbSecurityUpgradeV6, version);
        }

        if (version <= 4)
        {
          version = 5;
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader",
                                                   String.Format("V6 Upgrade step {0}: Update user's RoleHolders",
                                                                 version)));

          action = "GetChildObjects(RoleHolder)";
          // A second query loads the role holders and replaces the container collection held in
          // containers.
          containers =
            ATDirectoryServices.GetChildObjects(
              ATDirectoryServices.OrganisationRootGuid,
              m_propertyNamesUserRH,
              m_classNamesUserRH,
              true);

          enumerator = containers.GetEnumerator();
          enumerator.Reset();
          while (enumerator.MoveNext())
          {
            ATDirectoryObject dictObject = enumerator.Current as ATDirectoryObject;
            if (dictObject != null)
            {
              string wellknownName = GetStringProperty(dictObject, "calberelAtlasRoleHolder_wellknownName");
              // Holders are matched by well-known name and re-pointed to the fixed role GUID only
              // when their stored role differs, so a rerun writes nothing.
              if (wellknownName == "RoleHolderAssistant")
              {
                ATGuid roleGuid = GetGuidProperty(dictObject, "calberelAtlasRoleHolder_roleGuid");
                if (roleGuid != ATServices.RoleAssistant)
                {
                  action = "WritePropertyAssistant " + dictObject.ObjectGuid.ToString() +
                           "/calberelAtlasRoleHolder_roleGuid";
                  WriteGuidProperty(dictObject, "calberelAtlasRoleHolder_roleGuid", ATServices.RoleAssistant);
                }
              }
              else if (wellknownName == "RoleHolderTeamMember")
              {
                ATGuid roleGuid = GetGuidProperty(dictObject, "calberelAtlasRoleHolder_roleGuid");
                if (roleGuid != ATServices.RoleTeamMember)
                {
                  action = "WritePropertyTeamMember " + dictObject.ObjectGuid.ToString() +
                           "/calberelAtlasRoleHolder_roleGuid";
                  WriteGuidProperty(dictObject, "calberelAtlasRoleHolder_roleGuid", ATServices.RoleTeamMember);
                }
              }
            }
          }

          action = "SetVersion " + version.ToString();
          ATDataServices.SetVersion(m_dbSecurityUpgradeV6, version);
        }

        action = "SetRoleManager";
        // Reached only when every step in this run succeeded; both singletons are cleared after
        // the directory changes.
        RoleManager.Instance = null;

        action = "SetContainerManager";
        ContainerManager.Instance = null;


        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", "V6 Upgrade finished"));
      }
      catch (Exception ex)
      {
        // Any failure is logged with the last action and the inner exception message, then the
        // server is shut down; the stored version keeps the last finished step, so the next start
        // resumes there.
        string message = ex.Message;
        if (ex.InnerException != null)
        {
          message = message + " (" + ex.InnerException.Message + ")";
        }

        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Error, "Atlas.LogCategory.Loader", "V6 Upgrade Exception, action '" + action + "': " + message));
        ATLoaderServices.ShutDownServer();
      }
    }

    private void InitXmppSettings(ATUserXmppFormat a_format)
    {
      // SimulateXmppUpgrade forces the constant-GUID format with both change flags true, whatever
      // format the caller passes; otherwise the account-and-domain format takes both change flags
      // from the Users config section, each defaulting to false.
      if (a_format == ATUserXmppFormat.ConstGuidAndConstDomain || ATServices.Config.GetBool("Users", "SimulateXmppUpgrade", false))
			{
        UMMain.InitXmppSettings(ATUserXmppFormat.ConstGuidAndConstDomain, true, true);
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"UserManager: XmppFormat={nameof(ATUserXmppFormat.ConstGuidAndConstDomain)}"));
			}
			else
			{
        UMMain.InitXmppSettings(ATUserXmppFormat.AccountAndDomain, ATServices.Config.GetBool("Users", "AllowUserAccountChange", false), ATServices.Config.GetBool("Users", "AllowXmppDomainChange", false));
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"UserManager: XmppFormat={nameof(ATUserXmppFormat.AccountAndDomain)}"));
			}
    }

    private void XmppUpgradeV8()
    {
      // Action and watch live outside the try blocks so the catch can report the failing step and
      // elapsed time; watch stays null when the method returns before the migration starts.
      string action = string.Empty;
      Stopwatch watch = null;
      try
      {
        // Null until the stored version decides a format; the inner finally applies it through
        // InitXmppSettings even when a later step throws, and skips that call when GetVersion
        // itself fails.
        ATUserXmppFormat? xmppFormat = null;
        try
        {
          action = "GetVersion";
          int version = ATDataServices.GetVersion(m_dbXmppUpgradeV8);
          // version
          // 0-Initial state, no update done
          // 1-Doing the DB update
          // 2-Doing Journal-XmppAdress-Update
          // 3-Doing Meeting Provider and Qualifier Update: After this migration XmppFormat-0-Mode is no longer allowed,
          //   and migration cannot be re-done using a different XmppFormat-Mode. (without re-creating the DB)
          // 10-Everything done
          bool rollback = ATServices.Config.GetBool("Users", "RollbackXmppUpgrade", false);
          // With RollbackXmppUpgrade set, a stored 0 or 1 needs no rollback and only selects
          // account-and-domain; a higher value starts from version 1 with the constant-GUID format
          // until the user step has been reverted.
          if (rollback)
          {
            if (version <= 1)
            {
              xmppFormat = ATUserXmppFormat.AccountAndDomain;
              return;
            }
						else
						{
              xmppFormat = ATUserXmppFormat.ConstGuidAndConstDomain;
              version = 1;
						}
          }
          else
          {
            // Without rollback, 10 or more is finished; 3 to 9 already use the constant-GUID
            // format and lower values the account-and-domain format, which is what stays in effect
            // when EnableXmppUpgrade is off.
            if (version>=10)
            {
              xmppFormat = ATUserXmppFormat.ConstGuidAndConstDomain;
              return;
            }
            if (version >= 3)
              xmppFormat = ATUserXmppFormat.ConstGuidAndConstDomain;
            else
              xmppFormat = ATUserXmppFormat.AccountAndDomain;

            bool enableXmppUpgrade = ATServices.Config.GetBool("Users", "EnableXmppUpgrade", true);
            if (enableXmppUpgrade == false)
              return;
          }

          ATLoggingEx loggingEx = new ATLoggingEx("Atlas", "Atlas.LogCategory.Data");

          watch = Stopwatch.StartNew();
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8: started, rollback={rollback}"));
          // SetStartupInfo publishes the current stage text with a number (1, 2, 5, 20); the outer
          // finally resets it to null and 0.
          ATLoaderServices.SetStartupInfo(ResX.Ids_StatupInfoXmppMigration("V8"), 1);

          action = $"{nameof(ATDataXmppUsers)}.{nameof(ATDataXmppUsers.InitFromDB)}";
          var atUsers = new ATDataXmppUsers(loggingEx);
          // Users are loaded and their XMPP addresses validated on every run, rollbacks included;
          // the validation result is only logged, not checked.
          atUsers.InitFromDB(null, rollback);
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8: Users loaded from DB: {atUsers.Diagnostic}"));

          action = $"{nameof(ATDataXmppUsers)}.{nameof(ATDataXmppUsers.ValidateXmppAddressesByUsersLoaded)}";
          var result = atUsers.ValidateXmppAddressesByUsersLoaded(null, false);
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8: ValidateXmppAddresses: {result}"));

          // Step 1 runs only for a fresh non-rollback upgrade: it maps each user's old XMPP
          // address to the user GUID and updates the IM member data; ToDictionary throws on a
          // repeated old address, which ends in the outer catch.
          if (version < 1 && !rollback)
          {
            ATLoaderServices.SetStartupInfo(ResX.Ids_StatupInfoXmppMigration("V8-IM"), 2);
            version = 1;

            action = $"{nameof(IMDBUpdater)}.{nameof(IMDBUpdater.UpdateMemberInfos)}";
            ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8(Step-{version}): {action}"));

            var map = atUsers.GetUsers().ToDictionary(x => x.XmppAddressOld, x => x.UserGuid);
            IMDBUpdater.UpdateMemberInfos(map);

            action = $"SetVersion: {version}";
            ATDataServices.SetVersion(m_dbXmppUpgradeV8, version);
          }

          if (version < 10)
          {
            // The local version is set to 2 whenever this block runs, so the user and meeting
            // migration below runs on each entry, also when the stored version is already 3.
            version = 2;
            action = $"{nameof(ATDataXmppMigration)}";
            ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8(Step-{version}): {action}"));
            var migration = new ATDataXmppMigration(loggingEx);

            action = $"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Init)}";
            result = migration.Init(null, atUsers);
            if (result.Success == false)
            {
              throw new ATException($"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Init)} failed: {result}");
            }

            if (version <= 2)
            {
              ATLoaderServices.SetStartupInfo(ResX.Ids_StatupInfoXmppMigration("V8-User"), 5);
              version = 3;
              action = $"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Migrate)}(User/Meeting)";
              ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8(Step-{version}): {action}"));
              // Example without rollback from a stored 0: step 1 stores 1, this step stores 3 and
              // switches to constant GUIDs, the journal step stores 4, and the end stores 10.
              result = migration.Migrate(true, ATDataXmppQuery.MigrationType.UserAndMeetingUpgrade);
              if (result.Success == false)
              {
                throw new ATException($"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Migrate)} failed: {result}");
              }

							// A rollback stores 1 after reverting users and meetings, so the next
							// start with the flag still on takes the early return for versions up
							// to 1.
							if (rollback)
							{
                action = $"SetVersion: {1}";
                ATDataServices.SetVersion(m_dbXmppUpgradeV8, 1);
                xmppFormat = ATUserXmppFormat.AccountAndDomain;
              }
							else
							{
                action = $"SetVersion: {version}";
                ATDataServices.SetVersion(m_dbXmppUpgradeV8, version);
                xmppFormat = ATUserXmppFormat.ConstGuidAndConstDomain;
              }
            }

            if (version <= 3)
            {
              ATLoaderServices.SetStartupInfo(ResX.Ids_StatupInfoXmppMigration("V8-Journal"), 20);
              version = 4;
              action = $"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Migrate)}(Journal)";
              ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8(Step-{version}): {action}"));
              result = migration.Migrate(true, ATDataXmppQuery.MigrationType.JournalUpgrade);
              if (result.Success == false)
              {
                // On journal failure XmppUpgradeRetryJournal decides: false aborts through the
                // catch, true sets the local version back to 3 so nothing further is stored and
                // the end skips writing 10, leaving a normal run's stored version at 3.
                bool retry = ATServices.Config.GetBool("Users", "XmppUpgradeRetryJournal", false);
                if (retry==false)
                  throw new ATException($"{nameof(ATDataXmppMigration)}.{nameof(ATDataXmppMigration.Migrate)} failed: {result}");
                version = 3;
              }
							else if (!rollback)
							{
                // A successful journal step is stored as 4 only outside a rollback.
                action = $"SetVersion: {version}";
                ATDataServices.SetVersion(m_dbXmppUpgradeV8, version);
              }
            }
          }

          // Final format is account-and-domain after a rollback and constant GUIDs otherwise, with
          // 10 stored only when the local version passed 3, that is when the journal step
          // succeeded in this run.
          if (rollback)
            xmppFormat = ATUserXmppFormat.AccountAndDomain;
          else
					{
            xmppFormat = ATUserXmppFormat.ConstGuidAndConstDomain;
            if (version > 3)
            {
              version = 10;
              action = $"SetVersion: {version}";
              ATDataServices.SetVersion(m_dbXmppUpgradeV8, version);
            }
          }

          watch.Stop();
          ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, "Atlas.LogCategory.Loader", $"XmppUpgradeV8: finished, time={watch.Elapsed}"));
        }
        finally
        {
          if (xmppFormat != null)
            InitXmppSettings(xmppFormat.Value);
        }
      }
      catch (Exception ex)
      {
        string message = ex.Message;
        if (ex.InnerException != null)
          message = message + " (" + ex.InnerException.Message + ")";

        // ForceXmppUpgrade defaults to true, so a failed upgrade shuts the server down unless it
        // is switched off; the log carries the full exception text.
        bool forceUpgrade = ATServices.Config.GetBool("Users", "ForceXmppUpgrade", true);
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Error, "Atlas.LogCategory.Loader", $"XmppUpgradeV8({action}) failed, time={watch?.Elapsed}, " +
          $"shutDownServer={forceUpgrade}: {message}{Environment.NewLine}{ex}"));
        
        if (forceUpgrade)
        {
          ATLoaderServices.ShutDownServer();
        }
      }
      finally
      {
        // Clears the startup info on every exit, including the early returns.
        ATLoaderServices.SetStartupInfo(null, 0);
        watch?.Stop();
      }
    }

    private string GetStringProperty(ATDirectoryObject a_dictObj, string a_propertyName)
    {
      // Returns the first value of the property, or an empty string when the loaded object lacks
      // it.
      if (a_dictObj.PropertyNames.Contains(a_propertyName) == true)
      {
        return a_dictObj.Properties[a_propertyName].Values[0];
      }

      return string.Empty;
    }

    private ATGuid GetGuidProperty(ATDirectoryObject a_dictObj, string a_propertyName)
    {
      // Returns ATGuid.Empty both for a missing property and for a first value that does not
      // parse, so callers cannot tell the two apart.
      if (a_dictObj.PropertyNames.Contains(a_propertyName) == true)
      {
        string val = a_dictObj.Properties[a_propertyName].Values[0];
        ATGuid guidVal;
        if (ATGuid.TryParse(val, out guidVal))
        {
          return guidVal;
        }
      }

      return ATGuid.Empty;
    }

    private void WriteGuidProperty(ATDirectoryObject a_dictObj, string a_propertyName, ATGuid a_val)
    {
      try
      {
        if (a_dictObj.PropertyNames.Contains(a_propertyName) == true)
        {
          ATDirectoryProperty dictProp = a_dictObj.Properties[a_propertyName];
          if (dictProp != null)
          {
            // Overwrites only the first value of the property object loaded with the directory
            // object, then writes that property back by the object's GUID; a property absent from
            // the loaded object is left untouched, and an object deleted meanwhile is ignored.
            dictProp.Values[0] = a_val.ToString();
            ATDirectoryServices.WriteProperty(a_dictObj.ObjectGuid, dictProp);
          }
        }
      }
      catch (ATDirectoryUnknownObjectException)
      {
      }
    }
	}
}
