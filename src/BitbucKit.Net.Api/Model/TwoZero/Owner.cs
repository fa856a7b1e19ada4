using System;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     Deserialized Bitbucket API “owner” block.
	/// </summary>
	/// <remarks>
	///     see https://bitbucket.org/api/2.0/reference/resource/repositories/{owner}/{repo_slug}
	/// </remarks>
	public class Owner : AbstractBitbucketEntity
	{
		/// <summary>
		/// uuid is not nullable here, so a missing uuid becomes Guid.Empty rather than null.
		/// display_name uses the JSON spelling so the key binds to it directly.
		/// </summary>
		public Owner(Guid uuid, string username, string display_name, Links links) : base(uuid)
		{
			Username = username;
			DisplayName = display_name;
			Links = links;
		}

		/// <summary>
		///     The owner’s unique registered username (slug).
		/// </summary>
		public string Username { get; }

		/// <summary>
		///     The owner’s full name (first and last name, e.g., "First Last").
		/// </summary>
		public string DisplayName { get; }

		/// <summary>
		///     Block of resource links associated with the owner.
		/// </summary>
		public Links Links { get; }
	}
}
