/*
 * Turns owner, slug and listing options into 2.0 repository paths for the shared
 * BitbucketConnection to send and read back. Both shorter list overloads wrap their values in
 * CollectionRequestParameters and hand them to the overload that writes the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	///     The 2.0 repositories resource, over a <see cref="BitbucketConnection" />.
	/// </summary>
	public class RepositoriesClient : IRepositoriesClient
	{
		private readonly BitbucketConnection _connection;

		public RepositoriesClient(BitbucketConnection connection)
		{
			_connection = connection;
		}

		public Task<BitbucketEntityCollection<Repository>> Get(string owner)
		{
			return Get(owner, new CollectionRequestParameters(null, null, null, null));
		}

		public Task<BitbucketEntityCollection<Repository>> Get(string owner, CollectionRequestParameters requestParameters)
		{
			// Only set parameters are sent: page 2 with pagelen 2 gives ?page=2&pagelen=2, and
			// none at all leaves the bare path.
			var query = new List<string>();
			if (requestParameters.PageNumber.HasValue)
				query.Add("page=" + requestParameters.PageNumber);
			if (requestParameters.PageLen.HasValue)
				query.Add("pagelen=" + requestParameters.PageLen);
			// Escaping keeps quotes, spaces and # from breaking the URL: language = "c#" goes as
			// language%20%3D%20%22c%23%22.
			if (requestParameters.Query != null)
				query.Add("q=" + Uri.EscapeDataString(requestParameters.Query));
			if (requestParameters.SortOrder != null)
				query.Add("sort=" + Uri.EscapeDataString(requestParameters.SortOrder));
			var path = Path(owner);
			return _connection.Get<BitbucketEntityCollection<Repository>>(query.Count == 0 ? path : path + "?" + string.Join("&", query));
		}

		public Task<BitbucketEntityCollection<Repository>> Get(string owner, int? page, int? pageLen, string query, string sort)
		{
			return Get(owner, new CollectionRequestParameters(page, pageLen, query, sort));
		}

		public Task<Repository> Get(string owner, string repoSlug)
		{
			return _connection.Get<Repository>(Path(owner, repoSlug));
		}

		public Task<Repository> Post(string owner, string repoSlug, Repository repository)
		{
			return _connection.Post<Repository>(Path(owner, repoSlug), repository);
		}

		private static string Path(params string[] segments)
		{
			// Each segment is escaped alone, so a slash in a name becomes %2F, not a new level.
			return "2.0/repositories/" + string.Join("/", segments.Select(Uri.EscapeDataString));
		}
	}
}
