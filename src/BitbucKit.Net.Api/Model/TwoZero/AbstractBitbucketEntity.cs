using System;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	///     Basic information about a Bitbucket entity.
	/// </summary>
	public abstract class AbstractBitbucketEntity
	{
		/// <summary>
		/// Uuid is nullable, and a null value is left out when serializing.
		/// </summary>
		public AbstractBitbucketEntity(Guid? uuid)
		{
			Uuid = uuid;
		}

		/// <summary>
		///     The Universally Unique Identifier for this entity.
		/// </summary>
		[JsonProperty("uuid", NullValueHandling = NullValueHandling.Ignore)]
		public Guid? Uuid { get; }
	}
}
