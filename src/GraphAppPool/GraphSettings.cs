namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// General settings of the Graph webhooks: listener activation, host and port,
    /// the notification URL Graph calls and the domain
    /// </summary>
    public class GraphSettings
    {
        private ATGuid m_id = ATGuid.Empty;

        /// <summary>
        /// The id of the settings, ATGuid.Empty until they are stored
        /// </summary>
        public ATGuid Id
        {
            get { return m_id; }
            set { m_id = value ?? ATGuid.Empty; }
        }

        public bool WebhookListenerActivated { get; set; }

        public string WebhookListenerHost { get; set; }

        public int WebhookListenerPort { get; set; }

        public string NotificationUrl { get; set; }

        public string Domain { get; set; }

        /// <summary>
        /// Checks what the settings need to be stored: an id, a listener host and a listener port
        /// </summary>
        /// <returns>true when the settings can be stored</returns>
        public bool IsValid()
        {
            return !Id.IsEmptyGuid
                && !string.IsNullOrWhiteSpace(WebhookListenerHost)
                && WebhookListenerPort > 0 && WebhookListenerPort <= 65535;
        }
    }
}
