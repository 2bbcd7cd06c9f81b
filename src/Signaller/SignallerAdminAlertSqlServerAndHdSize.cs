/*
 * Sends one admin mail at most once per local calendar day. The mail has two placeholders, disk
 * size and database size, each filled from the collected entries whose XmlMailConfigKey matches
 * it. A size with no matching entries shows the localized no-problems text instead.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerAdminAlertSqlServerAndHdSize : SignallerBase
	{
		private readonly SignalOncePerDay _signalOncePerDay;

		public SignallerAdminAlertSqlServerAndHdSize()
		{
			_signalOncePerDay = new SignalOncePerDay();
		}

		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.AdminAlert; }
		}

		public override void Signal()
		{
			if (_signalOncePerDay.SignalledToday())
				return;

			EMailServices.SendEMail(EMailServices.AdminAlertMailConfig, GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlert.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, ResX.Ids_LogChangeLogUnscheduledCleanUp);
			// Set after mailing, logging and the change-log entry, so a throw in any of them
			// allows a retry the same day.
			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			return new Dictionary<string, string>
			{
				{ AdminAlertMailConfigKeys.HdSize, GetMessage(AdminAlertMailConfigKeys.HdSize) },
				{ AdminAlertMailConfigKeys.DbSize, GetMessage(AdminAlertMailConfigKeys.DbSize) }

			};
		}

		/// <summary>
		/// With entries "X" and "Y" for the key, the result is "X&lt;br/&gt;&lt;br/&gt;Y". With
		/// none, the result is ResX.Ids_LogWatchdogNoProblems, so the mail always has text for both
		/// sizes.
		/// </summary>
		private string GetMessage(string key)
		{
			IEnumerable<WatchDog.WatchDogData> allData = GetData().Where((data) => data.XmlMailConfigKey == key);
			string message = string.Empty;

			if (allData.Any())
			{
				allData.ForEach(
					item =>
					{
						if (message.Length > 0)
						{
							message += "<br/><br/>";
						}
						message += item.Message;
					});
				return message;
			}

			return ResX.Ids_LogWatchdogNoProblems;
		}
	}
}
