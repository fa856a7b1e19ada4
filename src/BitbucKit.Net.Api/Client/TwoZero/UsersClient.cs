using System;
using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	///     The 2.0 users resource: any user by name, over a <see cref="BitbucketConnection" />.
	/// </summary>
	public class UsersClient : IUsersClient
	{
		private readonly BitbucketConnection _connection;

		public UsersClient(BitbucketConnection connection)
		{
			_connection = connection;
		}

		public Task<UserProfile> GetProfile(string user)
		{
			// A null user throws ArgumentNullException from EscapeDataString before any request is
			// sent.
			return _connection.Get<UserProfile>("2.0/users/" + Uri.EscapeDataString(user));
		}
	}
}
