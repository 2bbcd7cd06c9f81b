using System;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Tells which app of the app pool changed and how
    /// </summary>
    public class AppChangedEventArgs : EventArgs
    {
        public AppChangedEventArgs(ATGuid a_appGuid, AppChangeType a_changeType)
        {
            AppGuid = a_appGuid;
            ChangeType = a_changeType;
        }

        /// <summary>
        /// The guid the pool names the app with (its system id or its application id)
        /// </summary>
        public ATGuid AppGuid { get; private set; }

        public AppChangeType ChangeType { get; private set; }
    }
}
