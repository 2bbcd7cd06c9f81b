/*
 * Event data for GraphSettingsChanged that hands handlers the settings passed to the constructor.
 */
using System;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Carries the new Graph settings
    /// </summary>
    public class GraphSettingsChangedEventArgs : EventArgs
    {
        public GraphSettingsChangedEventArgs(GraphSettings a_settings)
        {
            Settings = a_settings;
        }

        /// <summary>
        /// Stored as given, since null is not rejected.
        /// </summary>
        public GraphSettings Settings { get; private set; }
    }
}
