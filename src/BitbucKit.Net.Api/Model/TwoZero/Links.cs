using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     “link” block in a two.zero response, containing url links pertinent to the request.
	/// </summary>
	/// <remarks>
	///     see https://bitbucket.org/api/2.0/reference/resource/repositories/{owner}/{repo_slug}
	/// </remarks>
	public class Links
	{
		/// <summary>
		/// Any link the response omits arrives as null, and nothing here checks for it.
		/// </summary>
		public Links(Link watchers, Link commits, Link self, Link html, Link avatar, Link forks, Link pullrequests, Link[] clone)
		{
			Watchers = watchers;
			Commits = commits;
			Self = self;
			Html = html;
			Avatar = avatar;
			Forks = forks;
			PullRequests = pullrequests;
			Clone = clone;
		}


		/// <summary>
		///     Endpoint in the API for retrieving the watchers on this repository.
		/// </summary>
		public Link Watchers { get; }

		/// <summary>
		///     Endpoint in the API for retrieving the commits on this repository.
		/// </summary>
		public Link Commits { get; }

		/// <summary>
		///     Endpoint in the API for retrieving this repository.
		/// </summary>
		public Link Self { get; }

		public Link Html { get; }
		public Link Avatar { get; }
		public Link Forks { get; }

		public Link PullRequests { get; }

		/// <summary>
		/// Clone holds several links, and each one is told apart by its Name.
		/// </summary>
		public Link[] Clone { get; }
	}
}
