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

			EMailServices.SendEMail("AdminAlertMailConfig", GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)(int)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlert.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, ResX.Ids_LogChangeLogUnscheduledCleanUp);
			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			Dictionary<string, string> dict = new Dictionary<string, string>
			{
				{ "[XP_HD_SIZE]", GetMessage("[XP_HD_SIZE]") },
				{ "[XP_DB_SIZE]", GetMessage("[XP_DB_SIZE]") }

			};
			return dict;
		}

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
