using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     “link” block in a response, containing url links pertinent to the request.
	/// </summary>
	/// <remarks>
	///     see https://bitbucket.org/api/2.0/reference/resource/repositories/{owner}/{repo_slug}
	/// </remarks>
	public abstract class AbstractLinkedBitbucketEntity : AbstractBitbucketEntity
	{
		/// <summary>
		/// Links is optional and omitted from output when null. Owner keeps its own Links and does
		/// not derive from this class.
		/// </summary>
		protected AbstractLinkedBitbucketEntity(System.Guid? uuid, Links links)
			: base(uuid)
		{
			Links = links;
		}

		/// <summary>
		///     Block of resource links associated with the owner.
		/// </summary>
		[JsonProperty("links", NullValueHandling = NullValueHandling.Ignore)]
		public Links Links { get; }
	}
}
