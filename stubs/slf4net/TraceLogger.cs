// Stands in for slf4net (not served by NuGet): only what BitbucKit.Net.Api calls.
using System;
using System.Diagnostics;

namespace slf4net
{
	/// <summary>
	///     Writes each message to <see cref="Trace" /> under the logger's name.
	/// </summary>
	public class TraceLogger : ILogger
	{
		private readonly string _name;

		public TraceLogger(string name)
		{
			_name = name;
		}

		public void Debug(Exception exception, string format, params object[] args)
		{
			Trace.WriteLine(string.Format(format, args) + Environment.NewLine + exception, _name);
		}
	}
}
