using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.MessageStore;
using CALBEREL.Atlas.User;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.MessageStore.MailTemplates;
using CALBEREL.Atlas.User.Language;

namespace CALBEREL.Atlas
{
	/// <summary>
	/// Hilfsklasse zum senden von EMails
	/// </summary>
	internal static class EMailServices
	{
		/// <summary>
		/// Mailconfig für die Admin Alert EMail
		/// </summary>
		public const string AdminAlertMailConfig = "AdminAlertMailConfig";

		/// <summary>
		/// Admin Alert EMail wenn safe mode aktiviert wird.
		/// </summary>
		public const string TemplateEnterSafeMode = "AdminAlertEnterSafeMode";

		/// <summary>
		/// Template für Admin Alert EMail bei Erreichen von mindestens der Hälfte der erlaubten virtuellen Arbeitsplätze
		/// </summary>
		public const string TemplateAdminAlertDbVirtualLines = "AdminAlertDbVirtualLines";

		/// <summary>
		/// Template für Admin Alert EMail bei Problemen SQL Server Verbindung
		/// </summary>
		public const string TemplateAdminAlertSqlServerConnection = "AdminAlertSqlServerConnection";

		/// <summary>
		/// Template für Admin Alert EMail bei ablaufenden Lizenzen.
		/// </summary>
		public const string TemplateAdminAlertExpiringLicenses = "AdminAlertExpiringLicenses";

		/// <summary>
		/// Template für Admin Alert EMail bei Satelliten Error.
		/// </summary>
		public const string TemplateAdminAlertSatelliteError = "AdminAlertSatelliteError";

		/// <summary>
		/// Name der Log Source für die Methode <see cref="EMailServices.SendEMail"/>.
		/// </summary>
		private const string LogSource = "EMailServices.SendEMail";

