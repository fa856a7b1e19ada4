/*
 * Reads the authenticated user's followed repositories and team privileges from the 1.0 API
 * through a shared BitbucketConnection. Its credentials decide the user, so neither call names
 * one, and a failed status throws.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.OneZero;

namespace BitbucKit.Net.Api.Client.OneZero
{
	/// <summary>
	///     The 1.0 user resource: the authenticated user, over a <see cref="BitbucketConnection" />.
	/// </summary>
	public class UserClient : IUserClient
	{
		private readonly BitbucketConnection _connection;

		public UserClient(BitbucketConnection connection)
		{
			_connection = connection;
		}

		public Task<IEnumerable<LegacyRepository>> GetFollows()
		{
			return _connection.Get<IEnumerable<LegacyRepository>>("1.0/user/follows");
		}

		public Task<LegacyUserPrivileges> GetPrivileges()
		{
			return _connection.Get<LegacyUserPrivileges>("1.0/user/privileges");
		}
	}
}
