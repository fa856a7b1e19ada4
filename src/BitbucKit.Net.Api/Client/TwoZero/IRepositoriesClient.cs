using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	/// Two zero repository calls, scoped by owner and, for single items, by repository slug.
	/// </summary>
	public interface IRepositoriesClient
	{
		/// <summary>
		///     Get a paged list of repositories for the named owner.
		/// </summary>
		/// <param name="owner"> </param>
		/// <returns> </returns>
		Task<BitbucketEntityCollection<Repository>> Get(string owner);

		/// <summary>
		///     Get a paged list of repositories for the named owner.
		/// </summary>
		/// <param name="owner">    </param>
		/// <param name="requestParameters">
		/// </param>
		/// <returns></returns>
		Task<BitbucketEntityCollection<Repository>> Get(string owner, CollectionRequestParameters requestParameters);
		/// <summary>
		/// Get a paged list of repositories for the named owner.
		/// </summary>
		/// <param name="owner"> </param>
		/// <param name="page"> </param>
		/// <param name="pageLen"> </param>
		/// <param name="query"> </param>
		/// <param name="sort">
		///     <c> -size </c>, <c> full_name </c>, <c> type </c>, <c> scm </c>, <c> updated_on </c>, <c> -updated_on </c>,
		///     <c> created_on </c>, <c> -created_on </c>
		/// </param>
		/// <returns> </returns>
		Task<BitbucketEntityCollection<Repository>> Get(string owner,  int? page, int? pageLen, string query, string sort);
		/// <summary>
		/// Fetches one repository rather than a page of them.
		/// </summary>
		Task<Repository> Get(string owner, string repoSlug);
		/// <summary>
		/// Sends the given repository for owner and repoSlug and returns the repository from the
		/// response.
		/// </summary>
		Task<Repository> Post(string owner, string repoSlug, Repository repository);
	}
}
