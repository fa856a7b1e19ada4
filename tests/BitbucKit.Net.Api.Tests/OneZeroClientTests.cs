using BitbucKit.Net.Api.Client.OneZero;

namespace BitbucKit.Net.Api.Tests
{
	/// <summary>
	///     The 1.0 clients against the stand-in, whose seed has bob follow two of alice's repositories and both in the wonderland team.
	/// </summary>
	public class OneZeroClientTests : IClassFixture<StandIn>
	{
		private readonly StandIn _standIn;

		public OneZeroClientTests(StandIn standIn)
		{
			_standIn = standIn;
		}

		[Fact]
		public async Task GetsTheRepositoriesTheUserFollows()
		{
			var follows = (await new UserClient(_standIn.Connect("bob", "bob-app-password")).GetFollows()).ToList();

			Assert.Equal(new[] { "looking-glass", "tea-party" }, follows.Select(repository => repository.Slug));
			Assert.True(follows[0].HasWiki);
			Assert.Equal("alice", follows[1].Owner);
			// Counted over all seed accounts that follow alice/tea-party, not only bob.
			Assert.Equal(2, follows[1].FollowersCount);
			Assert.Equal("/1.0/repositories/alice/tea-party", follows[1].ResourceUri);
			Assert.NotNull(follows[1].UtcCreatedOn);
		}

		[Fact]
		public async Task GetsTheUsersTeamPrivileges()
		{
			var privileges = await new UserClient(_standIn.Connect()).GetPrivileges();

			Assert.Equal("admin", privileges.Teams["wonderland"]);
		}

		[Fact]
		public async Task GetsATeamsGroupPrivileges()
		{
			var privileges = await new UsersClient(_standIn.Connect()).GetPrivileges("wonderland");

			Assert.Equal(2, privileges.Count);
			Assert.Equal("collaborator", privileges["wonderland/developers"]);
		}
	}
}
