/*
 * Checks that a Repository read from 2.0 JSON keeps every clone link, even one whose href is no
 * absolute URI. The scp-style ssh href keeps its Name and Href with Uri null, while the https
 * href, user info included, parses to a Uri.
 */
using BitbucKit.Net.Api.Model.TwoZero;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Tests
{
	/// <summary>
	///     Every 2.0 response rests on its links being read, whatever their hrefs hold.
	/// </summary>
	public class LinkTests
	{
		[Fact]
		public void KeepsACloneLinkWhoseHrefIsNotAUri()
		{
			var repository = JsonConvert.DeserializeObject<Repository>(@"{
				""full_name"": ""alice/tea-party"",
				""links"": { ""clone"": [
					{ ""href"": ""https://alice@bitbucket.org/alice/tea-party.git"", ""name"": ""https"" },
					{ ""href"": ""git@bitbucket.org:alice/tea-party.git"", ""name"": ""ssh"" } ] }
			}");

			var https = repository.Links.Clone[0];
			var ssh = repository.Links.Clone[1];
			Assert.Equal(new Uri("https://alice@bitbucket.org/alice/tea-party.git"), https.Uri);
			Assert.Equal("ssh", ssh.Name);
			Assert.Equal("git@bitbucket.org:alice/tea-party.git", ssh.Href);
			Assert.Null(ssh.Uri);
		}
	}
}
