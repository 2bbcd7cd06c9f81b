/*
 * Runs a set of watchdogs on one background thread and passes their results to a fixed list of
 * signallers. The thread waits on a stop event and a force-check event, with a ten-minute timeout.
 * Each timeout or force check resets the signallers, checks and signals the SQL Server connection
 * watchdog on its own, and then checks and signals all the others together. Extra watchdogs are
 * added in the constructor depending on the installed product and on whether the VDir data uses
 * its own database. Start, Stop and ForceCheck control the thread, and the getters filter the
 * watchdogs by resource kind.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CALBEREL.Atlas.ExternalProcess;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Satellite;
using CALBEREL.Atlas.Signaller;
using CALBEREL.Atlas.WatchDog;

namespace CALBEREL.Atlas
{
    /// <summary>
    /// Runs all WatchDogs, gets the information about watched resources and signals via signallers if necessary.
    /// </summary>
    class WatchDogs
    {
        /// <summary>
        /// Encapusulates the watchdog-thread.
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Sleeps as long as watchdogs sleep too. Is set if the server goes down to stop watchdog-thread execution.
        /// </summary>
        private readonly AutoResetEvent _stopEvent;

        /// <summary>
        /// Used for forcing check.
        /// </summary>
        private readonly AutoResetEvent _forceCheckEvent;

        /// <summary>
        /// Sleep cycle of watchdogs.
        /// </summary>
        private readonly TimeSpan _cycle;

        /// <summary>
        /// Root to which watchdogs add their data. 
        /// </summary>
        private readonly List<SignallerBase> _signallers = new List<SignallerBase>()
                                                           {
                                                               new SignallerAdminAlertSqlServerAndHdSize(),
                                                               new SignallerRebootServer(),
                                                               new SignallerLeaveSafeMode(),
                                                               new SignallerAdminAlertSqlServerVirtualLogFiles(),
                                                               new SignallerAdminAlertSqlServerConnection(),
                                                               new SignallerAdminAlertExpiringLicenses(),
                                                               new SignallerAdminAlertSatelliteError()
                                                           };

        /// <summary>
        /// All the watch dogs.
        /// </summary>
        private readonly ConcurrentBag<IWatchDog> _watchDogs = new ConcurrentBag<IWatchDog>()
                                                               {
                                                                   new WatchDogHardDisc(),
                                                                   new WatchDogSqlServerConnection("Main"),
                                                                   new WatchDogSqlServerMemorySize("Main"),
                                                                   new WatchDogPendingDBCalls(),
                                                                   new WatchDogPendingWcfCalls(),
                                                                   new WatchDogSqlServerVirtualLogFiles("Main"),
                                                                   new WatchDogExpiringLicenses(),
                                                                   new WatchDogThreadPool()
                                                               };

        public const string XmlSectionRoot = "WatchDog/";

        /// <summary>
        /// Every watchdog is added before Init is called on each. The thread is only created here;
        /// it does not run until Start is called.
        /// </summary>
        public WatchDogs()
        {
            if (new ATProductInfoFromRegistry().GetInstalledProduct() == ATProductCALBEREL.CommunicationForBusiness)
            {
                _watchDogs.Add(new WatchDogSatelliteError(new SatelliteManagerDefaultProvider()));
            }

            // Memory-size and virtual-log-file checks for the VDir database are added only when it
            // is a different database from Main, so one database is not checked twice.
            if (IsVDirRunningInSeperateDb())
            {
                _watchDogs.Add(new WatchDogSqlServerMemorySize("VDir"));
                _watchDogs.Add(new WatchDogSqlServerVirtualLogFiles("VDir"));
            }

            _watchDogs.ForEach((watchDog) => watchDog.Init());

            _cycle = TimeSpan.FromMinutes(10);

            _stopEvent = new AutoResetEvent(false);
            _forceCheckEvent = new AutoResetEvent(false);

            // A background thread does not keep the process alive if Stop is never called.
            _thread = new Thread(ThreadProc){IsBackground = true};
        }

        /// <summary>
        /// Checks if the VDir runs in a different database.
        /// </summary>
        private bool IsVDirRunningInSeperateDb()
        {
            // If VDir has no database name configured, it is treated as sharing Main's database.
            string mainDbName = SqlServerServices.GetDataBaseName("Main");
            string vdirDbName = SqlServerServices.GetDataBaseName("VDir");

            if (string.IsNullOrEmpty(vdirDbName))
            {
                return false;
            }

            return mainDbName != vdirDbName;
        }

        /// <summary>
        /// Starts watchdog-thread.
        /// </summary>
        public void Start()
        {
            try
            {
                // Calling Start while the thread is already running does nothing.
                if (_thread.IsAlive)
                {
                    return;
                }

                // Clears a stop signal left over from an earlier Stop, so a restarted loop does
                // not exit at once.
                _stopEvent.Reset();

                // A finished Thread cannot be started again, so it is replaced; a thread that was
                // never started is reused.
                if (_thread.ThreadState == ThreadState.Stopped)
                {
                    _thread = new Thread(ThreadProc){IsBackground = true};
                }

                _thread.Start();
            }
            catch (Exception exc)
            {
                LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.Start", exc);
            }
        }

        /// <summary>
        /// Stops watchdog-thread.
        /// </summary>
        public void Stop()
        {
            try
            {
                _stopEvent.Set();
                _thread.Join(TimeSpan.FromMinutes(1)); // if its blocked in get from wcf queue we have to wait
            }
            catch (Exception exc)
            {
                LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.Stop", exc);
            }
        }

        /// <summary>
        /// Forces the watch dogs to check.
        /// </summary>
        public void ForceCheck()
        {
            try
            {
                // A force check is only raised while the thread is running, so the signal does not
                // sit on the event until a later Start.
                if (!_thread.IsAlive)
                {
                    return;
                }

                _forceCheckEvent.Set();
            }
            catch (Exception exc)
            {
                LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.ForceCheck", exc);
            }
        }

        /// <summary>
        /// Contains it the checks of the different watchdogs. Waits for cycle-time to catch stop and/or force check events.
        /// Collects all the necessary information and signal it if required.
        /// </summary>
        /// <param name="o">NOT USED</param>
        private void ThreadProc(object o)
        {
            // watchdogs are not allowed to do their own DB-calls, so do the whole watchdog in atlas context.
            CALBEREL.Atlas.Security.AuthenticationCallContext.DeleteContext();

            // The first check runs only after the first ten-minute wait or a ForceCheck.
            while (true)
            {
                var waitHandles = new AutoResetEvent[] { _stopEvent, _forceCheckEvent };

                // Returns 0 for stop, 1 for force check, or WaitHandle.WaitTimeout when the cycle
                // elapses; both 1 and the timeout lead on to a check.
                var idx = WaitHandle.WaitAny(waitHandles, _cycle);

                // Drops a force-check signal that arrived during the wait, so it does not cause an
                // extra check right after this one.
                _forceCheckEvent.Reset();

                // stop-Event was raised
                if (idx == 0)
                {
                    return;
                }

                try
                {
                    // Clears data left from the previous cycle before any watchdog adds new data.
                    _signallers.ForEach((signaller) => signaller.Reset());

                    try
                    {
                        // The connection watchdog is checked and signalled on its own before the
                        // others, and the signallers are reset again afterwards, so its data is
                        // not mixed into the later signalling.
                        var sqlDBConnectionWatchdog = _watchDogs.FirstOrDefault(w => w.GetType() == typeof(WatchDogSqlServerConnection));

                        if (sqlDBConnectionWatchdog != null)
                        {
                            SignalIfRequired(new List<WatchDogData>() { sqlDBConnectionWatchdog.Check() });
                            _signallers.ForEach((signaller) => signaller.Reset());
                        }
                    }
                    catch (Exception exc)
                    {
                        LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.ThreadProc", exc);
                    }

                    var datas = new List<WatchDogData>();

                    // check all the watchdogs
                    _watchDogs.ForEach((watchDog) =>
                    {
                        try
                        {
                            // Skips the connection watchdog because it was handled above; a
                            // failing watchdog is logged and its data is left out without stopping
                            // the rest.
                            if (watchDog.GetType() != typeof(WatchDogSqlServerConnection))
                            {
                                datas.Add(watchDog.Check());
                            }
                        }
                        catch (Exception exc)
                        {
                            LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.ThreadProc", exc);
                        }
                    });

                    // One signalling pass covers the results of all the other watchdogs.
                    SignalIfRequired(datas);
                }
                catch (Exception exc)
                {
                    LoggingServices.Instance.LOG_ERROR(CALBEREL.Atlas.Log.ATLogEventType.Warning, "WatchDogs.ThreadProc", exc);
                }
            }
        }

        /// <summary>
        /// Adds the data to the correct signallers and tells them to signal.
        /// </summary>
        private void SignalIfRequired(List<WatchDogData> a_datas)
        {
            // Results with no signaller kind are dropped. A signaller gets a result when all of
            // its kind bits are set in the result's kind; for example, a result marked A|B reaches
            // the signallers of kind A and of kind B.
            IEnumerable<WatchDogData> requiredSignals = a_datas.Where((data) => data.IsSignallingRequired);

            requiredSignals.ForEach((data) =>
                                    _signallers.Where((signaller) => (signaller.SignallerKind & data.Signaller) ==
                                                     signaller.SignallerKind).ForEach((signaller) => signaller.AddData(data)));

            // Only signallers that received data this cycle are asked to signal.
            _signallers.Where((signaller) => signaller.HasData).ForEach((signaller) => signaller.Signal());
        }

        public IEnumerable<IWatchDogSqlServerMemorySize> GetDataBaseMemorySizeWatchDogs()
        {
            // Returns only watchdogs that both watch a ConnectDatabase resource and implement the
            // memory-size interface, cast to that interface.
            return _watchDogs.Where(w => w.ResourceKind == ATHealthResourceKind.ConnectDatabase
                                         && w is IWatchDogSqlServerMemorySize).Cast<IWatchDogSqlServerMemorySize>();
        }

        public IEnumerable<IWatchDog> GetWatchDogs(ATHealthResourceKind a_kind)
        {
            return _watchDogs.Where(watchDog => watchDog.ResourceKind == a_kind);
        }
    }
}
