using BitbucKit.Net.Api.Client.TwoZero;
using BitbucKit.Net.Api.Model.TwoZero;

namespace BitbucKit.Net.Api.Tests
{
	/// <summary>
	///     The 2.0 clients against the stand-in, whose seed gives alice three repositories and bob none.
	/// </summary>
	public class TwoZeroClientTests : IClassFixture<StandIn>
	{
		private readonly StandIn _standIn;

		public TwoZeroClientTests(StandIn standIn)
		{
			_standIn = standIn;
		}

		[Fact]
		public async Task ListsAnOwnersRepositoriesPageByPage()
		{
			var client = new RepositoriesClient(_standIn.Connect());

			Assert.Equal(3, (await client.Get("alice")).Values.Count());
			var first = await client.Get("alice", 1, 2, null, null);
			Assert.Equal(2, first.Values.Count());
			Assert.Equal(3, first.Size);
			Assert.NotNull(first.Next);
			var second = await client.Get("alice", new CollectionRequestParameters(2, 2, null, null));
			Assert.Equal(2, second.PageNumber);
			Assert.Single(second.Values);
			// Page 2 skips two and takes the last one; 2 * 2 = 4 is not below 3, so there is no
			// next link.
			Assert.Null(second.Next);
		}

		[Fact]
		public async Task FiltersAndSortsThroughBothParameterForms()
		{
			var client = new RepositoriesClient(_standIn.Connect());

			// The language clause matches exact ordinal text, and sort size orders numbers
			// ascending, so tea-party is expected to be the smaller.
			var csharp = await client.Get("alice", null, null, "language = \"c#\"", "size");
			Assert.Equal(new[] { "alice/tea-party", "alice/looking-glass" }, csharp.Values.Select(repository => repository.FullName));
			// Both clauses must hold, and ~ ignores case within name. -created_on sorts the
			// timestamp text descending, which puts tea-party, with the later created_on text,
			// first.
			var git = await client.Get("alice", new CollectionRequestParameters(null, null, "name ~ \"A\" AND scm = \"git\"", "-created_on"));
			Assert.Equal(new[] { "alice/tea-party", "alice/looking-glass" }, git.Values.Select(repository => repository.FullName));
		}

		[Fact]
		public async Task GetsOneRepositoryWithItsOwnerAndLinks()
		{
			var repository = await new RepositoriesClient(_standIn.Connect()).Get("alice", "looking-glass");

			Assert.Equal("Looking Glass", repository.Name);
			Assert.True(repository.HasWiki);
			Assert.Equal("Alice Liddell", repository.Owner.DisplayName);
			Assert.EndsWith("/2.0/repositories/alice/looking-glass", repository.Links.Self.Uri.AbsoluteUri);
			Assert.Equal(new[] { "https", "ssh" }, repository.Links.Clone.Select(link => link.Name));
		}

		[Fact]
		public async Task CreatesARepositoryAndGetsItBack()
		{
			var client = new RepositoriesClient(_standIn.Connect("bob", "bob-app-password"));

			var created = await client.Post("bob", "march-hare", new Repository(null, "git", false, "Always tea time", "no_forks", "March Hare", "go",
				null, null, true, null, null, true, null, null));
			var fetched = await client.Get("bob", "march-hare");

			Assert.Equal("bob/march-hare", created.FullName);
			Assert.NotNull(created.Uuid);
			Assert.Equal(created.Uuid, fetched.Uuid);
			Assert.Equal("Always tea time", fetched.Description);
			Assert.Equal("no_forks", fetched.ForkPolicy);
			Assert.True(fetched.IsPrivate);
			Assert.Equal("bob", fetched.Owner.Username);
		}

		[Fact]
		public async Task GetsTheAuthenticatedUsersProfile()
		{
			var profile = await new UserClient(_standIn.Connect()).GetProfile();

			Assert.Equal("alice", profile.Username);
			Assert.Equal("Alice Liddell", profile.DisplayName);
			Assert.Equal("Oxford", profile.Location);
			Assert.NotNull(profile.CreatedOn);
		}

		[Fact]
		public async Task GetsAnotherUsersProfile()
		{
			var profile = await new UsersClient(_standIn.Connect()).GetProfile("bob");

			Assert.Equal("bob", profile.Username);
			Assert.Equal("Bob Builder", profile.DisplayName);
		}

		[Fact]
		public async Task ThrowsOnAnUnknownRepositoryAndOnWrongCredentials()
		{
			await Assert.ThrowsAsync<HttpRequestException>(() => new RepositoriesClient(_standIn.Connect()).Get("alice", "no-such-repository"));
			await Assert.ThrowsAsync<HttpRequestException>(() => new UserClient(_standIn.Connect("alice", "wrong")).GetProfile());
		}
	}
}
