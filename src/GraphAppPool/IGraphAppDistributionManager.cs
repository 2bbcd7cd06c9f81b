using System;
using CALBEREL.GraphAPILibrary;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Hands out Graph apps that have the required permissions and takes them back
    /// </summary>
    public interface IGraphAppDistributionManager
    {
        event EventHandler<AppChangedEventArgs> AppChanged;

        GraphAppCredentials RequestApp(GraphAppRequirements a_requirements);

        void ReleaseApp(ATGuid a_appGuid);

        void ReleaseThrottledApp(ATGuid a_appGuid, TimeSpan a_throttlingTimeout);
    }
}
