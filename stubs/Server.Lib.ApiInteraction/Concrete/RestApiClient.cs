// Stand-in for the maker's API interaction library.
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Server.Lib.ApiInteraction.Abstract;

namespace Server.Lib.ApiInteraction.Concrete
{
    /// <summary>
    /// Posts each request as JSON to the handler's host and reads the answer as JSON.
    /// </summary>
    public class RestApiClient : IHttpApiClient
    {
        private readonly HttpClient _httpClient;

        public RestApiClient(HttpClientHandler handler, IRequestContainer requestContainer)
        {
            _httpClient = new HttpClient { BaseAddress = new Uri(handler.Host) };
        }

        public async Task<TResponse> RequestAsync<TResponse, TError>(string relativeUrl, object requestContent)
            where TError : Exception
        {
            using var response = await _httpClient.PostAsJsonAsync(relativeUrl, requestContent);
            var body = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                throw (TError)Activator.CreateInstance(typeof(TError), body);
            }
            return JsonSerializer.Deserialize<TResponse>(body, JsonSerializerOptions.Web);
        }
    }
}
