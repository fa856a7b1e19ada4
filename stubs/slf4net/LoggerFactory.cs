// Stands in for slf4net (not served by NuGet): only what BitbucKit.Net.Api calls.
using System;

namespace slf4net
{
	/// <summary>
	///     Hands out loggers.
	/// </summary>
	public static class LoggerFactory
	{
		/// <summary>
		///     Gets the logger named after <paramref name="type" />.
		/// </summary>
		public static ILogger GetLogger(Type type)
		{
			return new TraceLogger(type.FullName);
		}
	}
}
