using System;

using slf4net;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     Basic “link” instance. Bitbucket API “link” block elements add a C# named “HREF” to the results.
	///     Additionally, the API populates a “name” which typically matches the value of the parent element name.
	/// </summary>
	public class Link
	{
		/// <summary>
		/// Shared by every Link, used only to note hrefs that cannot be parsed.
		/// </summary>
		private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(Link));

		public Link(string href, string name)
		{
			Href = href;
			Name = name;

			// Any exception from Uri parsing is caught so that one unusable href does not stop the
			// whole response from deserializing.
			try
			{
				// A relative, malformed or null href leaves Uri null while Href still holds the
				// raw text.
				Uri = new Uri(href);
			}
			// Don't let a bad URI cause a problem. 
			catch (Exception ex)
			{
				Logger.Debug(ex, "Unable to create Uri from Href [{0}]", href);
			}
		}

		public string Href { get; }
		public string Name { get; }
		public Uri Uri { get; }
	}
}
