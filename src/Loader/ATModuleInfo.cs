using System;
using System.IO;
using System.Reflection;
using CALBEREL.Atlas.Data;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Loader
{
  /// <summary>
  /// Base class of a server module (plug-in). The loader calls Init, Start, GetObject and Stop.
  /// </summary>
  public abstract class ATModuleInfo
  {
    private const string LogCategory = "Atlas.LogCategory.Loader";

    /// <summary>
    /// The setup version of the module's database schema; Init applies the module's setup script
    /// (Data\&lt;ModuleId&gt;Setup.sql) while the stored version is below it.
    /// </summary>
    public virtual int SetupIdCurrent
    {
      get { return 0; }
    }

    public abstract string ModuleId { get; }

    public abstract string ModuleName { get; }

    public ATModuleState State { get; private set; }

    /// <summary>
    /// How often the module was started in this process.
    /// </summary>
    public int CountStart { get; private set; }

    public ATModuleInitResult Init()
    {
      ApplySetupScript();
      ATModuleInitResult result = InitInternal();
      if (result == ATModuleInitResult.Success)
      {
        State = ATModuleState.m_Initialized;
      }
      return result;
    }

    public void Start()
    {
      State = ATModuleState.m_Starting;
      CountStart++;
      StartInternal();
      State = ATModuleState.m_Started;
      ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, LogCategory, "Module " + ModuleId + " started"));
    }

    public void Stop()
    {
      State = ATModuleState.m_Stopping;
      try
      {
        StopInternal();
      }
      finally
      {
        State = ATModuleState.m_Stopped;
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, LogCategory, "Module " + ModuleId + " stopped"));
      }
    }

    public object GetObject(string a_objectName)
    {
      return GetObjectInternal(a_objectName);
    }

    protected abstract ATModuleInitResult InitInternal();

    protected virtual void StartInternal()
    {
    }

    protected virtual void StopInternal()
    {
    }

    protected virtual object GetObjectInternal(string a_objectName)
    {
      return null;
    }

    /// <summary>
    /// Writes name and version of the module's assemblies to the log.
    /// </summary>
    protected void DistributeAssemblyInfos(Assembly[] a_assemblies)
    {
      foreach (Assembly assembly in a_assemblies)
      {
        AssemblyName name = assembly.GetName();
        ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, LogCategory, "Assembly " + name.Name + " " + name.Version));
      }
    }

    private void ApplySetupScript()
    {
      if (SetupIdCurrent <= 0 || ATDataServices.GetVersion(ModuleId) >= SetupIdCurrent)
      {
        return;
      }

      string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", ModuleId + "Setup.sql"));
      using (ATDataConnection connection = ATDataServices.GetDBConnection())
      using (connection.StartDataAccess(true))
      using (var command = connection.SqlConnection.CreateCommand())
      {
        command.CommandText = script;
        command.ExecuteNonQuery();
      }
      ATDataServices.SetVersion(ModuleId, SetupIdCurrent);
      ATLogManager.WriteLog(new ATLogEntryData(ATLogLevel.Information, LogCategory, "Setup " + SetupIdCurrent + " of module " + ModuleId + " applied"));
    }
  }
}
