using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerAdminAlertSqlServerVirtualLogFiles : SignallerBase
	{
		private readonly SignalOncePerDay _signalOncePerDay;

		public SignallerAdminAlertSqlServerVirtualLogFiles()
		{
			_signalOncePerDay = new SignalOncePerDay();
		}

		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.AdminAlertSqlServerVirtualLogFiles; }
		}

		public override void Signal()
		{
			if (_signalOncePerDay.SignalledToday())
				return;

			EMailServices.SendEMail("AdminAlertDbVirtualLines", GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)(int)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertSqlServerVirtualLogFiles.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.SqlServerVirtualLogFiles, ResX.Ids_LogChangeLogSqlServerVirtualLogFilesCount);

			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			Dictionary<string, string> dict = new Dictionary<string, string>
			{
				{ "[XP_DB_VLF]", GetMessage() }
			};
			return dict;
		}

		private string GetMessage()
		{
			IEnumerable<WatchDog.WatchDogData> allData = GetData().Where((data) => data.XmlMailConfigKey == "[XP_DB_VLF]");
			string message = string.Empty;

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
	}
}
