// Part of the stand-in for the Bitbucket Cloud REST API, for running this library here.
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http.Extensions;

namespace BitbucketApi
{
	/// <summary>
	///     Builds the stand-in: the store loaded from its seed, HTTP Basic auth against its accounts, and the 1.0 and 2.0 endpoints.
	/// </summary>
	public static class StubServer
	{
		/// <summary>
		///     Builds the app from its command line: <c>--urls</c> where it listens, <c>--seed PATH</c> the seed (seed.json beside the build by default).
		/// </summary>
		public static WebApplication Build(string[] args)
		{
			var app = WebApplication.CreateBuilder(args).Build();
			var store = new Store(app.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));

			// Wrong credentials get 401 everywhere; right ones name the account the request acts as.
			app.Use(async (context, next) =>
			{
				var header = context.Request.Headers.Authorization.ToString();
				if (header.StartsWith("Basic "))
				{
					var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
					if (!store.Accounts.TryGetValue(credentials[0], out var account) || account.Password == null || account.Password != credentials[^1])
					{
						context.Response.StatusCode = 401;
						return;
					}
					context.Items["account"] = account;
				}
				await next();
			});

			// Unlike Bitbucket Cloud, which shows a private repository only to callers allowed to
			// read it, this stub lists every stored repository of the owner to any caller, even
			// one with no credentials.
			app.MapGet("/2.0/repositories/{owner}", (HttpRequest request, string owner, int? page, int? pagelen, string sort, string q) =>
			{
				var blocks = store.Repositories.Where(repository => repository["owner"].ToString() == owner)
					.Select(repository => Blocks.Repository(repository, store, request));
				if (q != null)
				{
					var filter = RepositoryQuery.Parse(q);
					if (filter == null)
						return Results.BadRequest();
					blocks = blocks.Where(filter);
				}
				if (sort != null)
					blocks = RepositoryQuery.Sort(blocks, sort);
				var all = blocks.ToList();
				int number = page ?? 1, length = pagelen ?? 10;
				var body = new JsonObject
				{
					["pagelen"] = length,
					["size"] = all.Count,
					["page"] = number,
					["values"] = new JsonArray(all.Skip((number - 1) * length).Take(length).ToArray<JsonNode>())
				};
				if (number * length < all.Count)
				{
					var query = request.Query.ToDictionary(parameter => parameter.Key, parameter => parameter.Value);
					query["page"] = (number + 1).ToString();
					body["next"] = UriHelper.BuildAbsolute(request.Scheme, request.Host, request.PathBase, request.Path, QueryString.Create(query));
				}
				return Results.Json(body);
			});

			app.MapGet("/2.0/repositories/{owner}/{slug}", (HttpRequest request, string owner, string slug) =>
			{
				var repository = store.Find($"{owner}/{slug}");
				return repository == null ? Results.NotFound() : Results.Json(Blocks.Repository(repository, store, request));
			});

			app.MapPost("/2.0/repositories/{owner}/{slug}", (HttpContext context, string owner, string slug, JsonObject body) =>
			{
				// Any signed-in account may create here under any existing owner, while Bitbucket
				// Cloud refuses a caller without create rights in that workspace.
				if (context.Items["account"] == null)
					return Results.Unauthorized();
				if (!store.Accounts.ContainsKey(owner))
					return Results.NotFound();
				if (store.Find($"{owner}/{slug}") != null)
					return Results.BadRequest();
				var now = DateTimeOffset.UtcNow.ToString("o");
				var repository = new JsonObject
				{
					["owner"] = owner, ["slug"] = slug, ["uuid"] = Guid.NewGuid().ToString("B"), ["size"] = 0, ["created_on"] = now, ["updated_on"] = now
				};
				foreach (var field in new[] { "scm", "name", "description", "language", "is_private", "has_wiki", "has_issues", "fork_policy" })
					if (body[field] != null)
						repository[field] = body[field].DeepClone();
				store.Repositories.Add(repository);
				return Results.Json(Blocks.Repository(repository, store, context.Request));
			});

			IResult Profile(HttpContext context, string user)
			{
				if (user == "current")
					return context.Items["account"] is Account current ? Results.Json(Blocks.Profile(current, context.Request)) : Results.Unauthorized();
				return store.Accounts.TryGetValue(user, out var account) ? Results.Json(Blocks.Profile(account, context.Request)) : Results.NotFound();
			}

			app.MapGet("/2.0/user", (HttpContext context) => Profile(context, "current"));
			app.MapGet("/2.0/users/{user}", Profile);

			app.MapGet("/1.0/user/follows", (HttpContext context) => context.Items["account"] is Account account
				? Results.Json(account.Follows.Select(store.Find).Where(repository => repository != null).Select(repository => Blocks.LegacyRepository(repository, store)))
				: Results.Unauthorized());

			app.MapGet("/1.0/user/privileges", (HttpContext context) => context.Items["account"] is Account account
				? Results.Json(new { teams = account.Teams })
				: Results.Unauthorized());

			app.MapGet("/1.0/users/{name}/privileges", (string name) => store.Accounts.TryGetValue(name, out var account)
				? Results.Json((account.Groups ?? new Dictionary<string, string>()).ToDictionary(group => $"{name}/{group.Key}", group => group.Value))
				: Results.NotFound());

			return app;
		}
	}
}
