/*
 * Contract for reading, replacing and deleting the Graph webhook settings; subscribers of
 * GraphSettingsChanged receive a GraphSettings through GraphSettingsChangedEventArgs.
 */
using System;
using CALBEREL.Atlas.EfDataModel;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Manages the general settings of the Graph webhooks
    /// </summary>
    public interface IGraphGeneralSettingsManager
    {
        event EventHandler<GraphSettingsChangedEventArgs> GraphSettingsChanged;

        void DeleteGraphSettings();

        GraphSettings GetGraphSettings();

        void SetGraphSettings(EfGraphSettings a_generalSettings);

        void SetGraphSettings(GraphSettings a_info);

        /// <summary>
        /// Implementations must assign a_error on every return, because it is an out parameter.
        /// </summary>
        bool CheckGraphWebhookInformation(GraphSettings a_settings, out string a_error);
    }
}
