// Stands in for slf4net (not served by NuGet): only what BitbucKit.Net.Api calls.
using System;

namespace slf4net
{
	/// <summary>
	///     A logger for one type.
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		///     Logs a debug message, formatted with <paramref name="args" />, with the exception that caused it.
		/// </summary>
		void Debug(Exception exception, string format, params object[] args);
	}
}
