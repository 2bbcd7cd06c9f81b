using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Loader
{
  /// <summary>
  /// The server's loader: holds the modules by their id, starts and stops them and hands out their objects.
  /// </summary>
  public static class ATLoaderServices
  {
    public const string ModuleIdAtlas = "Atlas";

    public const string ObjectNameContainerManager = "ContainerManager";
    public const string ObjectNameGraphAppPool = "GraphAppPool";
    public const string ObjectNameGraphWebhookManager = "GraphWebhookManager";
    public const string ObjectNameHealthManager = "HealthManager";
    public const string ObjectNameLicenseServer2 = "LicenseServer2";
    public const string ObjectNameNetAuthentication = "NetAuthentication";
    public const string ObjectNameRoleManager = "RoleManager";
    public const string ObjectNameTeamDeskCCConfigurationManager = "TeamDeskCCConfigurationManager";
    public const string ObjectNameTeamDeskLicenseManager = "TeamDeskLicenseManager";
    public const string ObjectNameTemplateManager = "TemplateManager";
    public const string ObjectNameUserLanguageManager = "UserLanguageManager";
    public const string ObjectNameUserManager = "UserManager";
    public const string ObjectNameUserWorkplaceManager = "UserWorkplaceManager";
    public const string ObjectNameWorkstationManager = "WorkstationManager";

    /// <summary>
    /// The exit code of a server that stopped to be started again.
    /// </summary>
    public const int ExitCodeRestart = 3;

    private const string LogCategory = "Atlas.LogCategory.Loader";

    private static readonly List<ATModuleInfo> s_modules = new List<ATModuleInfo>();
    private static readonly ManualResetEvent s_shutDown = new ManualResetEvent(false);
    private static int s_exitCode;

    /// <summary>
    /// The server settings file: Atlas.xml beside the server.
    /// </summary>
    public static string ConfigFilePath
    {
      get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Atlas.xml"); }
    }

    /// <summary>
    /// Adds a module to the loader; a module with the same id is replaced.
    /// </summary>
    public static void RegisterModule(ATModuleInfo a_module)
    {
      lock (s_modules)
      {
        s_modules.RemoveAll(m => m.ModuleId == a_module.ModuleId);
        s_modules.Add(a_module);
      }
    }

    /// <summary>
    /// Removes the module with this id from the loader.
    /// </summary>
    public static void UnregisterModule(string a_moduleId)
    {
      lock (s_modules)
      {
        s_modules.RemoveAll(m => m.ModuleId == a_moduleId);
      }
    }

    /// <summary>
    /// Asks the module for one of its objects; null where the module is unknown or does not hand it out.
    /// </summary>
    public static object GetObject(string a_moduleId, string a_objectName)
    {
      ATModuleInfo module;
      lock (s_modules)
      {
        module = s_modules.FirstOrDefault(m => m.ModuleId == a_moduleId);
      }
      return module == null ? null : module.GetObject(a_objectName);
    }

    /// <summary>
    /// Runs the registered modules: Init and Start each, wait until ShutDownServer, RestartServer or Ctrl+C, then Stop them.
    /// Returns the process exit code: ExitCodeRestart after RestartServer, else 0.
    /// </summary>
    public static int Run()
    {
      s_shutDown.Reset();
      s_exitCode = 0;
      Console.CancelKeyPress += (s, e) =>
      {
        e.Cancel = true;
        ShutDownServer();
      };

      foreach (ATModuleInfo module in Modules)
      {
        if (module.Init() != ATModuleInitResult.Success)
        {
          WriteLog(ATLogLevel.Error, "Init of module " + module.ModuleId + " failed");
          return 1;
        }
      }
      StartModules();
      WriteLog(ATLogLevel.Information, "Server started");

      s_shutDown.WaitOne();
      StopModules();
      WriteLog(ATLogLevel.Information, "Server stopped");
      return s_exitCode;
    }

    /// <summary>
    /// Asks the server to shut down.
    /// </summary>
    public static void ShutDownServer()
    {
      WriteLog(ATLogLevel.Information, "Server shut down requested");
      s_shutDown.Set();
    }

    /// <summary>
    /// Stops the modules after the delay and ends the server with ExitCodeRestart, for its start to run it again.
    /// </summary>
    public static void RestartServer(bool a_force, TimeSpan a_delay)
    {
      WriteLog(ATLogLevel.Information, "Server restart in " + a_delay + " (force=" + a_force + ")");
      var thread = new Thread(() =>
      {
        Thread.Sleep(a_delay);
        s_exitCode = ExitCodeRestart;
        WriteLog(ATLogLevel.Information, "Server stops for a restart (exit code " + ExitCodeRestart + ")");
        StopModules();
        s_shutDown.Set();
      });
      thread.IsBackground = true;
      thread.Start();
    }

    /// <summary>
    /// Reports the start-up progress; a null text ends it.
    /// </summary>
    public static void SetStartupInfo(string a_text, int a_percent)
    {
      WriteLog(ATLogLevel.Information, a_text == null ? "Startup info cleared" : "Startup " + a_percent + "%: " + a_text);
    }

    private static ATModuleInfo[] Modules
    {
      get
      {
        lock (s_modules)
        {
          return s_modules.ToArray();
        }
      }
    }

    private static void StartModules()
    {
      foreach (ATModuleInfo module in Modules)
      {
        module.Start();
      }
    }

    private static void StopModules()
    {
      foreach (ATModuleInfo module in Modules.Reverse().Where(m => m.State != ATModuleState.m_Stopped))
      {
        try
        {
          module.Stop();
        }
        catch (Exception ex)
        {
          WriteLog(ATLogLevel.Error, "Stop of module " + module.ModuleId + " failed: " + ex);
        }
      }
    }

    private static void WriteLog(ATLogLevel a_level, string a_text)
    {
      ATLogManager.WriteLog(new ATLogEntryData(a_level, LogCategory, a_text));
    }
  }
}
