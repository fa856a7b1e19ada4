// Part of the stand-in for the Bitbucket Cloud REST API, for running this library here.
namespace BitbucketApi
{
	/// <summary>
	///     A user or team account as the seed holds it: a user's teams (team to role) and followed repositories (full names),
	///     a team's groups (group to privilege).
	/// </summary>
	public record Account(string Username, string Password, string DisplayName, string Website, string Location, string CreatedOn,
		Dictionary<string, string> Teams, List<string> Follows, Dictionary<string, string> Groups)
	{
		/// <summary>
		///     The account's uuid, new at each start.
		/// </summary>
		public Guid Uuid { get; } = Guid.NewGuid();
	}
}
