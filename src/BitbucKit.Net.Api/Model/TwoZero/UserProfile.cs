using System;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	/// Profile information for a given BitBucket user.
	/// </summary>
	/// <remarks>
	/// see https://bitbucket.org/api/2.0/reference/resource/user
	/// </remarks>
	public class UserProfile : AbstractLinkedBitbucketEntity
	{
		/// <summary>
		/// The only public constructor, so Json.NET uses it without an attribute. displayName and
		/// createdOn are paired with the properties of the same names, whose JsonProperty names
		/// supply display_name and created_on.
		/// </summary>
		public UserProfile(Guid? uuid, String username, String website, String displayName, DateTime? createdOn, String location, String type, Links links) : base(uuid,links)
		{
			Username = username;
			Website = website;
			DisplayName = displayName;
			CreatedOn = createdOn;
			Location = location;
			// Type is stored exactly as sent, with nothing here that enforces 'user'.
			Type = type;
		}

		/// <summary>
		/// The users Bitbucket username.
		/// </summary>
		[JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
		public String Username { get; }

		/// <summary>
		/// 		The users website, as self-described on their profile page.
		/// </summary>
		[JsonProperty("website", NullValueHandling = NullValueHandling.Ignore)]
		public String Website { get; }

		/// <summary>
		/// 		The users full name, as provided on their profile page.
		/// </summary>
		[JsonProperty("display_name", NullValueHandling = NullValueHandling.Ignore)]
		public String DisplayName { get; }

		/// <summary>
		/// 		ISO date, time, milliseconds, and timezone of creation date within Bitbucket.
		/// </summary>
		[JsonProperty("created_on", NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? CreatedOn { get; }

		/// <summary>
		/// 		Location of user.
		/// </summary>
		[JsonProperty("location", NullValueHandling = NullValueHandling.Ignore)]
		public String Location { get; }

		/// <summary>
		/// 		Always 'user'.
		/// </summary>
		[JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
		public String Type { get; }
	}
}
