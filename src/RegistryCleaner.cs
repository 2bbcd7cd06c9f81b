/*
 * Deletes, once a day, registry entries of user GUIDs whose user no longer exists. Start creates a
 * timer that first fires after 10 minutes and then every 24 hours. Each run reads every stored
 * user GUID, asks the user manager about each one, and deletes the missing ones in a single call.
 * Stop disposes the timer, and the shared m_isStarted flag also cuts short a run already under
 * way.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CALBEREL.Atlas;
using CALBEREL.Atlas.Loader;
using CALBEREL.Atlas.Registry;
using CALBEREL.Atlas.Security;
using CALBEREL.Atlas.User;

namespace CALBEREL.Atlas
{
    public class RegistryCleaner
    {
        static RegistryCleaner()
        {
            Instance = new RegistryCleaner();
        }

        private RegistryCleaner()
        {
            m_isStarted = false;
            m_lock = new Object();
            m_timerClean = null;
        }

        public static RegistryCleaner Instance { get; }

        /// <summary>
        /// Double-checked lock: the outer null test avoids locking when a timer exists, and the
        /// inner test keeps two concurrent callers from both creating one. Repeated calls while
        /// running do nothing; errors are swallowed.
        /// </summary>
        public void Start()
        {
            try
            {
                if (m_timerClean == null)
                {
                    lock (m_lock)
                    {
                        if (m_timerClean == null)
                        {
                            m_timerClean =
                                new Timer(TimerCallBack, null, TimeSpan.FromMinutes(10), TimeSpan.FromHours(24));
                            m_isStarted = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same double-checked pattern as Start; clearing m_isStarted also tells a running callback
        /// to stop scanning and skip deletion.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (m_timerClean != null)
                {
                    lock (m_lock)
                    {
                        if (m_timerClean != null)
                        {
                            m_timerClean.Dispose();
                            m_timerClean = null;
                            m_isStarted = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns at once when the cleaner has been stopped.
        /// </summary>
        private void TimerCallBack(object state)
        {
            if (m_isStarted == false)
            {
                return;
            }

            AuthenticationCallContext.DeleteContext();

            try
            {
                IATUserManager userManager =
                    ATLoaderServices.GetObject(ATLoaderServices.ModuleIdAtlas, ATLoaderServices.ObjectNameUserManager) as
                        IATUserManager;
                // Without a user manager from the loader the run does nothing.
                if (userManager != null)
                {
                    IATRegistryDataAccess registry = new ATRegistryDataAccessMSSQL();
                    List<string> orphanedUserGuids = new List<string>();

                    using (var dr = registry.GetAllUserGUIDs())
                    {
                        // The flag is tested before each row so Stop ends the scan early; strings
                        // that are not valid GUIDs are skipped and never deleted.
                        while ((m_isStarted) && dr.Read())
                        {
                            string userGuid = dr.GetString(0);
                            if (ATGuid.IsValidGuid(userGuid))
                            {
                                // GUIDs that the user manager reports as missing are only
                                // collected here; deletion waits until the whole scan is done.
                                if (userManager.UserExists(new ATGuid(userGuid), ATUserIncludeFlag.STANDARD, false,
                                    ATUserIncludeFlag.NOCACHE) == false)
                                {
                                    orphanedUserGuids.Add(userGuid);
                                }
                            }
                        }
                    }

                    // If Stop came during the scan, nothing is deleted in this run. An exception
                    // during the scan also skips deletion, and every exception is swallowed, so a
                    // failed run simply waits for the next one.
                    if (m_isStarted)
                    {
                        registry.DeleteUsers(orphanedUserGuids);
                    }
                }
            }
            catch
            {
            }
        }

        private bool m_isStarted;
        private Object m_lock;
        private Timer m_timerClean;
    }
}
