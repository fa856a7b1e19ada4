using BitbucKit.Net.Api.Client;
using BitbucketApi;
using Microsoft.AspNetCore.Builder;

namespace BitbucKit.Net.Api.Tests
{
	/// <summary>
	///     The stand-in for the Bitbucket API (stubs/BitbucketApi), started in-process on a free loopback port with its seed.
	/// </summary>
	public class StandIn : IAsyncLifetime
	{
		private WebApplication _app;

		public Task InitializeAsync()
		{
			// Port 0 lets the system pick a free port; Urls holds the bound address only after
			// StartAsync, so Connect needs InitializeAsync done first.
			_app = StubServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning" });
			return _app.StartAsync();
		}

		public Task DisposeAsync()
		{
			return _app.DisposeAsync().AsTask();
		}

		/// <summary>
		///     A connection to the stand-in with a seed account's credentials: alice's unless others are named.
		/// </summary>
		public BitbucketConnection Connect(string username = "alice", string password = "alice-app-password")
		{
			// An address with no path gets "/" as its path, so relative client paths resolve under
			// it.
			return new BitbucketConnection(new Uri(_app.Urls.First()), username, password);
		}
	}
}
