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
			EMailServices.SendEMail("AdminAlertSqlServerConnection", GetPlaceHolderDictionary());
			LoggingServices.Instance.LOG_ERROR((ATLogEventType)(int)EMailJobChecker.JobValidityCheckResult.LogAndMailType, "SignallerAdminAlertSqlServerConnection.Signal", GetData().First()?.ShortMessage);
		}

		private Dictionary<string, string> GetPlaceHolderDictionary()
		{
			Dictionary<string, string> dict = new Dictionary<string, string>
				{
					{ "[XP_DB_INFO]", GetData().First()?.Message }

				};
			return dict;
		}
	}
}
