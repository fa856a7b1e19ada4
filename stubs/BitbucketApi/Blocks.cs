// Part of the stand-in for the Bitbucket Cloud REST API, for running this library here.
using System.Text.Json.Nodes;

namespace BitbucketApi
{
	/// <summary>
	///     The JSON blocks the stand-in answers, made from the store, with links on the stand-in's own address.
	/// </summary>
	public static class Blocks
	{
		/// <summary>
		///     The 2.0 user profile.
		/// </summary>
		public static JsonObject Profile(Account account, HttpRequest request)
		{
			return new JsonObject
			{
				["uuid"] = account.Uuid.ToString("B"),
				["username"] = account.Username,
				["display_name"] = account.DisplayName,
				["website"] = account.Website,
				["location"] = account.Location,
				["created_on"] = account.CreatedOn,
				["type"] = "user",
				["links"] = AccountLinks(account.Username, Root(request))
			};
		}

		/// <summary>
		///     The 2.0 repository block: the stored fields, with full_name, the owner block and the links.
		/// </summary>
		public static JsonObject Repository(JsonObject stored, Store store, HttpRequest request)
		{
			var root = Root(request);
			var owner = store.Accounts[stored["owner"].ToString()];
			var fullName = $"{owner.Username}/{stored["slug"]}";
			var self = $"{root}2.0/repositories/{fullName}";
			var block = stored.DeepClone().AsObject();
			block["full_name"] = fullName;
			block["owner"] = new JsonObject
			{
				["username"] = owner.Username,
				["display_name"] = owner.DisplayName,
				["uuid"] = owner.Uuid.ToString("B"),
				["links"] = AccountLinks(owner.Username, root)
			};
			block["links"] = new JsonObject
			{
				["self"] = Link(self),
				["html"] = Link($"{root}{fullName}"),
				["avatar"] = Link($"{root}{fullName}/avatar"),
				["commits"] = Link($"{self}/commits"),
				["watchers"] = Link($"{self}/watchers"),
				["forks"] = Link($"{self}/forks"),
				["pullrequests"] = Link($"{self}/pullrequests"),
				["clone"] = new JsonArray(
					new JsonObject { ["href"] = $"{root}{fullName}.git", ["name"] = "https" },
					new JsonObject { ["href"] = $"git@{request.Host.Host}:{fullName}.git", ["name"] = "ssh" })
			};
			return block;
		}

		/// <summary>
		///     The 1.0 repository block, its followers counted over all accounts.
		/// </summary>
		public static JsonObject LegacyRepository(JsonObject stored, Store store)
		{
			var fullName = $"{stored["owner"]}/{stored["slug"]}";
			var block = new JsonObject
			{
				["last_updated"] = stored["updated_on"]?.DeepClone(),
				["utc_last_updated"] = stored["updated_on"]?.DeepClone(),
				["utc_created_on"] = stored["created_on"]?.DeepClone(),
				["followers_count"] = store.Accounts.Values.Count(account => account.Follows?.Contains(fullName) == true),
				["resource_uri"] = $"/1.0/repositories/{fullName}"
			};
			foreach (var field in new[] { "scm", "has_wiki", "name", "slug", "owner", "description", "language", "is_private", "size", "created_on", "has_issues" })
				block[field] = stored[field]?.DeepClone();
			return block;
		}

		/// <summary>
		///     The stand-in's own address, as the request reached it.
		/// </summary>
		public static string Root(HttpRequest request)
		{
			return $"{request.Scheme}://{request.Host}/";
		}

		private static JsonObject AccountLinks(string username, string root)
		{
			return new JsonObject
			{
				["self"] = Link($"{root}2.0/users/{username}"),
				["html"] = Link($"{root}{username}/"),
				["avatar"] = Link($"{root}account/{username}/avatar/")
			};
		}

		private static JsonObject Link(string href)
		{
			return new JsonObject { ["href"] = href };
		}
	}
}
