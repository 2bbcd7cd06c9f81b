/*
 * Sends the expiring-licenses admin mail at most once per local calendar day. Signal builds the
 * mail body from the collected watchdog entries of this kind, logs every collected message as an
 * error and writes a change-log entry. It marks the day as signalled only after all three steps
 * return.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerAdminAlertExpiringLicenses : SignallerBase
	{
		private readonly SignalOncePerDay _signalOncePerDay;

		public SignallerAdminAlertExpiringLicenses()
		{
			_signalOncePerDay = new SignalOncePerDay();
		}

		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.AdminAlertExpiringLicenses; }
		}

		public override void Signal()
		{
			// Once today's mail has gone out, further calls do nothing until the date changes,
			// whatever new data arrived.
			if (_signalOncePerDay.SignalledToday())
				return;

			EMailServices.SendEMail(EMailServices.TemplateAdminAlertExpiringLicenses, GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertExpiringLicenses.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ExpiringLicense, ResX.Ids_LogChangeLogExpiringLicense);
			// Marked last, so if sending or logging throws, the next call tries again on the same
			// day.
			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			// Only entries whose Signaller is this kind go into the placeholder. The error log
			// above uses all collected entries.
			return new Dictionary<string, string> { { AdminAlertMailConfigKeys.ExpiringLicenses, AddLineBreaksBetweenMessages(GetData().Where(ExpiringLicense)) } };
		}

		private bool ExpiringLicense(WatchDog.WatchDogData data)
		{
			return data.Signaller == SignallerKind.AdminAlertExpiringLicenses;
		}

		/// <summary>
		/// Messages "A" and "B" give "A&lt;br/&gt;&lt;br/&gt;B". The separator is added only once
		/// the text so far is non-empty, so an empty first message gets no separator before the
		/// second.
		/// </summary>
		private static string AddLineBreaksBetweenMessages(IEnumerable<WatchDog.WatchDogData> items)
		{
			string msg = string.Empty;

			items.ForEach(
				item =>
				{
					if (msg.Length > 0)
					{
						msg += "<br/><br/>";
					}
					msg += item.Message;
				});

			return msg;
		}
	}
}
