/*
 * Routes gRPC's own log output into an IATLog by implementing gRPC's logging interface on top of
 * it. Each gRPC level calls one IATLog method, and Debug goes to TRACE. Formatted overloads pass
 * the format and its arguments straight through.
 */
using CALBEREL.Atlas.Log;

using Grpc.Core.Logging;

namespace CALBEREL.Atlas.Grpc
{
	public class GrpcATLogger : GrpcLogger, global::Grpc.Core.Logging.ILogger
	{
		private readonly IATLog m_logger;

		protected IATLog Logger => m_logger;

		public GrpcATLogger(IATLog a_logger)
		{
			// The given logger is stored only after passing through ATLogVerifier.Verify. The
			// parameterless constructor supplies LoggingServices.Grpc instead.
			m_logger = ATLogVerifier.Verify(a_logger);
		}

		public GrpcATLogger() : this(LoggingServices.Grpc)
		{
		}

		public global::Grpc.Core.Logging.ILogger ForType<T>()
		{
			// Every requested type gets this same instance, so all per-type loggers write to one
			// IATLog.
			return this;
		}

		public void Debug(string a_message)
		{
			Logger.TRACE(a_message);
		}

		public void Debug(string a_format, params object[] a_formatArgs)
		{
			// A null argument array drops the whole message rather than logging the bare format.
			// Info, Warning and Error do the same.
			if (a_formatArgs == null)
				return;

			Logger.TRACE(a_format, a_formatArgs);
		}

		public void Info(string a_message)
		{
			Logger.INFO(a_message);
		}

		public void Info(string a_format, params object[] a_formatArgs)
		{
			if (a_formatArgs == null)
				return;

			Logger.INFO(a_format, a_formatArgs);
		}

		public void Warning(string a_message)
		{
			Logger.WARNING(a_message);
		}

		public void Warning(string a_format, params object[] a_formatArgs)
		{
			if (a_formatArgs == null)
				return;

			Logger.WARNING(a_format, a_formatArgs);
		}

		public void Warning(System.Exception a_exception, string a_message)
		{
			if (a_exception == null)
				return;

			// The exception's text follows the message after one space. A null exception logs
			// nothing.
			Logger.WARNING($"{a_message} {a_exception}");
		}

		public void Error(string a_message)
		{
			Logger.ERROR(a_message);
		}

		public void Error(string a_format, params object[] a_formatArgs)
		{
			if (a_formatArgs == null)
				return;

			Logger.ERROR(a_format, a_formatArgs);
		}

		public void Error(System.Exception a_exception, string a_message)
		{
			if (a_exception == null)
				return;

			Logger.ERROR($"{a_message} {a_exception}");
		}
	}
}
