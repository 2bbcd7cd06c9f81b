/*
 * Reads gRPC logging options once from the Atlas XML configuration and exposes them through a
 * lazily created singleton. GrpcLogger.ConfigureLogging(GrpcLoggerConfig) consumes these options.
 * On first access, Instance gets the config path from ATLoaderServices and parses the verbosity,
 * trace and output elements under //configuration/grpc/logging into four fields. If parsing
 * throws, Clear restores the GrpcLogger defaults instead. The static helpers read XPath values and
 * attributes as strings, numbers (decimal or 0x hex) and booleans, and each reports success
 * through its return value. Separate helpers can also resolve Atlas.xml from the install directory
 * stored in the HKLM registry, trying the 64-bit view before the 32-bit one.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.XPath;

using Microsoft.Win32;              // RegistryKey, Registry
using Grpc.Core;
using Grpc.Core.Logging;

using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas.Grpc
{
    public class GrpcLoggerConfig
    {
        #region Constants

        /// <summary>
        /// Filled with a node name, e.g. NodeGrpcTrace gives "//configuration/grpc/logging/trace".
        /// </summary>
        public const string FormatGrpcLoggingNode = "//configuration/grpc/logging/{0}";

        // Nodes
        public const string NodeGrpcVerbosity = "verbosity";
        public const string NodeGrpcTrace = "trace";
        public const string NodeOutput = "output";
        public const string NodeLogLevel = "LogLevel";

        /// <summary>
        /// Nodes' attributes
        /// </summary>
        public const string AttrLogLevel = "LogLevel";
        public const string AttrActive = "Active";
        public const string AttrFlags = "Flags";
        public const string AttrType = "Type";
        public const string AttrType2 = "Type2";

		#endregion


		#region nested Classes

        /// <summary>
        /// Adds no members. Because it derives from GrpcLogger, it offers a constructible type even
        /// though GrpcLogger's own constructor is protected.
        /// </summary>
        public class Grpc : GrpcLogger
        {
        }

		#endregion


		#region Members

        /// <summary>
        /// Declared volatile so that the unlocked first read in getInstance sees either null or a
        /// fully initialized instance.
        /// </summary>
        private static volatile GrpcLoggerConfig s_instance;
		private static readonly object s_lock = new object();
		protected readonly object m_lock = new object();

        /// <summary>
        /// Holds the exception message when ATLoaderServices.ConfigFilePath throws; otherwise null.
        /// </summary>
        protected string m_lastError;

        protected LoggerOutputType m_outputType;
        protected string m_outputFilename = GrpcLogger.DefaultFilename;
        protected LogLevel m_logLevel;
        protected string m_grpcTrace = GrpcLogger.DefaultTrace;

        #endregion


        #region Constructors

        protected GrpcLoggerConfig()
        {
        }

		#endregion


		#region Methods - static

		/// <summary>
		/// Provides access to singleton instance.
		/// </summary>
		private static GrpcLoggerConfig getInstance()
		{
			// Double-checked locking: the lock is taken only while no instance exists yet.
			GrpcLoggerConfig s = s_instance;
			if (s == null)
			{
				lock (s_lock)
				{
					if (s_instance == null)
					{
						GrpcLoggerConfig config = new GrpcLoggerConfig();
						// Initialize runs before publication, so other threads never see half-read
						// settings. Its false result is ignored, leaving the defaults set by Clear
						// in place.
						config.Initialize();
						s_instance = config;
					}
					s = s_instance;
				}
			}
            return s;
        }
        
        public static GrpcLoggerConfig Instance
        {
            get
            {
	            return getInstance();
            }
        }

        #endregion


        #region Properties

        public LogLevel GrpcLogLevel
        {
            get { return m_logLevel; }
        }

        public string GrpcTrace
        {
            get { return m_grpcTrace; }
        }

        public LoggerOutputType OutputType
        {
            get { return m_outputType; }
        }

        public string OutputFilename
        {
            get { return m_outputFilename; }
        }

        /// <summary>
        /// Delegates to GrpcLogger, which creates the trace folder under LocalApplicationData if
        /// needed. It returns null if the folder cannot be created.
        /// </summary>
        public string GetOutputFullpath()
        {
            return GrpcLogger.GetOutputFullpath(m_outputFilename);
        }

        /// <summary>
        /// Bit test through ContainsOutputType. Here it is true when the configured type shares the
        /// GrpcTextWriter bit.
        /// </summary>
        public bool IsGrpcTextWriterOutputConfigured
        {
			get
			{
                return GrpcLogger.ContainsOutputType(m_outputType, LoggerOutputType.GrpcTextWriter);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Triggers "one shot" initialialization of current Grpc configuration state.
		/// </summary>
		/// <returns>true if the configuration was read successfully, otherwise false.</returns>
		protected bool Initialize()
        {
            // When the loader throws, the path passed on is null. initializeByAtlas then fails to
            // load the document and falls back to Clear.
            return initializeByAtlas(getAtlasConfigFileByLoaderServices(out m_lastError));
        }


        /// <summary>
        /// Resets to Atlas logging, the "c4bgrpc.log" file name, Debug level and the "api" trace,
        /// matching the GrpcLogger constants.
        /// </summary>
        protected void Clear()
        {
            m_outputType = LoggerOutputType.ATLog;
            m_outputFilename = GrpcLogger.DefaultFilename;

            m_logLevel = GrpcLogger.DefaultLogLevel;
            m_grpcTrace = GrpcLogger.DefaultTrace;
        }


        #endregion


        #region Private/Protected Methods

        /// <summary>
        /// Any exception from loading or navigating the document aborts the whole read. Clear then
        /// discards the fields already set, so the result is never a partial mix.
        /// </summary>
        private bool initializeByAtlas(string sAtlasXmlPath)
        {
            try
            {
                int nValue;
                string sValue, sPath;
                XPathNavigator node;

                // load xml config file - may raise an exception
                XPathDocument doc = new XPathDocument(sAtlasXmlPath);
                XPathNavigator navigator = doc.CreateNavigator();

                // GRPC Verbosity Level
                m_logLevel = GrpcLogger.DefaultLogLevel;
                sPath = string.Format(FormatGrpcLoggingNode, NodeGrpcVerbosity);
                node = navigator.SelectSingleNode(sPath);

                // node value contains loglevel
                getValue(node, out sValue);
                // The element text takes precedence. Only an empty text falls back to the numeric
                // LogLevel attribute. When neither exists, the Debug default set above stays.
                if (string.IsNullOrEmpty(sValue))
                {
                    // maybe numeric value specified
                    if (getAttribute(node, AttrLogLevel, out nValue))
                    {
                        // Values at or above 65535 map to Off, and an unknown number maps to
                        // Debug. Since convert handles a lowercase 0x prefix, LogLevel="0x10" is
                        // read as 16.
                        m_logLevel = GrpcLogger.ConvertLogLevel(nValue);
                    }
                }
                else
                {
                    // lexically expected
                    m_logLevel = GrpcLogger.ConvertLogLevel(sValue);
                }


                // GRPC Trace Definitions
                sPath = string.Format(FormatGrpcLoggingNode, NodeGrpcTrace);
                node = navigator.SelectSingleNode(sPath);
                
                getValue(node, out sValue);
                // A missing node or blank text keeps the "api" trace. Any other text is stored
                // verbatim for GRPC_TRACE.
                if (string.IsNullOrWhiteSpace(sValue))
                {
                    m_grpcTrace = GrpcLogger.DefaultTrace;
                }
                else m_grpcTrace = sValue;


                // GRPC Output Config
                sPath = string.Format(FormatGrpcLoggingNode, NodeOutput);
                node = navigator.SelectSingleNode(sPath);

                // The Type attribute selects the sink, e.g. "cons" or "console" selects Console.
                // Unknown words map to ATLog inside ConvertOutputType.
                getAttribute(node, AttrType, out sValue);
                if (string.IsNullOrWhiteSpace(sValue))
                {
                    // if not specified -> default is ATLog
                    m_outputType = LoggerOutputType.ATLog;
                }
                else
                {
                    m_outputType = GrpcLogger.ConvertOutputType(sValue);
                }

                // The text of the output element is the log file name. Blank text keeps
                // "c4bgrpc.log".
                getValue(node, out sValue);
                if (string.IsNullOrWhiteSpace(sValue))
                {
                    m_outputFilename = GrpcLogger.DefaultFilename;
                }
                else m_outputFilename = sValue;

                return true;
            }
            catch 
            {
                Clear();
            }

            return false;
        }


        /// <summary>
        /// For example, ("trace", "api") appends "&lt;trace&gt;api&lt;/trace&gt;" plus a line
        /// break. A null value gives an empty element. The value is appended exactly as given.
        /// </summary>
        protected static void appendNode(StringBuilder sb, string sNode, string sValue)
        {
            if (sb == null) return;
            if (sNode == null) return;

            string sLine = string.Format("<{0}>", sNode);
            sb.Append(sLine);

            if (sValue != null)
            {
                sb.Append(sValue);
            }

            sLine = string.Format("</{0}>", sNode);
            sb.AppendLine(sLine);
        }

        protected static bool getAttribute(XPathNavigator xNode, string a_attr, out bool bValue)
        {
            return getAttribute(xNode, a_attr, false, out bValue);
        }

        /// <summary>
        /// Returns false and yields bDefault both when the attribute is absent and when its text is
        /// not one of true/yes/false/no.
        /// </summary>
        protected static bool getAttribute(XPathNavigator xNode, string a_attr, bool bDefault, out bool bValue)
        {
            bValue = bDefault;

            bool bSuccess;
            string sValue = null;

            // read attribute as string
            bSuccess = getAttribute(xNode, a_attr, out sValue);
            if (!bSuccess) return false;
                
			// try to convert string to boolean value
			bSuccess = convert(sValue, out bValue);
            if (!bSuccess)
            {
                bValue = bDefault;
            }

            return bSuccess;
        }

        protected static bool getAttribute(XPathNavigator xNode, string a_attr, out int nValue)
        {
            return getAttribute(xNode, a_attr, 0, out nValue);
        }

        /// <summary>
        /// On a missing attribute or unparsable text, nValue is nDefault and the result is false.
        /// </summary>
        protected static bool getAttribute(XPathNavigator xNode, string a_attr, int nDefault, out int nValue)
        {
            nValue = nDefault;

            bool bSuccess;
            string sValue = null;

            // read attribute as string
            bSuccess = getAttribute(xNode, a_attr, out sValue);
			if (!bSuccess) return false;
                
			// try to convert string to numeric value
			bSuccess = convert(sValue, out nValue);
            if (!bSuccess)
            {
                nValue = nDefault;
            }

            return bSuccess;
        }

        protected static bool getAttribute(XPathNavigator xNode, string a_attr, out string sValue)
        {
            return getAttribute(xNode, a_attr, null, out sValue);
        }

        /// <summary>
        /// sDefault is returned only for a null node or name. Otherwise GetAttribute's result
        /// overwrites it, so a missing attribute yields "" with false.
        /// </summary>
        protected static bool getAttribute(XPathNavigator xNode, string a_attr, string sDefault, out string sValue)
        {
            sValue = sDefault;

            if (xNode == null) return false;
            if (a_attr == null) return false;

            bool bSuccess = false;
            try
            {
                sValue = xNode.GetAttribute(a_attr, "");
                if (!string.IsNullOrEmpty(sValue))
                {
                    bSuccess = true;
                }
            }
            catch (Exception)
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        protected static bool getValue(XPathNavigator xNode, out string sValue)
        {
            sValue = null;
            if (xNode == null) return false;

            bool bSuccess = false;
            try
            {
                // Value is the element's text content. An empty element counts as failure but
                // still yields "".
                sValue = xNode.Value;
                if (!string.IsNullOrEmpty(sValue))
                {
                    bSuccess = true;
                }
            }
            catch (Exception)
            {
                bSuccess = false;
            }
            return bSuccess;
        }

        protected static bool getValue(XPathNavigator xNode, out int nValue)
        {
            nValue = 0;
            bool bSuccess;

            string sValue = null;
            bSuccess = getValue(xNode, out sValue);
			if (!bSuccess) return false;

			bSuccess = convert(sValue, out nValue);

			return bSuccess;
        }

        /// <summary>
        /// The string comes back even when numeric conversion fails. The result then is false, with
        /// nValue 0.
        /// </summary>
        protected static bool getValue(XPathNavigator xNode, out string sValue, out int nValue)
        {
            nValue = 0;
            sValue = null;

            bool bSuccess = getValue(xNode, out sValue);
			if (!bSuccess) return false;

			bSuccess = convert(sValue, out nValue);

			return bSuccess;
        }

        /// <summary>
        /// For example, "42" gives 42, and "0x1A" gives 26 in base 16. Only the lowercase prefix
        /// switches bases, so "0X1A" is parsed in base 10, fails, and returns false with 0.
        /// </summary>
        protected static bool convert(string sValue, out int nValue)
        {
            bool bSuccess = false;
            
			nValue = 0;
            if (string.IsNullOrEmpty(sValue)) return false;

            // Hexa Numbers are not parsable - need exception handling
            int nBase = 10;         // may be hexa
            if (sValue.Length > 2 && sValue.StartsWith("0x"))
            {
                nBase = 16;
            }

			try
			{
                nValue = Convert.ToInt32(sValue, nBase);
				bSuccess = true;
			}
			catch 
            {
                nValue = 0;
                bSuccess = false;
            }
			return bSuccess;
		}

		protected static bool convert(string sValue, out bool bValue)
		{
			bValue = false;
			if (string.IsNullOrEmpty(sValue)) return false;

            if (0==string.Compare(sValue, "true", true))
            {
                bValue = true;
                return true;
            }

            if (0 == string.Compare(sValue, "yes", true))
            {
                bValue = true;
                return true;
            }
            // "false" or "no" (in any case) succeed with bValue false. Any other word fails, also
            // with false.
            return 0 == string.Compare(sValue, "false", true) || 0 == string.Compare(sValue, "no", true);
		}

		/// <summary>
		/// Unlike convert, the hex prefix is matched ignoring case and stripped before parsing. For
		/// example, "0X1f" gives 31. If hex parsing fails, the stripped text is tried as decimal,
		/// so "0x12" never yields 12.
		/// </summary>
		protected static bool toNumber(string sToParse, int nDefault, out int nNumber)
        {
            nNumber = nDefault;
            if (sToParse == null) return false;

            int nParsed = 0;
            string sToProcess = sToParse;
            if (sToParse.Length>2 && sToParse.StartsWith("0x", StringComparison.CurrentCultureIgnoreCase))
            {
                // remove prefix "0x" and process as hexa
                sToProcess = sToParse.Substring(2);
                if (int.TryParse(sToProcess, System.Globalization.NumberStyles.HexNumber, null, out nParsed))
                {
                    nNumber = nParsed;
                    return true;
                }
            }

            // default parsing
            if (int.TryParse(sToProcess, out nParsed))
            {
                nNumber = nParsed;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Wraps the loader property so that its exceptions become a null path plus a message.
        /// </summary>
        protected static string getAtlasConfigFileByLoaderServices(out string sError)
        {
            sError = null;
            string sConfigFile;
            try
            {
                sConfigFile = ATLoaderServices.ConfigFilePath;
            }
            catch (Exception ex)
            {
                sConfigFile = null;
                sError = ex.Message;
            }
            return sConfigFile;
        }


        protected static string getAtlasConfigFileByRegistry(out string sError)
        {
            // c:\Program Files (x86)\C4b\XPhoneServer\...
            string sInstallDir = getInstallDirRegistryValue(out sError);
            if (string.IsNullOrEmpty(sInstallDir))
            {
                return null;
            }
            // An install directory shorter than three characters, such as "C:", is rejected.
            if (sInstallDir.Length < 3)
            {
                sError = "getAtlasConfigFile.InvalidConfigFile";

                return null;
            }

            int nLast = sInstallDir.Length - 1;
            StringBuilder sb = new StringBuilder();

            sb.Append(sInstallDir);

            // A separator is added only when missing, so both "D:\App" and "D:\App\" become
            // "D:\App\Atlas.xml".
            if (('\\' != sInstallDir[nLast]) && ('/' != sInstallDir[nLast]))
            {
                sb.Append('\\');
            }

            sb.Append(@"Atlas.xml");
            sError = null;

            return sb.ToString();
        }


        /// <summary>
        /// The 64-bit registry view is tried first. An empty or failing result there falls back to
        /// the 32-bit view, whose error text is the one returned.
        /// </summary>
        protected static string getInstallDirRegistryValue(out string sError)
        {
            string sInstallDir = getInstallDirRegistryValue(RegistryView.Registry64, out sError);
            if (!string.IsNullOrEmpty(sInstallDir))
            {
                return sInstallDir;
            }
            sInstallDir = getInstallDirRegistryValue(RegistryView.Registry32, out sError);

            return sInstallDir;
        }


        protected static string getInstallDirRegistryValue(RegistryView rview, out string sError)
        {
            sError = "getInstallDirRegistryValue.InvalidParam";

            string sValue = null;
            try
            {
                // If the subkey is missing, OpenSubKey yields null and GetValue throws. The catch
                // then returns null with the exception text as the error.
                using (RegistryKey rkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, rview))
                using (RegistryKey skey = rkey.OpenSubKey(@"SOFTWARE\CALBEREL\XPhoneServer"))
                {
                    sValue = (string)skey.GetValue("InstallDir", "");
                }

                sError = null;
            }
            catch (Exception ex)
            {
                sValue = null;
                sError = ex.ToString();
            }
            return sValue;
        }

        #endregion
    }
}
