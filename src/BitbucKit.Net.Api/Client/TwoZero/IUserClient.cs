using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	/// Acts on the authenticated user, while IUsersClient takes a username instead.
	/// </summary>
	public interface IUserClient
	{
		/// <summary>
		/// Get the profile for the target user #see(https://confluence.atlassian.com/bitbucket/user-endpoint-response-439284437.html)
		/// </summary>
		/// <returns></returns>
		Task<UserProfile> GetProfile();
	}
}
