using System;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     Deserialized Bitbucket API “repository” object result.
	/// </summary>
	/// <remarks>
	///     see https://bitbucket.org/api/2.0/reference/resource/repositories/{owner}/{repo_slug}
	/// </remarks>
	public class Repository : AbstractLinkedBitbucketEntity
	{

		/// <summary>
		/// Json.NET builds repositories through this constructor. The snake_case parameter names
		/// such as has_wiki and full_name bind straight to the JSON keys. Every value is nullable
		/// or a reference, so a block missing any key still deserializes with nulls.
		/// </summary>
		[JsonConstructor]
		public Repository(Guid? uuid, String scm, Boolean? has_wiki, String description, String fork_policy, String name, String language,
			DateTime? created_on, String full_name, Boolean? has_issues,
			DateTime? updated_on, long? size, Boolean? is_private, Links links, Owner owner)
			: base(uuid,links)
		{
			
			
			// uuid and links go to the base class, and every other field is set here.
			Scm = scm;
			HasWiki = has_wiki;
			Description = description;
			ForkPolicy = fork_policy;
			Name = name;
			Language = language;
			CreatedOn = created_on;
			FullName = full_name;
			HasIssues = has_issues;
			UpdatedOn = updated_on;
			// Size is a nullable long, so null means the response gave no size, while 0 is a real
			// value.
			Size = size;
			IsPrivate = is_private;
			// Owner is the two zero Owner, so its missing uuid becomes Guid.Empty.
			Owner = owner;
		}

		/// <summary>
		///     The type of SCM system, either Git or Mercurial.
		/// </summary>
		[JsonProperty("scm", NullValueHandling = NullValueHandling.Ignore)]
		public String Scm { get; }

		/// <summary>
		///    Gets or sets the HasWiki object. Indicates if repository has an associated wiki.
		/// </summary>
		[JsonProperty("has_wiki", NullValueHandling = NullValueHandling.Ignore)]
		public Boolean? HasWiki { get; }

		/// <summary>
		///    Gets or sets the Description object. User defined description of the repository.
		/// </summary>
		[JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
		public String Description { get; }

		/// <summary>
		/// The fork policy is kept as raw text, and its value is not checked.
		/// </summary>
		[JsonProperty("fork_policy",NullValueHandling = NullValueHandling.Ignore)]
		public String ForkPolicy { get; }

		/// <summary>
		///     Gets or sets the Name object.
		/// </summary>
		[JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
		public String Name { get; }

		/// <summary>
		///     Gets or sets the Language object. Current status: beta.
		/// </summary>
		[JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
		public String Language { get; }

		/// <summary>
		///     Gets or sets the CreatedOn object. Date the repository was created.
		/// </summary>
		[JsonProperty("created_on",NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? CreatedOn { get; }

		/// <summary>
		///     Gets or sets the UpdatedOn object. Last updated date. —Or last commit date, if changed.
		/// </summary>
		[JsonProperty("updated_on", NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? UpdatedOn { get; }

		/// <summary>
		///     Gets or sets the FullName object.
		/// </summary>
		[JsonProperty("full_name", NullValueHandling = NullValueHandling.Ignore)]
		public String FullName { get; }

		/// <summary>
		///     Gets or sets the HasIssues object.
		/// </summary>
		[JsonProperty("has_issues", NullValueHandling = NullValueHandling.Ignore)]
		public Boolean? HasIssues { get; }

		/// <summary>
		///     Gets or sets the Size object.
		/// </summary>
		[JsonProperty("size", NullValueHandling = NullValueHandling.Ignore)]
		public long? Size { get; }

		/// <summary>
		///     Gets or sets the IsPrivate object.
		/// </summary>
		[JsonProperty("is_private", NullValueHandling = NullValueHandling.Ignore)]
		public Boolean? IsPrivate { get; }

		/// <summary>
		///     Gets or sets the Owner object.
		/// </summary>
		[JsonProperty("owner", NullValueHandling = NullValueHandling.Ignore)]
		public Owner Owner { get; }
	}
}
