using System.Threading.Tasks;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Client.TwoZero
{
	/// <summary>
	///     The 2.0 user resource: the authenticated user, over a <see cref="BitbucketConnection" />.
	/// </summary>
	public class UserClient : IUserClient
	{
		private readonly BitbucketConnection _connection;

		public UserClient(BitbucketConnection connection)
		{
			_connection = connection;
		}

		public Task<UserProfile> GetProfile()
		{
			// The account the credentials belong to; another account's profile comes from
			// UsersClient.
			return _connection.Get<UserProfile>("2.0/user");
		}
	}
}
