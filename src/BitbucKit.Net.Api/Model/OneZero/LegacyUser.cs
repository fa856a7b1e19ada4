using System;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.OneZero
{
	/// <summary>
	///     Profile information for a given BitBucket user.
	/// </summary>
	/// <remarks>
	///     see https://confluence.atlassian.com/bitbucket/user-endpoint-response-439284437.html
	/// </remarks>
	public class LegacyUser
	{
		/// <summary>
		/// Json.NET fills these get-only properties only through this constructor. firstName,
		/// lastName and resourceUri must keep matching their property names to pick up the
		/// snake_case keys declared there.
		/// </summary>
		public LegacyUser(String username, String firstName, String lastName, String avatar, String resourceUri)
		{
			Username = username;
			FirstName = firstName;
			LastName = lastName;
			Avatar = avatar;
			ResourceUri = resourceUri;
		}

		/// <summary>
		///     The users Bitbucket username.
		/// </summary>
		public String Username { get; }

		/// <summary>
		///     The users first name.
		/// </summary>
		[JsonProperty("first_name")]
		public String FirstName { get; }

		/// <summary>
		///     The users last name.
		/// </summary>
		[JsonProperty("last_name")]
		public String LastName { get; }

		/// <summary>
		///     The URL for the users Bitbucket avatar. Ostensibly derived from their email address.
		/// </summary>
		public String Avatar { get; }

		/// <summary>
		///     Root path for this users profile.
		/// </summary>
		[JsonProperty("resource_uri")]
		public String ResourceUri { get; }
	}
}