		/// <summary>
		/// Sendet eine EMail an alle Administratoren die eine EMailadresse besitzen und AdminAlertsEnabled == true haben:
		/// </summary>		
		/// <param name="templateFileName">Filename des Mailtemplate.</param>
		/// <param name="placeHolder">Replaces den Tag in text.</param>
		public static void SendEMail(string templateFileName, Dictionary<string, string> placeHolder)
		{
			try
			{
				List<ATAdministrator> foundAdmins = GetAdminsWithEMail();

				// GetAdminsWithEMail returns null when the user manager is missing or the query
				// throws. Those cases and an empty list end here without any mail.
				if (IsNoAdminsWithEmailFound(foundAdmins))
				{
					LogErrorMsg("No admins with eMails found to send AdminAlert notification!", placeHolder);
					return;
				}

				StringBuilder allEmailsSend = new StringBuilder("EMail notification send successfully to following admins:");
				allEmailsSend.AppendLine();

				foreach (ATAdministrator admin in foundAdmins)
				{
					// Each admin has a separate try, so one failure is logged and the remaining
					// admins still get their mail. A null result from GetMailSender is one such
					// failure.
					try
					{
						string language = GetUserLanguage(admin.ObjectGuid);

						// A new loader is built and reloaded for every admin, so each mail reads
						// the template as it is at that moment.
						MailTemplateLoader mailTemplateLoader = new MailTemplateLoader(templateFileName);
						mailTemplateLoader.Reload();
						MailTemplate mailTemplate = mailTemplateLoader.GetTemplate(language);
						// A template missing for the admin's language skips only this admin.
						if (mailTemplate == null)
						{
							LogErrorMsg($"AdminAlert EMail can not be send to '{admin.EMail}', because the mailtemplate was not found.", placeHolder);
							continue;
						}
						MailItem newMail = mailTemplate.CreateMailItem(placeHolder);
						newMail.To = admin.EMail;

						IMessageStoreMailSender mailSender = GetMailSender();
						mailSender.SendEmailAsync(newMail);

						// The address is listed once SendEmailAsync returned without throwing. The
						// list is logged even when no address was added.
						allEmailsSend.AppendFormat("-> {0}", admin.EMail);
						allEmailsSend.AppendLine();
					}
					catch (Exception exc)
					{
						LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, LogSource, exc.ToString());
					}
				}

				LoggingServices.Instance.LOG_INFO(ATLogEventType.PROD, LogSource, allEmailsSend.ToString());
			}
			catch (Exception exc)
			{
				LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, LogSource, exc.ToString());
			}
		}

		#region private methods

		private static bool IsNoAdminsWithEmailFound(List<ATAdministrator> foundAdmins)
		{
			return foundAdmins == null || foundAdmins.Count == 0;
		}

		private static void LogErrorMsg(string errorExplanation, Dictionary<string, string> placeHolder)
		{
			StringBuilder msg = new StringBuilder(errorExplanation);
			msg.AppendLine();
			msg.AppendLine("ErrorMessages:");
			msg.AppendLine();

			// placeHolder must not be null; otherwise this loop throws and the caller's catch logs
			// that instead of this message.
			foreach (KeyValuePair<string, string> placeHolderToMsg in placeHolder)
			{
				msg.AppendFormat("-> {0}: {1}", placeHolderToMsg.Key, placeHolderToMsg.Value);
				msg.AppendLine();
			}

			LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, LogSource, msg.ToString());
		}

		/// <summary>
		/// Liefert alle <see cref="ATAdministrator"/>, die eine Notification erhalten sollen.
		/// </summary>
		/// <returns> Liste aller ATAdminsitrator, die zu benachrichtigen sind. Null falls ein Fehler auftritt. </returns>
		private static List<ATAdministrator> GetAdminsWithEMail()
		{
			List<ATAdministrator> result = null;
			try
			{
				// An admin is kept only with a non-empty address and the AdminAlertsEnabled bit
				// set; other role bits do not matter.
				result = UserManager.AdminQueryAll().Where(admin => !String.IsNullOrEmpty(admin.EMail) && ((admin.AdminRole & ATAdministratorRoleEnum.AdminAlertsEnabled) == ATAdministratorRoleEnum.AdminAlertsEnabled)).ToList();
			}
			catch (Exception exc)
			{
				LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, $"{nameof(EMailServices)}.GetAdmin", exc.ToString());
			}
			return result;
		}

		/// <summary>
		/// Liefert den Usermanager.
		/// </summary>
		private static IATUserManager UserManager
		{
			get
			{
				IATUserManager iUserManager = null;
				try
				{
					iUserManager = ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameUserManager) as IATUserManager;
				}
				catch (Exception exc)
				{
					LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, $"{nameof(EMailServices)}.UserManager[get]", exc.ToString());
				}
				return iUserManager;
			}
		}

		/// <summary>
		/// Liefert die Userlanguage für einen Administrator.
		/// </summary>
		/// <param name="adminId">ObjectGuid des Administrators</param>
		/// <returns>Liefert Userlanguage falls ein Fehleraufritt wird en geliefert</returns>
		private static string GetUserLanguage(ATGuid adminId)
		{
			// Used when the language manager cannot be loaded or its lookup throws. A value the
			// lookup returns is used as is.
			const string DEFAULT_LANGUAGE = "en";
			string userLanguage = DEFAULT_LANGUAGE;
			var userLanguageManager = ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameUserLanguageManager) as IATUserLanguageManager;

			if (userLanguageManager == null)
			{
				return userLanguage;
			}

			try
			{

				userLanguage = userLanguageManager.GetUserLanguage(adminId);
			}
			catch (Exception ex)
			{
				LoggingServices.Instance.LOG_ERROR(ATLogEventType.Error, $"{nameof(EMailServices)}.{nameof(GetUserLanguage)}", ex.ToString());
			}

			return userLanguage;
		}

		/// <summary>
		/// Liefert das IMessageStoreMailSender-Objekt.
		/// </summary>
		private static IMessageStoreMailSender GetMailSender()
		{
			return ATLoaderServices.GetObject(MessageStoreModuleInfo.ModuleIdMessageStore, MessageStoreModuleInfo.ObjectNameMailSender) as IMessageStoreMailSender;
		}
		#endregion
	}
}
