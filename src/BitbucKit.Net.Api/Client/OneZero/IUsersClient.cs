using System.Collections.Generic;
using System.Threading.Tasks;

namespace BitbucKit.Net.Api.Client.OneZero
{
	/// <summary>
	///     Contract for <a href="https://confluence.atlassian.com/bitbucket/users-endpoint-424778273.html">One Zero - User API</a>.
	/// </summary>
	public interface IUsersClient
	{
		/// <summary>
		/// Privileges come back as an untyped map keyed by JSON member name.
		/// </summary>
		Task<Dictionary<string,object>> GetPrivileges(string user);
	} 
}
