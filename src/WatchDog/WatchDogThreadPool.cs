/*
 * Checks the .NET thread pool's free worker and I/O completion threads on each Check call, using
 * limits read once by Init. Too few free threads of either kind returns a server-reboot signal.
 * Having less than half of the maximum free only logs a warning. Otherwise, or when the check is
 * disabled, no signalling is requested.
 */
using System.Threading;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
	/// <summary>
	/// Watches thread pool
	/// </summary>
	class WatchDogThreadPool : IWatchDog
	{
		private bool _isThreadPoolEnabled;
		/// <summary>
		/// Minimum number of free threads before a reboot is requested. Both limits stay at 2 when
		/// the check is disabled, since Init then returns before reading them.
		/// </summary>
		private int _workerThreadPoolLimit = 2;
		private int _completionPortThreadPoolLimit = 2;

		private const string XmlSectionThreadPool = "WatchDog/ThreadPool";
		private const string LogModuleName = "Watchdog.WatchThreadPool";
		
		public HealthManagement.ATHealthResourceKind ResourceKind
		{
			get { return HealthManagement.ATHealthResourceKind.Unspecified; }
		}

		public string ResourceName
		{
			get { return "ThreadPool"; }
		}

		public void Init()
		{
			// A missing value counts as "true". Any value other than "true", compared without
			// regard to case, disables the check.
			_isThreadPoolEnabled = string.Compare(ATServices.Config.GetString(XmlSectionThreadPool, "enabled", "true"), "true", true) == 0;

			if (!_isThreadPoolEnabled)
				return;

			_workerThreadPoolLimit = ATServices.Config.GetInt(XmlSectionThreadPool, "workerThreadLimit", 2);
			_completionPortThreadPoolLimit = ATServices.Config.GetInt(XmlSectionThreadPool, "completionPortThreadLimit", 2);
		}

		public WatchDogData Check()
		{
			if (!_isThreadPoolEnabled)
				return WatchDogData.CreateNoSignalling();

			int workerThreads, completionPortThreads;
			
			ThreadPool.GetAvailableThreads(out workerThreads, out completionPortThreads);

			int maxWorkerThreads, maxCompletionPortThreads;

			ThreadPool.GetMaxThreads(out maxWorkerThreads, out maxCompletionPortThreads);

			// Worker threads are tested first. With a limit of 2, one free worker thread returns
			// the reboot signal and skips every later check.
			if (IsWorkerThreadLimitReached(workerThreads))
			{
				LoggingServices.Instance.LOG_ERROR(LogModuleName, ResX.Ids_LogWatchdogThreadpoolWorkerThreadLimitReachedObj(_workerThreadPoolLimit));
				return WatchDogData.CreateSignallingRequired(SignallerKind.ServerReboot, string.Empty);
			}
			
			if (IsCompletionPortThreadLimitReached(completionPortThreads))
			{
				LoggingServices.Instance.LOG_ERROR(LogModuleName, ResX.Ids_LogWatchdogThreadpoolCompletionPortThreadLimitReachedObj(_completionPortThreadPoolLimit));
				return WatchDogData.CreateSignallingRequired(SignallerKind.ServerReboot, string.Empty);
			}

			// The warnings do not change the result, and both may be logged in one call.
			if (IsWorkerThreadMedianReached(workerThreads, maxWorkerThreads))
			{
				LoggingServices.Instance.LOG_WARNING(LogModuleName, ResX.Ids_LogWatchdogThreadpoolWorkerThreadMedianReachedObj(maxWorkerThreads));
			}

			if (IsCompletionPortThreadMedianReached(completionPortThreads, maxCompletionPortThreads))
			{
				LoggingServices.Instance.LOG_WARNING(LogModuleName, ResX.Ids_LogWatchdogThreadpoolCompletionPortThreadMedianReachedObj(maxCompletionPortThreads));
			}
			
			return WatchDogData.CreateNoSignalling();
		}

		public void Update(double sizeInMb)
		{
		}

		private bool IsWorkerThreadLimitReached(int a_workerThreads)
		{
			return a_workerThreads < _workerThreadPoolLimit;
		}

		private bool IsCompletionPortThreadLimitReached(int a_completionPortThreads)
		{
			return a_completionPortThreads < _completionPortThreadPoolLimit;
		}

		private static bool IsWorkerThreadMedianReached(int a_workerThreads, int a_maxWorkerThreads)
		{
			// Uses integer division: a maximum of 101 gives 50, so 49 free threads warn and 50 do
			// not.
			return a_workerThreads < a_maxWorkerThreads / 2;
		}

		private static bool IsCompletionPortThreadMedianReached(int a_completionPortThreads, int a_maxCompletionPortThreads)
		{
			return a_completionPortThreads < a_maxCompletionPortThreads / 2;
		}
	}
}
