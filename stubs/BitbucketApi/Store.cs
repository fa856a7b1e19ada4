// Part of the stand-in for the Bitbucket Cloud REST API, for running this library here.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace BitbucketApi
{
	/// <summary>
	///     The stand-in's data, in memory: accounts by username, and repositories as stored (owner username, slug and the repository's own fields).
	/// </summary>
	public class Store
	{
		public Store(string seedPath)
		{
			var seed = JsonNode.Parse(File.ReadAllText(seedPath));
			Accounts = seed["accounts"].Deserialize<List<Account>>(new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower })
				.ToDictionary(account => account.Username);
			Repositories = seed["repositories"].AsArray().Select(repository => repository.DeepClone().AsObject()).ToList();
			// New at every load, unlike Bitbucket, whose repository uuids stay the same.
			Repositories.ForEach(repository => repository["uuid"] = Guid.NewGuid().ToString("B"));
		}

		public Dictionary<string, Account> Accounts { get; }

		public List<JsonObject> Repositories { get; }

		/// <summary>
		///     The repository named <c>owner/slug</c>, or null.
		/// </summary>
		public JsonObject Find(string fullName)
		{
			return Repositories.FirstOrDefault(repository => $"{repository["owner"]}/{repository["slug"]}" == fullName);
		}
	}
}
