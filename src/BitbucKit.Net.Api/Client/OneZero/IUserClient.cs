using System.Collections.Generic;
using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.OneZero;

namespace BitbucKit.Net.Api.Client.OneZero
{
	/// <summary>
	/// Defines the contract for interating with the <a href="https://confluence.atlassian.com/bitbucket/user-endpoint-response-439284437.html">One Zero - User API</a> for a authenticated user.
	/// </summary>
	public interface IUserClient
	{
		/// <summary>
		/// Returns the repositories the authenticated user follows, in the one zero repository
		/// shape.
		/// </summary>
		Task<IEnumerable<LegacyRepository>> GetFollows();
		/// <summary>
		/// Unlike IUsersClient, the result is wrapped in a typed object.
		/// </summary>
		Task<LegacyUserPrivileges> GetPrivileges();
	}
}
