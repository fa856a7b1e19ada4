using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BitbucKit.Net.Api.Client
{
	/// <summary>
	///     The HTTP part that every client talks to the Bitbucket API through: HTTP Basic auth with a username and an app password,
	///     JSON read and written with Newtonsoft.Json. A status that is not success throws <see cref="HttpRequestException" />.
	/// </summary>
	public class BitbucketConnection
	{
		private readonly HttpClient _httpClient;

		/// <param name="baseAddress">The API's base address: <c>https://api.bitbucket.org/</c> for Bitbucket Cloud.</param>
		/// <param name="username">The Bitbucket username.</param>
		/// <param name="password">A Bitbucket app password of that user.</param>
		public BitbucketConnection(Uri baseAddress, string username, string password)
		{
			_httpClient = new HttpClient { BaseAddress = baseAddress };
			// Sent on every request as Base64 of "username:password" in UTF-8; Basic auth cannot
			// carry a colon in the username.
			_httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
				Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password)));
		}

		/// <summary>
		///     GETs <paramref name="path" />, relative to the base address, and reads its JSON.
		/// </summary>
		public async Task<T> Get<T>(string path)
		{
			// The response is disposed once its body has been read.
			using (var response = await _httpClient.GetAsync(path).ConfigureAwait(false))
			{
				return await Read<T>(response).ConfigureAwait(false);
			}
		}

		/// <summary>
		///     POSTs <paramref name="body" /> as JSON to <paramref name="path" />, relative to the base address, and reads the JSON answered.
		/// </summary>
		public async Task<T> Post<T>(string path, object body)
		{
			using (var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"))
			using (var response = await _httpClient.PostAsync(path, content).ConfigureAwait(false))
			{
				return await Read<T>(response).ConfigureAwait(false);
			}
		}

		private static async Task<T> Read<T>(HttpResponseMessage response)
		{
			// Throws before the body is read, so an error response's body is never deserialized.
			response.EnsureSuccessStatusCode();
			return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
		}
	}
}
