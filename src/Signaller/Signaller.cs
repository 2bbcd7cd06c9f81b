/*
 * Signal kinds as bit flags spaced four bits apart, so kinds combine with OR.
 */
using System;

namespace CALBEREL.Atlas.Signaller {

    [Flags]
    enum SignallerKind {
        /// <summary>
        /// Values run from 1 for AdminAlert up to 1 &lt;&lt; 28 = 268435456; for example,
        /// AdminAlert | HealthClients is 1 + 256 = 257.
        /// </summary>
        AdminAlert                                  = 1 << 0,
        ServerReboot                                = 1 << 4,
        HealthClients                               = 1 << 8,
        LeaveSafeMode                               = 1 << 12,
        AdminAlertSqlServerVirtualLogFiles          = 1 << 16,
        AdminAlertSqlServerConnection               = 1 << 20,
        AdminAlertExpiringLicenses                  = 1 << 24,
        AdminAlertSatelliteErrors                   = 1 << 28
    }
}
