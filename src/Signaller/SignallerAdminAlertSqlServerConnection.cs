/*
 * Mails and logs a database connection problem on every call, with no once-per-day gate. Only the
 * first collected entry is used: its Message fills the mail placeholder and its ShortMessage is
 * the logged text.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerAdminAlertSqlServerConnection : SignallerBase
	{
		public SignallerAdminAlertSqlServerConnection()
		{
		}

		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.AdminAlertSqlServerConnection; }
		}

		public override void Signal()
		{
			EMailServices.SendEMail(EMailServices.TemplateAdminAlertSqlServerConnection, GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertSqlServerConnection.Signal", GetData().First()?.ShortMessage);
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			return new Dictionary<string, string>
				{
					{ AdminAlertMailConfigKeys.DbInfoText, GetData().First()?.Message }

				};
		}
	}
}
