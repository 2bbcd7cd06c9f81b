namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// General settings of the Graph webhooks: listener activation, host and port,
    /// the notification URL Graph calls and the domain
    /// </summary>
    public class GraphSettings
    {
        public ATGuid Id { get; set; }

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
            return Id != null && !Id.IsEmptyGuid
                && !string.IsNullOrWhiteSpace(WebhookListenerHost)
                && WebhookListenerPort > 0 && WebhookListenerPort <= 65535;
        }
    }
}
