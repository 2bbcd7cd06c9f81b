using System;
using System.Xml.XPath;
using System.IO;

using Microsoft.Win32;              // RegistryKey, Registry
using Grpc.Core;
using Grpc.Core.Logging;

using CALBEREL.Atlas.Log;
using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas.Grpc
{
    /// <summary>
    /// Provides methods to configure debug output of the Grpc framework.
    /// 
    /// Grpc loggin is configured by setting Environment variables which are
    /// processed by unmanaged Grpc code. Those Grpc unmanaged code is produced
    /// out of the Grpc C code (native code).
    /// The loaded (initialized) Environment variables are used to configure Grpc
    /// debug output. Variables are loaded in Grpc unmanaged code, deloping the
    /// current runtime implementation. If you change any of the parameters
    /// after execution of class "static GrpcEnvironment", then this modification
    /// does not affect Grpc's debug output.
    /// 
    /// Log outputs:
    ///     - Standard Atlas logging outstream (configured by GrpcATLogger)
    ///     - Grpc's default debugging output (Console)
    ///     - Text file (Grpc TextWriterLogger)
    /// 
    /// Call the following methods to configure GRPC debug output:
    ///     - <c>SetLogLevel</c> or
    ///     - <c>SetTrace</c> or
    ///     - <c>SetGrpcDefaultLogging</c> or
    ///     - <c>SetGrpcLogging</c> or
    ///     - <c>ConfigureDefaultLogging</c> or
    ///     - <c>ConfigureLogging</c> or
    ///     - <c>ConfigureLogging</c>
    ///     
    /// </summary>
    public class GrpcLogger
    {
        #region Constants

        /// <summary>
        /// Default filename for GRPC log files if no other is specified.
        /// </summary>
        public const string DefaultFilename = "c4bgrpc.log";

        /// <summary>
        /// Additional directory where GRPC trace logs are saved in (if traces are enabled).
        /// </summary>
        public const string TraceOutputDir = @"calberel/grpc/trace";

        /// <summary>
        /// Used by SetGrpcDefaultLogging and ConfigureDefaultLogging. SetLogLevel writes it as
        /// GRPC_VERBOSITY=DEBUG.
        /// </summary>
        public const LogLevel DefaultLogLevel = LogLevel.Debug;

        /// <summary>
        /// Default settings for GRPC general tracing.
        /// </summary>
        public const string DefaultTrace = "api";

        /// <summary>
        /// ConvertLogLevel(int) maps this value and anything above it to LogLevel.Off.
        /// </summary>
        public const int MaxLogLevelValue = 65535;

        /// <summary>
        /// If not confirgured default is to utilize the Atlas Log framework.
        /// </summary>
        public const LoggerOutputType DefaultOutputType = LoggerOutputType.ATLog;

        #endregion


        /// <summary>
        /// The writer of the text file logger created last; closed before the next one opens.
        /// </summary>
        private static StreamWriter s_fileWriter;


        #region Constructors

        /// <summary>
        /// Protected contructor since class provides static methods only.
        /// </summary>
        protected GrpcLogger()
        {
        }

        #endregion


        #region Methods - GRPC

        /// <summary>
        /// Specifies the current gRPC verbosity level via environment.
        /// </summary>
        /// <param name="a_logLevel">Minimal level which logs are processed.</param>
        /// <returns>Successfull configuration returns true, otherwise false.</returns>
		public static bool SetLogLevel(LogLevel a_logLevel)
        {
            try
            {
                string envSetting = null;

                switch (a_logLevel)
                {
                    case LogLevel.Debug:
                        envSetting = "DEBUG";
                        break;
                    case LogLevel.Info:
                        envSetting = "INFO";
                        break;
                    // Warning is written as INFO, so LogLevel.Warning and LogLevel.Info give the
                    // same gRPC verbosity.
                    case LogLevel.Warning:
                        envSetting = "INFO";
                        break;
                    case LogLevel.Error:
                        envSetting = "ERROR";
                        break;
                    case LogLevel.Off:
                        envSetting = "NONE";
                        break;
                    // Any other value leaves GRPC_VERBOSITY unchanged, yet the method still
                    // returns true.
                    default:
                        break;
                }

                if (envSetting != null)
                {
                    // Environment.SetEnvironmentVariable changes the variable for this process
                    // only.
                    System.Environment.SetEnvironmentVariable("GRPC_VERBOSITY", envSetting);
                }
                return true;
            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Defines which GRPC code pasrts are put by Grpc debug output.
        /// </summary>
        /// <remarks>
        /// Since Environment variable "GRPC_TRACE" is set at runtime, it enables and disables 
        /// tracing for these registered tags.
        /// Tag "all" always enables all tracers.
        /// Tag "list_tracers" lists the registered tracers and then calls abort().
        /// </remarks>
        /// <param name="a_traceWhat">Name of Grpc module which is subject of debugging.</param>
		/// <returns>Successfull configuration returns true, otherwise false.</returns>
		public static bool SetTrace(string a_traceWhat)
        {
            try
            {
                string envSetting = DefaultTrace;
                // Null or blank falls back to "api", so this method cannot clear GRPC_TRACE.
                if (!string.IsNullOrWhiteSpace(a_traceWhat))
                {
                    envSetting = a_traceWhat;
                }

                System.Environment.SetEnvironmentVariable("GRPC_TRACE", envSetting);
                return true;
			}
			catch
            {
            }
            return false;
        }


        /// <summary>
        /// Evaluates inbound argument as defined Grpc log levels stored as int.
        /// </summary>
        /// <param name="nValue">Expecting value as Grpc logging level (0 .. MaxLogLevelValue)</param>
		public static LogLevel ConvertLogLevel(int nValue)
        {
            // Example: 70000 gives Off. Below the limit, a value equal to a LogLevel member
            // returns that member, and any other value gives Debug.
            if (nValue >= MaxLogLevelValue) return LogLevel.Off;

            try
            {
                Array enumValues = Enum.GetValues(typeof(LogLevel));
                // Unboxing each enum value as int relies on LogLevel having int as its underlying
                // type. If it had another type, the cast would throw and the catch would return
                // Debug.
                foreach (int nLevel in enumValues)
                {
                    if (nValue == nLevel)
                    {
                        return (LogLevel)nValue;
                    }
                }
                return LogLevel.Debug;
            }
            catch
            {
            }
            return LogLevel.Debug;
        }


        /// <summary>
        /// Evaluates and converts lexcial belonging log level of Grpc debug output.
        /// </summary>
        public static LogLevel ConvertLogLevel(string sValue)
        {
            if (string.IsNullOrWhiteSpace(sValue)) return LogLevel.Debug;

            try
            {
                // Comparisons ignore case and use the current culture. Both "none" and "off" give
                // Off; blank or unknown text gives Debug.
                int nCompare = string.Compare(sValue, "debug", true);
                if (nCompare == 0) return LogLevel.Debug;

                nCompare = string.Compare(sValue, "info", true);
                if (nCompare == 0) return LogLevel.Info;

                nCompare = string.Compare(sValue, "warning", true);
                if (nCompare == 0) return LogLevel.Warning;

                nCompare = string.Compare(sValue, "error", true);
                if (nCompare == 0) return LogLevel.Error;

                nCompare = string.Compare(sValue, "none", true);
                if (nCompare == 0) return LogLevel.Off;

                nCompare = string.Compare(sValue, "off", true);
                if (nCompare == 0) return LogLevel.Off;
            }
            catch
            {
            }
            return LogLevel.Debug;
        }


        /// <summary>
        /// Converts "defined output descriptors" to related gRPC output type (atling
        /// is not related to gRPC).
        /// </summary>
		public static LoggerOutputType ConvertOutputType(string a_outputTypeValue)
        {
            string sDescriptor = a_outputTypeValue;
            // Blank and unknown descriptors give ATLog. Every output type has a long and a short
            // alias, matched without case, so "GRPCTW" gives GrpcTextWriter.
            if (string.IsNullOrWhiteSpace(sDescriptor)) return LoggerOutputType.ATLog;
            try
            {
                int nCompare = string.Compare(sDescriptor, "atlog", true);
                if (nCompare == 0) return LoggerOutputType.ATLog;

                nCompare = string.Compare(sDescriptor, "at", true);
                if (nCompare == 0) return LoggerOutputType.ATLog;

                nCompare = string.Compare(sDescriptor, "grpctextwriter", true);
                if (nCompare == 0) return LoggerOutputType.GrpcTextWriter;

                nCompare = string.Compare(sDescriptor, "grpctw", true);
                if (nCompare == 0) return LoggerOutputType.GrpcTextWriter;

                nCompare = string.Compare(sDescriptor, "console", true);
                if (nCompare == 0) return LoggerOutputType.Console;

                nCompare = string.Compare(sDescriptor, "cons", true);
                if (nCompare == 0) return LoggerOutputType.Console;
            }
            catch
            {
            }
            return LoggerOutputType.ATLog;
        }


        /// <summary>
        /// Evaluate a bit mask if it contains specified value.
        /// </summary>
		public static bool ContainsOutputType(LoggerOutputType a_outputTypes, LoggerOutputType a_outputType)
        {
            int nTypes = (int)a_outputTypes;
            int nType = (int)a_outputType;

            // A plain bit test, so a type whose value is zero is never reported as contained.
            if ((nTypes & nType) == 0) return false;

            return true;
        }


        /// <summary>
        /// Configures Grpc debugging output related to originating Atlas configuration
        /// settings.
        /// Grpc logging configuration can only be modified by recreating the process 
        /// which is internally executed by the unmanaged code. 
        /// In such a scenario usually specific c runitme handlers are used, which do 
        /// identify per definition the Grpc process instance. So, at this point we are 
        /// fairly sure that we cannot address the corrct process instance after the 
        /// initial startup of C# .NET client framework. 
        /// </summary>
		public static void SetGrpcLogging(LogLevel a_logLevel, string a_traceWhat)
        {
            // The results of SetLogLevel and SetTrace are ignored and GrpcATLogger is always
            // installed. An exception from SetLogger reaches the caller, unlike in
            // ConfigureDefaultLogging.
            SetLogLevel(a_logLevel);
            SetTrace(a_traceWhat);
            GrpcEnvironment.SetLogger (new GrpcATLogger ());
        }


        /// <summary>
        /// Configures Grpc debugging output related to originating Atlas configuration
        /// settings (atlas.xml).
        /// Grpc logging configuration can only be modified by recreating the process 
        /// which is internally executed by the unmanaged code. 
        /// In such a scenario usually specific c runitme handlers are used, which do 
        /// identify per definition the Grpc process instance. So, at this point we are 
        /// fairly sure that we cannot address the corrct process instance after the 
        /// initial startup of C# .NET client framework. 
        /// </summary>
        /// <remarks>
        /// You can configure GRPC specifically via Atlas' config xml file (usually atlas.xml). 
        /// Alternativly you can define environment variables which are used for the same
        /// puporse.
        /// </remarks>
		public static void SetGrpcDefaultLogging()
        {
            // Does the same as ConfigureDefaultLogging, except that exceptions are not caught.
            SetLogLevel(DefaultLogLevel);
            SetTrace(DefaultTrace);
            GrpcEnvironment.SetLogger (new GrpcATLogger ());
        }


        /// <summary>
        /// Configures Grpc debugging output related to Atlas default settings.
        /// Grpc logging configuration can only be modified by recreating the process 
        /// which is internally executed by the unmanaged code. 
        /// In such a scenario usually specific c runitme handlers are used, which do 
        /// identify per definition the Grpc process instance. So, at this point we are 
        /// fairly sure that we cannot address the corrct process instance after the 
        /// initial startup of C# .NET client framework. 
        /// </summary>
        /// <remarks>
        /// You can configure GRPC specifically via Atlas' config xml file (usually atlas.xml). 
        /// Alternativly you can define environment variables which are used for the same
        /// puporse.
        /// </remarks>
        /// <returns>Successfull configuration returns true, otherwise false.</returns>
        public static bool ConfigureDefaultLogging()
        {
            try
            {
                SetLogLevel(DefaultLogLevel);
                SetTrace(DefaultTrace);
                GrpcEnvironment.SetLogger (new GrpcATLogger ());

                return true;
            }
            catch
            {
            }
            return false;
		}


        /// <summary>
        /// Configures Grpc debugging output on runtime by providing specific enumeations.
        /// </summary>
        /// <param name="a_logLevel">Minimal logging level used for Grpc debug output.</param>
        /// <param name="a_traceWhat">What kind of Grpc processing is traced.</param>
        /// <returns>Successfull configuration returns true, otherwise false.</returns>
        public static bool ConfigureLogging(LogLevel a_logLevel, string a_traceWhat)
        {
            return ConfigureLogging ( 
                                  a_logLevel
                                , a_traceWhat
                                , LoggerOutputType.ATLog
                                , DefaultFilename
            );
        }


        /// <summary>
        /// Configures Grpc debugging output on runtime by providing specific enumeations.
        /// </summary>
        /// <param name="a_logLevel">Minimal logging level used for Grpc debug output.</param>
        /// <param name="a_traceWhat">What kind of Grpc processing is traced.</param>
        /// <returns>Successfull configuration returns true, otherwise false.</returns>
        public static bool ConfigureLogging(LogLevel a_logLevel, string a_traceWhat, LoggerOutputType a_outputType, string a_outputFilename)
        {
            try
            {
                SetLogLevel(a_logLevel);
                SetTrace(a_traceWhat);
                ILogger logger = CreateLogger(a_outputType, a_outputFilename);

                // When no logger can be made, false is returned, but GRPC_VERBOSITY and GRPC_TRACE
                // have already been set.
                if (logger == null) return false;

                GrpcEnvironment.SetLogger (logger);

                return true;
            }
            catch
            {
			}

            return false;
		}


        /// <summary>
        /// Configures Grpc debugging output by the given grpc config options.
        /// </summary>
			/// <returns>Successfull configuration returns true, otherwise false.</returns>
		public static bool ConfigureLogging(GrpcLoggerConfig a_config)
        {
            GrpcLoggerConfig config = a_config;
            // A null config returns false without changing any setting.
            if (config == null) return false;
            
            return ConfigureLogging(config.GrpcLogLevel, config.GrpcTrace
                                , config.OutputType, config.OutputFilename
            );
        }


        /// <summary>
        /// Returns null only when the text file path cannot be built or creating the logger throws.
        /// ATLog and any unlisted type get GrpcATLogger.
        /// </summary>
        public static ILogger CreateLogger(LoggerOutputType a_outputType, string a_outputFileName)
        {
            try
            {
                switch (a_outputType)
                {
                    case LoggerOutputType.GrpcTextWriter:
                        // filename
                        string sOutputFilename = DefaultFilename;
                        if (!string.IsNullOrWhiteSpace(a_outputFileName))
                        {
                            sOutputFilename = a_outputFileName;
                        }

                        // create fullpath
                        string sOutputFullpath = GetOutputFullpath(sOutputFilename);
                        // Null when the trace directory cannot be found or created. The previous
                        // writer then stays open.
                        if (string.IsNullOrEmpty(sOutputFullpath))
                        {
                            return null;
                        }

                        // Only one log file is held open: the previous writer is closed before the
                        // new one is created. The file is overwritten rather than appended to, and
                        // AutoFlush pushes every write to the file at once.
                        s_fileWriter?.Dispose();
                        s_fileWriter = new StreamWriter(sOutputFullpath) { AutoFlush = true };
                        return new global::Grpc.Core.Logging.TextWriterLogger(s_fileWriter);
                    
                    case LoggerOutputType.Console:
                        return new ConsoleLogger ();
                }
                return new GrpcATLogger ();
            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// Usually GRPC output is written into a log file located in a kind of user directory.
        /// So, user with windows authentication have different locations to handle. This fact
        /// is fatal for implementing a propper file handling for GRPC traces. 
        /// <para>
        /// To handle this situation specific loaction should be utilized that is the same
        /// independently of process and user identity. Since the XPhone server is runnign
        /// with its service identity there is a special location avaialble for storing
        /// GRPC debugging or diagnosti information (log or trace files):
        /// </para>
        /// <para>%LOCALAPPDATA%\c4b\grpc\trace</para>
        /// </summary>
        /// <param name="a_outputFilename"></param>
        /// <returns>File full path to used log or trace filename, otherwise null.</returns>
        public static string GetOutputFullpath(string a_outputFilename)
        {
            if (string.IsNullOrWhiteSpace(a_outputFilename)) return null;

            // Example: "c4bgrpc.log" gives LocalApplicationData combined with
            // "calberel/grpc/trace" and the file name. A rooted file name is returned unchanged by
            // Path.Combine, so the trace directory is skipped. A blank name, or a directory that
            // cannot be created, gives null.
            string sTraceDir = GetDefaultTraceDirectory(true);
            if (sTraceDir == null) return null;

            try
            {
                return Path.Combine(sTraceDir, a_outputFilename);
            }
            catch
            {
            }
            return null;
        }


        protected static string GetUserLocalDirectory(string a_localSubdir, bool a_createIfNecessary)
        {
            try
            {
                // no path appendix specified
                if (string.IsNullOrWhiteSpace(a_localSubdir))
                {
                    // A blank subdirectory returns the LocalApplicationData root as it is, without
                    // checking or creating it.
                    return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                }

                // LocalApplicationData depends on the account the process runs under, so each
                // account gets its own trace directory.
                string sLocalAppDataDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string sFullpath = Path.Combine(sLocalAppDataDir, a_localSubdir);
                // With a_createIfNecessary the directory is created when missing, and null is
                // returned if that fails. Without it the path is returned whether or not it
                // exists.
                if (a_createIfNecessary)
                {
                    if (ExistsDirectory(sFullpath))
                    {
                        return sFullpath;
                    }
                    return null;
                }
                return sFullpath;
            }
            catch
            {
            }
            return null;
        }


        /// <summary>
        /// Defines folder where Grpc logs and traces should always be stored. This folder is
        /// guaranteed to be available for all user roles including windows authentication
        /// and secure systems.
        /// </summary>
        protected static string GetDefaultTraceDirectory(bool a_createIfNecessary)
        {
            // as app_data specific
            return GetUserLocalDirectory(TraceOutputDir, a_createIfNecessary);
        }


        /// <summary>
        /// Despite the name, a missing directory is created together with any missing parents, and
        /// true is returned. False comes only from an empty argument or a failure, and a failure is
        /// logged.
        /// </summary>
        protected static bool ExistsDirectory(string a_dir, IATLog a_log = null)
        {
            if (string.IsNullOrEmpty(a_dir)) return false;

            IATLog log = ATLogVerifier.Verify(a_log);
            try
            {
                string sExistingDir = a_dir;
                if (System.IO.Directory.Exists(sExistingDir)) return true;
                
                System.IO.Directory.CreateDirectory(sExistingDir);
                return true;
            }
            catch (Exception ex)
            {
                log.ERROR(ex);
            }

            return false;
        }

        #endregion
    }
}
