// Prints a Bitbucket user's profile, repositories, followed repositories and team privileges:
// dotnet run --project examples/BitbucKit.Net.Api.Example -- BASE_ADDRESS USERNAME PASSWORD
using BitbucKit.Net.Api.Client;
using OneZero = BitbucKit.Net.Api.Client.OneZero;
using TwoZero = BitbucKit.Net.Api.Client.TwoZero;

// Exit code 2 marks wrong usage, 1 a failed call and 0 success.
if (args.Length != 3)
{
	Console.Error.WriteLine("usage: BitbucKit.Net.Api.Example BASE_ADDRESS USERNAME PASSWORD");
	return 2;
}

// One connection, and so one set of credentials, serves both the 1.0 and the 2.0 clients below.
var connection = new BitbucketConnection(new Uri(args[0]), args[1], args[2]);
try
{
	var profile = await new TwoZero.UserClient(connection).GetProfile();
	Console.WriteLine($"{profile.DisplayName} ({profile.Username}), {profile.Location}, {profile.Website}");

	// Only the first page comes back, since Get(owner) sends no paging parameters; Size counts
	// every repository, so it can exceed the lines printed.
	var repositories = await new TwoZero.RepositoriesClient(connection).Get(profile.Username);
	Console.WriteLine($"Repositories (page {repositories.PageNumber}, {repositories.Size} in all):");
	foreach (var repository in repositories.Values)
		Console.WriteLine($"  {repository.Name} ({repository.FullName}), {repository.Language}, {(repository.IsPrivate == true ? "private" : "public")}");

	var user = new OneZero.UserClient(connection);
	Console.WriteLine("Follows:");
	foreach (var repository in await user.GetFollows())
		Console.WriteLine($"  {repository.Owner}/{repository.Slug}: {repository.Name}");
	Console.WriteLine("Team privileges:");
	foreach (var team in (await user.GetPrivileges()).Teams)
		Console.WriteLine($"  {team.Key}: {team.Value}");
	return 0;
}
catch (Exception exception)
{
	// Any failure ends here with its message only, whether an error status that the connection
	// turned into HttpRequestException or a network or JSON error.
	Console.Error.WriteLine($"Bitbucket call failed: {exception.Message}");
	return 1;
}
