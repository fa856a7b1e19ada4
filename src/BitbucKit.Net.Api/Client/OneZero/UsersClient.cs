using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BitbucKit.Net.Api.Client.OneZero
{
	/// <summary>
	///     The 1.0 users resource: any account by name, over a <see cref="BitbucketConnection" />.
	/// </summary>
	public class UsersClient : IUsersClient
	{
		private readonly BitbucketConnection _connection;

		public UsersClient(BitbucketConnection connection)
		{
			_connection = connection;
		}

		public Task<Dictionary<string, object>> GetPrivileges(string user)
		{
			// The name is escaped to stay one path segment: "a b" becomes "a%20b".
			return _connection.Get<Dictionary<string, object>>("1.0/users/" + Uri.EscapeDataString(user) + "/privileges");
		}
	}
}
