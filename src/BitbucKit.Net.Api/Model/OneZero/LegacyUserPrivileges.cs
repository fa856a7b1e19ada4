/*
 * Wraps a privileges response as a single dictionary of JSON properties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Model.OneZero
{
	public class LegacyUserPrivileges
	{
		public LegacyUserPrivileges(Dictionary<string, object> teams)
		{
			Teams = teams;
		}

		/// <summary>
		/// JsonExtensionData lets Json.NET put unmatched JSON properties into this dictionary.
		/// </summary>
		[JsonExtensionData]
		public Dictionary<string, object> Teams { get; }
	}
}
