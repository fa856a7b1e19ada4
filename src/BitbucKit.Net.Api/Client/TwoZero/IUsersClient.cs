using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	/// Fun little resource for getting information on specific user. 
	/// </summary>
	/// <see ref="http://confluence.atlassian.com/x/nYXlBQ">Atlassian Confluence - Users Endpoint</see>
	public interface IUsersClient
	{
		/// <summary>
		/// Get the profile for the target user #see(https://confluence.atlassian.com/bitbucket/user-endpoint-response-439284437.html)
		/// </summary>
		/// <param name="user">The user’s username or type "current" for 2 zero</param>
		/// <returns></returns>
		Task<UserProfile> GetProfile(string user);
	}
}
