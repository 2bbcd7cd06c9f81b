/*
 * Sends the satellite-error admin mail, logs all collected messages and writes a change-log entry.
 * The once-per-day gate yields when any collected entry reports HasChanged, so changed data is
 * mailed again on the same day.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerAdminAlertSatelliteError : SignallerBase
	{
		private readonly SignalOncePerDay _signalOncePerDay;

		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.AdminAlertSatelliteErrors; }
		}

		private bool HasDataChanges
		{
			// True if at least one collected entry is flagged as changed. It is false when nothing
			// is collected.
			get { return GetData().Any(d => d.HasChanged); }
		}

		public SignallerAdminAlertSatelliteError()
		{
			_signalOncePerDay = new SignalOncePerDay();
		}

		public override void Signal()
		{
			// Skips only when already signalled today and nothing changed. The first call of a day
			// always sends.
			if (_signalOncePerDay.SignalledToday() && !HasDataChanges)
				return;

			EMailServices.SendEMail(EMailServices.TemplateAdminAlertSatelliteError, GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertSatelliteError.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.SatelliteError, ResX.Ids_LogChangeLogSatelliteError);
			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			return new Dictionary<string, string> { { AdminAlertMailConfigKeys.SatelliteErrors, GetMessage(GetData().Where(SatelliteErrors)) } };
		}

		/// <summary>
		/// The messages are joined with no separator, so "A" and "B" give "AB".
		/// </summary>
		private string GetMessage(IEnumerable<WatchDog.WatchDogData> a_watchDogData)
		{
			return string.Join("", a_watchDogData.Select(wData => wData.Message));
		}

		private bool SatelliteErrors(WatchDog.WatchDogData a_data)
		{
			return a_data.Signaller == SignallerKind.AdminAlertSatelliteErrors;
		}
	}
}
