using System;

namespace CALBEREL.Atlas.GraphAppPool
{
    /// <summary>
    /// Thrown when Graph webhook settings that cannot be stored are to be stored
    /// </summary>
    public class InvalidGraphWebhookInformationException : Exception
    {
        /// <summary>
        /// The message is fixed and names no field, so the caller cannot tell which value was
        /// missing.
        /// </summary>
        public InvalidGraphWebhookInformationException()
            : base("The Graph webhook settings are invalid: an id, a listener host and a listener port are required.")
        {
        }
    }
}
