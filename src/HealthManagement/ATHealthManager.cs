/*
 * Coordinates cleanup by registered health clients and keeps a safe-mode flag driven by free space
 * reported by database watchdogs. The constructor arms a daily timer that runs CleanUp, then
 * optional index reorganization, and re-arms itself until Stop cancels the shared token. CleanUp
 * pauses the watchdogs and asks each client with registered resources to clean them. It then
 * re-checks database free space: below one threshold it mails admins and runs a storage-limit pass
 * on clients tied to the short databases, and below a second threshold it sets safe mode.
 * Threshold and schedule settings are re-read from configuration on each access, and the counter
 * members forward to a shared performance counter service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;


namespace CALBEREL.Atlas.HealthManagement
{
    /// <summary>
    /// Derives from MarshalByRefObject so callers in another application domain work on this single
    /// instance through a proxy rather than a copy.
    /// </summary>
    public class ATHealthManager : MarshalByRefObject, IHealthManager, IATHealthManager
    {
        /// <summary>
        /// Created when the type is first initialized; since the constructor is private this is the
        /// one instance, and creating it already arms the scheduled cleanup timer.
        /// </summary>
        public static readonly IHealthManager Instance = new ATHealthManager();
        /// <summary>
        /// Paused for the length of each CleanUp run and restarted in its finally block unless the
        /// clients were stopped.
        /// </summary>
        private readonly WatchDogs _watchDogs;
        /// <summary>
        /// Read once at construction with a default of 1000; CleanUp reads the same key again
        /// through MinFreeMbUnscheduledCleanUp on every run.
        /// </summary>
        private readonly int _minFreeMBUnscheduledCleanUp;
        /// <summary>
        /// Volatile because CleanUp writes it on the timer's thread-pool thread while other callers
        /// read it through IsSafeMode.
        /// </summary>
        private volatile bool _isSafeMode;
        /// <summary>
        /// Set only by the scheduled continuation, so a direct call to CleanUp leaves it false.
        /// </summary>
        private volatile bool _isCleanUpRunning;
        /// <summary>
        /// Cancelled by Stop; its token is passed to both the delay and its continuation, so
        /// cancelling ends the daily chain.
        /// </summary>
        private readonly CancellationTokenSource _cancelScheduledCleanUpTokenSource ;
        private readonly CancellationToken _cancelScheduledCleanUpToken;
        private readonly HealthClients _clients;
        /// <summary>
        /// Configuration section used for every setting read in this class.
        /// </summary>
        private const string AtlasXmlSection = "WatchDog";
        private const bool DoNotUseCache = false;


        /// <summary>
        /// The token source must exist before ScheduledCleanUp runs, because the first delay is
        /// created with its token.
        /// </summary>
        private ATHealthManager()
        {
            _isSafeMode = false;
            _clients = new HealthClients();
            _watchDogs = new WatchDogs();
            _minFreeMBUnscheduledCleanUp = ATServices.Config.GetInt(AtlasXmlSection, "MinFreeMBUnscheduledCleanUp", 1000);
            _cancelScheduledCleanUpTokenSource = new CancellationTokenSource();
            _cancelScheduledCleanUpToken = _cancelScheduledCleanUpTokenSource.Token;
            // Arms the first daily run; later runs are armed by the continuation itself.
            ScheduledCleanUp();
        }


        /// <summary>
        /// Returning null gives the remoted object an unlimited lease, so the proxy stays valid for
        /// the life of the process instead of expiring after the default lease time.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }


        /// <summary>
        /// Computes the next occurrence of the configured hour and minute with seconds set to zero.
        /// Example: at 22:00 with 23:15 configured the delay is 1h15m; at 23:30 the target moves to
        /// tomorrow and the delay is 23h45m.
        /// </summary>
        private void ScheduledCleanUp()
        {
            _isCleanUpRunning = false;
            DateTime now = DateTime.Now;
            DateTime scheduledCleanUpTime = this.ScheduledCleanUpTime;
            DateTime scheduledCleanUpDateTime = new DateTime(now.Year, now.Month, now.Day, scheduledCleanUpTime.Hour, scheduledCleanUpTime.Minute, 0);
            TimeSpan diffToCleanUp;
            // An exact match with the current time counts as already past, so the run moves to the
            // next day rather than firing with a zero delay.
            if (scheduledCleanUpDateTime > DateTime.Now)
            {
                diffToCleanUp = scheduledCleanUpDateTime - now;
            }
            else
            {
                scheduledCleanUpDateTime = scheduledCleanUpDateTime.AddDays(1);
                diffToCleanUp = scheduledCleanUpDateTime - now;
            }

            // Guards only the setup of the delay; failures during the run itself are handled
            // inside the continuation.
            try
            {
                // Because the continuation carries the same token, a Stop before the delay ends
                // cancels the continuation and it never runs, so no further run is scheduled.
                Task.Delay(diffToCleanUp, _cancelScheduledCleanUpToken).ContinueWith((t) =>
                {
                    try
                    {
                        // One stopwatch times both phases: its elapsed time after CleanUp is kept,
                        // and the reorganization time is the difference at the end.
                        Stopwatch totalTime = new Stopwatch();
                        totalTime.Start();
                        _isCleanUpRunning = true;
                        // Passing null means no resource list is singled out; each client is asked
                        // to clean every resource it has registered.
                        CleanUp(null);
                        //Scheduled cleanup index reorganization
                        var cleanUpTimeSpan = totalTime.Elapsed;
                        if (IsIndexReorganizationActivated)
                        {
                            SqlServerServices.ReorganizeIndexes();
                        }
                        totalTime.Stop();
                        // Example: a total of 12m30s with cleanup at 10m00s gives 2m30s of
                        // reorganization; the log shows whole minutes from Math.Floor and the
                        // seconds component.
                        var reorgTimeSpan = totalTime.Elapsed - cleanUpTimeSpan;
                        LoggingServices.Instance.LOG_INFO(Log.ATLogEventType.Health, "ATHealthManager.ScheduledCleanUp", ResX.Ids_CleanUpSummaryObj(Math.Floor(totalTime.Elapsed.TotalMinutes), totalTime.Elapsed.Seconds, Math.Floor(cleanUpTimeSpan.TotalMinutes), cleanUpTimeSpan.Seconds, Math.Floor(reorgTimeSpan.TotalMinutes), reorgTimeSpan.Seconds));
                        _isCleanUpRunning = false;
                        // Re-arming after each run keeps the daily chain going; the next target is
                        // computed from the time at which this run finished.
                        ScheduledCleanUp();
                    }
                    catch (Exception ex)
                    {
                        // On failure the flag is reset and the next run is still scheduled, so one
                        // failed night does not stop later runs.
                        _isCleanUpRunning = false;
                        LoggingServices.Instance.ERROR(ex, null);
                        ScheduledCleanUp();
                    }
                }, _cancelScheduledCleanUpToken);
            }
            catch (Exception ex)
            {
                // Reached only if creating the delay or attaching the continuation throws; no
                // retry is scheduled from here.
                _isCleanUpRunning = false;
                LoggingServices.Instance.ERROR(ex, null);
            }
        }


        /// <summary>
        /// Re-read from configuration on each access, with "23:15" as the default. Only hour and
        /// minute are used, and a value that fails to parse leaves DateTime.MinValue, which
        /// schedules the run at 00:00.
        /// </summary>
        public DateTime ScheduledCleanUpTime
        {
            get
            {
                String strTime = ATServices.Config.GetString(AtlasXmlSection, "ScheduledCleanUpTime", "23:15", DoNotUseCache);
                DateTime time;
                DateTime.TryParse(strTime, out time);
                return time;
            }
        }


        /// <summary>
        /// Uses int.Parse, so a non-numeric setting throws FormatException; inside CleanUp that
        /// reaches the outer catch and skips the safe-mode update.
        /// </summary>
        public int MinFreeMbSafeMode
        {
            get { return int.Parse(ATServices.Config.GetString(AtlasXmlSection, "MinFreeMBSafeMode", "500", DoNotUseCache)); }
        }


        /// <summary>
        /// Evaluated once per database watchdog inside CleanUp's query, so a configuration change
        /// during a run can apply to some watchdogs and not others.
        /// </summary>
        public int MinFreeMbUnscheduledCleanUp
        {
            get { return int.Parse(ATServices.Config.GetString(AtlasXmlSection, "MinFreeMBUnscheduledCleanUp", "1000", DoNotUseCache)); }
        }


        /// <summary>
        /// Defaults to true; checked after each scheduled cleanup to decide whether indexes are
        /// reorganized.
        /// </summary>
        private bool IsIndexReorganizationActivated
        {
            get { return ATServices.Config.GetBool(AtlasXmlSection, "IndexReorganizationActivated", true, DoNotUseCache); }
        }


        /// <summary>
        /// Defaults to true when the CheckVirtualLogFiles key is absent.
        /// </summary>
        public bool IsCheckVirtualLogFilesActivated
        {
            get { return ATServices.Config.GetBool(AtlasXmlSection, "CheckVirtualLogFiles", true, DoNotUseCache); }
        }


        /// <summary>
        /// Rejects null before anything is added, so the client list and the log only ever see real
        /// clients.
        /// </summary>
        public void Register(IATHealthClient healthClient)
        {
            if (healthClient == null)
            {
                throw new System.ArgumentNullException("Parameter 'healthClient' is null");
            }

            _clients.Add(healthClient);
            LoggingServices.LogRegisterClient(healthClient);
        }


        /// <summary>
        /// The client is stopped before it is removed, so it stops its work while it is still
        /// registered.
        /// </summary>
        public void Unregister(IATHealthClient healthClient)
        {
            if (healthClient == null)
            {
                throw new System.ArgumentNullException("Parameter 'healthClient' is null");
            }

            healthClient.Stop();
            _clients.Remove(healthClient);
            LoggingServices.LogUnregisterClient(healthClient);
        }


        /// <summary>
        /// The setter lets callers force the flag, but every CleanUp run that reaches the safe-mode
        /// check overwrites it from the watchdog results.
        /// </summary>
        public bool IsSafeMode
        {
            get { return _isSafeMode; }
            set { _isSafeMode = value; }
        }


        /// <summary>
        /// True only while the scheduled continuation is running, not during direct CleanUp calls.
        /// </summary>
        public bool IsCleanUpRunning
        {
            get { return _isCleanUpRunning; }
        }


        /// <summary>
        /// Only starts the watchdogs; the cleanup timer is already armed by the constructor.
        /// </summary>
        public void Start()
        {
            _watchDogs.Start();
        }


        public void CleanUp(List<Tuple<ATHealthResourceKind, String>> resourcesResponsibleForCleanUp)
        {
            this.CleanUp(resourcesResponsibleForCleanUp, null);
        }


        /// <summary>
        /// The two parameters are only passed to the start and error log entries; the resources
        /// cleaned always come from each client's registration. Any exception is logged instead of
        /// thrown to the caller.
        /// </summary>
        public void CleanUp(List<Tuple<ATHealthResourceKind, String>> resourcesResponsibleForCleanUp, Dictionary<string, List<ATHealthResource>> clientResourcesThatCouldNotBeReleased)
        {
            try
            {
                LoggingServices.LogCleanUpStart(ATHealthTrigger.ATHealthManager_Scheduled, resourcesResponsibleForCleanUp, clientResourcesThatCouldNotBeReleased);
                // The stopped state is re-checked between phases so a Stop during a long run
                // abandons the remaining work.
                if (_clients.IsStopped)
                {
                    LoggingServices.LogCleanUpCancelled();
                    return;
                }

                // Works on the list returned at this point, so clients registered later in the run
                // are not included.
                List<IATHealthClient> clients = _clients.GetAll();
                if (!clients.Any())
                {
                    LoggingServices.LogNoClientCanCleanUp();
                    return;
                }

                // The watchdogs stay paused while clients clean up; the finally block restarts
                // them even when this method returns early.
                _watchDogs.Stop();

                Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientsToResults = new Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>>();
                clients.ForEach(c =>
                {
                    try
                    {
                        // Returning here leaves only this lambda, so the loop goes on and each
                        // remaining client logs the cancellation again.
                        if (_clients.IsStopped)
                        {
                            LoggingServices.LogCleanUpCancelled();
                            return;
                        }

                        // Clients with no registered resources are skipped and get no entry in the
                        // result dictionary.
                        List<ATHealthResource> resourcesToClean = _clients.GetAllResourcesFromClient(c.Name);
                      
                        if (resourcesToClean.Count > 0)
                        {
                            LoggingServices.LogCleanUpStartOneClient(c.Name, resourcesToClean);
                            var cleanUpResult = c.CleanUp(ATHealthTrigger.ATHealthManager_Scheduled, resourcesToClean);
                            LoggingServices.LogCleanUpFinishedOneClient(c.Name);

                            // A second client with the same name makes Add throw after that client
                            // has already cleaned up; the catch below logs it as that client's
                            // error.
                            clientsToResults.Add(c.Name, cleanUpResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        // One client's failure is logged and the loop continues with the next
                        // client.
                        LoggingServices.LogErrorCleanUp(c.Name, ex);
                    }
                });

                if (_clients.IsStopped)
                {
                    LoggingServices.LogCleanUpCancelled();
                    return;
                }

                LoggingServices.LogClientsToCleanUpResult(clientsToResults);

                // Each database watchdog is checked against the unscheduled-cleanup threshold;
                // checks that report no success are dropped, so a database that cannot be read
                // never triggers the second pass.
                IEnumerable<WatchDog.IWatchDogSqlServerMemorySize> dbWatchDogs = _watchDogs.GetDataBaseMemorySizeWatchDogs();
                List<WatchDog.CheckResult> unscheduledCleanUpResults = new List<WatchDog.CheckResult>();
                unscheduledCleanUpResults.AddRange(
                    dbWatchDogs.Select(dbWatchDog => dbWatchDog.CheckLimitUnderRun(MinFreeMbUnscheduledCleanUp))
                               .Where(result => result.Success && result.Data.IsLimitUnderRun)
                               .Select(result => result.Data)
                    );

                // Every collected result already has IsLimitUnderRun set, so this amounts to
                // checking that the list is not empty.
                if (unscheduledCleanUpResults.Any(r => r.IsLimitUnderRun)) //Cancel cleanup if we have enough free space
                {
                    // The list argument selects the IEnumerable overload of
                    // GetEMailDataUnscheduledCleanUp, which fills at most two database slots of
                    // the mail template.
                    EMailServices.SendEMail(EMailServices.TemplateEnterSafeMode, GetEMailDataUnscheduledCleanUp(unscheduledCleanUpResults));

                    //Get data bases with issues.
                    List<Tuple<ATHealthResourceKind, string>> dataBasesToCleanUp = new List<Tuple<ATHealthResourceKind, string>>();
                    // Removes duplicate identifiers: two results reporting database X produce a
                    // single database tuple for X.
                    foreach (var unscheduledCleanUpResult in unscheduledCleanUpResults)
                    {
                        if (dataBasesToCleanUp.Count(x => x.Item2 == unscheduledCleanUpResult.DbIdentifier) == 0)
                        {
                            dataBasesToCleanUp.Add(new Tuple<ATHealthResourceKind, string>(ATHealthResourceKind.SqlServerDatabase, unscheduledCleanUpResult.DbIdentifier));
                        }
                    }

                    //Get all clients that use the data bases in dataBasesToCleanUp
                    List<IATHealthClient> unscheduledClients = _clients.GetByResource(dataBasesToCleanUp);

                    // Checked again because Stop may have been called during the first pass.
                    if (_clients.IsStopped)
                    {
                        LoggingServices.LogCleanUpCancelled();
                        return;
                    }

                    Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> unscheduledClientsToResults = new Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>>();
                    // Second pass, triggered by the storage limit, over the clients that use one
                    // of the short databases.
                    unscheduledClients.ForEach(c =>
                    {
                        if (_clients.IsStopped)
                        {
                            LoggingServices.LogCleanUpCancelled();
                            return;
                        }
                        try
                        {
                            // A client with no registered resources is skipped here as in the
                            // first pass.
                            List<ATHealthResource> resourcesToClean = _clients.GetAllResourcesFromClient(c.Name);
                            List<ATHealthResource> resourcesToCheck = new List<ATHealthResource>();
                            if (resourcesToClean.Count > 0)
                            {
                                foreach (var resourceToClean in resourcesToClean)
                                {
                                    // A resource qualifies when it is a database whose Name equals
                                    // one of the flagged database identifiers; other resources of
                                    // the same client are left alone.
                                    if (resourceToClean.ResourceKind == ATHealthResourceKind.SqlServerDatabase &&
                                        dataBasesToCleanUp.Count(x => x.Item2 == resourceToClean.Name) > 0)
                                    {
                                        resourcesToCheck.Add(resourceToClean);
                                    }
                                }

                                if (_clients.IsStopped)
                                {
                                    LoggingServices.LogCleanUpCancelled();
                                    return;
                                }

                                // The client is called even if none of its resources matched, in
                                // which case it receives an empty list.
                                LoggingServices.LogCleanUpStartOneClient(c.Name, resourcesToCheck);
                                // The storage-limit trigger tells the client that this call comes
                                // from low space rather than from the daily schedule.
                                var cleanUpResult = c.CleanUp(ATHealthTrigger.ATHealthManager_StorageLimit, resourcesToCheck);
                                LoggingServices.LogCleanUpFinishedOneClient(c.Name);

                                // As in the first pass, a duplicate client name throws after the
                                // cleanup and is logged by the catch below.
                                unscheduledClientsToResults.Add(c.Name, cleanUpResult);
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggingServices.LogErrorCleanUp(c.Name, ex);
                        }
                    });

                    LoggingServices.LogClientsToCleanUpResult(unscheduledClientsToResults);
                }

                // Safe mode is judged after both passes, against its own threshold (default 500
                // MB), whether or not the storage-limit pass ran.
                List<WatchDog.CheckResult> safeModeResults = new List<WatchDog.CheckResult>();
                safeModeResults.AddRange(
                    dbWatchDogs.Select(dbWatchDog => dbWatchDog.CheckLimitUnderRun(MinFreeMbSafeMode))
                               .Where(result => result.Success && result.Data.IsLimitUnderRun)
                               .Select(result => result.Data)
                    );

                var isSafeModePrevious = _isSafeMode;
                // With no database watchdogs, or when every check fails, the list is empty and
                // safe mode is switched off.
                _isSafeMode = safeModeResults.Any(r => r.IsLimitUnderRun);

                // Mail and change-log entries are written only on a change. Entering safe mode
                // sends a mail and logs; leaving it only logs.
                if (isSafeModePrevious != _isSafeMode)
                {
                    if (_isSafeMode)
                    {
                        EMailServices.SendEMail(EMailServices.TemplateEnterSafeMode, GetEMailDataEnterSafeMode(safeModeResults));
                        LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, ResX.Ids_LogChangeLogEnterSafeMode);
                    }
                    else
                    {
                        LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, ResX.Ids_LogChangeLogLeaveSafeMode);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error entry always names the storage-limit trigger, whichever path led here.
                LoggingServices.LogCleanUpError(ex, ATHealthTrigger.ATHealthManager_StorageLimit, resourcesResponsibleForCleanUp, clientResourcesThatCouldNotBeReleased);
            }
            finally
            {
                //Start watch-dogs even if an exception occurs, but not after the manager was stopped.
                if (!_clients.IsStopped)
                {
                    _watchDogs.Start();
                }
            }
        }


        /// <summary>
        /// Fills two fixed database slots of the mail template: the first result goes to slot 1
        /// along with the info text, and the second to slot 2. With one result, slot 2 is filled
        /// with empty strings. With no results the dictionary stays empty. A third result would add
        /// the slot-2 keys again, so Dictionary.Add throws ArgumentException.
        /// </summary>
        private Dictionary<string, string> GetEMailDataEnterSafeMode(IEnumerable<WatchDog.CheckResult> safeModeResults)
        {
            Dictionary<string, string> replacements = new Dictionary<string, string>();
            bool isFirst = true;
            var i = 0;
            foreach (var safeModeResult in safeModeResults)
            {
                i++;
                if (isFirst)
                {
                    replacements.Add(AdminAlertMailConfigKeys.DbInfoText, ResX.Ids_LogWatchdogEnterSafeMode(Environment.MachineName));
                }
                replacements.Add(GetKeyDbName(isFirst), SqlServerServices.GetDataBaseName(safeModeResult.DbIdentifier));
                replacements.Add(GetKeyLimit(isFirst), safeModeResult.MinFreeMb.ToString());
                replacements.Add(GetKeyFree(isFirst), safeModeResult.AvailableFreeMb.ToString());
                // Used space is converted to a whole number before formatting, unlike the limit
                // and free values, which are written as they are.
                replacements.Add(GetKeyUsed(isFirst), Convert.ToInt32(safeModeResult.UsedMb).ToString());
                isFirst = false;
            }

            if (i == 1)
            {
                replacements.Add(GetKeyDbName(false), string.Empty);
                replacements.Add(GetKeyLimit(false), string.Empty);
                replacements.Add(GetKeyFree(false), string.Empty);
                replacements.Add(GetKeyUsed(false), string.Empty);
            }
            return replacements;
        }


        /// <summary>
        /// Same slot layout as GetEMailDataEnterSafeMode, but the info text reports an unscheduled
        /// cleanup instead of entering safe mode.
        /// </summary>
        private Dictionary<string, string> GetEMailDataUnscheduledCleanUp(IEnumerable<WatchDog.CheckResult> checkResults)
        {
            Dictionary<string, string> replacements = new Dictionary<string, string>();
            bool isFirst = true;
            var i = 0;
            foreach (var checkResult in checkResults)
            {
                i++;
                if (isFirst)
                {
                    replacements.Add(AdminAlertMailConfigKeys.DbInfoText, ResX.Ids_LogWatchdogUnscheduledCleanUp(Environment.MachineName));
                }
                replacements.Add(GetKeyDbName(isFirst), SqlServerServices.GetDataBaseName(checkResult.DbIdentifier));
                replacements.Add(GetKeyLimit(isFirst), checkResult.MinFreeMb.ToString());
                replacements.Add(GetKeyFree(isFirst), checkResult.AvailableFreeMb.ToString());
                replacements.Add(GetKeyUsed(isFirst), Convert.ToInt32(checkResult.UsedMb).ToString());
                isFirst = false;
            }

            if (i == 1)
            {
                replacements.Add(GetKeyDbName(false), string.Empty);
                replacements.Add(GetKeyLimit(false), string.Empty);
                replacements.Add(GetKeyFree(false), string.Empty);
                replacements.Add(GetKeyUsed(false), string.Empty);
            }


            return replacements;
        }


        /// <summary>
        /// True selects the slot-1 template key and false the slot-2 key; the three helpers below
        /// follow the same rule.
        /// </summary>
        private string GetKeyDbName(bool isFirst)
        {
            return isFirst ? AdminAlertMailConfigKeys.DbName1 : AdminAlertMailConfigKeys.DbName2;
        }


        private string GetKeyLimit(bool isFirst)
        {
            return isFirst ? AdminAlertMailConfigKeys.DbLimit1 : AdminAlertMailConfigKeys.DbLimit2;
        }


        private string GetKeyFree(bool isFirst)
        {
            return isFirst ? AdminAlertMailConfigKeys.DbFree1 : AdminAlertMailConfigKeys.DbFree2;
        }


        private string GetKeyUsed(bool isFirst)
        {
            return isFirst ? AdminAlertMailConfigKeys.DbUsed1 : AdminAlertMailConfigKeys.DbUsed2;
        }


        /// <summary>
        /// Builds four text blocks for the mail template: resources required by clients and
        /// resources clients did not release, each split into database and hard-drive parts. Add
        /// throws if two registered clients share a name.
        /// </summary>
        private Dictionary<string, string> GetEMailDataUnscheduledCleanUp(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientsToCleanUpResult)
        {
            Dictionary<string, List<ATHealthResource>> clientToRequiredResources = new Dictionary<string, List<ATHealthResource>>();
            _clients.Clients.ForEach(c =>
            {
                List<ATHealthResource> resourcesToClean = _clients.GetAllResourcesFromClient(c.Name);
                //Add always an entry for this client. This is not used when there are no required resources.
                clientToRequiredResources.Add(c.Name, resourcesToClean);
            });

            var requiredResourcesDB = GetEMailTextRequiredResources(clientToRequiredResources, ATHealthResourceKind.SqlServerDatabase);
            var notReleasedResourcesDB = GetEMailTextUnreleasedResources(clientsToCleanUpResult, ATHealthResourceKind.SqlServerDatabase);
            var requiredResourcesHD = GetEMailTextRequiredResources(clientToRequiredResources, ATHealthResourceKind.HardDriveStoragePath);
            var notReleasedResourcesHD = GetEMailTextUnreleasedResources(clientsToCleanUpResult, ATHealthResourceKind.HardDriveStoragePath);

            return new Dictionary<string, string>()
                                   {
                                       { AdminAlertMailConfigKeys.RequiredResourcesDataBase, requiredResourcesDB },
                                       { AdminAlertMailConfigKeys.RequiredResourcesHardDisc, requiredResourcesHD },
                                       { AdminAlertMailConfigKeys.NotReleasedClientsDataBase, notReleasedResourcesDB },
                                       { AdminAlertMailConfigKeys.NotReleasedClientsHardDisc, notReleasedResourcesHD }
                                   };
        }


        /// <summary>
        /// Writes one line per resource of the given kind that has a size. The size is converted
        /// from megabytes to bytes and then to a readable size, and resources without a size are
        /// skipped.
        /// </summary>
        private string GetEMailTextRequiredResources(Dictionary<string, List<ATHealthResource>> clientToRequiredResources, ATHealthResourceKind kind)
        {
            StringBuilder msg = new StringBuilder();
            foreach (var clientToResources in clientToRequiredResources)
            {
                string client = clientToResources.Key;
                if (clientToRequiredResources[client].Count > 0)
                {
                    List<ATHealthResource> requiredResources = clientToRequiredResources[client];
                    requiredResources.Where(r => r.ResourceKind == kind).ForEach(r =>
                    {
                        if (r.SizeInMb != null)
                        {
                            long bytes = (long)ResourceServices.MegabytesToBytes(r.SizeInMb.Value);
                            msg.AppendFormat(ResX.Ids_LogWatchdogRequiredResourcesMsg(clientToResources.Key, ResourceServices.ToSize(bytes)));
                            msg.AppendLine();
                        }
                    });
                }
            }

            return msg.ToString();
        }


        /// <summary>
        /// Writes one line per resource of the given kind whose result is Unreleased. Clients with
        /// an empty result map produce nothing.
        /// </summary>
        private string GetEMailTextUnreleasedResources(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientsToCleanUpResult, ATHealthResourceKind kind)
        {
            StringBuilder msg = new StringBuilder();
            //Iterate over clients.
            foreach (var clientToResult in clientsToCleanUpResult)
            {
                if (clientToResult.Value.Count == 0) //Client has no required resources.
                {
                    continue;
                }
                //Iterate over resources of current client where resource kind is key.
                clientToResult.Value.Where(resToResult => resToResult.Key.ResourceKind == kind)
                              .Where(result => result.Value == ATHealthCleanUpResult.Unreleased)
                              .ForEach(x =>
                              {
                                  msg.AppendFormat(ResX.Ids_LogWatchdogNotReleasableResourcesMsg(x.Key.Name));
                                  msg.AppendLine();
                              });
            }

            return msg.ToString();
        }


        /// <summary>
        /// Changes the list passed in and returns that same list. For each ignored entry, the first
        /// resource with the same kind and name is removed. Example: [DB A, DB A, HD B] with [DB A]
        /// ignored gives [DB A, HD B]. A client name missing from the dictionary leaves the list
        /// unchanged.
        /// </summary>
        public static List<ATHealthResource> RemoveResourcesThatCouldNotBeReleased(List<ATHealthResource> resourcesToClean,
                                                                                   string clientName,
                                                                                   Dictionary<string, List<ATHealthResource>> resoucesThatCouldNotBeReleased)
        {
            List<ATHealthResource> list;
            if (resoucesThatCouldNotBeReleased.TryGetValue(clientName, out list))
            {
                list.ForEach(rToIgnore =>
                {
                    var i = resourcesToClean.FindIndex(r => r.ResourceKind == rToIgnore.ResourceKind && r.Name == rToIgnore.Name);
                    if (-1 != i)
                    {
                        resourcesToClean.RemoveAt(i);
                    }
                });
            }
            return resourcesToClean;
        }


        /// <summary>
        /// True when at least one client reported at least one resource as CleanedUp.
        /// </summary>
        private bool CouldAnyClientCleanUpResources(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientNameToResult)
        {
            return clientNameToResult.Keys.Any(clientName => clientNameToResult[clientName].Any(resToResult => resToResult.Value == ATHealthCleanUpResult.CleanedUp));
        }


        /// <summary>
        /// Groups the resources marked Unreleased by client name. Returns null rather than an empty
        /// dictionary when nothing is unreleased, so callers must check for null. Example: {m1: {A:
        /// Unreleased, B: CleanedUp}} gives {m1: [A]}.
        /// </summary>
        public static Dictionary<string, List<ATHealthResource>> GetClientNameToNotReleasedResources(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clientNameToResult)
        {
            Dictionary<string, List<ATHealthResource>> clientNameToNotReleased = new Dictionary<string, List<ATHealthResource>>();
            foreach (string client in clientNameToResult.Keys)
            {
                foreach (var resourceToResult in clientNameToResult[client])
                {
                    if (resourceToResult.Value == ATHealthCleanUpResult.Unreleased)
                    {
                        List<ATHealthResource> resourcesNotReleased;
                        if (clientNameToNotReleased.TryGetValue(client, out resourcesNotReleased))
                        {
                            resourcesNotReleased.Add(resourceToResult.Key);
                        }
                        else
                        {
                            clientNameToNotReleased.Add(client, new List<ATHealthResource>() { resourceToResult.Key });
                        }
                    }
                }
            }

            return clientNameToNotReleased.Count > 0 ? clientNameToNotReleased : null;
        }


        /// <summary>
        /// Writes a "Module" line for every client, including clients with nothing unreleased,
        /// followed by one "kind - name" line per unreleased resource, and logs it all as a single
        /// warning.
        /// </summary>
        private void LogClientsThatCouldNotReleaseRessources(Dictionary<string, Dictionary<ATHealthResource, ATHealthCleanUpResult>> clients)
        {
            StringBuilder msg = new StringBuilder();
            clients.ForEach(c =>
            {
                string clientName = c.Key;

                msg.AppendFormat("Module: {0}", clientName);
                msg.AppendLine();

                c.Value.ForEach(resToResult =>
                {
                    if (resToResult.Value == ATHealthCleanUpResult.Unreleased)
                    {
                        msg.AppendFormat("{0} - {1}", resToResult.Key.ResourceKind, resToResult.Key.Name);
                        msg.AppendLine();
                    }
                });
            });

            LoggingServices.Instance.LOG_WARNING(Log.ATLogEventType.Health, LoggingServices.SourceCleanUp, ResX.Ids_LogWatchdogSomeClientsCouldNotReleaseResourcesObj(msg.ToString()));
        }


        /// <summary>
        /// Order matters: watchdogs stop first, and the timer is cancelled. Marking the clients
        /// stopped makes a running CleanUp give up at its next check and keeps its finally block
        /// from restarting the watchdogs. The clients are removed last.
        /// </summary>
        public void Stop()
        {
            _watchDogs.Stop();
            _cancelScheduledCleanUpTokenSource.Cancel();
            _clients.Stop();
            _clients.RemoveAll();
        }


        /// <summary>
        /// Delegates to the watchdogs; no cleanup is started here.
        /// </summary>
        public void ForceCheck()
        {
            _watchDogs.ForceCheck();
        }


        /// <summary>
        /// This and the counter members below forward to the shared performance counter service and
        /// keep no state in this class.
        /// </summary>
        public void IncrementPendingDataBaseCalls()
        {
            HealthPerformanceCounterService.Instance.IncrementPendingDataBaseCalls();
        }


        public void DecrementPendingDataBaseCalls()
        {
            HealthPerformanceCounterService.Instance.DecrementPendingDataBaseCalls();
        }


        public long PendingDataBaseCalls
        {
            get { return HealthPerformanceCounterService.Instance.PendingDataBaseCalls; }
        }


        public double TotalProcessorCpuTime
        {
            get { return HealthPerformanceCounterService.Instance.TotalProcessorCpuTime; }
        }


        public double TotalProcessorCPUTime10
        {
            get { return HealthPerformanceCounterService.Instance.TotalProcessorCPUTime10; }
        }


        public void IncrementPendingTotalWcfCalls()
        {
            HealthPerformanceCounterService.Instance.IncrementPendingTotalWcfCalls();
        }


        public void DecrementPendingTotalWcfCalls()
        {
            HealthPerformanceCounterService.Instance.DecrementPendingTotalWcfCalls();
        }


        public long PendingTotalWcfCalls
        {
            get { return HealthPerformanceCounterService.Instance.PendingTotalWcfCalls; }
        }


        public void IncrementPendingLongRunningWcfCalls()
        {
            HealthPerformanceCounterService.Instance.IncrementPendingLongRunningWcfCalls();
        }


        public void DecrementPendingLongRunningWcfCalls()
        {
            HealthPerformanceCounterService.Instance.DecrementPendingLongRunningWcfCalls();
        }


        public long PendingLongRunningWcfCalls
        {
            get { return HealthPerformanceCounterService.Instance.PendingLongRunningWcfCalls; }
        }

        /// <summary>
        /// Runs a synchronous check on the hard-drive watchdogs, then the database watchdogs, and
        /// keeps the results that require signalling. An exception ends the loop, is logged, and
        /// the warnings gathered so far are returned, so this method does not throw.
        /// </summary>
        public List<ATHealthWarning> GetWarnings()
        {
            List<ATHealthWarning> warnings = new List<ATHealthWarning>();
            try
            {
                List<WatchDog.IWatchDog> dogs = new List<WatchDog.IWatchDog>();
                dogs.AddRange(_watchDogs.GetWatchDogs(ATHealthResourceKind.HardDriveStoragePath));
                dogs.AddRange(_watchDogs.GetWatchDogs(ATHealthResourceKind.SqlServerDatabase));
               
                dogs.ForEach(a_dog =>
                {
                    // Each check runs on the calling thread, so the call takes as long as all the
                    // checks together.
                    WatchDog.WatchDogData result = a_dog.Check();                   
                    if (result.IsSignallingRequired)
                    {
                        warnings.Add(new ATHealthWarning(result.Message, result.ShortMessage));
                    }
                });

            }
            catch (Exception ex)
            {
                LoggingServices.Instance.LOG_ERROR(Log.ATLogEventType.Health, "ATHealthManager.GetWarnings", ex.ToString());
            }

            return warnings;
        }
    }
}
