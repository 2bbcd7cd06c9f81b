/*
 * Sends the virtual-log-file admin mail at most once per local calendar day. Signal logs all
 * collected messages and writes a change-log entry, then records the day.
 */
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

			EMailServices.SendEMail(EMailServices.TemplateAdminAlertDbVirtualLines, GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertSqlServerVirtualLogFiles.Signal", GetConcatenedMessages());
			LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.SqlServerVirtualLogFiles, ResX.Ids_LogChangeLogSqlServerVirtualLogFilesCount);

			_signalOncePerDay.Signalled();
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			return new Dictionary<string, string>
			{
				{ AdminAlertMailConfigKeys.DbVirtualLogFiles, GetMessage() }
			};
		}

		/// <summary>
		/// Entries are filtered by XmlMailConfigKey rather than by signaller kind and joined with
		/// "&lt;br/&gt;&lt;br/&gt;". No match gives an empty string, not a placeholder text.
		/// </summary>
		private string GetMessage()
		{
			IEnumerable<WatchDog.WatchDogData> allData = GetData().Where((data) => data.XmlMailConfigKey == AdminAlertMailConfigKeys.DbVirtualLogFiles);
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
