/*
 * Log output flags; ATLog is zero, so it sets no bit.
 */
using System;

namespace CALBEREL.Atlas.Grpc {
    [Flags]
    public enum LoggerOutputType
    {
        ATLog = 0,
        GrpcTextWriter = 1,
        Console = 2
    }
}
