using System;

using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.OneZero
{
	/// <summary>
	/// Deserialized Bitbucket API “respository” block.
	/// </summary>
	/// <remarks>
	/// see https://confluence.atlassian.com/bitbucket/json-structures-328302779.html#JSONStructures-instance_repository
	/// </remarks>
	public class LegacyRepository
	{
		/// <summary>
		/// All properties are get-only, so Json.NET can fill this type only through this
		/// constructor. Each parameter name must keep matching its property name for the JSON key
		/// on that property to reach it. A key missing from the JSON arrives as the parameter's
		/// default: 0 for forksCount, false for hasWiki, null for strings.
		/// </summary>
		public LegacyRepository(String scm, Boolean hasWiki, DateTime lastUpdated, Boolean noForks, String name, int forksCount, DateTime createdOn, String owner, String logo, String emailMailinglist, Boolean isMq, long size, Boolean readOnly, LegacyRepository forkOf, LegacyRepository mqOf, int followersCount, String state, DateTime? utcCreatedOn, String website, String description, Boolean? hasIssues, Boolean? isFork, String slug, Boolean? isPrivate, String language, DateTime? utcLastUpdated, Boolean? emailWriters, Boolean noPublicForks, String creator, String resourceUri)
		{
			Scm = scm;
			HasWiki = hasWiki;
			// lastUpdated is not nullable, so LastUpdated is never null; a missing date shows as
			// DateTime.MinValue.
			LastUpdated = lastUpdated;
			// noForks is not nullable, so NoForks is always true or false, never null.
			NoForks = noForks;
			Name = name;
			ForksCount = forksCount;
			// Same as LastUpdated: CreatedOn is never null and falls back to DateTime.MinValue.
			CreatedOn = createdOn;
			Owner = owner;
			Logo = logo;
			EmailMailinglist = emailMailinglist;
			IsMq = isMq;
			Size = size;
			ReadOnly = readOnly;
			// ForkOf and MqOf each hold another full repository block, so a fork of a fork becomes
			// a chain of nested objects.
			ForkOf = forkOf;
			MqOf = mqOf;
			FollowersCount = followersCount;
			State = state;
			UtcCreatedOn = utcCreatedOn;
			Website = website;
			Description = description;
			HasIssues = hasIssues;
			IsFork = isFork;
			Slug = slug;
			IsPrivate = isPrivate;
			Language = language;
			UtcLastUpdated = utcLastUpdated;
			EmailWriters = emailWriters;
			// Like NoForks, NoPublicForks is never null here.
			NoPublicForks = noPublicForks;
			Creator = creator;
			ResourceUri = resourceUri;
		}

		/// <summary>
		///     The type of SCM system, either Git or Mercurial.
		/// </summary>
		public String Scm { get; }

		/// <summary>
		///    Gets or sets the HasWiki object. Indicates if repository has an associated wiki.
		/// </summary>
		[JsonProperty("has_wiki")]
		public Boolean HasWiki { get; }

		/// <summary>
		///     Gets or sets the LastUpdated object. Last updated date. -Or last commit date, if changed.
		/// </summary>
		[JsonProperty("last_updated")]
		public DateTime? LastUpdated { get; }

		/// <summary>
		///     Gets or sets the NoForks object. Forking disabled on this repository.
		/// </summary>
		[JsonProperty("no_forks")]
		public Boolean? NoForks { get; }

		/// <summary>
		///     Gets or sets the ForksCount object. The number of forks of this repository.
		/// </summary>
		[JsonProperty("forks_count")]
		public int ForksCount { get; }

		/// <summary>
		///     Gets or sets the CreatedOn object. Date the repository was created.
		/// </summary>
		[JsonProperty("created_on")]
		public DateTime? CreatedOn { get; }

		/// <summary>
		///     Gets or sets the Owner object. Repository owner's user account name.
		/// </summary>
		public String Owner { get; }

		/// <summary>
		///     Gets or sets the Logo object. Indicates logo associated with repository owner’s account.
		/// </summary>
		public String Logo { get; }

		/// <summary>
		///     Gets or sets the EmailMailinglist object. Mailing list address for repository.
		/// </summary>
		[JsonProperty("email_mailinglist")]
		public String EmailMailinglist { get; }

		/// <summary>
		///     Gets or sets the IsMq object.
		/// </summary>
		[JsonProperty("is_mq")]
		public Boolean? IsMq { get; }

		/// <summary>
		///     Gets or sets the Size object.
		/// </summary>
		public long Size { get; }

		/// <summary>
		///     Gets or sets the ReadOnly object.
		/// </summary>
		[JsonProperty("read_only")]
		public Boolean? ReadOnly { get; }

		/// <summary>
		///     Gets or sets the ForkOf object.
		/// </summary>
		[JsonProperty("fork_of")]
		public LegacyRepository ForkOf { get; }

		/// <summary>
		///     Gets or sets the MqOf object.
		/// </summary>
		[JsonProperty("mq_of")]
		public LegacyRepository MqOf { get; }

		/// <summary>
		///     Gets or sets the FollowersCount object.
		/// </summary>
		[JsonProperty("followers_count")]
		public int FollowersCount { get; }

		/// <summary>
		///     Gets or sets the State object.
		/// </summary>
		public String State { get; }

		/// <summary>
		///     Gets or sets the UtcCreatedOn object.
		/// </summary>
		[JsonProperty("utc_created_on")]
		public DateTime? UtcCreatedOn { get; }

		/// <summary>
		///     Gets or sets the Website object.
		/// </summary>
		public String Website { get; }

		/// <summary>
		///     Gets or sets the Description object.
		/// </summary>
		public String Description { get; }

		/// <summary>
		///     Gets or sets the HasIssues object.
		/// </summary>
		[JsonProperty("has_issues")]
		public Boolean? HasIssues { get; }

		/// <summary>
		///     Gets or sets the IsFork object.
		/// </summary>
		[JsonProperty("is_fork")]
		public Boolean? IsFork { get; }

		/// <summary>
		///     Gets or sets the Slug object. Repository name.
		/// </summary>
		public String Slug { get; }

		/// <summary>
		///     Gets or sets the IsPrivate object.
		/// </summary>
		[JsonProperty("is_private")]
		public Boolean? IsPrivate { get; }

		/// <summary>
		///     Gets or sets the Name object.
		/// </summary>
		public String Name { get; }

		/// <summary>
		///     Gets or sets the Language object. Current status: beta.
		/// </summary>
		public String Language { get; }

		/// <summary>
		///     Gets or sets the UtcLastUpdated object.
		/// </summary>
		[JsonProperty("utc_last_updated")]
		public DateTime? UtcLastUpdated { get; }

		/// <summary>
		///     Gets or sets the EmailWriters object.
		/// </summary>
		[JsonProperty("email_writers")]
		public Boolean? EmailWriters { get; }

		/// <summary>
		///     Gets or sets the NoPublicForks object.
		/// </summary>
		[JsonProperty("no_public_forks")]
		public Boolean? NoPublicForks { get; }

		/// <summary>
		///     Gets or sets the Creator object.
		/// </summary>
		public String Creator { get; }

		/// <summary>
		///     Gets or sets the ResourceUri object.
		/// </summary>
		[JsonProperty("resource_uri")]
		public String ResourceUri { get; }

		/// <summary>
		/// Only Name, Scm, HasWiki, LastUpdated and NoForks appear, each followed by a comma, e.g.
		/// "Name:demo,Scm:git,HasWiki:True,LastUpdated:...,NoForks:False,".
		/// </summary>
		public override string ToString()
		{
			var sb = new System.Text.StringBuilder();
			sb.Append("Name");
			sb.Append(":");
			// A null Name appends nothing and leaves "Name:,".
			sb.Append(this.Name);
			sb.Append(",");
			sb.Append("Scm");
			sb.Append(":");
			sb.Append(this.Scm);
			sb.Append(",");
			sb.Append("HasWiki");
			sb.Append(":");
			sb.Append(this.HasWiki);
			sb.Append(",");
			sb.Append("LastUpdated");
			sb.Append(":");
			// The date goes through Append(object), so its text follows the current culture.
			sb.Append(this.LastUpdated);
			sb.Append(",");
			sb.Append("NoForks");
			sb.Append(":");
			sb.Append(this.NoForks);
			sb.Append(",");
			return sb.ToString();
		}
	}
}
