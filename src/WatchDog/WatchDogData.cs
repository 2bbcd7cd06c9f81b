/*
 * Carries one watchdog check result to the signallers: which signaller kinds should act, the full
 * and short message, and optional mail config, health-resource and safe-mode details. A result
 * with no signaller kind needs no signalling. The constructors start every string at empty except
 * the message, and set HasChanged to false.
 */
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.Signaller;

namespace CALBEREL.Atlas.WatchDog
{
    class WatchDogData
    {
        public SignallerKind? Signaller { get; private set; }
        /// <summary>
        /// Combines kinds as flags, so adding A and then B leaves A|B; the first call just stores
        /// the kind.
        /// </summary>
        public void AddSignaller(SignallerKind kind)
        {
            if (this.Signaller != null)
            {
                this.Signaller = this.Signaller | kind;
            }
            else
            {
                this.Signaller = kind;
            }
        }
        public string Message { get; set; }
        public string ShortMessage { get; set; } // supposed to be used for e.g. icons. empty means no specific translation is available.

        /// <summary>
        /// True once any signaller kind has been set, either by a constructor or by AddSignaller.
        /// </summary>
        public bool IsSignallingRequired
        {
            get { return (Signaller != null); }
        }

        public bool IsLeaveSafeMode { get; set; }
        public string XmlMailConfigKey { get; set; }
        public string HealthClientResourceName { get; set; }
        public ATHealthResourceKind? HealthClientResourceType { get; set; }

        public bool HasChanged { get; set; }


        public static WatchDogData CreateSignallingRequired(SignallerKind a_signaller, string a_message)
        {
            return new WatchDogData(a_signaller, a_message);
        }

        public static WatchDogData CreateNoSignalling()
        {
            return new WatchDogData(null, string.Empty);
        }

        /// <summary>
        /// The parameterless constructor and CreateNoSignalling both give a result with no
        /// signaller and an empty message.
        /// </summary>
        public WatchDogData()
            : this(null, string.Empty)
        {
        }

        public WatchDogData(SignallerKind? a_signaller, string a_message)
            :this(a_signaller, a_message, string.Empty)
        {
        }

        public WatchDogData(SignallerKind? a_signaller, string a_message, string a_shortMessage)
        {
            this.Signaller = a_signaller;
            this.Message = a_message;
            this.XmlMailConfigKey = string.Empty;
            this.HealthClientResourceName = string.Empty;
            this.ShortMessage = a_shortMessage;
            this.HasChanged = false;
        }
    }
}
